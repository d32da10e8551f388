/*
 * Exposes an external Azure queue provider object so that callers can open a queue either by name
 * and connection string or by a queue URI. Both connect and authenticate create the provider on
 * first use, call it, wrap the returned SimpleMessageQueue in a new SdtMessageQueue and copy the
 * provider's error list into a fresh messages collection. The provider reference is state shared
 * by both calls and by ExternalInstance, which can read or replace it.
 */
namespace GeneXus.Programs.azurequeue
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Mail;
	using GeneXus.Mail.Model;
	using GeneXus.Programs;
	[Serializable]
	public class SdtMessageQueueProvider : GxUserType , IGxExternalObject
	{

		public SdtMessageQueueProvider( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// The context is stored before anything else because connect and authenticate use it to
		/// build their results and error collections.
		/// </summary>
		public SdtMessageQueueProvider(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The map is static, shared by every instance, and is created empty on the first call, so
		/// the Hashtable indexer returns null for any key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}
		#endregion

		public GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue connect( string gxTp_queueName ,
													   string gxTp_connectionString ,
													   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
													   out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
				// Success starts false and is then passed by ref to the provider, so its final
				// value is whatever the provider leaves.
				gxTp_success = false;
			// The provider is created once and reused by later calls on this instance, including
			// through ExternalInstance.
			if (AzureQueue_MessageQueueProvider_externalReference == null )
			{
				AzureQueue_MessageQueueProvider_externalReference = new GeneXus.Messaging.Queue.AzureMessageQueueProvider();
			}
			GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue gxTv_SdtMessageQueueProvider_External_Connect = new GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue(context);
			GeneXus.Messaging.Common.SimpleMessageQueue external_connect_emqs;
			// The provider fills this list by ref, and ConvertToInternal turns it into the items
			// of the returned error collection.
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> external_connect_errormessages = null;
						
			external_connect_emqs = AzureQueue_MessageQueueProvider_externalReference.Connect(gxTp_queueName, gxTp_connectionString, ref external_connect_errormessages, ref gxTp_success);
			gxTv_SdtMessageQueueProvider_External_Connect.ExternalInstance = external_connect_emqs;
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), external_connect_errormessages);
			return gxTv_SdtMessageQueueProvider_External_Connect ;
		}

		/// <summary>
		/// Works like connect, but the provider's Authenticate receives only the queue URI.
		/// </summary>
		public GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue authenticate( string gxTp_queueURI ,
														out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
														out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
				gxTp_success = false;
			if (AzureQueue_MessageQueueProvider_externalReference == null )
			{
				AzureQueue_MessageQueueProvider_externalReference = new GeneXus.Messaging.Queue.AzureMessageQueueProvider();
			}
			GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue gxTv_SdtMessageQueueProvider_External_Authenticate = new GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue(context);
			GeneXus.Messaging.Common.SimpleMessageQueue external_authenticate_emqs;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> external_authenticate_errormessages = null;
						
			external_authenticate_emqs = AzureQueue_MessageQueueProvider_externalReference.Authenticate(gxTp_queueURI, ref external_authenticate_errormessages, ref gxTp_success);
			gxTv_SdtMessageQueueProvider_External_Authenticate.ExternalInstance = external_authenticate_emqs;
			gxTp_errorMessages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), external_authenticate_errormessages);
			return gxTv_SdtMessageQueueProvider_External_Authenticate ;
		}

		#region IGxExternalObject
		protected GeneXus.Messaging.Queue.AzureMessageQueueProvider AzureQueue_MessageQueueProvider_externalReference=null ;
		public object ExternalInstance  
		{
			// Reading the instance creates the provider if none exists yet.
			get{
				if (AzureQueue_MessageQueueProvider_externalReference == null )
				{
					AzureQueue_MessageQueueProvider_externalReference = new GeneXus.Messaging.Queue.AzureMessageQueueProvider();
				}
				return AzureQueue_MessageQueueProvider_externalReference ;
			}
			set{
				// The explicit cast throws InvalidCastException for an object of another type,
				// while null clears the reference so that the next use creates a new provider.
				AzureQueue_MessageQueueProvider_externalReference =(GeneXus.Messaging.Queue.AzureMessageQueueProvider)(value);
			}

		}
		
		#endregion

		/// <summary>
		/// Type information is static and so is shared by all instances.
		/// </summary>
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps;}
			set { _typeProps = value;}
		}

		/// <summary>
		/// Nothing needs setting up.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

	}
	
}
