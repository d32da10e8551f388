/*
 * Wraps a proxy GxContext object so that GeneXus code can read and change it as an external-object
 * SDT. Each property getter and setter, and the ExternalInstance getter, first creates the proxy
 * object if none is held, then passes straight through to it. Properties of complex type return a
 * new SDT wrapper around the proxy's nested object, and their setters unwrap the given SDT through
 * its ExternalInstance. Every setter then calls SetDirty with the property name, so the base type
 * can tell which members were assigned.
 */
using System;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Configuration;
using System.Xml;
using GeneXus.Utils;


namespace Jalnora.NormeTra
{
	[Serializable]
	public class GxEndpointBehavior : IEndpointBehavior
	{
		#region IEndpointBehavior Members

		public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			GxLocation loc =GxHelpers.GetLocation(clientRuntime.ContractName);
			if (GxHelpers.UsingWSAddressing(loc))
			{
				endpoint.Binding = new System.ServiceModel.Channels.CustomBinding("gxWsSoapBinding");
				clientRuntime.ManualAddressing = true;
			}
			clientRuntime.MessageInspectors.Add(new GxeMessageInspector(loc));
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		public void Validate(ServiceEndpoint endpoint)
		{
		}
		#endregion
	}

	public class GxeMessageInspector : IClientMessageInspector
	{
		GxLocation gxLocation;
		public GxeMessageInspector(GxLocation loc)
		{
			gxLocation = loc;
		}
		#region IClientMessageInspector Members

		public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
		{
		}

		public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
		{
			if (gxLocation!=null && gxLocation.WSAddressing!=null)
			{
				if (gxLocation.WSAddressing.Action!=null)
					request.Headers.Action=gxLocation.WSAddressing.Action;

				if (gxLocation.WSAddressing.FaultTo!=null)
					request.Headers.FaultTo=GxHelpers.BuildEndpointAddress(gxLocation.WSAddressing.FaultTo);

				if (gxLocation.WSAddressing.From!=null)
					request.Headers.From=GxHelpers.BuildEndpointAddress(gxLocation.WSAddressing.From);

				if (!string.IsNullOrEmpty(gxLocation.WSAddressing.MessageID))
					request.Headers.MessageId=new UniqueId(gxLocation.WSAddressing.MessageID);

				if (!string.IsNullOrEmpty(gxLocation.WSAddressing.RelatesTo))
					request.Headers.RelatesTo=new UniqueId(gxLocation.WSAddressing.RelatesTo);

				if (gxLocation.WSAddressing.ReplyTo!=null)
					request.Headers.ReplyTo=GxHelpers.BuildEndpointAddress(gxLocation.WSAddressing.ReplyTo);

				if (!string.IsNullOrEmpty(gxLocation.WSAddressing.To))
					request.Headers.To=new Uri(gxLocation.WSAddressing.To);
			}
			
			Guid correlationState=Guid.NewGuid();
			return correlationState;
		}
		#endregion
	}

	public class GxBehaviorExtensionElement : BehaviorExtensionElement
	{
		public override Type BehaviorType
		{
			get { return typeof(GxEndpointBehavior); }
		}

		protected override object CreateBehavior()
		{
			return new GxEndpointBehavior();
		}
	}
}
