/*
 * Adapts the Azure Service Bus provider from GeneXus.Messaging.GXAzureServiceBus to the generated
 * SdtMessageBroker type. Every connect and authenticate overload follows the same path. It sets
 * its out values to an empty error collection and false, makes sure the shared external provider
 * exists, and hands its arguments to the matching provider call. It then wraps the MessageQueue it
 * gets back in a new SdtMessageBroker and converts the provider's error list into the internal
 * message collection. The one provider in AzureServiceBus_MessageBrokerProvider_externalReference
 * is created on first use and reused by later calls on the same object, and ExternalInstance lets
 * callers read or replace it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Messaging.Common;
using GeneXus.Messaging.GXAzureServiceBus;

namespace GeneXus.Programs.azureservicebus {
	[Serializable]
	public class SdtMessageBrokerProvider : GxUserType, IGxExternalObject
	{
		private static Hashtable mapper;
		/// <summary>
		/// Lookups here always return null. The table is created empty on the first call, nothing
		/// in this class adds entries, and a Hashtable indexer yields null for a missing key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Leaves context as the base class holds it. The broker and message collections built
		/// later are given that context.
		/// </summary>
		public SdtMessageBrokerProvider()
		{
		}

		/// <summary>
		/// Stores the context that connect and authenticate pass to every SdtMessageBroker and
		/// error collection they create, then runs the empty initialize.
		/// </summary>
		public SdtMessageBrokerProvider( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region External objects
		/// <summary>
		/// Reading creates the provider if none exists yet, so the getter never returns null.
		/// Writing replaces the provider used by every later connect and authenticate call on this
		/// object. A value that is not a ServiceBusMessageBrokerProvider fails the cast with an
		/// InvalidCastException.
		/// </summary>
		public object ExternalInstance
		{ 
			get { 
				if (AzureServiceBus_MessageBrokerProvider_externalReference == null)
				{
					AzureServiceBus_MessageBrokerProvider_externalReference = new GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider( );
				}
				return AzureServiceBus_MessageBrokerProvider_externalReference;
			}
			set{ 
				AzureServiceBus_MessageBrokerProvider_externalReference = (GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider)value;
			}
		}
		#endregion

		#region Dynamic Methods

		/// <summary>
		/// Queue connection with full options: the session flag, receiver options and sender
		/// identifier go to the provider along with the queue name and connection string. The
		/// broker is returned whether or not the provider reports success, so callers must check
		/// gxTp_success and the error messages rather than the return value.
		/// </summary>
		public GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker connect( string gxTp_queueName ,
		                                                        string gxTp_connectionString ,
		                                                        bool gxTp_sessionEnabled ,
		                                                        GeneXus.Programs.azureservicebus.SdtBrokerReceiverOptions gxTp_receiverOptions ,
		                                                        string gxTp_senderIdentifier ,
		                                                        out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
		                                                        out bool gxTp_success )
		{
			// Both out values get a defined starting value first. The provider call below
			// overwrites gxTp_success and supplies the list that replaces this collection's
			// contents.
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			// Same lazy creation as in ExternalInstance, so a connect call works even if
			// ExternalInstance was never read or set.
			if (AzureServiceBus_MessageBrokerProvider_externalReference == null )
			{
				 AzureServiceBus_MessageBrokerProvider_externalReference = new GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider();
			}
			// The wrapper is built with this object's context before the provider runs, and it
			// receives the provider's queue afterwards.
			GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker gxTp_broker = new GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker(context);
			MessageQueue gxTp_broker_externalInstance;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages_external = null;
			GeneXus.Utils.GxUserType gxTp_receiverOptions_external;
			// The options are handed over as GxUserType. This is a reference cast, so the provider
			// sees the same object, and a null argument stays null.
			gxTp_receiverOptions_external = (GeneXus.Utils.GxUserType)gxTp_receiverOptions;
			// Argument order matters: queue name, connection string, session flag, options and
			// sender identifier, then the two out values.
			gxTp_broker_externalInstance = AzureServiceBus_MessageBrokerProvider_externalReference.Connect(gxTp_queueName,
			                                                                                               gxTp_connectionString,
			                                                                                               gxTp_sessionEnabled,
			                                                                                               gxTp_receiverOptions_external,
			                                                                                               gxTp_senderIdentifier,
			                                                                                               out  gxTp_errorMessages_external,
			                                                                                               out  gxTp_success);
			// Stores the queue returned by the provider inside the broker wrapper, so the
			// generated code can pass it around as an SdtMessageBroker.
			gxTp_broker.ExternalInstance = (Object)gxTp_broker_externalInstance;
			// ConvertToInternal turns the provider's list into the internal Messages.Message
			// collection type. That list replaces the contents of the collection created at the
			// top, so the caller's out reference sees the provider's messages.
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof( GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), gxTp_errorMessages_external);
			return gxTp_broker ;
		}

		/// <summary>
		/// Topic form of the full-option connect: the subscription name follows the topic name and
		/// comes before the connection string. Everything else flows exactly as in the queue
		/// overload, including returning a broker even when gxTp_success is false.
		/// </summary>
		public GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker connect( string gxTp_topicName ,
		                                                        string gxTp_subscriptionName ,
		                                                        string gxTp_connectionString ,
		                                                        bool gxTp_sessionEnabled ,
		                                                        GeneXus.Programs.azureservicebus.SdtBrokerReceiverOptions gxTp_receiverOptions ,
		                                                        string gxTp_senderIdentifier ,
		                                                        out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
		                                                        out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			if (AzureServiceBus_MessageBrokerProvider_externalReference == null )
			{
				 AzureServiceBus_MessageBrokerProvider_externalReference = new GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider();
			}
			GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker gxTp_broker = new GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker(context);
			MessageQueue gxTp_broker_externalInstance;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages_external = null;
			GeneXus.Utils.GxUserType gxTp_receiverOptions_external;
			// Same reference cast as in the queue overload; no copy of the options is made.
			gxTp_receiverOptions_external = (GeneXus.Utils.GxUserType)gxTp_receiverOptions;
			gxTp_broker_externalInstance = AzureServiceBus_MessageBrokerProvider_externalReference.Connect(gxTp_topicName,
			                                                                                               gxTp_subscriptionName,
			                                                                                               gxTp_connectionString,
			                                                                                               gxTp_sessionEnabled,
			                                                                                               gxTp_receiverOptions_external,
			                                                                                               gxTp_senderIdentifier,
			                                                                                               out  gxTp_errorMessages_external,
			                                                                                               out  gxTp_success);
			// As in the queue form, the wrapped queue and the converted errors are set together
			// before returning.
			gxTp_broker.ExternalInstance = (Object)gxTp_broker_externalInstance;
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof( GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), gxTp_errorMessages_external);
			return gxTp_broker ;
		}

		/// <summary>
		/// Shortest queue form: only the queue name and connection string reach the provider, so
		/// session, receiver-option and sender settings are whatever the provider uses when they
		/// are not given. No receiver-options local is declared because there is nothing to
		/// convert.
		/// </summary>
		public GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker connect( string gxTp_queueName ,
		                                                        string gxTp_connectionString ,
		                                                        out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
		                                                        out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			// The short overloads also create the provider on demand, so any overload can be the
			// first call on a new object.
			if (AzureServiceBus_MessageBrokerProvider_externalReference == null )
			{
				 AzureServiceBus_MessageBrokerProvider_externalReference = new GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider();
			}
			GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker gxTp_broker = new GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker(context);
			MessageQueue gxTp_broker_externalInstance;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages_external = null;
			// Calls the four-argument Connect. With fewer inputs, the out parameters are the only
			// channel for failure details.
			gxTp_broker_externalInstance = AzureServiceBus_MessageBrokerProvider_externalReference.Connect(gxTp_queueName,
			                                                                                               gxTp_connectionString,
			                                                                                               out  gxTp_errorMessages_external,
			                                                                                               out  gxTp_success);
			gxTp_broker.ExternalInstance = (Object)gxTp_broker_externalInstance;
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof( GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), gxTp_errorMessages_external);
			return gxTp_broker ;
		}

		/// <summary>
		/// Topic and subscription with a connection string and no extra options. Otherwise it is
		/// identical to the shorter queue form.
		/// </summary>
		public GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker connect( string gxTp_topicName ,
		                                                        string gxTp_subscriptionName ,
		                                                        string gxTp_connectionString ,
		                                                        out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
		                                                        out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			if (AzureServiceBus_MessageBrokerProvider_externalReference == null )
			{
				 AzureServiceBus_MessageBrokerProvider_externalReference = new GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider();
			}
			GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker gxTp_broker = new GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker(context);
			MessageQueue gxTp_broker_externalInstance;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages_external = null;
			// The subscription name sits between the topic name and the connection string,
			// matching the order of the longer topic overload.
			gxTp_broker_externalInstance = AzureServiceBus_MessageBrokerProvider_externalReference.Connect(gxTp_topicName,
			                                                                                               gxTp_subscriptionName,
			                                                                                               gxTp_connectionString,
			                                                                                               out  gxTp_errorMessages_external,
			                                                                                               out  gxTp_success);
			gxTp_broker.ExternalInstance = (Object)gxTp_broker_externalInstance;
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof( GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), gxTp_errorMessages_external);
			return gxTp_broker ;
		}

		/// <summary>
		/// Queue access by fully qualified namespace instead of a connection string, through the
		/// provider's Authenticate method rather than Connect. The session flag, receiver options
		/// and sender identifier are passed in the same order as in the matching connect overload.
		/// How credentials are found is left to the provider.
		/// </summary>
		public GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker authenticate( string gxTp_queueName ,
		                                                              string gxTp_fullyQualifiedNamespace ,
		                                                              bool gxTp_sessionEnabled ,
		                                                              GeneXus.Programs.azureservicebus.SdtBrokerReceiverOptions gxTp_receiverOptions ,
		                                                              string gxTp_senderIdentifier ,
		                                                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
		                                                              out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			if (AzureServiceBus_MessageBrokerProvider_externalReference == null )
			{
				 AzureServiceBus_MessageBrokerProvider_externalReference = new GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider();
			}
			GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker gxTp_broker = new GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker(context);
			MessageQueue gxTp_broker_externalInstance;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages_external = null;
			GeneXus.Utils.GxUserType gxTp_receiverOptions_external;
			// Options cross as GxUserType, exactly as for connect.
			gxTp_receiverOptions_external = (GeneXus.Utils.GxUserType)gxTp_receiverOptions;
			gxTp_broker_externalInstance = AzureServiceBus_MessageBrokerProvider_externalReference.Authenticate(gxTp_queueName,
			                                                                                                   gxTp_fullyQualifiedNamespace,
			                                                                                                   gxTp_sessionEnabled,
			                                                                                                   gxTp_receiverOptions_external,
			                                                                                                   gxTp_senderIdentifier,
			                                                                                                   out  gxTp_errorMessages_external,
			                                                                                                   out  gxTp_success);
			// Result handling is shared with connect: the queue goes into the broker and the
			// errors are converted, whatever gxTp_success is.
			gxTp_broker.ExternalInstance = (Object)gxTp_broker_externalInstance;
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof( GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), gxTp_errorMessages_external);
			return gxTp_broker ;
		}

		/// <summary>
		/// Topic and subscription by fully qualified namespace with full options. Argument order is
		/// topic, subscription, namespace, session flag, options, then sender identifier.
		/// </summary>
		public GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker authenticate( string gxTp_topicName ,
		                                                              string gxTp_subscriptionName ,
		                                                              string gxTp_fullyQualifiedNamespace ,
		                                                              bool gxTp_sessionEnabled ,
		                                                              GeneXus.Programs.azureservicebus.SdtBrokerReceiverOptions gxTp_receiverOptions ,
		                                                              string gxTp_senderIdentifier ,
		                                                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
		                                                              out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			if (AzureServiceBus_MessageBrokerProvider_externalReference == null )
			{
				 AzureServiceBus_MessageBrokerProvider_externalReference = new GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider();
			}
			GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker gxTp_broker = new GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker(context);
			MessageQueue gxTp_broker_externalInstance;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages_external = null;
			GeneXus.Utils.GxUserType gxTp_receiverOptions_external;
			gxTp_receiverOptions_external = (GeneXus.Utils.GxUserType)gxTp_receiverOptions;
			gxTp_broker_externalInstance = AzureServiceBus_MessageBrokerProvider_externalReference.Authenticate(gxTp_topicName,
			                                                                                                   gxTp_subscriptionName,
			                                                                                                   gxTp_fullyQualifiedNamespace,
			                                                                                                   gxTp_sessionEnabled,
			                                                                                                   gxTp_receiverOptions_external,
			                                                                                                   gxTp_senderIdentifier,
			                                                                                                   out  gxTp_errorMessages_external,
			                                                                                                   out  gxTp_success);
			// Callers get the same SdtMessageBroker wrapper type from authenticate as from
			// connect.
			gxTp_broker.ExternalInstance = (Object)gxTp_broker_externalInstance;
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof( GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), gxTp_errorMessages_external);
			return gxTp_broker ;
		}

		/// <summary>
		/// Namespace-only queue form: just the queue name and fully qualified namespace go to
		/// Authenticate, mirroring the short connect overload.
		/// </summary>
		public GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker authenticate( string gxTp_queueName ,
		                                                              string gxTp_fullyQualifiedNamespace ,
		                                                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
		                                                              out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			if (AzureServiceBus_MessageBrokerProvider_externalReference == null )
			{
				 AzureServiceBus_MessageBrokerProvider_externalReference = new GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider();
			}
			// A fresh broker wrapper is created on each call; brokers returned earlier by this
			// object are neither reused nor closed here.
			GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker gxTp_broker = new GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker(context);
			MessageQueue gxTp_broker_externalInstance;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages_external = null;
			gxTp_broker_externalInstance = AzureServiceBus_MessageBrokerProvider_externalReference.Authenticate(gxTp_queueName,
			                                                                                                   gxTp_fullyQualifiedNamespace,
			                                                                                                   out  gxTp_errorMessages_external,
			                                                                                                   out  gxTp_success);
			gxTp_broker.ExternalInstance = (Object)gxTp_broker_externalInstance;
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof( GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), gxTp_errorMessages_external);
			return gxTp_broker ;
		}

		/// <summary>
		/// Namespace-only topic form: the topic name, subscription name and fully qualified
		/// namespace are passed, with no session or receiver settings.
		/// </summary>
		public GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker authenticate( string gxTp_topicName ,
		                                                              string gxTp_subscriptionName ,
		                                                              string gxTp_fullyQualifiedNamespace ,
		                                                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
		                                                              out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			if (AzureServiceBus_MessageBrokerProvider_externalReference == null )
			{
				 AzureServiceBus_MessageBrokerProvider_externalReference = new GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider();
			}
			GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker gxTp_broker = new GeneXus.Programs.genexusmessagingmessagebroker.SdtMessageBroker(context);
			MessageQueue gxTp_broker_externalInstance;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages_external = null;
			// Same order as the three-name topic Connect, with the namespace in place of the
			// connection string.
			gxTp_broker_externalInstance = AzureServiceBus_MessageBrokerProvider_externalReference.Authenticate(gxTp_topicName,
			                                                                                                   gxTp_subscriptionName,
			                                                                                                   gxTp_fullyQualifiedNamespace,
			                                                                                                   out  gxTp_errorMessages_external,
			                                                                                                   out  gxTp_success);
			gxTp_broker.ExternalInstance = (Object)gxTp_broker_externalInstance;
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof( GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), gxTp_errorMessages_external);
			return gxTp_broker ;
		}
		#endregion


		/// <summary>
		/// Reads and writes the static _typeProps, so type information set through any instance is
		/// seen by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Nothing to prepare here, because the provider is created lazily on first use.
		/// </summary>
		public void initialize( )
		{
		}

		/// <summary>
		/// Per-instance provider shared by ExternalInstance and all eight connect and authenticate
		/// overloads. It is null until first use; after that, every call on this object talks to
		/// the same provider.
		/// </summary>
		protected GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider AzureServiceBus_MessageBrokerProvider_externalReference = null;
	}
}
