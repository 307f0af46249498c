// Stand-in for the course server's WCF contracts (OceanSoft.ServiceCenter.Contracts and .Service):
// the four service interfaces with the operations the proxies of part 002 call, and the data
// contracts with the members the program reads or writes. The real server is not available here;
// stubs/ServiceStandIn hosts these same contracts.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace OceanSoft.ServiceCenter.Contracts
{
    [DataContract]
    public class UserContext
    {
        [DataMember] public string UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public int OpAppScope { get; set; }
    }

    [DataContract]
    public class ScUserInfoView
    {
        [DataMember] public string UserID { get; set; }
        [DataMember] public string CnName { get; set; }
        [DataMember] public string OrgName { get; set; }
        [DataMember] public UserContext Context { get; set; }
    }

    [DataContract]
    public class RCPublishInfo
    {
        [DataMember] public string CourseID { get; set; }
        [DataMember] public string CourseNO { get; set; }
        [DataMember] public string CourseName { get; set; }
        [DataMember] public int CourseStudyHours { get; set; }
        [DataMember] public string CourseTarget { get; set; }
        [DataMember] public string CourseMeaning { get; set; }
        [DataMember] public string Summary { get; set; }
        [DataMember] public string TeacherName { get; set; }
        [DataMember] public string TeacherSummary { get; set; }
        [DataMember] public string SuitablePeople { get; set; }
        [DataMember] public string ImageUrl { get; set; }
        [DataMember] public decimal CurrentVersion { get; set; }
        [DataMember] public bool IsSubmit { get; set; }
        [DataMember] public string CourseDefinitionContent { get; set; }
        [DataMember] public bool IsNeedConvert { get; set; }
    }

    /// <summary>The course's definition, XML-serialized into RCPublishInfo.CourseDefinitionContent.</summary>
    public class RCDefinitionContent
    {
        public string TemplateNo { get; set; }
        public string Outline { get; set; }
        public string PresentationVideoPath { get; set; }
        public string TeacherPhoto { get; set; }
        public string TeacherName { get; set; }
        public string TeacherSummary { get; set; }
        public int VideoWidth { get; set; }
        public int VideoHeight { get; set; }
        public List<KeyValueItem> CourseExams { get; set; }
        public List<KeyValueItem> CourseFiles { get; set; }
    }

    public class KeyValueItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    [DataContract]
    public class FileUploadMessage
    {
        [DataMember] public string FilePath { get; set; }
        [DataMember] public string FileName { get; set; }
        [DataMember] public string DefinedFolderName { get; set; }
        [DataMember] public bool FirstChunk { get; set; }
        [DataMember] public bool LastChunk { get; set; }
        [DataMember] public byte[] FileData { get; set; }
        [DataMember] public string SavePath { get; set; }
    }

    [DataContract]
    public class FileCompare
    {
        [DataMember] public string FileID { get; set; }
        [DataMember] public string FileName { get; set; }
        [DataMember] public bool IsPublished { get; set; }
        [DataMember] public string LastUploadDate { get; set; }
    }

    [DataContract]
    public enum AttachmentConfigKey
    {
        [EnumMember] 课件,
        [EnumMember] 课件HEAD节目单
    }

    [DataContract]
    public class ExamServiceView
    {
        [DataMember] public string ExamID { get; set; }
        [DataMember] public string ExamName { get; set; }
    }

    [DataContract]
    public class MembershipScopeView
    {
        [DataMember] public string UserName { get; set; }
        [DataMember] public List<int> OpAppScopes { get; set; }
    }
}

namespace OceanSoft.ServiceCenter.Contracts.Service
{
    [ServiceContract]
    public interface IUserService
    {
        [OperationContract] ScUserInfoView Login(string userName, string password, UserContext context);
    }

    [ServiceContract]
    public interface ICourseService
    {
        [OperationContract] bool ServiceIsStart();
        [OperationContract] string PublishRecordingCourseProfile(RCPublishInfo recordingCourse, UserContext context);
        [OperationContract] string GetRecordingCoursePreviewPageURL(string courseID, UserContext context);
        [OperationContract] void ConvertRecordingCourse(string courseID, string courseNO, List<string> waitConvertFiles, UserContext context);
        [OperationContract] List<FileCompare> DownLoadXmlFiles(AttachmentConfigKey configKey, string definedFolderName, string xmlFileName, UserContext context);
        [OperationContract] void UploadSingleFile(AttachmentConfigKey configKey, string definedFolderName, string fileName, string fileContent, UserContext context);
        [OperationContract] string GetPageFullURLByUserName(string userName, string pageCode, UserContext context);
        [OperationContract] List<ExamServiceView> GetExamServiceView(string examName, UserContext context);
        [OperationContract] void ConvertRecordingCourseDocumentDatas(string courseID, string definedFolderName, List<string> documentDatas, UserContext context);
    }

    [ServiceContract]
    public interface ISystemService
    {
        [OperationContract] void SendErrorMail(UserContext context, string title, string message);
        [OperationContract] MembershipScopeView GetMembershipScope(string userName, UserContext context);
    }

    [ServiceContract]
    public interface IRecordingUploadService
    {
        [OperationContract] bool ServiceIsStart();
        [OperationContract] long GetFileSize(string configKey, FileUploadMessage file, UserContext context);
        [OperationContract] string UploadFile(string configKey, FileUploadMessage file, UserContext context);
        [OperationContract] void CancelUpload(string configKey, FileUploadMessage file, UserContext context);
    }
}
