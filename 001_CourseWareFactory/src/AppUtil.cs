using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using OceanSoft.Framework;
using OceanSoft.Framework.Win;
using OceanSoft.ServiceCenter.Contracts;
using JaldeRel.Tools.CourseWareProxy;

namespace CourseWareFactory
{
    /// <summary>
    /// 上传相关的公共方法
    /// </summary>
    public static partial class AppUtil
    {
        /// <summary>
        /// 需在服务器端转换的文档类型
        /// </summary>
        private static readonly string[] DocumentExtensions = { ".doc", ".docx", ".ppt", ".pptx", ".xls", ".xlsx", ".pdf" };

        /// <summary>
        /// 记录异常日志，返回给用户看的信息
        /// </summary>
        public static string HandleException(Exception ex, string module, string detail)
        {
            string message = ex.Message;
            FaultException<FaultInfo> fe = ex as FaultException<FaultInfo>;
            if (fe != null && fe.Detail != null)
            {
                message = fe.Detail.Message;
            }
            string content = module + "\t" + detail + "\t" + ex.ToString();
            Log.WriteLog(ref content);
            return message;
        }

        /// <summary>
        /// 课件目录下view、data目录中需上传的文件（服务器上已有同名且修改时间相同的除外），
        /// waitConvertDocumentDatas为其中需服务器转换的文档（"data/文件名"）
        /// </summary>
        public static List<string> GetChildFiles(string directoryName, out List<string> waitConvertDocumentDatas, List<FileCompare> serverUploadedFiles)
        {
            List<string> files = new List<string>();
            waitConvertDocumentDatas = new List<string>();
            foreach (string folder in new string[] { "view", "data" })
            {
                string path = directoryName + folder;
                if (!Directory.Exists(path))
                {
                    continue;
                }
                foreach (string file in Directory.GetFiles(path))
                {
                    FileInfo fileInfo = new FileInfo(file);
                    string relativePath = folder + "\\" + fileInfo.Name;
                    string lastWriteTime = fileInfo.LastWriteTime.ToString();
                    if (serverUploadedFiles != null && serverUploadedFiles.Any(w => w.FileName == relativePath && w.LastUploadDate == lastWriteTime))
                    {
                        continue;
                    }
                    files.Add(directoryName + relativePath);
                    if (folder == "data" && DocumentExtensions.Contains(fileInfo.Extension.ToLower()))
                    {
                        waitConvertDocumentDatas.Add(folder + "/" + fileInfo.Name);
                    }
                }
            }
            return files;
        }

        /// <summary>
        /// 需服务器转换的视频：剪辑后未上传过的，或服务器上还没有的
        /// </summary>
        public static List<string> DealWaitConvertVideo(List<string> videoFileNames, List<FileCompare> serverUploadedFiles, bool isCuttingNoUpload)
        {
            List<string> videos = new List<string>();
            foreach (string name in videoFileNames)
            {
                if (isCuttingNoUpload || serverUploadedFiles == null || !serverUploadedFiles.Any(w => w.FileName == name))
                {
                    videos.Add(name);
                }
            }
            return videos;
        }

        /// <summary>
        /// 打开已上传课件的预览页
        /// </summary>
        public static void OpenRecordingCoursePreviewPage(string prjGuid)
        {
            CourseProxy proxy = ProxyUtil.GetCourseProxy();
            string url = proxy.GetRecordingCoursePreviewPageURL(prjGuid, AppGlobal.MyContext);
            WinUtil.OpenUrl(url);
        }
    }
}
