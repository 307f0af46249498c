using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace JaldeRel.Tools.CourseWareProxy
{
    /// <summary>
    /// Endpoint behavior of the four client endpoints (App.config, "callerContextFree"). Mono's
    /// HttpWebRequest, under WCF's HTTP channel, resumes its await on the caller's
    /// SynchronizationContext; a call made on the window's thread blocks that thread until the reply,
    /// so the call then waited until its send timeout whenever that await did not complete at once.
    /// The request is sent without the context. It is put back when the reply arrives, and by a message
    /// posted to the window's thread when the call fails instead.
    /// </summary>
    public class CallerContextFreeBehavior : BehaviorExtensionElement, IEndpointBehavior, IClientMessageInspector
    {
        public override Type BehaviorType
        {
            get { return GetType(); }
        }

        protected override object CreateBehavior()
        {
            return new CallerContextFreeBehavior();
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            if (context != null)
            {
                SynchronizationContext.SetSynchronizationContext(null);
                context.Post(delegate { SynchronizationContext.SetSynchronizationContext(context); }, null);
            }
            return context;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (correlationState != null)
            {
                SynchronizationContext.SetSynchronizationContext((SynchronizationContext)correlationState);
            }
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
