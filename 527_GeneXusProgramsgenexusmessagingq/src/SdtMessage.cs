// Written from its callers (SdtMessageQueue's send, receive and delete, the Message items of its
// collections in the GeneXusMessaging namespace) and the record beside it (SdtMessageResult):
// the queue's message, with its id, body, receipt handle and attributes.
namespace GeneXus.Programs.genexusmessagingqueue.simplequeue
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	[XmlRoot(ElementName="Message")]
	[XmlType(TypeName="Message" , Namespace="GeneXusMessaging" )]
	[Serializable]
	public class SdtMessage : GxUserType
	{
		public SdtMessage( )
		{
			/* Constructor for serialization */
			gxTv_SdtMessage_Messageid = "";

			gxTv_SdtMessage_Messagebody = "";

			gxTv_SdtMessage_Messagehandleid = "";

		}

		public SdtMessage(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;public override String JsonMap(String value)
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("MessageId", gxTpr_Messageid, false);

			AddObjectProperty("MessageBody", gxTpr_Messagebody, false);

			AddObjectProperty("MessageHandleId", gxTpr_Messagehandleid, false);

			if (gxTv_SdtMessage_Messageattributes != null)
			{
				AddObjectProperty("MessageAttributes", gxTv_SdtMessage_Messageattributes, false);
			}
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="MessageId")]
		[XmlElement(ElementName="MessageId")]
		public string gxTpr_Messageid
		{
			get { 
				return gxTv_SdtMessage_Messageid; 
			}

			set { 
				gxTv_SdtMessage_Messageid = value;
				SetDirty("Messageid");
			}

		}

		[SoapElement(ElementName="MessageBody")]
		[XmlElement(ElementName="MessageBody")]
		public string gxTpr_Messagebody
		{
			get { 
				return gxTv_SdtMessage_Messagebody; 
			}

			set { 
				gxTv_SdtMessage_Messagebody = value;
				SetDirty("Messagebody");
			}

		}

		[SoapElement(ElementName="MessageHandleId")]
		[XmlElement(ElementName="MessageHandleId")]
		public string gxTpr_Messagehandleid
		{
			get { 
				return gxTv_SdtMessage_Messagehandleid; 
			}

			set { 
				gxTv_SdtMessage_Messagehandleid = value;
				SetDirty("Messagehandleid");
			}

		}

		#endregion

		#region Collections
		[SoapElement(ElementName="MessageAttributes" )]
		[XmlArray(ElementName="MessageAttributes"  )]
		[XmlArrayItemAttribute(ElementName="MessageAttribute" , IsNullable=false )]
		public GeneXus.Utils.GXBaseCollection<SdtMessageProperty> gxTpr_Messageattributes_GXBaseCollection
		{
			get {
				if ( gxTv_SdtMessage_Messageattributes == null )
				{
					gxTv_SdtMessage_Messageattributes = new GeneXus.Utils.GXBaseCollection<SdtMessageProperty>( context, "MessageProperty", "");

				}
				return gxTv_SdtMessage_Messageattributes;
			}

			set {
				gxTv_SdtMessage_Messageattributes_N = false;
				gxTv_SdtMessage_Messageattributes = value;
			}
		}

		[XmlIgnore]
		public GeneXus.Utils.GXBaseCollection<SdtMessageProperty> gxTpr_Messageattributes
		{
			get {
				if ( gxTv_SdtMessage_Messageattributes == null )
				{
					gxTv_SdtMessage_Messageattributes = new GeneXus.Utils.GXBaseCollection<SdtMessageProperty>( context, "MessageProperty", "");

				}
				gxTv_SdtMessage_Messageattributes_N = false;
				SetDirty("Messageattributes");
				return gxTv_SdtMessage_Messageattributes;
			}

			set {
				gxTv_SdtMessage_Messageattributes_N = false;
				gxTv_SdtMessage_Messageattributes = value;
				SetDirty("Messageattributes");
			}
		}

		#endregion

		#region GxUserType
		protected override GXTypeInfo TypeInfo
		{
			set{
				_typeProps = value;
			}
			get{
				return _typeProps;
			}
		}

		#endregion

		public void initialize()
		{
			gxTv_SdtMessage_Messageid = "";

			gxTv_SdtMessage_Messagebody = "";

			gxTv_SdtMessage_Messagehandleid = "";

			gxTv_SdtMessage_Messageattributes_N = true;
		}

		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtMessage_Messageid;
		protected string gxTv_SdtMessage_Messagebody;
		protected string gxTv_SdtMessage_Messagehandleid;
		protected bool gxTv_SdtMessage_Messageattributes_N;
		protected GeneXus.Utils.GXBaseCollection<SdtMessageProperty> gxTv_SdtMessage_Messageattributes;
	}
}
