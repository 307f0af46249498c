/*
 * Uploads a course's files to a server in chunks and creates video thumbnail images first, with
 * each job running on a background worker. BuildThumbnail and UploadFiles each take the head of a
 * shared queue and start one worker for it. On success they remove that entry and call themselves
 * again, so each queue is worked through one item at a time. When the queue is empty they raise a
 * completion event, but only if no failure message was recorded. UploadFiles adds entries to
 * ClientWaitUploadFiles, which DownLoadServerUploadedFiles creates, so the download call goes
 * first. Workers are registered in ThreadUtil under the file path plus user ID, which StopUpload
 * uses to cancel them, and CacleBlockSize resizes DataBlockSize after every chunk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.ExceptionServices;
using OceanSoft.Framework;
using OceanSoft.Framework.Win;
using OceanSoft.ServiceCenter.Contracts;
using System.ServiceModel;
using JaldeRel.Tools.CourseWareProxy;

namespace CourseWareFactory
{
    public class UploadController
    {
        /// <summary>
        /// Bytes read and sent per upload request. It starts at 0x80000 (512 × 1024) and is
        /// replaced by CacleBlockSize after each chunk, so later uploads by the same instance begin
        /// with the last measured size.
        /// </summary>
        private int DataBlockSize = 0x80000;

        /// <summary>
        /// 检查上传服务是否已启动
        /// </summary>
        public bool CheckServiceIsStart()
        {
            // The result comes straight from the upload service proxy.
            UploadProxy proxy = ProxyUtil.GetUploadProxy();
            return proxy.ServiceIsStart();
        }

        #region BuildThumbnail

        /// <summary>
        /// 当缩略图创建完后发生
        /// </summary>
        public event EventHandler ThumbnailIsAllBuilded;

        /// <summary>
        /// 当缩略图创建失败时发生此事件
        /// </summary>
        public event EventHandler ThumbnailFailed;

        /// <summary>
        /// 等待创建缩略图文件列表
        /// </summary>
        public Dictionary<int, string> WaitBuildThumbnailFileList { get; set; }

        /// <summary>创建缩略图失败时的提示</summary>
        public string ThumbnailFailedMessge;

        /// <summary>
        /// 生成视频图片
        /// </summary>
        /// <param name="demoAreaPath">信息区资源文件路径</param>
        public void BuildThumbnail(string demoAreaPath, int fileTotalCount, ProgressBar uploadProcess)
        {
            // The key of each entry is later divided by 1000 and passed as the capture position.
            // The value is the path of the image to create. Entries are removed only after their
            // image exists or was built.
            var fileList = WaitBuildThumbnailFileList;
            if (fileList != null && fileList.Count > 0)
            {
                //从队列是取出一项
                var fileItem = fileList.First(); //KeyValuePair<int, string>

                string filePath = fileItem.Value;
                string fileName = System.IO.Path.GetFileName(filePath);
                //图片不存在时才生成
                if (!System.IO.File.Exists(filePath))
                {
                    var timePort = fileItem.Key;
                    ThreadHandler th = new ThreadHandler();
                    UserContext context = AppGlobal.MyContext;
                    // Same key pattern that StopUpload builds ("Thumbnail" + path + user ID), so
                    // it can find this worker and cancel it.
                    string cacheKey = "Thumbnail" + filePath + context.UserID;
                    th.DoWork += delegate(object sender, DoWorkEventArgs e)
                    {
                        var bw = sender as BackgroundWorker;
                        // Cancelling before any work clears the whole queue, so no further
                        // thumbnails are chained after this one.
                        if (bw.CancellationPending)
                        {
                            e.Cancel = true;
                            ThreadUtil.Remove(cacheKey);
                            fileList.Clear();
                            return;
                        }
                        ThreadUtil.Add(cacheKey, bw);
                        // Progress is counted from the entries still queued, for example total 10
                        // with 4 left gives (10-4)*100/10 = 60. A fileTotalCount of zero would
                        // throw DivideByZeroException.
                        int rudio = (fileTotalCount - fileList.Count) * 100 / fileTotalCount;
                        bw.ReportProgress(rudio);
                        // Integer division turns the key into whole units, for example 65500
                        // becomes 65. The image size is 320×240.
                        CommonFun.CatchVideoPhoto(demoAreaPath, filePath, timePort / 1000, 320, 240);

                    };
                    th.ProgressChanged += delegate(object sender1, ProgressChangedEventArgs e1)
                    {
                        // BackgroundWorker raises ProgressChanged on the thread that started it
                        // when that thread has a synchronization context, so the progress bar is
                        // updated from the UI thread.
                        uploadProcess.Value = e1.ProgressPercentage;
                    };
                    th.RunWorkerCompleted += delegate(object sender2, RunWorkerCompletedEventArgs e2)
                    {
                        if (e2.Error == null)
                        {
                            // A cancelled job leaves its entry in the queue and does not recurse,
                            // so the chain stops here.
                            if (e2.Cancelled)
                            {
                                uploadProcess.Value = 0;
                            }
                            else
                            {
                                // Removing the finished entry and recursing is what moves the
                                // chain to the next thumbnail.
                                fileList.Remove(fileItem.Key);
                                ThreadUtil.Remove(cacheKey);
                                BuildThumbnail(demoAreaPath, fileTotalCount, uploadProcess);

                            }
                        }
                        else
                        {
                            // On error the queue is emptied and the message is stored. The
                            // non-empty message then suppresses ThumbnailIsAllBuilded until
                            // something clears it.
                            fileList.Clear();
                            ThumbnailFailedMessge = AppUtil.HandleException(e2.Error, "UploadFile", "上传文件"+fileItem);
                            if (ThumbnailFailed != null)
                                ThumbnailFailed(null, null); //生成缩略图失败时触发
                        }
                    };
                    th.RunWorkerAsync();
                }
                else
                {
                    // For an existing image, progress is updated and the next entry is handled
                    // synchronously. A long run of existing images deepens the recursion
                    // accordingly.
                    int rudio = (fileTotalCount - fileList.Count) * 100 / fileTotalCount;
                    uploadProcess.Value = rudio;
                    fileList.Remove(fileItem.Key);
                    BuildThumbnail(demoAreaPath, fileTotalCount, uploadProcess);
                }
            }
            else
            {
                // Completion is raised only when no failure message is set.
                if (string.IsNullOrEmpty(ThumbnailFailedMessge))
                {
                    if (ThumbnailIsAllBuilded != null)
                        ThumbnailIsAllBuilded(null, null); //当视频图片创建完后发生的事件
                }
            }
        }
        #endregion

        #region Client And Server FileCompare

        /// <summary>
        /// 下载服务端已上传文件列表
        /// </summary>
        public List<FileCompare> ServerUploadedFiles { get; set; }

        /// <summary>
        /// 客户端等待上传文件列表
        /// </summary>
        public List<FileCompare> ClientWaitUploadFiles { get; set; }

        /// <summary>
        /// 加载服务端已上传文件列表
        /// </summary>
        public void DownLoadServerUploadedFiles(string definedFolderName)
        {
            // Same manifest name that UploadClientUploadedFiles writes.
            string fileName = "UploadedFiles.xml";
            CourseProxy proxy = ProxyUtil.GetCourseProxy();
            // The server's list of previously uploaded files for this folder. UploadFile compares
            // each file's name and last-write time against it to skip unchanged files.
            ServerUploadedFiles = proxy.DownLoadXmlFiles(AttachmentConfigKey.课件, definedFolderName, fileName, AppGlobal.MyContext);
            //客户端等待上传文件列表，清空从上个课件中添加的文件列表
            ClientWaitUploadFiles = new List<FileCompare>();
        }

        /// <summary>
        /// 上传客户端等待上传文件列表
        /// </summary>
        public void UploadClientUploadedFiles(string definedFolderName)
        {
            string fileName = "UploadedFiles.xml";
            // The list is serialized to XML text and sent as the manifest file for the folder.
            string fileData = StringUtil.XmlSerialize(ClientWaitUploadFiles);
            CourseProxy proxy = ProxyUtil.GetCourseProxy();
            proxy.UploadSingleFile(AttachmentConfigKey.课件, definedFolderName, fileName, fileData, AppGlobal.MyContext);
        }
        #endregion

        #region UploadFile

        /// <summary>
        /// 所有文件上传完后发生
        /// </summary>
        public event EventHandler UploadIsAllFinished;

        /// <summary>
        /// 当上传失败时发生此事件
        /// </summary>
        public event EventHandler UploadFailed;

        /// <summary>
        /// 等待上传文件列表
        /// </summary>
        public List<string> WaitUploadFileList { get; set; }

        /// <summary>
        /// Set when an upload fails. UploadFiles checks it before raising UploadIsAllFinished.
        /// </summary>
        public string UploadFailedMessge;
    

        /// <summary>【公共方法】上传单笔大文件</summary>
        public ThreadHandler UploadFile(FileUploadMessage file, string configKey, string courseNO)
        {
            // Returns a worker that has already been started. The caller attaches its own
            // ProgressChanged and RunWorkerCompleted handlers to it.
            ThreadHandler th = new ThreadHandler();
            UserContext context = AppGlobal.MyContext;
            string filePath = file.FilePath;
            // Matches the key that UploadFiles and StopUpload build from the same path and user
            // ID.
            string cacheKey = filePath + context.UserID;
            th.DoWork += delegate(object sender, DoWorkEventArgs e)
            {
                var bw = sender as BackgroundWorker;
                //缓存线程
                ThreadUtil.Add(cacheKey, bw);
                //修改上传进度条 参数是一个int值，表明进度的大小！
                bw.ReportProgress(0);
                // FirstChunk stays true only for the first request of this run. LastChunk is set
                // once the final byte is reached.
                file.FirstChunk = true;
                file.LastChunk = false;
                //通过文件路径打开文件流
                var fileInfo = new System.IO.FileInfo(filePath);
                FileStream inFile = null;
                // Exceptions thrown in DoWork reach RunWorkerCompleted as e.Error, which
                // UploadFiles turns into UploadFailed.
                if (fileInfo.IsReadOnly)
                {
                    bw.CancelAsync();
                    throw new Exception(string.Format("文件［{0}］是只读的！请确认后继续！", fileInfo.Name));
                }
                try
                {
                    inFile = fileInfo.OpenRead();
                }
                catch (Exception ex)
                {
                    if (inFile != null)
                    {
                        inFile.Dispose(); inFile.Close();
                    }
                    bw.CancelAsync();
                    throw new Exception(string.Format("您的操作过于频烦，请稍候再试！错误：{0}", ex.Message));
                }
                int bytesSent = 0;
                // Held as a double so that the progress calculation below is floating-point.
                double fileSize = inFile.Length;
                long bytesPosition = 0;
                double progress = 0;   //进度值
                int times = 0;//统计上传次数，如果大于1则firstChunk为false
                HttpWebRequestUploader hw = new HttpWebRequestUploader();
                hw.CnuFolderName = "RecordingCourse\\" + courseNO + "_" + context.UserID;
                // The course number prefix and slash are stripped, so "C01/view" gives "view" and
                // "C01" gives an empty path. DefinedFolderName must be at least as long as
                // courseNO.
                hw.FolderRelativePath = file.DefinedFolderName.Substring(courseNO.Length).TrimStart('/');
                try
                {
                    //只上传上次上传后修改过的文件
                    List<FileCompare> fl = ServerUploadedFiles;
                    if (fl!=null && fl.Count > 0)
                    {
                        //1. 获取文件状态(创建or修改日期)
                        fileInfo = new System.IO.FileInfo(file.FilePath);
                        string lastWriteTime = fileInfo.LastWriteTime.ToString();
                        var query = from w in fl
                                    where w.LastUploadDate == lastWriteTime &&
                                     w.FileName == fileInfo.Name
                                    select w;
                        //已存在记录问题(同名同日期文件存在相同记录)
                        if (query != null && query.Count() > 0)
                        {
                            return;
                        }
                      
                    }
                        //获取已上传文件的数据长度
                        bytesPosition = hw.CheckFile(configKey, file, context);
                        inFile.Position = bytesPosition;
                        BinaryReader sr = new BinaryReader(inFile);                        
                        while (true)
                        {
                            // Cancellation is polled once per chunk, so a stop request takes
                            // effect only after the current request returns.
                            if (bw.CancellationPending)
                            {
                                if (inFile != null)
                                {
                                    inFile.Dispose(); inFile.Close();
                                }
                                e.Cancel = true;
                                ThreadUtil.Remove(cacheKey);
                                break;
                            }
                            // ReadBytes returns a shorter array at the end of the file and an
                            // empty one at end of file. An empty file therefore sends no request
                            // at all.
                            byte[] buffer = sr.ReadBytes(DataBlockSize);
                            bytesSent = buffer.Length;//读取上传的大小
                            //已完成
                            if (bytesSent == 0) { break; }
                            bytesPosition = bytesPosition + bytesSent;
                            // After the first request of this run, FirstChunk is false, even when
                            // the upload resumed mid-file.
                            if (times > 0) { file.FirstChunk = false; }
                            times++;
                            //上传进度条
                            progress = (bytesPosition * 100 / fileSize);
                            if (progress == 100)//最后一块
                            {
                                file.LastChunk = true;
                                // 100 is reported before the final request, so UploadFiles
                                // switches the bar to marquee while the last chunk is sent.
                                bw.ReportProgress((int)progress);
                            }
                            file.FileData = buffer;
                            DateTime beginDate = System.DateTime.Now;
                            // The path returned by the service is kept on the message for the
                            // following chunks.
                            file.SavePath = hw.StartUpload(configKey, file, context);
                            // The duration of this request decides the size of the next read.
                            CacleBlockSize(beginDate);
                            if (progress != 100)
                            {
                                bw.ReportProgress((int)progress);
                            }
                        }
                }
                catch (Exception ex)
                {                    
                    // Every error leaves the worker as a FaultException<FaultInfo>, and an
                    // existing fault keeps its detail.
                    if (ex is FaultException<FaultInfo>)
                    {
                        var fe = (FaultException<FaultInfo>)ex;
                        throw new FaultException<FaultInfo>(fe.Detail);
                    }
                    throw new FaultException<FaultInfo>(new FaultInfo(ex));
                }
                finally
                {
                    // Runs on the skip, cancel, error and success paths alike, so 100 is always
                    // reported last.
                    inFile.Dispose(); inFile.Close();
                    //文件上传进度
                    bw.ReportProgress(100);
                }
            };
            th.RunWorkerAsync();
            return th;
        }

        /// <summary>【公共方法】上传文件</summary>
        /// <param name="courseNO">课件NO</param>
        /// <param name="projectName">项目名称</param>
        public void UploadFiles(string courseNO, string projectName, TextBox uploadLog, ProgressBar uploadProcess)
        {
            // A list of full local paths, processed from the front.
            var fileList = WaitUploadFileList;
            if (fileList != null && fileList.Count > 0)
            {
                //从队列是取出一项
                var fileItem = fileList[0];
                var fileInfo = new System.IO.FileInfo(fileItem);
                if (fileInfo.Exists)
                {
                    string fileRelativePath = fileInfo.Name;
                    string folderPath = System.IO.Path.GetDirectoryName(fileItem);
                    // Reduces the directory to its last segment, for example "D:\x\C01\view\a.js"
                    // gives "view".
                    int lastBitPos = folderPath.LastIndexOf(Path.DirectorySeparatorChar);
                    if (lastBitPos > -1)
                    {
                        folderPath = folderPath.Substring(lastBitPos + 1);
                    }
                    // Files directly inside a view or data folder keep that folder in their
                    // recorded name and in their server folder.
                    if (folderPath == "view" || folderPath == "data")
                    {
                        fileRelativePath = folderPath+"\\"+fileInfo.Name;
                    }
                    //添加客户端等待上传文件到已上传文件列表(客户端上传结果用于上传到服务端)
                    ClientWaitUploadFiles.Add(new FileCompare() { FileID = KeyUtil.GetNewId(), FileName = fileRelativePath, IsPublished = true, LastUploadDate = fileInfo.LastWriteTime.ToString() });
                    //异步上传每一项
                    FileUploadMessage file = new FileUploadMessage();
                    file.DefinedFolderName = courseNO;
                    file.FilePath = fileItem;
                    file.FileName = System.IO.Path.GetFileName(fileItem);
                    string configKey = AttachmentConfigKey.课件.ToString();
                    // A header file in a view folder uses the HEAD key and is renamed to the
                    // course number plus its extension, for example "C01.xml". Because of the
                    // else-if, it stays in the course folder rather than courseNO/view.
                    if (fileItem.IndexOf(@"\view\header.") > -1)
                    {
                        configKey = AttachmentConfigKey.课件HEAD节目单.ToString();
                        file.FileName = courseNO+System.IO.Path.GetExtension(fileItem);
                    }
                    else if (folderPath == "view" || folderPath == "data")
                    {
                        file.DefinedFolderName = courseNO + "/" + folderPath;
                    }

                    //开始异步上传
                    var th = this.UploadFile(file, configKey,courseNO);
                    // Same key that UploadFile registered this worker under.
                    string cacheKey = fileItem + AppGlobal.MyContext.UserID;
                    //记录上传的文件信息
                    uploadLog.Text += "正在上传课件文件 " + fileRelativePath + " \r\n";
                    uploadLog.Focus();
                    uploadLog.WordWrap = true;
                    // Moves the caret to the end so the log scrolls to the newest line.
                    uploadLog.Select(uploadLog.TextLength, 0);
                    uploadLog.ScrollToCaret();
                    th.ProgressChanged += delegate(object sender1, ProgressChangedEventArgs e1)
                    {
                        int rudio = e1.ProgressPercentage;
                        uploadProcess.Value = rudio;
                        // Marquee signals the final chunk in flight. The success handler restores
                        // Blocks.
                        if (rudio == 100)
                            uploadProcess.Style = ProgressBarStyle.Marquee;
                        
                    };
                    th.RunWorkerCompleted += delegate(object sender2, RunWorkerCompletedEventArgs e2)
                    {
                        if(e2.Error == null)
                        {
                            // A cancelled file stays at the head of the queue and no next file is
                            // started.
                            if (e2.Cancelled)
                            {
                                uploadProcess.Value = 0;
                                uploadLog.Text += "课件文件 " + fileRelativePath + " 已中止上传!\r\n";
                            }
                            else
                            {
                                // Removes the finished file, deletes the two named video files
                                // locally after upload, then recurses to the next file.
                                fileList.Remove(fileItem);
                                ThreadUtil.Remove(cacheKey);
                                uploadLog.Text += "课件文件 " + fileRelativePath + " 上传成功!\r\n";
                                if (fileItem.IndexOf("VideoRegion1.wmv") > -1 || fileItem.IndexOf("DemonstrateRegion1.wmv") > -1)
                                {
                                    OceanSoft.Framework.Win.FileUtil.FileDelete(fileItem);
                                }

                                uploadProcess.Style = ProgressBarStyle.Blocks;
                                UploadFiles(courseNO,projectName,uploadLog,uploadProcess);
                               
                            }
                        }
                        else
                        {
                            // Clearing the queue without recursing means the empty-queue branch,
                            // and with it the manifest upload, does not run after a failure.
                            fileList.Clear();
                            UploadFailedMessge = AppUtil.HandleException(e2.Error, "UploadFile", "上传文件" + fileItem);
                            if (UploadFailed != null)
                                UploadFailed(null, null);
                        }
                    };
                }
                else
                {
                    // Paths that no longer exist are dropped without logging.
                    fileList.Remove(fileItem);
                    UploadFiles(courseNO, projectName, uploadLog, uploadProcess);
                }

            }
            else
            {
                // With the queue empty, the manifest of this run's files is uploaded first. The
                // completion event follows only if no failure message is set.
                UploadClientUploadedFiles(courseNO);
                //当所有文件上传完成之后发生
                if (string.IsNullOrEmpty(UploadFailedMessge))
                {
                    if (UploadIsAllFinished != null)
                        UploadIsAllFinished(null, null);
                }
            }
        }

        /// <summary>【公共方法】中止上传功能</summary>
        /// <param name="courseNO">课件编号</param>
        /// <param name="projectName">课件课程名称</param>
        public void StopUpload(string courseNO, string projectName)
        {
            var list = this.WaitUploadFileList;
            if (list != null && list.Count > 0)
            {
                // The head of the queue is the file currently being uploaded, because entries
                // leave only after they complete.
                var fileItem = list[0];
                if (!string.IsNullOrEmpty(fileItem))
                {
                    string key = fileItem + AppGlobal.MyContext.UserID;
                    // CancelAsync only sets a flag, which UploadFile notices at its next chunk
                    // check.
                    var iThread = ThreadUtil.Get(key);
                    if (iThread != null)
                    {
                        //取消所有打开的异步线程
                        iThread.CancelAsync();
                    }
                    var file = new OceanSoft.ServiceCenter.Contracts.FileUploadMessage();
                    file.FilePath = fileItem;
                    file.FileName = System.IO.Path.GetFileName(fileItem);
                    var folderPath = System.IO.Path.GetDirectoryName(fileItem);
                    int lastBitPos = folderPath.LastIndexOf(Path.DirectorySeparatorChar);
                    if (lastBitPos > -1)
                    {
                        folderPath = folderPath.Substring(lastBitPos + 1);
                    }
                    // Rebuilds the server folder the same way UploadFiles does, so the service can
                    // identify the upload to cancel.
                    if (folderPath == "view" || folderPath == "data")
                    {
                        file.DefinedFolderName = courseNO + "/" + folderPath;
                    }
                    else
                    {
                        file.DefinedFolderName = courseNO;
                    }

                    UploadProxy proxy;
                    // Errors from the service cancel are swallowed so that the thumbnail worker is
                    // still cancelled.
                    try
                    {
                        proxy = ProxyUtil.GetUploadProxy();
                        proxy.CancelUpload(AttachmentConfigKey.课件.ToString(), file, AppGlobal.MyContext);
                    }
                    catch
                    {
                                              
                    }
                    // Same "Thumbnail" + path + user ID pattern as BuildThumbnail, here built from
                    // the upload queue's head path.
                    string thumbnailKey = "Thumbnail" + fileItem + AppGlobal.MyContext.UserID;
                    var thumbnailThread = ThreadUtil.Get(thumbnailKey);
                    if (thumbnailThread != null)
                    {
                        //取消所有打开的异步线程
                        thumbnailThread.CancelAsync();
                    }
                }
            }
        }

        /// <summary>
        /// 核算上传笔块大小
        /// </summary>
        public void CacleBlockSize(DateTime beginDate)
        {
            DateTime endDate = DateTime.Now;
            TimeSpan ts = endDate - beginDate;
            // Speed is the requested block size divided by elapsed seconds. A zero duration gives
            // infinity and lands in the final else branch.
            double speed = DataBlockSize / ts.TotalSeconds;
            // The next block becomes the upper bound of the speed band. For example, a 512 KB
            // block sent in 2 s gives 256 KB/s, which falls in [256, 512) KB/s and sets 512 KB.
            if (speed < 128 * 1024)
            {
                DataBlockSize = 128 * 1024;
            }
            else if (speed >= 128 * 1024 && speed < 256 * 1024)
            {
                DataBlockSize = 256 * 1024;
            }
            else if (speed >= 256 * 1024 && speed < 512 * 1024)
            {
                DataBlockSize = 512 * 1024;
            }
            else if (speed >= 512 * 1024 && speed < 768 * 1024)
            {
                DataBlockSize = 768 * 1024;
            }
            else if (speed >= 768 * 1024 && speed < 1024 * 1024)
            {
                DataBlockSize = 1024 * 1024;
            }
            else if (speed >= 1024 * 1024 && speed < 1248 * 1024)
            {
                DataBlockSize = 1248 * 1024;
            }
            else if (speed >= 1248 * 1024 && speed < 1504 * 1024)
            {
                DataBlockSize = 1504 * 1024;
            }
            else if (speed >= 1504 * 1024 && speed < 1760 * 1024)
            {
                DataBlockSize = 1760 * 1024;
            }
            else if (speed >= 1760 * 1024 && speed < 2016 * 1024)
            {
                DataBlockSize = 2016 * 1024;
            }
            else if (speed >= 2016 * 1024 && speed < 2272 * 1024)
            {
                DataBlockSize = 2272 * 1024;
            }
            else
            {
                // At 2272 KB/s or more, the block size is capped at 2528 KB.
                DataBlockSize = 2528 * 1024;
            }
        }
        #endregion
    }
}
