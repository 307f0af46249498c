/*
 * Wraps the WCF client for the course service so that each remote call can be followed by closing
 * the channel. The constructor stores an auto-close flag. Every service method calls the channel
 * and then CloseProxy(), which closes only when that flag was set. On any exception a method
 * forces CloseProxy(true) and then rethrows. CloseProxy(bool) uses Abort on a faulted channel and
 * Close otherwise, because Close on a faulted WCF channel throws. A closed ClientBase cannot be
 * reopened, so with auto-close on one instance serves a single call; with it off the caller reuses
 * the channel and ends it with Dispose.
 */
using System;
using System.ServiceModel;
using OceanSoft.ServiceCenter.Contracts.Service;
using OceanSoft.ServiceCenter.Contracts;
using System.Collections.Generic;

namespace JaldeRel.Tools.CourseWareProxy
{
    /// <summary>
    /// 课程服务代理对象
    /// </summary>
    public class CourseProxy : ClientBase<ICourseService>, IDisposable
    {
        /// <summary>
        /// 隐形成员，指示当前代理对象是否被自动关闭（服务调用后）
        /// </summary>
        protected bool _AutoClose;

        /// <summary>
        /// 构造方法，指定服务终结点和是否自动关闭
        /// </summary>
        /// <param name="endpointConfigurationName">
        /// 当前HOST终结点的名称
        /// </param>
        /// <param name="remoteAddress">
        /// 当前HOST终结点的地址
        /// </param>
        /// <param name="autoClose">
        /// true:自动关闭；false不关闭
        /// </param>
        public CourseProxy(string endpointConfigurationName, string remoteAddress, bool autoClose)
            : base(endpointConfigurationName, remoteAddress)
        {
            // Read only by the parameterless CloseProxy after a successful call; the catch paths
            // ignore it and close regardless.
            _AutoClose = autoClose;
        }

        /// <summary>
        /// 关闭当情代理对像
        /// </summary>
        public void CloseProxy()
        {
            // Success-path close: with _AutoClose false this does nothing and the channel stays
            // open for the next call on the same instance.
            CloseProxy(_AutoClose);
        }

        /// <summary>
        /// 关闭当前代理对象
        /// </summary>
        /// <param name="isClose">
        /// 决定是否进行关闭
        /// </param>
        public void CloseProxy(bool isClose)
        {
            // Passing false makes the whole method a no-op, which is how the auto-close setting is
            // honoured.
            if (isClose) {
                // A faulted channel cannot be closed gracefully; Close would throw, so it is torn
                // down with Abort instead.
                if (this.State == CommunicationState.Faulted) {
                    this.Abort();
                } else {
                    // Graceful close for every non-faulted state; after it, Channel can no longer
                    // be used on this instance.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Ignores _AutoClose so that a using block always releases the channel, even when
            // auto-close was off.
            CloseProxy(true);
        }

        /// <summary>
        /// 全文中心服务开启状态
        /// </summary>
        /// <returns>服务是否已开启</returns>
        public bool ServiceIsStart()
        {
            // Pattern shared by every service method: call, then the conditional close, then
            // return. If the close itself throws, control also reaches the catch, so the result is
            // dropped and that error is rethrown.
            try {
                bool result = this.Channel.ServiceIsStart();
                CloseProxy();
                return result;
            } catch (Exception ex) {
                // On failure the channel is always released, whatever _AutoClose says; a faulted
                // channel takes the Abort branch.
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 发布录制课程方法
        /// </summary>
        /// <param name="recordingCourse">课件对象</param>
        /// <param name="context">服务上下文环境</param>
        /// <returns> 课程的ID</returns>
        public string PublishRecordingCourseProfile(RCPublishInfo recordingCourse, UserContext context)
        {
            try
            {
                // Both arguments are forwarded unchanged, and the returned ID comes straight from
                // the service reply.
                string result = this.Channel.PublishRecordingCourseProfile(recordingCourse, context);
                CloseProxy();
                return result;
            }
            catch (Exception ex)
            {
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 获取录制课程预览页面地址
        /// </summary>
        /// <param name="courseID">录制课程ID</param>
        /// <param name="context">服务上下文环境</param>
        /// <returns>录制课程预览页面地址</returns>
        public string GetRecordingCoursePreviewPageURL(string courseID, UserContext context)
        {
            try
            {
                // Same call-then-close sequence; the URL string is returned exactly as the service
                // sends it.
                string result = this.Channel.GetRecordingCoursePreviewPageURL(courseID, context);
                CloseProxy();
                return result;
            }
            catch (Exception ex)
            {
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 录制课程的转换
        /// </summary>
        /// <param name="courseID">课程的ID</param>
        /// <param name="courseNO">课程的序号</param>
        /// <param name="waitConvertFiles">等待转换的文件</param>
        /// <param name="context">上下文环境</param>  
        public void ConvertRecordingCourse(string courseID, string courseNO, List<string> waitConvertFiles, UserContext context)
        {
            try
            {
                // Nothing is returned, so the caller learns of success only from the absence of an
                // exception.
                this.Channel.ConvertRecordingCourse(courseID, courseNO, waitConvertFiles, context);
                CloseProxy();
            }
            catch (Exception ex)
            {
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 下载（从全文中心）xml文件集
        /// </summary>
        /// <param name="configKey">指定的配置键</param>
        /// <param name="definedFolderName">自定义文件夹</param>
        /// <param name="xmlFileName">xml文件名称</param>
        /// <param name="context">上下文环境</param>
        /// <returns>文件比较对象集合</returns>
        public List<FileCompare> DownLoadXmlFiles(AttachmentConfigKey configKey, string definedFolderName, string xmlFileName, UserContext context)
        {
            try
            {
                // The list is whatever the service reply yields; no null or empty check is made
                // here before returning it.
                List<FileCompare> result = this.Channel.DownLoadXmlFiles(configKey, definedFolderName, xmlFileName, context);
                CloseProxy();
                return result;
            }
            catch (Exception ex)
            {
                CloseProxy(true);
                throw ex;
            }
        }
        
        /// <summary>
        /// 上传（到全文中心）单个文件
        /// </summary>
        /// <param name="configKey">指定的配置键</param>
        /// <param name="definedFolderName">自定义文件夹</param>
        /// <param name="fileName">文件名称</param>
        /// <param name="fileContent">文件内容</param>
        /// <param name="context">上下文环境</param>        
        public void UploadSingleFile(AttachmentConfigKey configKey, string definedFolderName, string fileName, string fileContent, UserContext context)
        {
            try
            {
                // The whole fileContent string is sent in one request; this method does no
                // splitting of its own.
                this.Channel.UploadSingleFile(configKey, definedFolderName, fileName, fileContent, context);
                CloseProxy();
            }
            catch (Exception ex)
            {
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 根据用户名称获取页面的全称
        /// </summary>
        /// <param name="userName">用户名称</param>
        /// <param name="pageCode">页面编号</param>
        /// <param name="context">上下文环境</param>
        /// <returns>返回页面URL</returns>
        public string GetPageFullURLByUserName(string userName,string pageCode,UserContext context)
        {
            try
            {
                // userName and pageCode are passed through unchanged; any lookup happens remotely.
                string result = this.Channel.GetPageFullURLByUserName(userName,pageCode,context);
                CloseProxy();
                return result;
            }
            catch (Exception ex)
            {
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 得到考试列表 
        /// </summary>
        /// <param name="examName">考试名称</param>
        /// <param name="context">上下文环境</param>
        /// <returns>返回考试列表</returns>
        public List<ExamServiceView> GetExamServiceView(string examName,UserContext context)
        {
            try
            {
                // examName is passed through unchanged, and the resulting list is returned without
                // inspection.
                List<ExamServiceView> result = this.Channel.GetExamServiceView(examName, context);
                CloseProxy();
                return result;
            }
            catch (Exception ex)
            {
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 实现文档数据转换为图片
        /// </summary>
        /// <param name="courseID">课程ID</param>
        /// <param name="definedFolderName">课程序号文件夹</param>
        /// <param name="documentDatas">文档数据列表</param>
        /// <param name="context">上下文环境</param>        
        public void ConvertRecordingCourseDocumentDatas(string courseID,string definedFolderName, List<string> documentDatas,UserContext context)
        {
            try
            {
                // Same release rules as the other methods: conditional close on success, forced
                // close or abort on error.
                this.Channel.ConvertRecordingCourseDocumentDatas(courseID, definedFolderName, documentDatas, context);
                CloseProxy();
            }
            catch (Exception ex)
            {
                CloseProxy(true);
                throw ex;
            }
        }
    }
}
