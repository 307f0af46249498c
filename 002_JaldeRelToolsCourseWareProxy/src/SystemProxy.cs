/*
 * Gives the system service the same call-then-close wrapping as the course proxy. Each call is
 * followed by CloseProxy(), which acts only when auto-close was chosen in the constructor. Any
 * exception forces a close or abort before it is rethrown. A faulted channel is aborted rather
 * than closed because Close would throw on it.
 */
using System;
using System.ServiceModel;
using OceanSoft.ServiceCenter.Contracts.Service;
using OceanSoft.ServiceCenter.Contracts;

namespace JaldeRel.Tools.CourseWareProxy
{
    /// <summary>
    /// 系统服务代理对象
    /// </summary>
    public class SystemProxy : ClientBase<ISystemService>, IDisposable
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
        public SystemProxy(string endpointConfigurationName, string remoteAddress, bool autoClose)
            : base(endpointConfigurationName, remoteAddress)
        {
            // Decides only the success-path close; the error path and Dispose close regardless.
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
            // Skipped entirely when called with false, leaving the channel open for reuse.
            if (isClose)
            {
                // Faulted channels must be aborted; Close on them throws.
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
            // Closes unconditionally, so disposal releases the channel even with auto-close off.
            CloseProxy(true);
        }

        /// <summary>
        /// 系统错误日志收集
        /// </summary>
        /// <param name="context">上下文环境</param>
        /// <param name="title">标题</param>
        /// <param name="message">错误日志信息</param>
        public void SendErrorMail(UserContext context, string title, string message)
        {
            try {
                // Returns nothing, so an exception is the caller's only sign of failure.
                this.Channel.SendErrorMail(context, title, message);
                CloseProxy();
            } catch (Exception ex) {
                // The error path ignores _AutoClose and always releases the channel before
                // rethrowing.
                CloseProxy(true);
                throw ex;
            }
        }

        /// <summary>
        /// 得到用户的作用域名称
        /// </summary>
        /// <param name="userName">用户名称</param>
        /// <param name="context">上下文环境</param>
        /// <returns>作用域名称</returns>
        public MembershipScopeView GetMembershipScope(string userName, UserContext context)
        {
            try {
                // The view object is returned as received, after the conditional close has run.
                MembershipScopeView result = this.Channel.GetMembershipScope(userName, context);
                CloseProxy();
                return result;
            } catch (Exception ex) {
                CloseProxy(true);
                throw ex;
            }
        }

    }
}
