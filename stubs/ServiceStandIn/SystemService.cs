// Stands in for the course server's system service (SystemService.svc): error mails go to
// <storage>/mail.log; every stand-in user has the one app scope the sign-in gives.
using System.Collections.Generic;
using System.ServiceModel;
using OceanSoft.ServiceCenter.Contracts;
using OceanSoft.ServiceCenter.Contracts.Service;

namespace ServiceStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class SystemService : ISystemService
    {
        readonly Storage storage;

        public SystemService(Storage storage)
        {
            this.storage = storage;
        }

        public void SendErrorMail(UserContext context, string title, string message)
        {
            storage.Log("mail.log", (context != null ? context.UserName : "") + "\t" + title + "\t" + message);
        }

        public MembershipScopeView GetMembershipScope(string userName, UserContext context)
        {
            MembershipScopeView view = new MembershipScopeView();
            view.UserName = userName;
            view.OpAppScopes = new List<int> { UserService.OpAppScope };
            return view;
        }
    }
}
