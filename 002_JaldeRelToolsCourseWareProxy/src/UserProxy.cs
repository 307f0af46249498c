using System;
using System.ServiceModel;
using OceanSoft.ServiceCenter.Contracts.Service;
using OceanSoft.ServiceCenter.Contracts;

namespace JaldeRel.Tools.CourseWareProxy
{
    /// <summary>
    /// 用户服务代理对象
    /// </summary>
    public class UserProxy : ClientBase<IUserService>, IDisposable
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
        public UserProxy(string endpointConfigurationName, string remoteAddress, bool autoClose)
            : base(endpointConfigurationName, remoteAddress)
        {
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
            if (isClose) {
                if (this.State == CommunicationState.Faulted) {
                    this.Abort();
                } else {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            CloseProxy(true);
        }

        /// <summary>
        /// 用户登录方法
        /// </summary>
        /// <param name="userName">用户名称（全局）</param>
        /// <param name="password">用户密码</param>
        /// <param name="context">用户上下文环境</param>
        /// <returns>登录用户信息</returns>
        public ScUserInfoView Login(string userName, string password, UserContext context)
        {
            try {
                ScUserInfoView result = this.Channel.Login(userName, password, context);
                CloseProxy();
                return result;
            } catch (Exception ex) {
                CloseProxy(true);
                throw ex;
            }
        }

    }
}
