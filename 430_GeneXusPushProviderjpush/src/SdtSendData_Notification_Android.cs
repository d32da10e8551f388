/*
 * Defines the Android block of a JPush send-data notification as two cooperating classes: a data
 * type that holds the values and a REST wrapper around one instance of it. The wrapper exposes the
 * same members under DataContract names, which become the JSON keys, and forwards every get and
 * set to the wrapped object. The data type keeps each value in a protected field, records each
 * assignment with SetDirty, and writes its own JSON through AddObjectProperty. It also maps JSON
 * keys to property names through a static table. Extras is an optional nested object: it stays
 * null until it is assigned or first read, and it is written out only when present.
 */
using GeneXus.Utils;
using GeneXus.Application;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GeneXus.PushProvider.jpush {
	/// <summary>
	/// The DataContract name and namespace match the XmlType of the wrapped class, and GxJsonName
	/// gives the key "android".
	/// </summary>
	[DataContractAttribute(Name="SendData.Notification.Android", Namespace="JPush")]
	[GxJsonName("android")]
	[GxUnWrappedJson]
	public class SdtSendData_Notification_Android_RESTInterface : GxGenericCollectionItem<SdtSendData_Notification_Android>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// DataContractSerializer creates instances without running constructors, so checkSdt
		/// supplies the wrapped object in that case.
		/// </summary>
		public SdtSendData_Notification_Android_RESTInterface(): base()
		{
		}

		/// <summary>
		/// Hands psdt to the base class, whose Sdt property every member below reaches through sdt.
		/// </summary>
		public SdtSendData_Notification_Android_RESTInterface( SdtSendData_Notification_Android psdt ): base(psdt)
		{
		}

		/// <summary>
		/// Order fixes each member's position in serialized output, 0 through 9, which is the same
		/// sequence ToJSON of the data type uses.
		/// </summary>
		[DataMemberAttribute( Name = "alert", Order = 0 )]
		public  string gxTpr_Alert
		{
			get { 
				// On the way out, string values pass through StringUtil.RTrim. The setter stores
				// the value unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Alert);
			}

			set {
				sdt.gxTpr_Alert = value;
			}
		}

		[DataMemberAttribute( Name = "title", Order = 1 )]
		public  string gxTpr_Title
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Title);
			}

			set {
				sdt.gxTpr_Title = value;
			}
		}

		[DataMemberAttribute( Name = "builder_id", Order = 2 )]
		public  short gxTpr_Builder_id
		{
			get { 
				return sdt.gxTpr_Builder_id;
			}

			set {
				sdt.gxTpr_Builder_id = value;
			}
		}

		[DataMemberAttribute( Name = "priority", Order = 3 )]
		public  short gxTpr_Priority
		{
			get { 
				return sdt.gxTpr_Priority;
			}

			set {
				sdt.gxTpr_Priority = value;
			}
		}

		[DataMemberAttribute( Name = "category", Order = 4 )]
		public  string gxTpr_Category
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Category);
			}

			set {
				sdt.gxTpr_Category = value;
			}
		}

		[DataMemberAttribute( Name = "style", Order = 5 )]
		public  short gxTpr_Style
		{
			get { 
				return sdt.gxTpr_Style;
			}

			set {
				sdt.gxTpr_Style = value;
			}
		}

		[DataMemberAttribute( Name = "big_text", Order = 6 )]
		public  string gxTpr_Bigtext
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Bigtext);
			}

			set {
				sdt.gxTpr_Bigtext = value;
			}
		}

		[DataMemberAttribute( Name = "inbox", Order = 7 )]
		public  string gxTpr_Inbox
		{
			get { 
				// Returned as stored, without the RTrim that the other string members get.
				return sdt.gxTpr_Inbox;
			}

			set {
				sdt.gxTpr_Inbox = value;
			}
		}

		[DataMemberAttribute( Name = "big_pic_path", Order = 8 )]
		public  string gxTpr_Bigpicturepath
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Bigpicturepath);
			}

			set {
				sdt.gxTpr_Bigpicturepath = value;
			}
		}

		/// <summary>
		/// With EmitDefaultValue=false, the serializer leaves out the "extras" key whenever this
		/// getter yields null.
		/// </summary>
		[DataMemberAttribute( Name = "extras", Order = 9 , EmitDefaultValue=false)]
		public  SdtSendDataExtras_RESTInterface gxTpr_Extras
		{
			get { 
				// Tests the field through ShouldSerializegxTpr_Extras_Json instead of reading
				// sdt.gxTpr_Extras. That getter would create an empty extras object, which would
				// then appear in the output.
				if (sdt.ShouldSerializegxTpr_Extras_Json())
					return new SdtSendDataExtras_RESTInterface(sdt.gxTpr_Extras);
				else
					return null;
			}

			set {
				// value must be non-null, since its sdt is read here.
				sdt.gxTpr_Extras = value.sdt;
			}
		}


		/// <summary>
		/// Every member above reads and writes through this typed view of the base class's Sdt.
		/// </summary>
		public SdtSendData_Notification_Android sdt
		{
			get { 
				return (SdtSendData_Notification_Android)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the serializer sets any member, so the forwarding setters have an object to
		/// write into even though no constructor ran.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSendData_Notification_Android() ;
			}
		}
	}

	[XmlRoot(ElementName="SendData.Notification.Android")]
	[XmlType(TypeName="SendData.Notification.Android", Namespace="JPush")]
	[Serializable]
	[XmlSerializerFormat]
	[GxJsonName("android")]
	public class SdtSendData_Notification_Android : GxUserType
	{
		/// <summary>
		/// Shared by all instances and filled on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Sets the string fields to empty strings instead of null. The shorts stay 0 and Extras
		/// stays null. Unlike the other constructor, this one does not assign context.
		/// </summary>
		public SdtSendData_Notification_Android( )
		{
			gxTv_SdtSendData_Notification_Android_Alert = "";
			gxTv_SdtSendData_Notification_Android_Title = "";
			gxTv_SdtSendData_Notification_Android_Category = "";
			gxTv_SdtSendData_Notification_Android_Bigtext = "";
			gxTv_SdtSendData_Notification_Android_Inbox = "";
			gxTv_SdtSendData_Notification_Android_Bigpicturepath = "";
		}

		/// <summary>
		/// Keeps context so gxTpr_Extras can pass it to a lazily created extras object, then sets
		/// the defaults through initialize.
		/// </summary>
		public SdtSendData_Notification_Android(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMapping
		/// <summary>
		/// Translates a JSON key into a property suffix; for example, "big_pic_path" gives
		/// "Bigpicturepath". An unknown key gives null, because a Hashtable indexer returns null
		/// for a missing key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
				mapper["alert"] = "Alert";
				mapper["title"] = "Title";
				mapper["builder_id"] = "Builder_id";
				mapper["priority"] = "Priority";
				mapper["category"] = "Category";
				mapper["style"] = "Style";
				mapper["big_text"] = "Bigtext";
				mapper["inbox"] = "Inbox";
				mapper["big_pic_path"] = "Bigpicturepath";
				mapper["extras"] = "Extras";
			}
			return (string)mapper[value];
		}

		#endregion

		#region Json
		public override void ToJSON()
		{
			// The overload below never reads includeState, so both forms produce the same output.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Every scalar member is written even when empty or zero, so an unset priority appears
			// as 0 and an unset title as an empty string.
			AddObjectProperty("alert", gxTpr_Alert, false);


			AddObjectProperty("title", gxTpr_Title, false);


			AddObjectProperty("builder_id", gxTpr_Builder_id, false);


			AddObjectProperty("priority", gxTpr_Priority, false);


			AddObjectProperty("category", gxTpr_Category, false);


			AddObjectProperty("style", gxTpr_Style, false);


			AddObjectProperty("big_text", gxTpr_Bigtext, false);


			AddObjectProperty("inbox", gxTpr_Inbox, false);


			AddObjectProperty("big_pic_path", gxTpr_Bigpicturepath, false);


			// Reads the field rather than gxTpr_Extras, so serializing never creates an extras
			// object. "extras" appears only after it was assigned or read through the property.
			if ( gxTv_SdtSendData_Notification_Android_Extras != null )
			{
				AddObjectProperty("extras", gxTv_SdtSendData_Notification_Android_Extras, false);
			}
			return;
		}
		#endregion

		#region Properties
		[SoapElement(ElementName="Alert")]
		[XmlElement(ElementName="Alert")]
		public  string gxTpr_Alert
		{
			get {
				return gxTv_SdtSendData_Notification_Android_Alert; 
			}
			set {
				gxTv_SdtSendData_Notification_Android_Alert = value;
				// The name passed to SetDirty is the value side of the JSON map ("Alert"), not the
				// XML element name.
				SetDirty("Alert");
			}
		}

		[XmlElement(ElementName="Title")]
		[SoapElement(ElementName="Title")]
		public  string gxTpr_Title
		{
			get {
				return gxTv_SdtSendData_Notification_Android_Title; 
			}
			set {
				gxTv_SdtSendData_Notification_Android_Title = value;
				SetDirty("Title");
			}
		}

		/// <summary>
		/// The XML element name is "Builder_Id" with a capital I, while the property, SetDirty and
		/// JSON map use "Builder_id".
		/// </summary>
		[SoapElement(ElementName="Builder_Id")]
		[XmlElement(ElementName="Builder_Id")]
		public  short gxTpr_Builder_id
		{
			get {
				return gxTv_SdtSendData_Notification_Android_Builder_id; 
			}
			set {
				gxTv_SdtSendData_Notification_Android_Builder_id = value;
				SetDirty("Builder_id");
			}
		}

		[XmlElement(ElementName="Priority")]
		[SoapElement(ElementName="Priority")]
		public  short gxTpr_Priority
		{
			get {
				return gxTv_SdtSendData_Notification_Android_Priority; 
			}
			set {
				gxTv_SdtSendData_Notification_Android_Priority = value;
				SetDirty("Priority");
			}
		}

		[XmlElement(ElementName="Category")]
		[SoapElement(ElementName="Category")]
		public  string gxTpr_Category
		{
			get {
				return gxTv_SdtSendData_Notification_Android_Category; 
			}
			set {
				gxTv_SdtSendData_Notification_Android_Category = value;
				SetDirty("Category");
			}
		}

		[SoapElement(ElementName="Style")]
		[XmlElement(ElementName="Style")]
		public  short gxTpr_Style
		{
			get {
				return gxTv_SdtSendData_Notification_Android_Style; 
			}
			set {
				gxTv_SdtSendData_Notification_Android_Style = value;
				SetDirty("Style");
			}
		}

		/// <summary>
		/// XML uses "BigText" here, but SetDirty and the JSON map use "Bigtext" and JSON uses
		/// "big_text".
		/// </summary>
		[SoapElement(ElementName="BigText")]
		[XmlElement(ElementName="BigText")]
		public  string gxTpr_Bigtext
		{
			get {
				return gxTv_SdtSendData_Notification_Android_Bigtext; 
			}
			set {
				gxTv_SdtSendData_Notification_Android_Bigtext = value;
				SetDirty("Bigtext");
			}
		}

		[SoapElement(ElementName="Inbox")]
		[XmlElement(ElementName="Inbox")]
		public  string gxTpr_Inbox
		{
			get {
				return gxTv_SdtSendData_Notification_Android_Inbox; 
			}
			set {
				gxTv_SdtSendData_Notification_Android_Inbox = value;
				SetDirty("Inbox");
			}
		}

		[SoapElement(ElementName="BigPicturePath")]
		[XmlElement(ElementName="BigPicturePath")]
		public  string gxTpr_Bigpicturepath
		{
			get {
				return gxTv_SdtSendData_Notification_Android_Bigpicturepath; 
			}
			set {
				gxTv_SdtSendData_Notification_Android_Bigpicturepath = value;
				SetDirty("Bigpicturepath");
			}
		}

		[SoapElement(ElementName="Extras")]
		[XmlElement(ElementName="Extras")]
		public GeneXus.PushProvider.jpush.SdtSendDataExtras gxTpr_Extras
		{ 
			get {
				// The first read stores a new extras object. From then on,
				// ShouldSerializegxTpr_Extras_Json is true, and ToJSON emits "extras" even if
				// nothing was put into it.
				if ( gxTv_SdtSendData_Notification_Android_Extras == null )
				{
					gxTv_SdtSendData_Notification_Android_Extras = new GeneXus.PushProvider.jpush.SdtSendDataExtras(context);
				}
				return gxTv_SdtSendData_Notification_Android_Extras;
			}
			set { 
				gxTv_SdtSendData_Notification_Android_Extras = value;
				SetDirty("Extras");
			}
		}

		/// <summary>
		/// Sets the _N flag as well as clearing the reference.
		/// </summary>
		public void gxTv_SdtSendData_Notification_Android_Extras_SetNull()
		{
			gxTv_SdtSendData_Notification_Android_Extras_N = true;
			gxTv_SdtSendData_Notification_Android_Extras = null;
		}

		/// <summary>
		/// Checks only the reference; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtSendData_Notification_Android_Extras_IsNull()
		{
			return gxTv_SdtSendData_Notification_Android_Extras == null;
		}
		/// <summary>
		/// The REST wrapper calls this to decide whether to return an extras wrapper or null.
		/// </summary>
		public bool ShouldSerializegxTpr_Extras_Json()
		{
			return gxTv_SdtSendData_Notification_Android_Extras != null;
		}

		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Initialization

		/// <summary>
		/// Gives the same string defaults as the parameterless constructor and also sets the extras
		/// null flag.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSendData_Notification_Android_Alert = "";
			gxTv_SdtSendData_Notification_Android_Title = "";
			gxTv_SdtSendData_Notification_Android_Category = "";
			gxTv_SdtSendData_Notification_Android_Bigtext = "";
			gxTv_SdtSendData_Notification_Android_Inbox = "";
			gxTv_SdtSendData_Notification_Android_Bigpicturepath = "";
			gxTv_SdtSendData_Notification_Android_Extras_N=true;
			return  ;
		}



		#endregion

		#region Declaration
		/// <summary>
		/// Null until assigned or first read through gxTpr_Extras. ToJSON and the REST wrapper both
		/// test this field directly.
		/// </summary>
		protected SdtSendDataExtras gxTv_SdtSendData_Notification_Android_Extras=null ;

		protected string	gxTv_SdtSendData_Notification_Android_Alert;
		protected string	gxTv_SdtSendData_Notification_Android_Title;
		protected short		gxTv_SdtSendData_Notification_Android_Builder_id;
		protected short		gxTv_SdtSendData_Notification_Android_Priority;
		protected string	gxTv_SdtSendData_Notification_Android_Category;
		protected short		gxTv_SdtSendData_Notification_Android_Style;
		protected string	gxTv_SdtSendData_Notification_Android_Bigtext;
		protected string	gxTv_SdtSendData_Notification_Android_Inbox;
		protected string	gxTv_SdtSendData_Notification_Android_Bigpicturepath;
		/// <summary>
		/// Set by initialize and by the SetNull method. The gxTpr_Extras setter leaves it
		/// unchanged.
		/// </summary>
		protected bool		gxTv_SdtSendData_Notification_Android_Extras_N;

		#endregion
	}
}
