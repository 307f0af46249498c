// Stands in for the course server's course service (CourseService.svc): published profiles are
// kept as <storage>/profiles/<CourseNO>.xml, single files (the UploadedFiles.xml record) as
// <storage>/<configKey>/<definedFolderName>/<fileName>, conversion requests go to
// <storage>/convert.log and the exams come from <storage>/exams.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Text;
using OceanSoft.ServiceCenter.Contracts;
using OceanSoft.ServiceCenter.Contracts.Service;

namespace ServiceStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class CourseService : ICourseService
    {
        readonly Storage storage;

        public CourseService(Storage storage)
        {
            this.storage = storage;
        }

        public bool ServiceIsStart()
        {
            return true;
        }

        /// <summary>
        /// Keeps the profile; the reply is "status|message|course ID": 1 when kept under its number,
        /// 5 when another course holds that number and the course got the next free one (the message
        /// is then the new number).
        /// </summary>
        public string PublishRecordingCourseProfile(RCPublishInfo recordingCourse, UserContext context)
        {
            Guid courseID;
            if (!Guid.TryParse(recordingCourse.CourseID, out courseID) || courseID == Guid.Empty)
            {
                courseID = Guid.NewGuid();
            }
            recordingCourse.CourseID = courseID.ToString();
            string courseNO = recordingCourse.CourseNO;
            for (int i = 2; HeldByOther(courseNO, recordingCourse.CourseID); i++)
            {
                courseNO = recordingCourse.CourseNO + "_" + i;
            }
            bool renumbered = courseNO != recordingCourse.CourseNO;
            recordingCourse.CourseNO = courseNO;
            storage.Save(ProfilePath(courseNO), recordingCourse);
            if (renumbered)
            {
                return "5|" + courseNO + "|" + recordingCourse.CourseID;
            }
            return "1|发布成功|" + recordingCourse.CourseID;
        }

        bool HeldByOther(string courseNO, string courseID)
        {
            string path = ProfilePath(courseNO);
            return File.Exists(path) && storage.Load<RCPublishInfo>(path).CourseID != courseID;
        }

        string ProfilePath(string courseNO)
        {
            return storage.PathOf("profiles", courseNO + ".xml");
        }

        /// <summary>All published profiles (the preview and page addresses show them).</summary>
        public static List<RCPublishInfo> Profiles(Storage storage)
        {
            List<RCPublishInfo> profiles = new List<RCPublishInfo>();
            string folder = storage.PathOf("profiles");
            if (Directory.Exists(folder))
            {
                foreach (string path in Directory.GetFiles(folder, "*.xml"))
                {
                    profiles.Add(storage.Load<RCPublishInfo>(path));
                }
            }
            return profiles;
        }

        public string GetRecordingCoursePreviewPageURL(string courseID, UserContext context)
        {
            return storage.PageUrl("preview/" + courseID);
        }

        public string GetPageFullURLByUserName(string userName, string pageCode, UserContext context)
        {
            return storage.PageUrl("page/" + pageCode);
        }

        public void ConvertRecordingCourse(string courseID, string courseNO, List<string> waitConvertFiles, UserContext context)
        {
            storage.Log("convert.log", "ConvertRecordingCourse\t" + courseID + "\t" + courseNO + "\t" + string.Join(";", waitConvertFiles));
        }

        public void ConvertRecordingCourseDocumentDatas(string courseID, string definedFolderName, List<string> documentDatas, UserContext context)
        {
            storage.Log("convert.log", "ConvertRecordingCourseDocumentDatas\t" + courseID + "\t" + definedFolderName + "\t" + string.Join(";", documentDatas));
        }

        /// <summary>The stored list (an XML-serialized List&lt;FileCompare&gt;), empty when there is none.</summary>
        public List<FileCompare> DownLoadXmlFiles(AttachmentConfigKey configKey, string definedFolderName, string xmlFileName, UserContext context)
        {
            string path = storage.PathOf(configKey.ToString(), definedFolderName, xmlFileName);
            if (!File.Exists(path))
            {
                return new List<FileCompare>();
            }
            return storage.Load<List<FileCompare>>(path);
        }

        public void UploadSingleFile(AttachmentConfigKey configKey, string definedFolderName, string fileName, string fileContent, UserContext context)
        {
            string path = storage.PathOf(configKey.ToString(), definedFolderName, fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, fileContent, new UTF8Encoding(false));
        }

        /// <summary>The exams whose name holds examName (all when it is empty).</summary>
        public List<ExamServiceView> GetExamServiceView(string examName, UserContext context)
        {
            string path = storage.PathOf("exams.xml");
            if (!File.Exists(path))
            {
                storage.Save(path, new List<ExamServiceView>
                {
                    new ExamServiceView { ExamID = "E0001", ExamName = "课件录制基础测验" },
                    new ExamServiceView { ExamID = "E0002", ExamName = "课程发布规范考试" }
                });
            }
            List<ExamServiceView> exams = storage.Load<List<ExamServiceView>>(path);
            if (!string.IsNullOrEmpty(examName))
            {
                exams = exams.FindAll(exam => exam.ExamName != null && exam.ExamName.Contains(examName));
            }
            return exams;
        }
    }
}
