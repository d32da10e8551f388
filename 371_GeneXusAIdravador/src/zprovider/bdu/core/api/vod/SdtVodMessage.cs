/*
 * Holds a message with an id, an optional nested body, a notification, a server, a subscription
 * name, a version and a signature. It exposes these fields for XML/SOAP serialization, for GeneXus
 * JSON output and, through a data-contract wrapper, for REST. Each setter records its field
 * through SetDirty. The body is created the first time it is read, and a separate flag with a
 * SetNull method marks it empty. The REST wrapper forwards all seven properties to a wrapped
 * instance and creates one before deserialization if none is set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlTypes;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.vod
{
	[XmlRoot(ElementName="VodMessage")]
	[XmlType(TypeName="VodMessage" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat ]
	public class SdtVodMessage : GxUserType
	{
		/// <summary>
		/// Static, so one table is shared by every instance; JsonMap only creates it empty.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps = null;
		protected string gxTv_SdtVodMessage_Messageid ;
		/// <summary>
		/// Null marker for the body. initialize sets it to true, any get or set of the body clears
		/// it, and the SetNull method sets it again.
		/// </summary>
		protected bool gxTv_SdtVodMessage_Messagebody_N;
		protected string gxTv_SdtVodMessage_Notification ;
		protected string gxTv_SdtVodMessage_Server ;
		protected string gxTv_SdtVodMessage_Subscriptionname ;
		protected string gxTv_SdtVodMessage_Version ;
		protected string gxTv_SdtVodMessage_Signature ;
		protected SdtVodMessage_messageBody gxTv_SdtVodMessage_Messagebody = null;

		/// <summary>
		/// Used by serializers. It empties the strings but, unlike the context constructor, leaves
		/// context unset and the body flag false.
		/// </summary>
		public SdtVodMessage()
		{
			/* Constructor for serialization */
			gxTv_SdtVodMessage_Messageid = "";

			gxTv_SdtVodMessage_Notification = "";

			gxTv_SdtVodMessage_Server = "";

			gxTv_SdtVodMessage_Subscriptionname = "";

			gxTv_SdtVodMessage_Version = "";

			gxTv_SdtVodMessage_Signature = "";

		}

		public SdtVodMessage(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			// The Hashtable indexer returns null for a missing key, so any name not stored yields
			// null rather than an exception.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not consulted. messageBody is written only when the field is non-null,
		/// while the six strings are always written, even when empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("messageId", gxTpr_Messageid, false);
			if (gxTv_SdtVodMessage_Messagebody != null)
			{
				AddObjectProperty("messageBody", gxTv_SdtVodMessage_Messagebody, false);
			}
			AddObjectProperty("notification", gxTpr_Notification, false);
			AddObjectProperty("server", gxTpr_Server, false);
			AddObjectProperty("subscriptionName", gxTpr_Subscriptionname, false);
			AddObjectProperty("version", gxTpr_Version, false);
			AddObjectProperty("signature", gxTpr_Signature, false);
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="messageId")]
		[XmlElement(ElementName="messageId")]
		public string gxTpr_Messageid
		{
			get { 
				return gxTv_SdtVodMessage_Messageid; 
			}
			set { 
				gxTv_SdtVodMessage_Messageid = value;
				SetDirty("Messageid");
			}
		}



		[SoapElement(ElementName="messageBody")]
		[XmlElement(ElementName="messageBody")]
		public SdtVodMessage_messageBody gxTpr_Messagebody
		{
			// Reading is not free of side effects. A missing body is created empty, the null flag
			// is cleared and the field is marked dirty, so a plain read makes the body appear in
			// later JSON output.
			get {
				if (gxTv_SdtVodMessage_Messagebody == null)
				{
					gxTv_SdtVodMessage_Messagebody = new SdtVodMessage_messageBody(context);
				}
				gxTv_SdtVodMessage_Messagebody_N = false;
				SetDirty("Messagebody");
				return gxTv_SdtVodMessage_Messagebody;
			}
			set {
				gxTv_SdtVodMessage_Messagebody_N = false;
				gxTv_SdtVodMessage_Messagebody = value;
				SetDirty("Messagebody");
			}
		}

		public void gxTv_SdtVodMessage_Messagebody_SetNull()
		{
			gxTv_SdtVodMessage_Messagebody_N = true;
			gxTv_SdtVodMessage_Messagebody = null;
		}

		public bool gxTv_SdtVodMessage_Messagebody_IsNull()
		{
			return (gxTv_SdtVodMessage_Messagebody == null) ;
		}
		/// <summary>
		/// The REST getter uses this check. It is true only when a body exists and that body says
		/// it should be serialized, and unlike the getter it never creates one.
		/// </summary>
		public bool ShouldSerializegxTpr_Messagebody_Json()
		{
			return 	(gxTv_SdtVodMessage_Messagebody!= null && gxTv_SdtVodMessage_Messagebody.ShouldSerializeSdtJson()) ;

		}


		[SoapElement(ElementName="notification")]
		[XmlElement(ElementName="notification")]
		public string gxTpr_Notification
		{
			get { 
				return gxTv_SdtVodMessage_Notification; 
			}
			set { 
				gxTv_SdtVodMessage_Notification = value;
				SetDirty("Notification");
			}
		}



		[SoapElement(ElementName="server")]
		[XmlElement(ElementName="server")]
		public string gxTpr_Server
		{
			get { 
				return gxTv_SdtVodMessage_Server; 
			}
			set { 
				gxTv_SdtVodMessage_Server = value;
				SetDirty("Server");
			}
		}



		[SoapElement(ElementName="subscriptionName")]
		[XmlElement(ElementName="subscriptionName")]
		public string gxTpr_Subscriptionname
		{
			get { 
				return gxTv_SdtVodMessage_Subscriptionname; 
			}
			set { 
				gxTv_SdtVodMessage_Subscriptionname = value;
				SetDirty("Subscriptionname");
			}
		}



		[SoapElement(ElementName="version")]
		[XmlElement(ElementName="version")]
		public string gxTpr_Version
		{
			get { 
				return gxTv_SdtVodMessage_Version; 
			}
			set { 
				gxTv_SdtVodMessage_Version = value;
				SetDirty("Version");
			}
		}



		[SoapElement(ElementName="signature")]
		[XmlElement(ElementName="signature")]
		public string gxTpr_Signature
		{
			get { 
				return gxTv_SdtVodMessage_Signature; 
			}
			set { 
				gxTv_SdtVodMessage_Signature = value;
				SetDirty("Signature");
			}
		}

		/// <summary>
		/// Always true, so this type never asks to be left out of JSON.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Static type metadata
		/// <summary>
		/// Backed by the static _typeProps, so a value set through one instance is seen by all
		/// instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo {
			get {
				return _typeProps;
			}
	
			set {
				_typeProps = value;
			}
		}
		#endregion

		public void initialize( )
		{
			gxTv_SdtVodMessage_Messageid = "";
			 
			// The body starts as null with its flag set; the object is built later by the getter.
			gxTv_SdtVodMessage_Messagebody_N = true;
			gxTv_SdtVodMessage_Notification = "";
			gxTv_SdtVodMessage_Server = "";
			gxTv_SdtVodMessage_Subscriptionname = "";
			gxTv_SdtVodMessage_Version = "";
			gxTv_SdtVodMessage_Signature = "";
		}

	}

	#region Rest interface
	/// <summary>
	/// Data-contract view used for REST. Each property reads and writes through sdt, and DataMember
	/// Order fixes the member order from messageId (0) to signature (6).
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"VodMessage", Namespace = "DravaDor")]
	public class SdtVodMessage_RESTInterface : GxGenericCollectionItem<SdtVodMessage>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVodMessage_RESTInterface() : base()
		{	
		}

		public SdtVodMessage_RESTInterface(SdtVodMessage psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="messageId", Order=0)]
		public string gxTpr_Messageid
		{
			get { 
				return sdt.gxTpr_Messageid;
			}
			set {
				sdt.gxTpr_Messageid = value;
			}
		}

		[DataMember(Name="messageBody", Order=1, EmitDefaultValue=false)]
		public SdtVodMessage_messageBody_RESTInterface gxTpr_Messagebody
		{
			// Checking first avoids the getter, which would create an empty body. With no body to
			// emit this returns null, and EmitDefaultValue=false then drops messageBody from the
			// output.
			get { 
				if (sdt.ShouldSerializegxTpr_Messagebody_Json() )
					return new SdtVodMessage_messageBody_RESTInterface(sdt.gxTpr_Messagebody);
				else
					return null;
			}
			set {
				// The incoming wrapper is dereferenced to reach its inner object, so the value
				// must not be null.
				sdt.gxTpr_Messagebody = value.sdt;
			}
		}

		[DataMember(Name="notification", Order=2)]
		public string gxTpr_Notification
		{
			get { 
				return sdt.gxTpr_Notification;
			}
			set {
				sdt.gxTpr_Notification = value;
			}
		}

		[DataMember(Name="server", Order=3)]
		public string gxTpr_Server
		{
			get { 
				return sdt.gxTpr_Server;
			}
			set {
				sdt.gxTpr_Server = value;
			}
		}

		[DataMember(Name="subscriptionName", Order=4)]
		public string gxTpr_Subscriptionname
		{
			get { 
				return sdt.gxTpr_Subscriptionname;
			}
			set {
				sdt.gxTpr_Subscriptionname = value;
			}
		}

		[DataMember(Name="version", Order=5)]
		public string gxTpr_Version
		{
			get { 
				return sdt.gxTpr_Version;
			}
			set {
				sdt.gxTpr_Version = value;
			}
		}

		[DataMember(Name="signature", Order=6)]
		public string gxTpr_Signature
		{
			get { 
				return sdt.gxTpr_Signature;
			}
			set {
				sdt.gxTpr_Signature = value;
			}
		}

		#endregion

		public SdtVodMessage sdt
		{
			get { 
				// Typed view of the base class's Sdt object, to which every property above
				// forwards.
				return (SdtVodMessage)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this fills sdt before the
		/// setters run and dereference it. The instance is built without a context, so initialize
		/// is not called.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null )
			{
				sdt = new SdtVodMessage() ;
			}
		}
	}
	#endregion
}
