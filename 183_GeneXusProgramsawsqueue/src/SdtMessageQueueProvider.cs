/*
 * Wraps an AWS message queue provider so that generated code can open a queue connection and get
 * the results back as framework types. Each connect overload creates the wrapped provider on first
 * use if none has been set, forwards the call, and puts the returned queue handle inside a new
 * queue wrapper. It also backs the caller's error collection with the provider's message list. A
 * provider assigned through ExternalInstance is the one that later connect calls use.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.awscore;
using System.Collections;
using GeneXus.Programs.genexusmessagingqueue.simplequeue;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Collections.Generic;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs.awsqueue
{
	[Serializable]
	public class SdtMessageQueueProvider : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by all instances and created empty on first lookup. Nothing shown adds entries,
		/// so JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Passes the credentials to the provider typed as GxUserType, together with the queue URL.
		/// </summary>
		public GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue connect( GeneXus.Programs.awscore.SdtAWSBasicCredentials gxTp_AWSBasicCredentials ,
															 string gxTp_queueURL ,
															 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
															 out bool gxTp_success )
		{
			// Out parameters get defaults before the call; gxTp_success is then overwritten by the
			// provider's own out value.
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			if (AWSQueue_MessageQueueProvider_externalReference == null )
			{
				AWSQueue_MessageQueueProvider_externalReference = new GeneXus.Messaging.Queue.AWSMessageQueueProvider();
			}
			GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue gxTp_result = new GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue(context);
			GeneXus.Messaging.Common.SimpleMessageQueue externalParm7;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm8 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			externalParm7 = AWSQueue_MessageQueueProvider_externalReference.Connect((GxUserType)(gxTp_AWSBasicCredentials), gxTp_queueURL, out externalParm8, out gxTp_success);
			gxTp_result.ExternalInstance = externalParm7;
			// The provider's message list is converted to the internal collection type and set as
			// the backing list of the collection returned to the caller.
			gxTp_errorMessages.ExternalInstance = (IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm8);
			return gxTp_result ;
		}

		/// <summary>
		/// Same flow as the credential overload, but only the queue URL is forwarded to the
		/// provider.
		/// </summary>
		public GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue connect( string gxTp_queueURL ,
															 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
															 out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			if (AWSQueue_MessageQueueProvider_externalReference == null )
			{
				AWSQueue_MessageQueueProvider_externalReference = new GeneXus.Messaging.Queue.AWSMessageQueueProvider();
			}
			GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue gxTp_result = new GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageQueue(context);
			GeneXus.Messaging.Common.SimpleMessageQueue externalParm9;
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm10 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			externalParm9 = AWSQueue_MessageQueueProvider_externalReference.Connect(gxTp_queueURL, out externalParm10, out gxTp_success);
			gxTp_result.ExternalInstance = externalParm9;
			gxTp_errorMessages.ExternalInstance = (IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm10);
			return gxTp_result ;
		}

		/// <summary>
		/// The getter creates the provider when none is set, so it never returns null. The setter
		/// casts, so a value of another type throws InvalidCastException.
		/// </summary>
		public object ExternalInstance
		{
			get{
				if (AWSQueue_MessageQueueProvider_externalReference == null)
				{
					AWSQueue_MessageQueueProvider_externalReference = new GeneXus.Messaging.Queue.AWSMessageQueueProvider();
				}
				return AWSQueue_MessageQueueProvider_externalReference;
			}

			set{
				AWSQueue_MessageQueueProvider_externalReference = (GeneXus.Messaging.Queue.AWSMessageQueueProvider)(value);
			}
		}

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}

			set
			{
				_typeProps = value;
			}
		}

		public SdtMessageQueueProvider ()
		{
		}

		/// <summary>
		/// The stored context is used by the collections and queue wrappers that connect builds.
		/// The parameterless constructor leaves it unset.
		/// </summary>
		public SdtMessageQueueProvider (IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public void initialize( )
		{
		}
		/// <summary>
		/// Type metadata held in one static field and shared by all instances through TypeInfo.
		/// </summary>
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected GeneXus.Messaging.Queue.AWSMessageQueueProvider AWSQueue_MessageQueueProvider_externalReference ;
	}
}
