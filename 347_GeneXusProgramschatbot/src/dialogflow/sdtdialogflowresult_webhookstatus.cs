/*
 * Holds a webhook status with a single message string and serializes it for JSON, XML/SOAP and
 * REST. The message starts as "" under both constructors, ToJSON always writes it, and
 * ShouldSerializeSdtJson is always true. The REST wrapper forwards the message to the wrapped
 * instance and recreates that instance before data-contract deserialization.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogflowResult.webhookStatus")]
	[XmlType(TypeName="DialogflowResult.webhookStatus" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowResult_webhookStatus : GxUserType
	{
		/// <summary>
		/// initialize is not called here, so the message is set to "" directly; otherwise it would
		/// be null after a serializer builds the object.
		/// </summary>
		public SdtDialogflowResult_webhookStatus(  )
		{
			/* Constructor for serialization */
			gxTv_SdtDialogflowResult_webhookStatus_Message = "";

		}

		public SdtDialogflowResult_webhookStatus( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// mapper is private and never filled, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The message is written even when empty, since no presence check applies.
			AddObjectProperty("message", gxTpr_Message, false);

		}

		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message"  )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtDialogflowResult_webhookStatus_Message ;
			}

			// Stores the value as given, null included, and marks "Message" dirty.
			set {
				gxTv_SdtDialogflowResult_webhookStatus_Message = value;
				SetDirty("Message");
			}

		}

		#endregion

		#region Extensions

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// The static backing field is shared by all instances of this type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtDialogflowResult_webhookStatus_Message = "";
			return  ;
		}
		#endregion

		#region Declaration
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtDialogflowResult_webhookStatus_Message;
		#endregion

	}
	#region Rest interface
	[GeneXus.Utils.GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute( Name="DialogflowResult.webhookStatus", Namespace="Chatbot")]
	public class SdtDialogflowResult_webhookStatus_RESTInterface : GxGenericCollectionItem<SdtDialogflowResult_webhookStatus>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowResult_webhookStatus_RESTInterface( ) : base()
		{
		}

		public SdtDialogflowResult_webhookStatus_RESTInterface( SdtDialogflowResult_webhookStatus psdt ) : base(psdt)
		{
		}
	
		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="message", Order=0)]
		public  string gxTpr_Message
		{
			get {
				return sdt.gxTpr_Message ;
			}

			set {
				sdt.gxTpr_Message = value;
			}
		}

		#endregion

		#region Rest Properties
		public SdtDialogflowResult_webhookStatus sdt
		{
			get {
				return (SdtDialogflowResult_webhookStatus)Sdt ;
			}

			set {
				Sdt =  value ;
			}
		}

		/// <summary>
		/// Needed because data-contract deserialization skips constructors; without it, the message
		/// setter would dereference a null sdt. If the input has no "message", the value stays "".
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowResult_webhookStatus() ;
			}
		}
		#endregion
	}
	#endregion
}
