/*
 * Holds one incoming message (date, intent name, sender fields, text, operator id, media fields,
 * caption and a nested location) and serializes it to JSON, XML/SOAP and a REST data contract.
 * Each optional field pairs its value with an _N flag that starts true and is cleared by its
 * setter. The ShouldSerialize methods read these flags, or for the date compare it with
 * DateTime.MinValue, so ToJSON and the REST wrapper leave out fields that were never assigned. The
 * media fields and the caption have no flag and are always written. The REST wrapper reads and
 * writes through the wrapped item, so its setters clear the same flags.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization ;
using GeneXus.Application;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
	[XmlRoot(ElementName="IncomingData.messagesItem")]
	[XmlType(TypeName="IncomingData.messagesItem" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIncomingData_messagesItem : GxUserType
	{
		/// <summary>
		/// Gives every field its empty default and marks each flagged field as unset, so a new
		/// item's JSON holds only the media fields and the caption. Operatorid stays 0. Location_N
		/// keeps the bool default false here, while initialize sets it true.
		/// </summary>
		public SdtIncomingData_messagesItem( )
		{
			gxTv_SdtIncomingData_messagesItem_Date = DateTime.MinValue;
			gxTv_SdtIncomingData_messagesItem_Date_N = true;

			gxTv_SdtIncomingData_messagesItem_Intentname = "";
			gxTv_SdtIncomingData_messagesItem_Intentname_N = true;

			gxTv_SdtIncomingData_messagesItem_Fromname = "";
			gxTv_SdtIncomingData_messagesItem_Fromname_N = true;

			gxTv_SdtIncomingData_messagesItem_From = "";
			gxTv_SdtIncomingData_messagesItem_From_N = true;

			gxTv_SdtIncomingData_messagesItem_Message = "";
			gxTv_SdtIncomingData_messagesItem_Message_N = true;

			gxTv_SdtIncomingData_messagesItem_Operatorid_N = true;

			gxTv_SdtIncomingData_messagesItem_Image = "";
			gxTv_SdtIncomingData_messagesItem_Audio = "";
			gxTv_SdtIncomingData_messagesItem_Video = "";
			gxTv_SdtIncomingData_messagesItem_File = "";
			gxTv_SdtIncomingData_messagesItem_Caption = "";



		}

		/// <summary>
		/// Stores the context, which is later handed to a lazily created location. initialize then
		/// applies the same defaults and also resets Location_N and the date scratch fields.
		/// </summary>
		public SdtIncomingData_messagesItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json

		/// <summary>
		/// The static table is shared by all instances and is created on the first JsonMap call.
		/// The Hashtable indexer yields null for a missing key, so an unmapped name returns null.
		/// </summary>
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
		/// includeState is not read in this body. Fields are added in a fixed order, and each
		/// optional one is added only when its ShouldSerialize check passes.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( ShouldSerializegxTpr_Date_Json() )
			{

				// Builds the date by hand in the form yyyy-MM-ddTHH:mm:ss, with no fraction and no
				// zone suffix.
				datetime_STZ = gxTpr_Date;
				sDateCnv = "";
				// Each component becomes a trimmed integer string and is left-padded from the zero
				// run, taking width minus length characters. Year 987 gives "0" + "987" = "0987",
				// and month 3 gives "03".
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				AddObjectProperty("date", sDateCnv, false);

			}
			if ( ShouldSerializegxTpr_Intentname_Json() )
			{
				AddObjectProperty("intentName", gxTpr_Intentname, false);
			}
			if ( ShouldSerializegxTpr_Fromname_Json() )
			{
				AddObjectProperty("fromName", gxTpr_Fromname, false);
			}
			if ( ShouldSerializegxTpr_From_Json() )
			{
				AddObjectProperty("from", gxTpr_From, false);
			}
			if ( ShouldSerializegxTpr_Message_Json() )
			{
				AddObjectProperty("message", gxTpr_Message, false);
			}
			if ( ShouldSerializegxTpr_Operatorid_Json() )
			{
				AddObjectProperty("operatorId", gxTpr_Operatorid, false);
			}
			// These five fields are added on every call, even when they hold the empty-string
			// default.
			AddObjectProperty("image", gxTpr_Image, false);


			AddObjectProperty("audio", gxTpr_Audio, false);


			AddObjectProperty("video", gxTpr_Video, false);


			AddObjectProperty("file", gxTpr_File, false);


			AddObjectProperty("caption", gxTpr_Caption, false);


			// The location is added whenever the object exists, whatever Location_N says. Because
			// reading gxTpr_Location creates the object, one read makes the location appear, with
			// zero coordinates if nothing was set.
			if ( gxTv_SdtIncomingData_messagesItem_Location != null )
			{
				AddObjectProperty("location", gxTv_SdtIncomingData_messagesItem_Location, false);
			}
		}

		/// <summary>
		/// This is the XML/SOAP form of the date. DateTime.MinValue maps to null, so the element is
		/// written as nil. The setter parses the text with CToD2 and, unlike gxTpr_Date, neither
		/// clears Date_N nor calls SetDirty.
		/// </summary>
		[SoapElement(ElementName="date" )]
		[XmlElement(ElementName="date"  , IsNullable=true )]
		public string gxTpr_Date_Nullable
		{

			get {
				if ( gxTv_SdtIncomingData_messagesItem_Date == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtIncomingData_messagesItem_Date).value ;
			}

			set {
				gxTv_SdtIncomingData_messagesItem_Date = DateTimeUtil.CToD2(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Date
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_Date ;
			}

			// The flagged setters share a pattern: clear the _N flag, store the value, then record
			// the member name with SetDirty.
			set {
				gxTv_SdtIncomingData_messagesItem_Date_N = false;
					gxTv_SdtIncomingData_messagesItem_Date = value;
					SetDirty("Date");
			}

		}

		/// <summary>
		/// Inclusion depends on the value rather than on Date_N. Assigning DateTime.MinValue
		/// through gxTpr_Date still keeps the date out of the JSON.
		/// </summary>
		public bool ShouldSerializegxTpr_Date_Json()
		{
			return gxTv_SdtIncomingData_messagesItem_Date != DateTime.MinValue;
		}


		[SoapElement(ElementName="intentName" )]
		[XmlElement(ElementName="intentName" )]
		public string gxTpr_Intentname
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_Intentname ;
			}

			set {
				gxTv_SdtIncomingData_messagesItem_Intentname_N = false;
					gxTv_SdtIncomingData_messagesItem_Intentname = value;
					SetDirty("Intentname");
			}

		}

		/// <summary>
		/// This is true only after the setter has run. An explicitly assigned empty string is
		/// written, while the constructor's "" default is not.
		/// </summary>
		public bool ShouldSerializegxTpr_Intentname_Json()
		{
			return !gxTv_SdtIncomingData_messagesItem_Intentname_N;
		}


		[SoapElement(ElementName="fromName" )]
		[XmlElement(ElementName="fromName" )]
		public string gxTpr_Fromname
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_Fromname ;
			}

			set {
				gxTv_SdtIncomingData_messagesItem_Fromname_N = false;
					gxTv_SdtIncomingData_messagesItem_Fromname = value;
					SetDirty("Fromname");
			}

		}

		public bool ShouldSerializegxTpr_Fromname_Json()
		{
			return !gxTv_SdtIncomingData_messagesItem_Fromname_N;
		}


		[SoapElement(ElementName="from" )]
		[XmlElement(ElementName="from" )]
		public string gxTpr_From
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_From ;
			}

			set {
				gxTv_SdtIncomingData_messagesItem_From_N = false;
					gxTv_SdtIncomingData_messagesItem_From = value;
					SetDirty("From");
			}

		}

		public bool ShouldSerializegxTpr_From_Json()
		{
			return !gxTv_SdtIncomingData_messagesItem_From_N;
		}


		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message" )]
		public string gxTpr_Message
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_Message ;
			}

			set {
				gxTv_SdtIncomingData_messagesItem_Message_N = false;
					gxTv_SdtIncomingData_messagesItem_Message = value;
					SetDirty("Message");
			}

		}

		public bool ShouldSerializegxTpr_Message_Json()
		{
			return !gxTv_SdtIncomingData_messagesItem_Message_N;
		}


		[SoapElement(ElementName="operatorId" )]
		[XmlElement(ElementName="operatorId" )]
		public short gxTpr_Operatorid
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_Operatorid ;
			}

			set {
				gxTv_SdtIncomingData_messagesItem_Operatorid_N = false;
					gxTv_SdtIncomingData_messagesItem_Operatorid = value;
					SetDirty("Operatorid");
			}

		}

		/// <summary>
		/// The default 0 is written only after the setter has run, so an unassigned operator id is
		/// omitted rather than sent as 0.
		/// </summary>
		public bool ShouldSerializegxTpr_Operatorid_Json()
		{
			return !gxTv_SdtIncomingData_messagesItem_Operatorid_N;
		}


		[SoapElement(ElementName="image" )]
		[XmlElement(ElementName="image" )]
		public string gxTpr_Image
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_Image ;
			}

			// The media and caption setters have no flag to clear; they only store the value and
			// call SetDirty.
			set {
					gxTv_SdtIncomingData_messagesItem_Image = value;
					SetDirty("Image");
			}

		}


		[SoapElement(ElementName="audio" )]
		[XmlElement(ElementName="audio" )]
		public string gxTpr_Audio
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_Audio ;
			}

			set {
					gxTv_SdtIncomingData_messagesItem_Audio = value;
					SetDirty("Audio");
			}

		}


		[SoapElement(ElementName="video" )]
		[XmlElement(ElementName="video" )]
		public string gxTpr_Video
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_Video ;
			}

			set {
					gxTv_SdtIncomingData_messagesItem_Video = value;
					SetDirty("Video");
			}

		}


		[SoapElement(ElementName="file" )]
		[XmlElement(ElementName="file" )]
		public string gxTpr_File
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_File ;
			}

			set {
					gxTv_SdtIncomingData_messagesItem_File = value;
					SetDirty("File");
			}

		}


		[SoapElement(ElementName="caption" )]
		[XmlElement(ElementName="caption" )]
		public string gxTpr_Caption
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_Caption ;
			}

			set {
					gxTv_SdtIncomingData_messagesItem_Caption = value;
					SetDirty("Caption");
			}

		}


		[SoapElement(ElementName="location" )]
		[XmlElement(ElementName="location" )]
		public SdtIncomingData_messagesItem_location gxTpr_Location
		{

			// A missing location is created with this item's context. Even when one already
			// exists, the getter clears Location_N and calls SetDirty, so a plain read counts as
			// touching the field.
			get {
				if ( gxTv_SdtIncomingData_messagesItem_Location == null )
				{
					gxTv_SdtIncomingData_messagesItem_Location = new SdtIncomingData_messagesItem_location(context);
				}
				gxTv_SdtIncomingData_messagesItem_Location_N = false;
				SetDirty("Location");
					return gxTv_SdtIncomingData_messagesItem_Location ;
			}

			set {
				gxTv_SdtIncomingData_messagesItem_Location_N = false;
					gxTv_SdtIncomingData_messagesItem_Location = value;
					SetDirty("Location");
			}

		}

		/// <summary>
		/// After this call ToJSON and the REST wrapper omit the location until it is read or
		/// assigned again.
		/// </summary>
		public void gxTv_SdtIncomingData_messagesItem_Location_SetNull()
		{
			gxTv_SdtIncomingData_messagesItem_Location_N = true;
			gxTv_SdtIncomingData_messagesItem_Location = null;
		}

		/// <summary>
		/// Checks only the reference, not Location_N.
		/// </summary>
		public bool gxTv_SdtIncomingData_messagesItem_Location_IsNull()
		{
			return gxTv_SdtIncomingData_messagesItem_Location==null ;
		}

		public bool ShouldSerializegxTpr_Location_Json()
		{
			// The nested ShouldSerializeSdtJson returns true, so this reduces to a null check. The
			// REST wrapper relies on it before reading gxTpr_Location, so the getter's lazy
			// creation does not happen there.
			return gxTv_SdtIncomingData_messagesItem_Location != null && gxTv_SdtIncomingData_messagesItem_Location.ShouldSerializeSdtJson();
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		/// <summary>
		/// Backed by the static _typeProps, so setting it through one instance changes it for every
		/// instance of this class.
		/// </summary>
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
		/// Restores all defaults, including Location_N and the date scratch fields. It leaves the
		/// location reference as it is.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtIncomingData_messagesItem_Date = (DateTime)(DateTime.MinValue);
			gxTv_SdtIncomingData_messagesItem_Date_N = true;
			gxTv_SdtIncomingData_messagesItem_Intentname = "";
			gxTv_SdtIncomingData_messagesItem_Intentname_N = true;
			gxTv_SdtIncomingData_messagesItem_Fromname = "";
			gxTv_SdtIncomingData_messagesItem_Fromname_N = true;
			gxTv_SdtIncomingData_messagesItem_From = "";
			gxTv_SdtIncomingData_messagesItem_From_N = true;
			gxTv_SdtIncomingData_messagesItem_Message = "";
			gxTv_SdtIncomingData_messagesItem_Message_N = true;
			gxTv_SdtIncomingData_messagesItem_Operatorid_N = true;
			gxTv_SdtIncomingData_messagesItem_Image = "";
			gxTv_SdtIncomingData_messagesItem_Audio = "";
			gxTv_SdtIncomingData_messagesItem_Video = "";
			gxTv_SdtIncomingData_messagesItem_File = "";
			gxTv_SdtIncomingData_messagesItem_Caption = "";
			gxTv_SdtIncomingData_messagesItem_Location_N = true;
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";






		}

		/// <summary>
		/// These three are scratch fields for ToJSON's date formatting. They are overwritten on
		/// each call before use and carry nothing between calls.
		/// </summary>
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;
		/// <summary>
		/// Each value field is paired with an _N flag, where true means the value was never
		/// assigned through its setter.
		/// </summary>
		protected DateTime gxTv_SdtIncomingData_messagesItem_Date;
		protected bool gxTv_SdtIncomingData_messagesItem_Date_N;
		protected string gxTv_SdtIncomingData_messagesItem_Intentname;
		protected bool gxTv_SdtIncomingData_messagesItem_Intentname_N;
		protected string gxTv_SdtIncomingData_messagesItem_Fromname;
		protected bool gxTv_SdtIncomingData_messagesItem_Fromname_N;
		protected string gxTv_SdtIncomingData_messagesItem_From;
		protected bool gxTv_SdtIncomingData_messagesItem_From_N;
		protected string gxTv_SdtIncomingData_messagesItem_Message;
		protected bool gxTv_SdtIncomingData_messagesItem_Message_N;
		protected short gxTv_SdtIncomingData_messagesItem_Operatorid;
		protected bool gxTv_SdtIncomingData_messagesItem_Operatorid_N;
		protected string gxTv_SdtIncomingData_messagesItem_Image;
		protected string gxTv_SdtIncomingData_messagesItem_Audio;
		protected string gxTv_SdtIncomingData_messagesItem_Video;
		protected string gxTv_SdtIncomingData_messagesItem_File;
		protected string gxTv_SdtIncomingData_messagesItem_Caption;
		/// <summary>
		/// Starts null and is created on the first read of gxTpr_Location.
		/// </summary>
		protected SdtIncomingData_messagesItem_location gxTv_SdtIncomingData_messagesItem_Location = null;
		protected bool gxTv_SdtIncomingData_messagesItem_Location_N;




		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}

	#region Rest interface
	/// <summary>
	/// Exposes the item through data-contract members in the order shown. Optional members use
	/// EmitDefaultValue=false and getters that return null when unset, so unassigned fields are
	/// left out of the output.
	/// </summary>
	[DataContract(Name=@"IncomingData.messagesItem", Namespace="ZalvoVex")]
	[GxJsonSerialization("wrapped")]
	public class SdtIncomingData_messagesItem_RESTInterface : GxGenericCollectionItem<SdtIncomingData_messagesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIncomingData_messagesItem_RESTInterface( ) : base()
		{	
		}

		public SdtIncomingData_messagesItem_RESTInterface( SdtIncomingData_messagesItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="date" , Order=0, EmitDefaultValue=false )]
		public  string gxTpr_Date 
		{
			get { 
				// The date is converted to text with TToC2 using the wrapper's context. The setter
				// parses with CToT2 and always clears Date_N through gxTpr_Date.
				if (sdt.ShouldSerializegxTpr_Date_Json()) return DateTimeUtil.TToC2( sdt.gxTpr_Date, context);
                else return null;				}
			set { 
				sdt.gxTpr_Date = DateTimeUtil.CToT2( value, context);
			}
		}

		[DataMember( Name="intentName" , Order=1, EmitDefaultValue=false )]
		public  string gxTpr_Intentname 
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Intentname_Json()) return sdt.gxTpr_Intentname;
                else return null;				}
			set { 
				sdt.gxTpr_Intentname = value;
			}
		}

		[DataMember( Name="fromName" , Order=2, EmitDefaultValue=false )]
		public  string gxTpr_Fromname 
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Fromname_Json()) return sdt.gxTpr_Fromname;
                else return null;				}
			set { 
				sdt.gxTpr_Fromname = value;
			}
		}

		[DataMember( Name="from" , Order=3, EmitDefaultValue=false )]
		public  string gxTpr_From 
		{
			get { 
				if (sdt.ShouldSerializegxTpr_From_Json()) return sdt.gxTpr_From;
                else return null;				}
			set { 
				sdt.gxTpr_From = value;
			}
		}

		[DataMember( Name="message" , Order=4, EmitDefaultValue=false )]
		public  string gxTpr_Message 
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Message_Json()) return sdt.gxTpr_Message;
                else return null;				}
			set { 
				sdt.gxTpr_Message = value;
			}
		}

		[DataMember( Name="operatorId" , Order=5, EmitDefaultValue=false )]
		public Nullable<short> gxTpr_Operatorid 
		{
			// Reads as null when the field is unset. On write, a null value becomes 0 and the flag
			// is cleared, so an incoming null operatorId is later written as 0.
			get { 
				if (sdt.ShouldSerializegxTpr_Operatorid_Json()) return sdt.gxTpr_Operatorid;
                else return null;				}
			set { 
				sdt.gxTpr_Operatorid = (short)(value.HasValue ? value.Value : 0);
			}
		}

		/// <summary>
		/// The media and caption members have no EmitDefaultValue=false, so they are always
		/// present, holding "" when unset.
		/// </summary>
		[DataMember( Name="image" , Order=6 )]
		public  string gxTpr_Image 
		{
			get { 
				return sdt.gxTpr_Image;				
			}
			set { 
				sdt.gxTpr_Image = value;
			}
		}

		[DataMember( Name="audio" , Order=7 )]
		public  string gxTpr_Audio 
		{
			get { 
				return sdt.gxTpr_Audio;				
			}
			set { 
				sdt.gxTpr_Audio = value;
			}
		}

		[DataMember( Name="video" , Order=8 )]
		public  string gxTpr_Video 
		{
			get { 
				return sdt.gxTpr_Video;				
			}
			set { 
				sdt.gxTpr_Video = value;
			}
		}

		[DataMember( Name="file" , Order=9 )]
		public  string gxTpr_File 
		{
			get { 
				return sdt.gxTpr_File;				
			}
			set { 
				sdt.gxTpr_File = value;
			}
		}

		[DataMember( Name="caption" , Order=10 )]
		public  string gxTpr_Caption 
		{
			get { 
				return sdt.gxTpr_Caption;				
			}
			set { 
				sdt.gxTpr_Caption = value;
			}
		}

		[DataMember( Name="location" , Order=11, EmitDefaultValue=false )]
		public SdtIncomingData_messagesItem_location_RESTInterface gxTpr_Location 
		{
			get { 
				// Each read returns a new wrapper around the existing location. The setter stores
				// the wrapped object of the given wrapper through gxTpr_Location, which clears
				// Location_N.
				if (sdt.ShouldSerializegxTpr_Location_Json()) return new SdtIncomingData_messagesItem_location_RESTInterface(sdt.gxTpr_Location);
                else return null;				}
			set { 
				sdt.gxTpr_Location = value.sdt;
			}
		}

		#endregion

		public SdtIncomingData_messagesItem sdt
		{
			get { 
				return (SdtIncomingData_messagesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization skips the constructor. Creating the item first gives the member setters
		/// a target and starts every flag as unset.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIncomingData_messagesItem() ;
			}
		}
	}
	#endregion
}
