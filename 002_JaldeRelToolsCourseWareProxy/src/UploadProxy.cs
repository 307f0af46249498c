/*
 * Wraps the recording upload service client with the same lifetime handling as the other proxies.
 * Each call is followed by a close that runs only when auto-close was requested. Any failure
 * forces Close, or Abort for a faulted channel, before the exception is rethrown. A closed
 * ClientBase cannot be reopened, so making several calls on the same file (size, upload, cancel)
 * needs auto-close off on one instance, or a fresh instance for each call.
 */
using System;
using System.ServiceModel;
using OceanSoft.ServiceCenter.Contracts.Service;
using OceanSoft.ServiceCenter.Contracts;

namespace JaldeRel.Tools.CourseWareProxy
{
    /// <summary>
    /// 上传服务代理对象
    /// </summary>
    public class UploadProxy : ClientBase<IRecordingUploadService>, IDisposable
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
        public UploadProxy(string endpointConfigurationName, string remoteAddress, bool autoClose)
            : base(endpointConfigurationName, remoteAddress)
        {
            // Governs only the success-path close.
            _AutoClose = autoClose;
        }

        /// <summary>
        /// 关闭当情代理对像
        /// </summary>
        public void CloseProxy()
        {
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
            if (isClose)
            {
                // Abort is the only way to release a faulted channel; Close would throw.
                if (this.State == CommunicationState.Faulted)
                {
                    this.Abort();
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Unconditional close, so disposal works even when auto-close is off.
            CloseProxy(true);
        }

        /// <summary>
        /// 全文中心服务开启状态
        /// </summary>
        /// <returns>服务是否已开启</returns>
        public bool ServiceIsStart()
        {
            try
            {
                // Same health check as the course proxy, but against the upload service endpoint.
                bool result = this.Channel.ServiceIsStart();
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
        /// 获取文件长度
        /// </summary>
        /// <param name="configKey">附件配置键</param>
        /// <param name="file">文件上传对象</param>
        /// <param name="context">上下文环境</param>
        /// <returns>文件的长度（字节数）</returns>
        public long GetFileSize(string configKey, FileUploadMessage file, UserContext context)
        {
            try {
                // Here configKey is a plain string, not the AttachmentConfigKey type the course
                // proxy passes.
                long result = this.Channel.GetFileSize(configKey, file, context);
                CloseProxy();
                return result;
            } catch (Exception ex) {
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 文件上传服务
        /// </summary>
        /// <param name="configKey">附件配置键</param>
        /// <param name="file">文件同步对象</param>
        /// <param name="context">服务上下文</param>
        /// <returns>
        /// 上传成功后，返回当前上传成功块的索引（从零开始）
        /// 上传完成后，返回文件在全文中心保存的完整路径
        /// </returns>
        public string UploadFile(string configKey, FileUploadMessage file, UserContext context)
        {
            try {
                // The string is returned as-is; telling a block index from a final path is left to
                // the caller.
                string result = this.Channel.UploadFile(configKey, file, context);
                CloseProxy();
                return result;
            } catch (Exception ex) {
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 取消文件同步操作
        /// </summary>
        /// <param name="configKey">附件配置键</param>
        /// <param name="file">文件同步对象</param>
        /// <param name="context">服务上下文</param>
        public void CancelUpload(string configKey, FileUploadMessage file, UserContext context)
        {
            try {
                // Takes the same configKey and FileUploadMessage shape as UploadFile; with
                // auto-close on, an earlier call on this instance has already closed it, so this
                // needs a new proxy.
                this.Channel.CancelUpload(configKey, file, context);
                CloseProxy();
            } catch (Exception ex) {
                // Forced close or abort on error, whatever _AutoClose says, then the exception is
                // rethrown.
                CloseProxy(true);
                throw ex;
            }
        }

    }
}
