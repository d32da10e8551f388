/*
 * Hooks a request-capturing step into a WCF service host. When the runtime applies
 * GxServiceBehavior, it walks every channel dispatcher and each of its endpoint dispatchers, and
 * adds a fresh GxServiceMessageInspector to that endpoint's dispatch runtime. For each incoming
 * request, the inspector appends the message's XML text to the SOAP context that GxHelpers returns
 * and then ends that message there. Replies pass through untouched.
 * GxServiceBehaviorExtensionElement lets a configuration file name the behavior, and the runtime
 * then builds it by type.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
    public class GxServiceBehavior : IServiceBehavior
    {

        #region IServiceBehavior Members

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
        {
        }
        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher cd in serviceHostBase.ChannelDispatchers)
            {
                foreach (EndpointDispatcher ed in cd.Endpoints)
                {
                    // Each endpoint gets its own inspector instance, built with no GxLocation.
                    ed.DispatchRuntime.MessageInspectors.Add(new GxServiceMessageInspector(null));
                }
            }
        }

        public void Validate(ServiceDescription description, ServiceHostBase serviceHostBase)
        {
        }

        #endregion
    }

    public class GxServiceMessageInspector : IDispatchMessageInspector
    {
        private GxLocation gxLocation;
        public GxServiceMessageInspector(GxLocation loc)
        {
            gxLocation = loc;
        }


        #region IDispatchMessageInspector Members

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // Message.ToString renders the request as XML text. The context is fetched again for
            // each call, and the append comes before EndMessage.
            GxHelpers.GetSoapContext().AppendXml(request.ToString());
            GxHelpers.GetSoapContext().EndMessage();
            // Returning null means BeforeSendReply receives null as its correlation state, so
            // nothing is carried from request to reply.
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        #endregion
    }

    public class GxServiceBehaviorExtensionElement : BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get { return typeof(GxServiceBehavior); }
        }

        protected override object CreateBehavior()
        {
            return new GxServiceBehavior();
        }
    }
}
