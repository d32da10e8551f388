/*
 * Wraps an event-router provider object so program code can send cloud events and get errors back
 * as a message collection. Each send method first creates a default EventRouterProviderBase if
 * none has been set, then hands its arguments to the provider. It then converts the provider's
 * error list back with CollectionUtils.ConvertToInternal. ExternalInstance exposes the same lazily
 * created provider, and callers can replace it before sending.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs.genexuseventdrivenapi;
using GeneXus.Procedure;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs.genexuseventmessaging;
namespace GeneXus.Programs.genexuseventmessaging {
	[Serializable]
	public class SdtEventRouter : GxUserType, IGxExternalObject
	{
		public SdtEventRouter( )
		{
		}

		/// <summary>
		/// Only this constructor stores the context; the parameterless one leaves it unset, though
		/// the send methods pass context when building the error collection.
		/// </summary>
		public SdtEventRouter( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// mapper is private, and nothing shown here adds entries to it, so every lookup returns
		/// null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)(mapper[value]) ;
		}

		public bool sendevent( GeneXus.Programs.genexuseventdrivenapi.SdtCloudEvent gxTp_cloudEvent ,
		                       bool gxTp_binaryData ,
		                       out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages )
		{
			// A fresh collection is built on every call, so errors from earlier sends never carry
			// over.
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");

			if (GeneXusEventMessaging_EventRouter_externalReference == null )
			{
				// The default provider is created only on first use and then kept, so later calls
				// and ExternalInstance share the same instance.
				GeneXusEventMessaging_EventRouter_externalReference = new GeneXus.Messaging.Common.EventRouterProviderBase();
			}
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = gxTp_errorMessages;
			bool gxTv_SdtEventRouter_sendevent_Result = GeneXusEventMessaging_EventRouter_externalReference.SendEvent( gxTp_cloudEvent, gxTp_binaryData, out externalParm0);
			// The caller's collection keeps its own type and context and wraps whatever list the
			// provider handed back through the out parameter.
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
			return gxTv_SdtEventRouter_sendevent_Result ;
		}

		public bool sendevents( GXBaseCollection<GeneXus.Programs.genexuseventdrivenapi.SdtCloudEvent> gxTp_cloudEvent ,
		                        bool gxTp_binaryData ,
		                        out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");

			if (GeneXusEventMessaging_EventRouter_externalReference == null )
			{
				GeneXusEventMessaging_EventRouter_externalReference = new GeneXus.Messaging.Common.EventRouterProviderBase();
			}
			// gxTp_cloudEvent must not be null because its ExternalInstance is read here; the
			// converted IList is what the provider receives, not the wrapper collection.
			System.Collections.IList externalParm1 = (System.Collections.IList)(CollectionUtils.ConvertToExternal( typeof(System.Collections.IList),  gxTp_cloudEvent.ExternalInstance));
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm2 = gxTp_errorMessages;
			bool gxTv_SdtEventRouter_sendevents_Result = GeneXusEventMessaging_EventRouter_externalReference.SendEvents( externalParm1, gxTp_binaryData, out externalParm2);
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm2);
			return gxTv_SdtEventRouter_sendevents_Result ;
		}

		public bool sendcustomevents( string gxTp_jsonEvents ,
		                              bool gxTp_binaryData ,
		                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");

			if (GeneXusEventMessaging_EventRouter_externalReference == null )
			{
				GeneXusEventMessaging_EventRouter_externalReference = new GeneXus.Messaging.Common.EventRouterProviderBase();
			}
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm3 = gxTp_errorMessages;
			// The JSON text goes to the provider unchanged; this class does no parsing or checks
			// of its own.
			bool gxTv_SdtEventRouter_sendcustomevents_Result = GeneXusEventMessaging_EventRouter_externalReference.SendCustomEvents( gxTp_jsonEvents, gxTp_binaryData, out externalParm3);
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm3);
			return gxTv_SdtEventRouter_sendcustomevents_Result ;
		}

		public object ExternalInstance
		{
			get {
				if (GeneXusEventMessaging_EventRouter_externalReference == null )
				{
					GeneXusEventMessaging_EventRouter_externalReference = new GeneXus.Messaging.Common.EventRouterProviderBase();
				}
				return GeneXusEventMessaging_EventRouter_externalReference ;
			}

			// A value that is not an EventRouterProviderBase makes the cast throw; assigning null
			// makes the next call create a fresh default provider.
			set {
				GeneXusEventMessaging_EventRouter_externalReference = (GeneXus.Messaging.Common.EventRouterProviderBase)(value);
			}

		}

		/// <summary>
		/// _typeProps is static, so setting TypeInfo through one instance changes it for every
		/// instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set { 
				_typeProps = value ;
			}
		}

		public void initialize( )
		{
		}

		private static Hashtable mapper;
		[ System.Xml.Serialization.XmlIgnore]private static GXTypeInfo _typeProps;
		protected GeneXus.Messaging.Common.EventRouterProviderBase GeneXusEventMessaging_EventRouter_externalReference=null ;
	}

}
