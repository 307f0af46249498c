// Stands in for the course server's upload service (RecordingUploadService.svc): files sent in
// chunks grow under <storage>/uploading/<course folder>/ and the last chunk moves them to
// <storage>/<configKey>/<course folder>/; the course folder is the one the chunk upload handler
// (PlainPages.cs) gets, so CancelUpload drops a partial file from either.
using System.IO;
using System.ServiceModel;
using OceanSoft.ServiceCenter.Contracts;
using OceanSoft.ServiceCenter.Contracts.Service;

namespace ServiceStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class RecordingUploadService : IRecordingUploadService
    {
        readonly Storage storage;

        public RecordingUploadService(Storage storage)
        {
            this.storage = storage;
        }

        public bool ServiceIsStart()
        {
            return true;
        }

        public long GetFileSize(string configKey, FileUploadMessage file, UserContext context)
        {
            return storage.LengthOf(UploadingPath(file, context));
        }

        public string UploadFile(string configKey, FileUploadMessage file, UserContext context)
        {
            string uploadingPath = UploadingPath(file, context);
            using (MemoryStream data = new MemoryStream(file.FileData))
            {
                storage.AppendChunk(uploadingPath, data);
            }
            if (!file.LastChunk)
            {
                return "";
            }
            return storage.Complete(uploadingPath, configKey, CourseFolder(file, context), file.FileName);
        }

        public void CancelUpload(string configKey, FileUploadMessage file, UserContext context)
        {
            File.Delete(UploadingPath(file, context));
        }

        /// <summary>The course's folder: DefinedFolderName is the course number, or "number/view" and "number/data".</summary>
        static string CourseFolder(FileUploadMessage file, UserContext context)
        {
            string courseNO = (file.DefinedFolderName ?? "").Split('/')[0];
            return Storage.CourseFolder(courseNO, context != null ? context.UserID : "");
        }

        string UploadingPath(FileUploadMessage file, UserContext context)
        {
            return storage.UploadingPath(CourseFolder(file, context), file.FileName);
        }
    }
}
