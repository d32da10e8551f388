/*
 * An endpoint behavior that changes only the client side: when it is added to a client endpoint,
 * it sets the largest fault message the client runtime will accept to the size passed to the
 * constructor. The other three behavior hooks do nothing, so the service side and the binding are
 * left unchanged.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace EldeRen.Server.Contracts.Behaviors
{
    public class SetMaxFaultSizeBehavior: IEndpointBehavior
    {
        private int size;

        public SetMaxFaultSizeBehavior(int size)  
        {  
            this.size = size;
        }  

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)  
        {  
              // The value is copied into the runtime when the channel is built, so a size given
              // after this point has no effect on that channel.
              clientRuntime.MaxFaultSize = size;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) {}

        public void Validate(ServiceEndpoint endpoint) {}
    }
}
