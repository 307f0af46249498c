// Stands in for the course server's user service (UserService.svc): a plain sign-in in which any
// non-empty user name and password log in.
using System;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using OceanSoft.ServiceCenter.Contracts;
using OceanSoft.ServiceCenter.Contracts.Service;

namespace ServiceStandIn
{
    // IncludeExceptionDetailInFaults: Mono's WCF sends a thrown FaultException as an internal error
    // without its text; with details the client's ex.Message is the refusal message.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    class UserService : IUserService
    {
        /// <summary>The app scope of every stand-in user (1: 审核密码身份).</summary>
        public const int OpAppScope = 1;

        public ScUserInfoView Login(string userName, string password, UserContext context)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                throw new FaultException("用户名或密码不能为空，请重新输入！");
            }
            string userID = UserID(userName);
            ScUserInfoView view = new ScUserInfoView();
            view.UserID = userID;
            view.CnName = userName;
            view.OrgName = "课件录制体验机构";
            view.Context = new UserContext { UserID = userID, UserName = userName, OpAppScope = OpAppScope };
            return view;
        }

        /// <summary>A user's ID: the same name always gets the same ID.</summary>
        static string UserID(string userName)
        {
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(userName))).ToString("N");
            }
        }
    }
}
