/*
 * Holds one incoming webhook record: date, chat platform, contact and customer ids, sender name,
 * message text, flags, media links, a contacts list, a location, an error text and a messages
 * list. Each property carries XML and SOAP element names, and ToJSON writes the same data as JSON
 * through AddObjectProperty. Scalar setters store the value and call SetDirty with the property
 * name. The two lists and the location are built on first read of their getters, and the _N flags
 * record an explicit set-to-null. The context constructor runs initialize, while the parameterless
 * one only blanks the scalar fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Messaging;
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.ServiceModel;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
	/// <summary>
	/// Holds the partner's incoming data for XML, SOAP and JSON use, all under the ZalvoVex
	/// namespace.
	/// </summary>
	[XmlRoot(ElementName="IncomingData")]
	[Serializable]
	[XmlType(TypeName="IncomingData" , Namespace="ZalvoVex" )]
	[XmlSerializerFormat]
	public class SdtIncomingData : GxUserType
	{
		/// <summary>
		/// Used when deserializing; it does not set context or the _N flags, so those flags stay
		/// false and any list or location built later by a getter gets a null context.
		/// </summary>
		public SdtIncomingData( )
		{
			/* Constructor for serialization */
			gxTv_SdtIncomingData_Date = (DateTime)(DateTime.MinValue);
			gxTv_SdtIncomingData_Chatplatform = "";

			gxTv_SdtIncomingData_Contactid = "";

			gxTv_SdtIncomingData_Customerid = "";

			gxTv_SdtIncomingData_Fromname = "";

			gxTv_SdtIncomingData_Item_0 = "";

			gxTv_SdtIncomingData_Message = "";

			gxTv_SdtIncomingData_Whatsappnumber = "";

			gxTv_SdtIncomingData_Whatsapp_number = "";

			gxTv_SdtIncomingData_Audio = "";

			gxTv_SdtIncomingData_Video = "";

			gxTv_SdtIncomingData_Image = "";

			gxTv_SdtIncomingData_Caption = "";

			gxTv_SdtIncomingData_File = "";

			gxTv_SdtIncomingData_Error = "";

		}

		/// <summary>
		/// Stores the context first so that lists and location created lazily by the getters
		/// receive it, then resets every field through initialize.
		/// </summary>
		public SdtIncomingData(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table is shared by every instance and is built on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["_id_"] = "Item_0";
			}
			// Only "_id_" is mapped, to Item_0; any other name returns null, because a Hashtable
			// indexer yields null for a missing key.
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		public override void ToJSON(bool includeState)
		{

			// Builds a "yyyy-MM-ddTHH:mm:ss" text by hand: each part is turned into unpadded
			// digits, then left-padded with zeros to its width. No time zone or fraction is added.
			datetime_STZ = gxTpr_Date;
			sDateCnv = "";
			// Str with 10 digits and 0 decimals, then Trim, leaves bare digits. The pad is "0000"
			// cut to 4 minus that length, so year 987 gives one zero and becomes "0987".
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			// Same padding at width 2: month 3 has length 1, takes one "0" and becomes "03", while
			// a two-digit value takes an empty pad.
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// The date goes into JSON as this string, not as a DateTime, and it is written even
			// when the date is MinValue.
			AddObjectProperty("date", sDateCnv, false);

			AddObjectProperty("chatPlatform", gxTpr_Chatplatform, false);

			AddObjectProperty("contactId", gxTpr_Contactid, false);

			AddObjectProperty("customerId", gxTpr_Customerid, false);

			AddObjectProperty("fromName", gxTpr_Fromname, false);

			// Item_0 is written under the JSON name "_id_", the same name JsonMap maps back to
			// Item_0.
			AddObjectProperty("_id_", gxTpr_Item_0, false);

			AddObjectProperty("message", gxTpr_Message, false);

			AddObjectProperty("fromCustomer", gxTpr_Fromcustomer, false);

			AddObjectProperty("whatsappNumber", gxTpr_Whatsappnumber, false);

			AddObjectProperty("WHATSAPP_NUMBER", gxTpr_Whatsapp_number, false);

			AddObjectProperty("hasAttachment", gxTpr_Hasattachment, false);

			AddObjectProperty("audio", gxTpr_Audio, false);

			AddObjectProperty("video", gxTpr_Video, false);

			AddObjectProperty("image", gxTpr_Image, false);

			AddObjectProperty("caption", gxTpr_Caption, false);

			AddObjectProperty("file", gxTpr_File, false);

			AddObjectProperty("isButton", gxTpr_Isbutton, false);
			// The backing fields are read here, not the gxTpr_ getters, because those getters
			// would create empty objects and mark them dirty. A list or location that was never
			// touched is left out of the JSON.
			if (gxTv_SdtIncomingData_Contacts != null)
			{
				AddObjectProperty("contacts", gxTv_SdtIncomingData_Contacts, false);
			}

			if (gxTv_SdtIncomingData_Location != null)
			{
				AddObjectProperty("location", gxTv_SdtIncomingData_Location, false);
			}

			AddObjectProperty("error", gxTpr_Error, false);
			if (gxTv_SdtIncomingData_Messages != null)
			{
				AddObjectProperty("messages", gxTv_SdtIncomingData_Messages, false);
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// String view of Date for XML and SOAP. The getter returns null for MinValue, so the
		/// element can be written as nil, and otherwise returns GxDatetimeString text. The setter
		/// parses with CToD2 and, unlike gxTpr_Date, does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="date")]
		[XmlElement(ElementName="date" , IsNullable=true )]
		public string gxTpr_Date_Nullable
		{
			get {
				if ( gxTv_SdtIncomingData_Date == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtIncomingData_Date).value ;
			}
			set {
				gxTv_SdtIncomingData_Date = DateTimeUtil.CToD2(value);
			}
		}

		/// <summary>
		/// Typed Date used from code and by ToJSON, and hidden from XML and SOAP; setting it marks
		/// "Date" dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Date
		{
			get {
				return gxTv_SdtIncomingData_Date ;
			}
			set {
				gxTv_SdtIncomingData_Date = value;
				SetDirty("Date");
			}
		}




		[SoapElement(ElementName="chatPlatform")]
		[XmlElement(ElementName="chatPlatform")]
		public string gxTpr_Chatplatform
		{
			get {
				return gxTv_SdtIncomingData_Chatplatform ;
			}
			set {
				gxTv_SdtIncomingData_Chatplatform = value;
				SetDirty("Chatplatform");
			}
		}




		[SoapElement(ElementName="contactId")]
		[XmlElement(ElementName="contactId")]
		public string gxTpr_Contactid
		{
			get {
				return gxTv_SdtIncomingData_Contactid ;
			}
			set {
				gxTv_SdtIncomingData_Contactid = value;
				SetDirty("Contactid");
			}
		}




		[SoapElement(ElementName="customerId")]
		[XmlElement(ElementName="customerId")]
		public string gxTpr_Customerid
		{
			get {
				return gxTv_SdtIncomingData_Customerid ;
			}
			set {
				gxTv_SdtIncomingData_Customerid = value;
				SetDirty("Customerid");
			}
		}




		[SoapElement(ElementName="fromName")]
		[XmlElement(ElementName="fromName")]
		public string gxTpr_Fromname
		{
			get {
				return gxTv_SdtIncomingData_Fromname ;
			}
			set {
				gxTv_SdtIncomingData_Fromname = value;
				SetDirty("Fromname");
			}
		}




		/// <summary>
		/// The same value is named "Item_0" in XML and SOAP but "_id_" in JSON.
		/// </summary>
		[SoapElement(ElementName="Item_0")]
		[XmlElement(ElementName="Item_0")]
		public string gxTpr_Item_0
		{
			get {
				return gxTv_SdtIncomingData_Item_0 ;
			}
			set {
				gxTv_SdtIncomingData_Item_0 = value;
				SetDirty("Item_0");
			}
		}




		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtIncomingData_Message ;
			}
			set {
				gxTv_SdtIncomingData_Message = value;
				SetDirty("Message");
			}
		}




		/// <summary>
		/// Bool fields get no value in the constructors or initialize, so they start as false.
		/// </summary>
		[SoapElement(ElementName="fromCustomer")]
		[XmlElement(ElementName="fromCustomer")]
		public bool gxTpr_Fromcustomer
		{
			get {
				return gxTv_SdtIncomingData_Fromcustomer ;
			}
			set {
				gxTv_SdtIncomingData_Fromcustomer = value;
				SetDirty("Fromcustomer");
			}
		}




		[SoapElement(ElementName="whatsappNumber")]
		[XmlElement(ElementName="whatsappNumber")]
		public string gxTpr_Whatsappnumber
		{
			get {
				return gxTv_SdtIncomingData_Whatsappnumber ;
			}
			set {
				gxTv_SdtIncomingData_Whatsappnumber = value;
				SetDirty("Whatsappnumber");
			}
		}




		/// <summary>
		/// A separate field from gxTpr_Whatsappnumber with its own element name, and neither
		/// property copies into the other.
		/// </summary>
		[SoapElement(ElementName="WHATSAPP_NUMBER")]
		[XmlElement(ElementName="WHATSAPP_NUMBER")]
		public string gxTpr_Whatsapp_number
		{
			get {
				return gxTv_SdtIncomingData_Whatsapp_number ;
			}
			set {
				gxTv_SdtIncomingData_Whatsapp_number = value;
				SetDirty("Whatsapp_number");
			}
		}




		[SoapElement(ElementName="hasAttachment")]
		[XmlElement(ElementName="hasAttachment")]
		public bool gxTpr_Hasattachment
		{
			get {
				return gxTv_SdtIncomingData_Hasattachment ;
			}
			set {
				gxTv_SdtIncomingData_Hasattachment = value;
				SetDirty("Hasattachment");
			}
		}




		[SoapElement(ElementName="audio")]
		[XmlElement(ElementName="audio")]
		public string gxTpr_Audio
		{
			get {
				return gxTv_SdtIncomingData_Audio ;
			}
			set {
				gxTv_SdtIncomingData_Audio = value;
				SetDirty("Audio");
			}
		}




		[SoapElement(ElementName="video")]
		[XmlElement(ElementName="video")]
		public string gxTpr_Video
		{
			get {
				return gxTv_SdtIncomingData_Video ;
			}
			set {
				gxTv_SdtIncomingData_Video = value;
				SetDirty("Video");
			}
		}




		[SoapElement(ElementName="image")]
		[XmlElement(ElementName="image")]
		public string gxTpr_Image
		{
			get {
				return gxTv_SdtIncomingData_Image ;
			}
			set {
				gxTv_SdtIncomingData_Image = value;
				SetDirty("Image");
			}
		}




		[SoapElement(ElementName="caption")]
		[XmlElement(ElementName="caption")]
		public string gxTpr_Caption
		{
			get {
				return gxTv_SdtIncomingData_Caption ;
			}
			set {
				gxTv_SdtIncomingData_Caption = value;
				SetDirty("Caption");
			}
		}




		[SoapElement(ElementName="file")]
		[XmlElement(ElementName="file")]
		public string gxTpr_File
		{
			get {
				return gxTv_SdtIncomingData_File ;
			}
			set {
				gxTv_SdtIncomingData_File = value;
				SetDirty("File");
			}
		}




		[SoapElement(ElementName="isButton")]
		[XmlElement(ElementName="isButton")]
		public bool gxTpr_Isbutton
		{
			get {
				return gxTv_SdtIncomingData_Isbutton ;
			}
			set {
				gxTv_SdtIncomingData_Isbutton = value;
				SetDirty("Isbutton");
			}
		}



		/// <summary>
		/// The getter creates an empty list when none exists and calls SetDirty even on a plain
		/// read, so reading Contacts also makes ToJSON include it.
		/// </summary>
		[SoapElement(ElementName="contacts" )]
		[XmlArray(ElementName="contacts" )]
		[XmlArrayItemAttribute(ElementName="contactsItem" , IsNullable=false )]
		public GXBaseCollection<SdtIncomingData_contactsItem> gxTpr_Contacts
		{
			get {
				if ( gxTv_SdtIncomingData_Contacts == null )
				{
					gxTv_SdtIncomingData_Contacts = new GXBaseCollection<SdtIncomingData_contactsItem>(context, "IncomingData.contactsItem", "");
				}
				SetDirty("Contacts");
				return gxTv_SdtIncomingData_Contacts ;
			}
			set {
				// Clears the null flag even when the assigned value is null, so only SetNull sets
				// the flag.
				gxTv_SdtIncomingData_Contacts_N = false;
				gxTv_SdtIncomingData_Contacts = value;
				SetDirty("Contacts");
			}
		}

		/// <summary>
		/// After SetNull, the next getter read builds a new empty list; this getter does not reset
		/// the _N flag the way the location getter does.
		/// </summary>
		public void gxTv_SdtIncomingData_Contacts_SetNull()
		{
			gxTv_SdtIncomingData_Contacts_N = true;
			gxTv_SdtIncomingData_Contacts = null;
		}

		/// <summary>
		/// Checks only the reference, not gxTv_SdtIncomingData_Contacts_N.
		/// </summary>
		public bool gxTv_SdtIncomingData_Contacts_IsNull()
		{
			return (gxTv_SdtIncomingData_Contacts==null) ;
		}

		/// <summary>
		/// A JSON serialization hint that is true only when the list exists and holds at least one
		/// item.
		/// </summary>
		public bool ShouldSerializegxTpr_Contacts_GxSimpleCollection_Json()
		{
			return gxTv_SdtIncomingData_Contacts != null && gxTv_SdtIncomingData_Contacts.Count > 0 ;
		}



		/// <summary>
		/// Unlike the two list getters, this getter also clears the _N flag whenever it returns the
		/// object.
		/// </summary>
		[SoapElement(ElementName="location" )]
		[XmlElement(ElementName="location" )]
		public SdtIncomingData_location gxTpr_Location
		{
			get {
				if ( gxTv_SdtIncomingData_Location == null )
				{
					gxTv_SdtIncomingData_Location = new SdtIncomingData_location(context);
				}
				gxTv_SdtIncomingData_Location_N = false;
				SetDirty("Location");
				return gxTv_SdtIncomingData_Location ;
			}
			set {
				gxTv_SdtIncomingData_Location_N = false;
				gxTv_SdtIncomingData_Location = value;
				SetDirty("Location");
			}
		}

		public void gxTv_SdtIncomingData_Location_SetNull()
		{
			gxTv_SdtIncomingData_Location_N = true;
			gxTv_SdtIncomingData_Location = null;
		}

		public bool gxTv_SdtIncomingData_Location_IsNull()
		{
			return (gxTv_SdtIncomingData_Location==null) ;
		}

		/// <summary>
		/// Requires both a location object and that object's own ShouldSerializeSdtJson to return
		/// true.
		/// </summary>
		public bool ShouldSerializegxTpr_Location_Json()
		{
			return gxTv_SdtIncomingData_Location != null && 
			gxTv_SdtIncomingData_Location.ShouldSerializeSdtJson() ;
		}

		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public string gxTpr_Error
		{
			get {
				return gxTv_SdtIncomingData_Error ;
			}
			set {
				gxTv_SdtIncomingData_Error = value;
				SetDirty("Error");
			}
		}



		/// <summary>
		/// Same lazy-create and dirty-on-read pattern as Contacts, using items of type
		/// SdtIncomingData_messagesItem.
		/// </summary>
		[SoapElement(ElementName="messages" )]
		[XmlArray(ElementName="messages" )]
		[XmlArrayItemAttribute(ElementName="messagesItem" , IsNullable=false )]
		public GXBaseCollection<SdtIncomingData_messagesItem> gxTpr_Messages
		{
			get {
				if ( gxTv_SdtIncomingData_Messages == null )
				{
					gxTv_SdtIncomingData_Messages = new GXBaseCollection<SdtIncomingData_messagesItem>(context, "IncomingData.messagesItem", "");
				}
				SetDirty("Messages");
				return gxTv_SdtIncomingData_Messages ;
			}
			set {
				gxTv_SdtIncomingData_Messages_N = false;
				gxTv_SdtIncomingData_Messages = value;
				SetDirty("Messages");
			}
		}

		public void gxTv_SdtIncomingData_Messages_SetNull()
		{
			gxTv_SdtIncomingData_Messages_N = true;
			gxTv_SdtIncomingData_Messages = null;
		}

		public bool gxTv_SdtIncomingData_Messages_IsNull()
		{
			return (gxTv_SdtIncomingData_Messages==null) ;
		}

		public bool ShouldSerializegxTpr_Messages_GxSimpleCollection_Json()
		{
			return gxTv_SdtIncomingData_Messages != null && gxTv_SdtIncomingData_Messages.Count > 0 ;
		}



		#endregion

		#region Stateless types methods

		/// <summary>
		/// Always true, so the object is serialized even when every field is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Static type info methods

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ;

		protected override GXTypeInfo TypeInfo {
			 get {
				return _typeProps ;
			}
			set {
				_typeProps = value ;
			}
		}


		#endregion

		#region Initialization

		/// <summary>
		/// Blanks the string fields, sets Date to MinValue and sets all three _N flags. It does not
		/// touch the bool fields or the list and location references.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtIncomingData_Date = (DateTime)(DateTime.MinValue);
			gxTv_SdtIncomingData_Chatplatform = "";
			gxTv_SdtIncomingData_Contactid = "";
			gxTv_SdtIncomingData_Customerid = "";
			gxTv_SdtIncomingData_Fromname = "";
			gxTv_SdtIncomingData_Item_0 = "";
			gxTv_SdtIncomingData_Message = "";
			gxTv_SdtIncomingData_Whatsappnumber = "";
			gxTv_SdtIncomingData_Whatsapp_number = "";
			gxTv_SdtIncomingData_Audio = "";
			gxTv_SdtIncomingData_Video = "";
			gxTv_SdtIncomingData_Image = "";
			gxTv_SdtIncomingData_Caption = "";
			gxTv_SdtIncomingData_File = "";
			gxTv_SdtIncomingData_Contacts_N=true;
			gxTv_SdtIncomingData_Location_N=true;
			gxTv_SdtIncomingData_Error = "";
			gxTv_SdtIncomingData_Messages_N=true;
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
		}

		#region Private variables
		/// <summary>
		/// Scratch values used only by ToJSON while it formats the date; each call overwrites them.
		/// </summary>
		protected string sDateCnv ;
		protected string sNumToPad ;
		protected DateTime datetime_STZ ;
		#endregion

		#region Declaration

		protected DateTime gxTv_SdtIncomingData_Date  ;
		protected string gxTv_SdtIncomingData_Chatplatform  ;
		protected string gxTv_SdtIncomingData_Contactid  ;
		protected string gxTv_SdtIncomingData_Customerid  ;
		protected string gxTv_SdtIncomingData_Fromname  ;
		protected string gxTv_SdtIncomingData_Item_0  ;
		protected string gxTv_SdtIncomingData_Message  ;
		protected bool gxTv_SdtIncomingData_Fromcustomer  ;
		protected string gxTv_SdtIncomingData_Whatsappnumber  ;
		protected string gxTv_SdtIncomingData_Whatsapp_number  ;
		protected bool gxTv_SdtIncomingData_Hasattachment  ;
		protected string gxTv_SdtIncomingData_Audio  ;
		protected string gxTv_SdtIncomingData_Video  ;
		protected string gxTv_SdtIncomingData_Image  ;
		protected string gxTv_SdtIncomingData_Caption  ;
		protected string gxTv_SdtIncomingData_File  ;
		protected bool gxTv_SdtIncomingData_Isbutton  ;
		protected bool gxTv_SdtIncomingData_Contacts_N  ;
		/// <summary>
		/// Null until the getter or setter supplies a list; ToJSON checks for null before writing
		/// it.
		/// </summary>
		protected GXBaseCollection<SdtIncomingData_contactsItem> gxTv_SdtIncomingData_Contacts = null  ;
		protected bool gxTv_SdtIncomingData_Location_N  ;
		protected SdtIncomingData_location gxTv_SdtIncomingData_Location = null  ;
		protected string gxTv_SdtIncomingData_Error  ;
		protected bool gxTv_SdtIncomingData_Messages_N  ;
		protected GXBaseCollection<SdtIncomingData_messagesItem> gxTv_SdtIncomingData_Messages = null  ;
		#endregion
		#endregion
	}
}
