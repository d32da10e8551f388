/*
 * Defines serializable value objects for two message shapes: an attachment, which has a type and a
 * payload, and a quick-replies envelope, which has a recipient and a message. The payload holds a
 * template type, a text and a list of buttons; each button has a type, url, title and height
 * ratio. Each shape pairs a GxUserType class, which stores the values, writes JSON through ToJSON
 * and carries XML/SOAP element names, with a _RESTInterface wrapper that exposes the same values
 * as DataContract members and forwards them to the wrapped sdt. Nested objects and the buttons
 * list are created on first read of their property, so ToJSON and the ShouldSerialize checks read
 * the backing fields to tell an absent child from one that exists. Each value class keeps a static
 * JsonMap table and a static TypeInfo that all its instances share.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Runtime.Serialization.Json;
using GeneXus;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
namespace GeneXus.Programs.zalvovex.facebook {
	/// <summary>
	/// Value object for an attachment: a string type and an optional nested payload whose presence
	/// is tracked by both the field and a _N flag.
	/// </summary>
	[XmlRoot(ElementName="FacebookWebView.message.attachment")]
	[XmlType(TypeName="FacebookWebView.message.attachment" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormatAttribute()]
	public class SdtFacebookWebView_message_attachment : GxUserType
	{
		/// <summary>
		/// Sets only the type to "" and leaves context unset. The Payload_N flag keeps its bool
		/// default of false here, while the context constructor sets it to true through initialize.
		/// </summary>
		public SdtFacebookWebView_message_attachment( )
		{
			gxTv_SdtFacebookWebView_message_attachment_Type = "";
		}

		/// <summary>
		/// Stores the context before calling initialize, because the lazy payload getter later
		/// passes this same context to the nested object it creates.
		/// </summary>
		public SdtFacebookWebView_message_attachment( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The table is created empty on first call and nothing in this class adds to it, so the
		/// lookup yields null for any key, cast to string.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates with includeState set to true. The overload below does not read that flag, so
		/// both entry points produce the same output.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes "type" on every call, even when it is "". Writes "payload" only when a payload
		/// object already exists.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);
			// Reads the backing field rather than gxTpr_Payload on purpose. The getter would
			// create an empty payload and mark it dirty, so the payload would then be written on
			// every call.
			if ( gxTv_SdtFacebookWebView_message_attachment_Payload != null )
			{
				AddObjectProperty("payload", gxTv_SdtFacebookWebView_message_attachment_Payload, false);
			}
			return;
		}

		[SoapElement(ElementName="type")]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtFacebookWebView_message_attachment_Type; 
			}
			set {
				gxTv_SdtFacebookWebView_message_attachment_Type = value;
				SetDirty("Type");
			}
		}
		[SoapElement(ElementName="payload")]
		[XmlElement(ElementName="payload")]
		public SdtFacebookWebView_message_attachment_payload gxTpr_Payload
		{
			// Reading has side effects: a missing payload is created with the stored context, the
			// _N flag is cleared, and "Payload" is passed to SetDirty. A plain read therefore
			// makes the payload count as present for ToJSON and the ShouldSerialize check from
			// then on.
			get {
				if ( gxTv_SdtFacebookWebView_message_attachment_Payload == null )
				{
					gxTv_SdtFacebookWebView_message_attachment_Payload = new SdtFacebookWebView_message_attachment_payload(context);
				}
				gxTv_SdtFacebookWebView_message_attachment_Payload_N = false;
				SetDirty("Payload");
				return gxTv_SdtFacebookWebView_message_attachment_Payload; 
			}
			// Accepts null and stores it as given while still clearing _N, so after setting null
			// the field is absent but the flag says it is not null.
			set {
				gxTv_SdtFacebookWebView_message_attachment_Payload_N = false;
				gxTv_SdtFacebookWebView_message_attachment_Payload = value;
				SetDirty("Payload");
			}
		}
		/// <summary>
		/// Clears both the flag and the field, which returns the payload to the state that
		/// initialize leaves it in.
		/// </summary>
		public void gxTv_SdtFacebookWebView_message_attachment_Payload_SetNull()
		{
			gxTv_SdtFacebookWebView_message_attachment_Payload_N = true;
			gxTv_SdtFacebookWebView_message_attachment_Payload = null;
			return;
		}

		/// <summary>
		/// Tests only the field, not the _N flag, so it can disagree with the flag after the setter
		/// is given null.
		/// </summary>
		public bool gxTv_SdtFacebookWebView_message_attachment_Payload_IsNull()
		{
			return (gxTv_SdtFacebookWebView_message_attachment_Payload==null);
		}

		/// <summary>
		/// The payload's own ShouldSerializeSdtJson always returns true, so in practice this is
		/// true exactly when the payload field is non-null.
		/// </summary>
		public bool ShouldSerializegxTpr_Payload_Json()
		{
			return (gxTv_SdtFacebookWebView_message_attachment_Payload != null) && gxTv_SdtFacebookWebView_message_attachment_Payload.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Always true, so a parent holding this object treats it as serializable whenever it
		/// exists, whatever its field values are.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get{
					return _typeProps;
			}
			set{
				 _typeProps = value;
			}
		}

		/// <summary>
		/// Resets the type to "" and marks the payload as null through the flag. It does not clear
		/// an existing payload field.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtFacebookWebView_message_attachment_Type = "";
			gxTv_SdtFacebookWebView_message_attachment_Payload_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtFacebookWebView_message_attachment_Type ;
		/// <summary>
		/// True means the payload is to be treated as null; the property setter and getter clear
		/// it, and the SetNull method and initialize set it.
		/// </summary>
		protected bool gxTv_SdtFacebookWebView_message_attachment_Payload_N ;
		protected SdtFacebookWebView_message_attachment_payload gxTv_SdtFacebookWebView_message_attachment_Payload=null ;
	}
	/// <summary>
	/// DataContract view of an attachment. Members are written in Order, type before payload, and
	/// all values live in the wrapped sdt.
	/// </summary>
	[DataContractAttribute(Name="FacebookWebView.message.attachment", Namespace="ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookWebView_message_attachment_RESTInterface : GxGenericCollectionItem<SdtFacebookWebView_message_attachment>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFacebookWebView_message_attachment_RESTInterface( ) : base()
		{	
		}

		public SdtFacebookWebView_message_attachment_RESTInterface( SdtFacebookWebView_message_attachment psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="type", Order=0)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;

			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		/// <summary>
		/// Returns a new wrapper on each read when the sdt has a payload, and otherwise returns
		/// null. With EmitDefaultValue=false, a null here is left out of the output instead of
		/// being written as null.
		/// </summary>
		[DataMember(Name="payload", Order=1, EmitDefaultValue=false)]
		public  SdtFacebookWebView_message_attachment_payload_RESTInterface gxTpr_Payload
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Payload_Json()) return new SdtFacebookWebView_message_attachment_payload_RESTInterface(sdt.gxTpr_Payload); else return null;
			}
			set {
				// Expects a non-null value because its sdt is read directly. The inner object is
				// stored, not copied, so later changes to it show through this attachment.
				sdt.gxTpr_Payload = value.sdt;
			}
		}


		/// <summary>
		/// Casts the base Sdt to the concrete type, and all members above read and write through
		/// this cast.
		/// </summary>
		public SdtFacebookWebView_message_attachment sdt
		{
			get { 
				return (SdtFacebookWebView_message_attachment)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The DataContract serializer does not run constructors, so the sdt would be null when
		/// members are set. This creates an empty one first, unless one is already present.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookWebView_message_attachment() ;
			}
		}
	}
	/// <summary>
	/// Value object for a payload: two strings, template_type and text, and an optional list of
	/// button items created on demand.
	/// </summary>
	[XmlRoot(ElementName="FacebookWebView.message.attachment.payload")]
	[XmlType(TypeName="FacebookWebView.message.attachment.payload" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormatAttribute()]
	public class SdtFacebookWebView_message_attachment_payload : GxUserType
	{
		public SdtFacebookWebView_message_attachment_payload( )
		{
			gxTv_SdtFacebookWebView_message_attachment_payload_Template_type = "";
			gxTv_SdtFacebookWebView_message_attachment_payload_Text = "";
		}

		public SdtFacebookWebView_message_attachment_payload( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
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

		/// <summary>
		/// Writes template_type and text on every call, including empty strings, and writes buttons
		/// only when a collection object exists.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("template_type", gxTpr_Template_type, false);


			AddObjectProperty("text", gxTpr_Text, false);

			// Tests the field, not Count. Once gxTpr_Buttons has been read, an empty collection
			// exists and "buttons" is written with no items, while the REST view below leaves it
			// out because it also requires Count > 0.
			if (gxTv_SdtFacebookWebView_message_attachment_payload_Buttons != null)
			{
				AddObjectProperty("buttons", gxTv_SdtFacebookWebView_message_attachment_payload_Buttons, false);
			}
			return;
		}

		[SoapElement(ElementName="template_type")]
		[XmlElement(ElementName="template_type")]
		public string gxTpr_Template_type
		{
			get {
				return gxTv_SdtFacebookWebView_message_attachment_payload_Template_type; 
			}
			set {
				gxTv_SdtFacebookWebView_message_attachment_payload_Template_type = value;
				SetDirty("Template_type");
			}
		}

		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtFacebookWebView_message_attachment_payload_Text; 
			}
			set {
				gxTv_SdtFacebookWebView_message_attachment_payload_Text = value;
				SetDirty("Text");
			}
		}



		[SoapElement(ElementName="buttons")]
		[XmlArray(ElementName="buttons")]
		[XmlArrayItemAttribute(ElementName="buttonsItem", IsNullable=false )]
		public GXBaseCollection<SdtFacebookWebView_message_attachment_payload_buttonsItem> gxTpr_Buttons
		{
			get {
				// Creates the collection on first read with the stored context and the item type
				// name, then passes "Buttons" to SetDirty on every read. Unlike the payload getter
				// in the attachment class, it leaves the Buttons_N flag as it is.
				if ( gxTv_SdtFacebookWebView_message_attachment_payload_Buttons == null )
				{
					gxTv_SdtFacebookWebView_message_attachment_payload_Buttons = new GXBaseCollection<SdtFacebookWebView_message_attachment_payload_buttonsItem>( context, "FacebookWebView.message.attachment.payload.buttonsItem", "");
				}
				SetDirty("Buttons");
				return gxTv_SdtFacebookWebView_message_attachment_payload_Buttons; 
			}
			// Clears the flag and stores the given collection itself, and the setter accepts null
			// in the same way.
			set {
				gxTv_SdtFacebookWebView_message_attachment_payload_Buttons_N = false;
				gxTv_SdtFacebookWebView_message_attachment_payload_Buttons = value;
				SetDirty("Buttons");
			}
		}
		public void gxTv_SdtFacebookWebView_message_attachment_payload_Buttons_SetNull()
		{
			gxTv_SdtFacebookWebView_message_attachment_payload_Buttons_N = true;
			gxTv_SdtFacebookWebView_message_attachment_payload_Buttons = null;
			return;
		}

		public bool gxTv_SdtFacebookWebView_message_attachment_payload_Buttons_IsNull()
		{
			return (gxTv_SdtFacebookWebView_message_attachment_payload_Buttons==null);
		}

		/// <summary>
		/// Requires both a collection and at least one item. For example, with 0 items it returns
		/// false, and with 2 items it returns true.
		/// </summary>
		public bool ShouldSerializegxTpr_Buttons_GxSimpleCollection_Json()
		{
			return gxTv_SdtFacebookWebView_message_attachment_payload_Buttons != null && gxTv_SdtFacebookWebView_message_attachment_payload_Buttons.Count > 0;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get{
					return _typeProps;
			}
			set{
				 _typeProps = value;
			}
		}

		/// <summary>
		/// Resets both strings to "" and flags the buttons as null. It does not clear a collection
		/// that already exists.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtFacebookWebView_message_attachment_payload_Template_type = "";

			gxTv_SdtFacebookWebView_message_attachment_payload_Text = "";

			gxTv_SdtFacebookWebView_message_attachment_payload_Buttons_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtFacebookWebView_message_attachment_payload_Template_type ;
		protected string gxTv_SdtFacebookWebView_message_attachment_payload_Text ;
		protected bool gxTv_SdtFacebookWebView_message_attachment_payload_Buttons_N ;
		protected GXBaseCollection<SdtFacebookWebView_message_attachment_payload_buttonsItem> gxTv_SdtFacebookWebView_message_attachment_payload_Buttons=null ;
	}
	[DataContractAttribute(Name="FacebookWebView.message.attachment.payload", Namespace="ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookWebView_message_attachment_payload_RESTInterface : GxGenericCollectionItem<SdtFacebookWebView_message_attachment_payload>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFacebookWebView_message_attachment_payload_RESTInterface( ) : base()
		{	
		}

		public SdtFacebookWebView_message_attachment_payload_RESTInterface( SdtFacebookWebView_message_attachment_payload psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="template_type", Order=0)]
		public  string gxTpr_Template_type
		{
			get { 
				return sdt.gxTpr_Template_type;

			}
			set { 
				 sdt.gxTpr_Template_type = value;
			}
		}

		[DataMember(Name="text", Order=1)]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;

			}
			set { 
				 sdt.gxTpr_Text = value;
			}
		}

		/// <summary>
		/// Wraps the sdt's buttons for output only when the list is non-empty, and otherwise
		/// returns null so the member is left out.
		/// </summary>
		[DataMember(Name="buttons", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtFacebookWebView_message_attachment_payload_buttonsItem_RESTInterface> gxTpr_Buttons
		{
			get {
				if (sdt.ShouldSerializegxTpr_Buttons_GxSimpleCollection_Json()) return new GxGenericCollection<SdtFacebookWebView_message_attachment_payload_buttonsItem_RESTInterface>(sdt.gxTpr_Buttons); else return null;
			}
			set {
				// Going through gxTpr_Buttons ensures a target collection exists before the
				// incoming items are passed to it via LoadCollection. The incoming value must be
				// non-null.
				value.LoadCollection(sdt.gxTpr_Buttons);
			}
		}


		public SdtFacebookWebView_message_attachment_payload sdt
		{
			get { 
				return (SdtFacebookWebView_message_attachment_payload)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookWebView_message_attachment_payload() ;
			}
		}
	}
	/// <summary>
	/// Value object for a single button with four string fields, all set to "" by both
	/// constructors.
	/// </summary>
	[XmlRoot(ElementName="FacebookWebView.message.attachment.payload.buttonsItem")]
	[XmlType(TypeName="FacebookWebView.message.attachment.payload.buttonsItem" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormatAttribute()]
	public class SdtFacebookWebView_message_attachment_payload_buttonsItem : GxUserType
	{
		public SdtFacebookWebView_message_attachment_payload_buttonsItem( )
		{
			gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Type = "";
			gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Url = "";
			gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Title = "";
			gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Webview_height_ratio = "";
		}

		public SdtFacebookWebView_message_attachment_payload_buttonsItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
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

		/// <summary>
		/// Writes all four properties on every call, with no null or empty checks, so a new item
		/// produces four empty strings.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);


			AddObjectProperty("url", gxTpr_Url, false);


			AddObjectProperty("title", gxTpr_Title, false);


			AddObjectProperty("webview_height_ratio", gxTpr_Webview_height_ratio, false);
			return;
		}

		[SoapElement(ElementName="type")]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Type; 
			}
			set {
				gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="url")]
		[XmlElement(ElementName="url")]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Url; 
			}
			set {
				gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Url = value;
				SetDirty("Url");
			}
		}

		[SoapElement(ElementName="title")]
		[XmlElement(ElementName="title")]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Title; 
			}
			set {
				gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Title = value;
				SetDirty("Title");
			}
		}

		[SoapElement(ElementName="webview_height_ratio")]
		[XmlElement(ElementName="webview_height_ratio")]
		public string gxTpr_Webview_height_ratio
		{
			get {
				return gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Webview_height_ratio; 
			}
			set {
				gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Webview_height_ratio = value;
				SetDirty("Webview_height_ratio");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get{
					return _typeProps;
			}
			set{
				 _typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Type = "";

			gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Url = "";

			gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Title = "";

			gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Webview_height_ratio = "";

			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Type ;
		protected string gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Url ;
		protected string gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Title ;
		protected string gxTv_SdtFacebookWebView_message_attachment_payload_buttonsItem_Webview_height_ratio ;
	}
	/// <summary>
	/// Same forwarding pattern as the other wrappers, but it is marked "wrapped" for JSON where the
	/// other wrappers use "default".
	/// </summary>
	[DataContractAttribute(Name="FacebookWebView.message.attachment.payload.buttonsItem", Namespace="ZalvoVex")]
	[GxJsonSerialization("wrapped")]
	public class SdtFacebookWebView_message_attachment_payload_buttonsItem_RESTInterface : GxGenericCollectionItem<SdtFacebookWebView_message_attachment_payload_buttonsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFacebookWebView_message_attachment_payload_buttonsItem_RESTInterface( ) : base()
		{	
		}

		public SdtFacebookWebView_message_attachment_payload_buttonsItem_RESTInterface( SdtFacebookWebView_message_attachment_payload_buttonsItem psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="type", Order=0)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;

			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="url", Order=1)]
		public  string gxTpr_Url
		{
			get { 
				return sdt.gxTpr_Url;

			}
			set { 
				 sdt.gxTpr_Url = value;
			}
		}

		[DataMember(Name="title", Order=2)]
		public  string gxTpr_Title
		{
			get { 
				return sdt.gxTpr_Title;

			}
			set { 
				 sdt.gxTpr_Title = value;
			}
		}

		[DataMember(Name="webview_height_ratio", Order=3)]
		public  string gxTpr_Webview_height_ratio
		{
			get { 
				return sdt.gxTpr_Webview_height_ratio;

			}
			set { 
				 sdt.gxTpr_Webview_height_ratio = value;
			}
		}


		public SdtFacebookWebView_message_attachment_payload_buttonsItem sdt
		{
			get { 
				return (SdtFacebookWebView_message_attachment_payload_buttonsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookWebView_message_attachment_payload_buttonsItem() ;
			}
		}
	}
	/// <summary>
	/// Value object for a quick-replies envelope that holds two optional nested objects, recipient
	/// and message, each with its own _N flag.
	/// </summary>
	[XmlRoot(ElementName="FacebookQuickReplies")]
	[XmlType(TypeName="FacebookQuickReplies" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormatAttribute()]
	public class SdtFacebookQuickReplies : GxUserType
	{
		/// <summary>
		/// Leaves both children null and both _N flags false. Only the context constructor marks
		/// them null through initialize.
		/// </summary>
		public SdtFacebookQuickReplies( )
		{
		}

		public SdtFacebookQuickReplies( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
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

		/// <summary>
		/// Emits only the children that already exist, and reads the fields directly so that
		/// serializing does not create either child.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtFacebookQuickReplies_Recipient != null)
			{
				AddObjectProperty("recipient", gxTv_SdtFacebookQuickReplies_Recipient, false);
			}
			if (gxTv_SdtFacebookQuickReplies_Message != null)
			{
				AddObjectProperty("message", gxTv_SdtFacebookQuickReplies_Message, false);
			}
			return;
		}

		[SoapElement(ElementName="recipient")]
		[XmlElement(ElementName="recipient")]
		public SdtFacebookQuickReplies_recipient gxTpr_Recipient
		{
			// Behaves like the attachment payload getter: it creates on first read, clears the
			// flag and marks the field dirty. Reading the property is therefore enough to make the
			// recipient appear in the output.
			get {
				if ( gxTv_SdtFacebookQuickReplies_Recipient == null )
				{
					gxTv_SdtFacebookQuickReplies_Recipient = new SdtFacebookQuickReplies_recipient(context);
				}
				gxTv_SdtFacebookQuickReplies_Recipient_N = false;
				SetDirty("Recipient");
				return gxTv_SdtFacebookQuickReplies_Recipient; 
			}
			set {
				gxTv_SdtFacebookQuickReplies_Recipient_N = false;
				gxTv_SdtFacebookQuickReplies_Recipient = value;
				SetDirty("Recipient");
			}
		}
		public void gxTv_SdtFacebookQuickReplies_Recipient_SetNull()
		{
			gxTv_SdtFacebookQuickReplies_Recipient_N = true;
			gxTv_SdtFacebookQuickReplies_Recipient = null;
			return;
		}

		public bool gxTv_SdtFacebookQuickReplies_Recipient_IsNull()
		{
			return (gxTv_SdtFacebookQuickReplies_Recipient==null);
		}

		public bool ShouldSerializegxTpr_Recipient_Json()
		{
			return (gxTv_SdtFacebookQuickReplies_Recipient != null) && gxTv_SdtFacebookQuickReplies_Recipient.ShouldSerializeSdtJson();
		}

		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public SdtFacebookQuickReplies_message gxTpr_Message
		{
			get {
				if ( gxTv_SdtFacebookQuickReplies_Message == null )
				{
					gxTv_SdtFacebookQuickReplies_Message = new SdtFacebookQuickReplies_message(context);
				}
				gxTv_SdtFacebookQuickReplies_Message_N = false;
				SetDirty("Message");
				return gxTv_SdtFacebookQuickReplies_Message; 
			}
			set {
				gxTv_SdtFacebookQuickReplies_Message_N = false;
				gxTv_SdtFacebookQuickReplies_Message = value;
				SetDirty("Message");
			}
		}
		public void gxTv_SdtFacebookQuickReplies_Message_SetNull()
		{
			gxTv_SdtFacebookQuickReplies_Message_N = true;
			gxTv_SdtFacebookQuickReplies_Message = null;
			return;
		}

		public bool gxTv_SdtFacebookQuickReplies_Message_IsNull()
		{
			return (gxTv_SdtFacebookQuickReplies_Message==null);
		}

		public bool ShouldSerializegxTpr_Message_Json()
		{
			return (gxTv_SdtFacebookQuickReplies_Message != null) && gxTv_SdtFacebookQuickReplies_Message.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Unlike the other classes here, this is conditional: it is true if either child exists.
		/// For example, with only a recipient set it is true, and with neither created it is false,
		/// so an empty envelope counts as not serializable.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Recipient_Json() || ShouldSerializegxTpr_Message_Json();
		}

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get{
					return _typeProps;
			}
			set{
				 _typeProps = value;
			}
		}

		/// <summary>
		/// Marks both children as null through their flags and leaves any existing child objects in
		/// place.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtFacebookQuickReplies_Recipient_N = true;
			gxTv_SdtFacebookQuickReplies_Message_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected bool gxTv_SdtFacebookQuickReplies_Recipient_N ;
		protected bool gxTv_SdtFacebookQuickReplies_Message_N ;
		protected SdtFacebookQuickReplies_recipient gxTv_SdtFacebookQuickReplies_Recipient=null ;
		protected SdtFacebookQuickReplies_message gxTv_SdtFacebookQuickReplies_Message=null ;
	}
	/// <summary>
	/// DataContract view of the envelope. Both members use EmitDefaultValue=false, so a child that
	/// is absent in the sdt is left out of the output.
	/// </summary>
	[DataContractAttribute(Name="FacebookQuickReplies", Namespace="ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookQuickReplies_RESTInterface : GxGenericCollectionItem<SdtFacebookQuickReplies>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFacebookQuickReplies_RESTInterface( ) : base()
		{	
		}

		public SdtFacebookQuickReplies_RESTInterface( SdtFacebookQuickReplies psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="recipient", Order=0, EmitDefaultValue=false)]
		public  SdtFacebookQuickReplies_recipient_RESTInterface gxTpr_Recipient
		{
			get { 
				// A new wrapper around the sdt's recipient is built on each read. Checking first
				// avoids calling gxTpr_Recipient, which would create the child.
				if (sdt.ShouldSerializegxTpr_Recipient_Json()) return new SdtFacebookQuickReplies_recipient_RESTInterface(sdt.gxTpr_Recipient); else return null;
			}
			set {
				sdt.gxTpr_Recipient = value.sdt;
			}
		}

		[DataMember(Name="message", Order=1, EmitDefaultValue=false)]
		public  SdtFacebookQuickReplies_message_RESTInterface gxTpr_Message
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Message_Json()) return new SdtFacebookQuickReplies_message_RESTInterface(sdt.gxTpr_Message); else return null;
			}
			set {
				sdt.gxTpr_Message = value.sdt;
			}
		}


		public SdtFacebookQuickReplies sdt
		{
			get { 
				return (SdtFacebookQuickReplies)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookQuickReplies() ;
			}
		}
	}
	/// <summary>
	/// Value object for a recipient with a single id string, which defaults to "" in both
	/// constructors.
	/// </summary>
	[XmlRoot(ElementName="FacebookQuickReplies.recipient")]
	[XmlType(TypeName="FacebookQuickReplies.recipient" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormatAttribute()]
	public class SdtFacebookQuickReplies_recipient : GxUserType
	{
		public SdtFacebookQuickReplies_recipient( )
		{
			gxTv_SdtFacebookQuickReplies_recipient_Id = "";
		}

		public SdtFacebookQuickReplies_recipient( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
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

		/// <summary>
		/// Writes "id" on every call, even when it is "".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			return;
		}

		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtFacebookQuickReplies_recipient_Id; 
			}
			set {
				gxTv_SdtFacebookQuickReplies_recipient_Id = value;
				SetDirty("Id");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get{
					return _typeProps;
			}
			set{
				 _typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtFacebookQuickReplies_recipient_Id = "";
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtFacebookQuickReplies_recipient_Id ;
	}
	/// <summary>
	/// DataContract view of a recipient. It forwards id to the wrapped sdt.
	/// </summary>
	[DataContractAttribute(Name="FacebookQuickReplies.recipient", Namespace="ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookQuickReplies_recipient_RESTInterface : GxGenericCollectionItem<SdtFacebookQuickReplies_recipient>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFacebookQuickReplies_recipient_RESTInterface( ) : base()
		{	
		}

		public SdtFacebookQuickReplies_recipient_RESTInterface( SdtFacebookQuickReplies_recipient psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;

			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}


		public SdtFacebookQuickReplies_recipient sdt
		{
			get { 
				return (SdtFacebookQuickReplies_recipient)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialized members are assigned, so the id setter has an sdt to write
		/// into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookQuickReplies_recipient() ;
			}
		}
	}
}
