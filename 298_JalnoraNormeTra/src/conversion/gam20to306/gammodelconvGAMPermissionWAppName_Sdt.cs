/*
 * Models a permission record with an application id and name, several text fields, two flags,
 * created and updated timestamps, and an optional list of property strings, and serializes it
 * three ways. ToJSON writes every field in a fixed order and rebuilds each timestamp as a
 * yyyy-MM-ddTHH:mm:ss string by zero-padding its parts in shared scratch fields. The XML/SOAP view
 * exposes each timestamp as a nullable string and the property list with lazy creation. The
 * DataContract REST wrapper forwards to an inner instance, right-trimming most strings and
 * converting the id and dates to text. The typed setters call SetDirty with the field name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Net.Security;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	[XmlRoot(ElementName="convGAMPermissionWAppName")]
	[XmlType(TypeName="convGAMPermissionWAppName" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtconvGAMPermissionWAppName : GxUserType
	{
		/// <summary>
		/// Sets every string to empty and both dates to DateTime.MinValue without calling
		/// initialize, so the Properties null flag stays false and no context is stored; the REST
		/// wrapper's checkSdt creates instances this way.
		/// </summary>
		public SdtconvGAMPermissionWAppName( )
		{
			gxTv_SdtconvGAMPermissionWAppName_Guid = "";
			gxTv_SdtconvGAMPermissionWAppName_Name = "";
			gxTv_SdtconvGAMPermissionWAppName_Description = "";
			gxTv_SdtconvGAMPermissionWAppName_Token = "";
			gxTv_SdtconvGAMPermissionWAppName_Type = "";
			gxTv_SdtconvGAMPermissionWAppName_Datecreated = DateTime.MinValue;
			gxTv_SdtconvGAMPermissionWAppName_Usercreated = "";
			gxTv_SdtconvGAMPermissionWAppName_Dateupdated = DateTime.MinValue;
			gxTv_SdtconvGAMPermissionWAppName_Userupdated = "";
			gxTv_SdtconvGAMPermissionWAppName_Applicationname = "";
		}

		/// <summary>
		/// Stores the context and then runs initialize, which sets the defaults that differ from
		/// the parameterless constructor.
		/// </summary>
		public SdtconvGAMPermissionWAppName( IGxContext context )
		{
			this.context = context;	
			initialize();
		}
		static Hashtable mapper;
		/// <summary>
		/// The static map starts empty and nothing in this class fills it, so every key maps to
		/// null.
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
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// Every scalar field is always written, even when it is empty or false; Properties is the
		/// only member that can be skipped.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationId", gxTpr_Applicationid, false);


			AddObjectProperty("GUID", gxTpr_Guid, false);


			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("Description", gxTpr_Description, false);


			AddObjectProperty("Token", gxTpr_Token, false);


			AddObjectProperty("Type", gxTpr_Type, false);


			AddObjectProperty("Inherited", gxTpr_Inherited, false);


			AddObjectProperty("IsAutomaticPermission", gxTpr_Isautomaticpermission, false);

			// The timestamp is copied into datetime_STZ and rebuilt piece by piece. datetime_STZ,
			// sDateCnv and sNumToPad are instance scratch fields reused by the DateUpdated block
			// below, so sDateCnv is cleared first.
			datetime_STZ = gxTpr_Datecreated;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// Substring takes (4 minus the digit count) zeros from "0000", so year 1, the year of
			// DateTime.MinValue, becomes "0001" and a four-digit year gets no prefix.
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			// The later parts use the same two-digit padding: month 7 has length 1, so one "0" is
			// taken and the text is "07". An unset MinValue date therefore still produces a full
			// string here rather than an empty one.
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			// Only whole seconds are written; any fraction of a second is not part of the string.
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("DateCreated", sDateCnv, false);


			AddObjectProperty("UserCreated", gxTpr_Usercreated, false);

			// Reuses the same scratch fields for the update timestamp; the steps mirror the
			// DateCreated block.
			datetime_STZ = gxTpr_Dateupdated;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("DateUpdated", sDateCnv, false);


			AddObjectProperty("UserUpdated", gxTpr_Userupdated, false);

			// Properties is added whenever the list object exists, even when empty, whereas the
			// REST wrapper drops an empty list.
			if ( gxTv_SdtconvGAMPermissionWAppName_Properties != null )
			{
				AddObjectProperty("Properties", gxTv_SdtconvGAMPermissionWAppName_Properties, false);
			}

			AddObjectProperty("ApplicationName", gxTpr_Applicationname, false);
		}

		[SoapElement(ElementName="ApplicationId" )]
		[XmlElement(ElementName="ApplicationId"  )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Applicationid; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Applicationid = value;
				// The dirty name uses this casing, "Applicationid", not the JSON key
				// "ApplicationId".
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName="GUID" )]
		[XmlElement(ElementName="GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Guid; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Name; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Description" )]
		[XmlElement(ElementName="Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Description; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName="Token" )]
		[XmlElement(ElementName="Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Token; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Type; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="Inherited" )]
		[XmlElement(ElementName="Inherited"  )]
		public bool gxTpr_Inherited
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Inherited; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Inherited = value;
				SetDirty("Inherited");
			}
		}

		[SoapElement(ElementName="IsAutomaticPermission" )]
		[XmlElement(ElementName="IsAutomaticPermission"  )]
		public bool gxTpr_Isautomaticpermission
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Isautomaticpermission; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Isautomaticpermission = value;
				SetDirty("Isautomaticpermission");
			}
		}

		[SoapElement(ElementName="DateCreated" )]
		[XmlElement(ElementName="DateCreated" , IsNullable=true )]
		public string gxTpr_Datecreated_Nullable
		{
			get {
				// DateTime.MinValue stands for an unset date here and becomes null, which
				// IsNullable=true writes as a nil element instead of a date string.
				if (gxTv_SdtconvGAMPermissionWAppName_Datecreated == DateTime.MinValue)
				return null;
				return new GxDatetimeString(gxTv_SdtconvGAMPermissionWAppName_Datecreated).value ;
			}
			set {
				// This setter parses with CToD2 and, unlike gxTpr_Datecreated, does not call
				// SetDirty.
				gxTv_SdtconvGAMPermissionWAppName_Datecreated = DateTimeUtil.CToD2( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Datecreated; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName="UserCreated" )]
		[XmlElement(ElementName="UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Usercreated; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName="DateUpdated" )]
		[XmlElement(ElementName="DateUpdated" , IsNullable=true )]
		public string gxTpr_Dateupdated_Nullable
		{
			get {
				// Same null rule as DateCreated: DateTime.MinValue is returned as null.
				if (gxTv_SdtconvGAMPermissionWAppName_Dateupdated == DateTime.MinValue)
				return null;
				return new GxDatetimeString(gxTv_SdtconvGAMPermissionWAppName_Dateupdated).value ;
			}
			set {
				// Parses with CToD2 and skips SetDirty, the same as the DateCreated string setter.
				gxTv_SdtconvGAMPermissionWAppName_Dateupdated = DateTimeUtil.CToD2( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Dateupdated; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName="UserUpdated" )]
		[XmlElement(ElementName="UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Userupdated; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		[SoapElement(ElementName="Properties" )]
		[XmlArray(ElementName="Properties"  )]
		[XmlArrayItem(ElementName="Property" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Properties_GxSimpleCollection
		{
			get {
				// Creates an empty list on demand but leaves the null flag untouched, and its
				// setter skips SetDirty; gxTpr_Properties below does both.
				if ( gxTv_SdtconvGAMPermissionWAppName_Properties == null )
				{
					gxTv_SdtconvGAMPermissionWAppName_Properties = new GxSimpleCollection<string>();
				}
				return gxTv_SdtconvGAMPermissionWAppName_Properties; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Properties_N = false;
				gxTv_SdtconvGAMPermissionWAppName_Properties = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Properties
		{
			get {
				if ( gxTv_SdtconvGAMPermissionWAppName_Properties == null )
				{
					gxTv_SdtconvGAMPermissionWAppName_Properties = new GxSimpleCollection<string>();
				}
				// Any read through this getter clears the null flag, even when the caller only
				// inspects the list.
				gxTv_SdtconvGAMPermissionWAppName_Properties_N = false;
				return gxTv_SdtconvGAMPermissionWAppName_Properties; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Properties_N = false;
				gxTv_SdtconvGAMPermissionWAppName_Properties = value;
				SetDirty("Properties");
			}
		}

		/// <summary>
		/// Resets both the flag and the reference. IsNull below tests only the reference, so after
		/// the XML getter recreates the list, IsNull is false while the flag is still true.
		/// </summary>
		public void gxTv_SdtconvGAMPermissionWAppName_Properties_SetNull()
		{
			gxTv_SdtconvGAMPermissionWAppName_Properties_N = true;
			gxTv_SdtconvGAMPermissionWAppName_Properties = null;
		}

		public bool gxTv_SdtconvGAMPermissionWAppName_Properties_IsNull()
		{
			return gxTv_SdtconvGAMPermissionWAppName_Properties == null ;
		}
		/// <summary>
		/// True only for a non-null list with at least one entry: null gives false, an empty list
		/// gives false, and one item gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Properties_GxSimpleCollection_Json()
		{
			bool ret__;
			ret__ = (gxTv_SdtconvGAMPermissionWAppName_Properties != null);
			if (ret__)
			{
				ret__ = (gxTv_SdtconvGAMPermissionWAppName_Properties.Count > 0);
			}
			return ret__ ;
		}

		[SoapElement(ElementName="ApplicationName" )]
		[XmlElement(ElementName="ApplicationName"   )]
		public string gxTpr_Applicationname
		{
			get {
				return gxTv_SdtconvGAMPermissionWAppName_Applicationname; 
			}
			set {
				gxTv_SdtconvGAMPermissionWAppName_Applicationname = value;
				SetDirty("Applicationname");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{ 
			 return true;
		}

		public void initialize( )
		{
			gxTv_SdtconvGAMPermissionWAppName_Guid = "";
			gxTv_SdtconvGAMPermissionWAppName_Name = "";
			gxTv_SdtconvGAMPermissionWAppName_Description = "";
			// The context constructor gives Token the default "*", whereas the parameterless
			// constructor leaves it empty.
			gxTv_SdtconvGAMPermissionWAppName_Token = "*";
			gxTv_SdtconvGAMPermissionWAppName_Type = "";
			gxTv_SdtconvGAMPermissionWAppName_Datecreated = (DateTime)(DateTime.MinValue);
			gxTv_SdtconvGAMPermissionWAppName_Usercreated = "";
			gxTv_SdtconvGAMPermissionWAppName_Dateupdated = (DateTime)(DateTime.MinValue);
			gxTv_SdtconvGAMPermissionWAppName_Userupdated = "";
			// Marks Properties as explicitly null; the reference stays null until a getter creates
			// the list.
			gxTv_SdtconvGAMPermissionWAppName_Properties_N = true;
			gxTv_SdtconvGAMPermissionWAppName_Applicationname = "";
			// The ToJSON scratch fields are cleared too, and ToJSON reassigns them before each
			// use.
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
		}



		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;
		protected long gxTv_SdtconvGAMPermissionWAppName_Applicationid;
		protected string gxTv_SdtconvGAMPermissionWAppName_Guid;
		protected string gxTv_SdtconvGAMPermissionWAppName_Name;
		protected string gxTv_SdtconvGAMPermissionWAppName_Description;
		protected string gxTv_SdtconvGAMPermissionWAppName_Token;
		protected string gxTv_SdtconvGAMPermissionWAppName_Type;
		protected bool gxTv_SdtconvGAMPermissionWAppName_Inherited;
		protected bool gxTv_SdtconvGAMPermissionWAppName_Isautomaticpermission;
		protected DateTime gxTv_SdtconvGAMPermissionWAppName_Datecreated;
		protected string gxTv_SdtconvGAMPermissionWAppName_Usercreated;
		protected DateTime gxTv_SdtconvGAMPermissionWAppName_Dateupdated;
		protected string gxTv_SdtconvGAMPermissionWAppName_Userupdated;
		protected bool gxTv_SdtconvGAMPermissionWAppName_Properties_N;
		protected GxSimpleCollection<string> gxTv_SdtconvGAMPermissionWAppName_Properties=null ;
		protected string gxTv_SdtconvGAMPermissionWAppName_Applicationname;
	}
	#region Rest interface

	[DataContract(Name=@"convGAMPermissionWAppName", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtconvGAMPermissionWAppName_RESTInterface : GxGenericCollectionItem<SdtconvGAMPermissionWAppName>, IRequiresSessionState
	{
		public SdtconvGAMPermissionWAppName_RESTInterface() : base()
		{	
		}

		public SdtconvGAMPermissionWAppName_RESTInterface( SdtconvGAMPermissionWAppName psdt ) : base(psdt)
		{	
		}

    
		[DataMember(Name="ApplicationId", Order=0)]
		public  string gxTpr_Applicationid
		{
			get { 
				// Str uses width 12 with no decimals and LTrim removes any leading padding, so
				// 12345 comes out as "12345".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));
			}
			set { 
				 // Val parses with '.' as the decimal separator, and the cast to long drops any
				 // fraction.
				 sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
			}
		}
        

		[DataMember(Name="GUID", Order=1)]
		public  string gxTpr_Guid
		{
			get { 
				// Trailing spaces are trimmed on output for GUID, Name, Description, Token, Type
				// and ApplicationName, but UserCreated and UserUpdated pass through unchanged; all
				// setters store the text as given.
				return StringUtil.RTrim( sdt.gxTpr_Guid);
			}
			set { 
				 sdt.gxTpr_Guid = value;
			}
		}
        

		[DataMember(Name="Name", Order=2)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}
        

		[DataMember(Name="Description", Order=3)]
		public  string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description);
			}
			set { 
				 sdt.gxTpr_Description = value;
			}
		}
        

		[DataMember(Name="Token", Order=4)]
		public  string gxTpr_Token
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Token);
			}
			set { 
				 sdt.gxTpr_Token = value;
			}
		}
        

		[DataMember(Name="Type", Order=5)]
		public  string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}
        

		[DataMember(Name="Inherited", Order=6)]
		public bool gxTpr_Inherited
		{
			get { 
				return sdt.gxTpr_Inherited;
			}
			set { 
				sdt.gxTpr_Inherited = value;
			}
		}
        

		[DataMember(Name="IsAutomaticPermission", Order=7)]
		public bool gxTpr_Isautomaticpermission
		{
			get { 
				return sdt.gxTpr_Isautomaticpermission;
			}
			set { 
				sdt.gxTpr_Isautomaticpermission = value;
			}
		}
        

		[DataMember(Name="DateCreated", Order=8)]
		public string gxTpr_Datecreated
		{
			get { 
				// TToC2 formats the timestamp as text and CToT2 parses it back; the setter goes
				// through gxTpr_Datecreated, so SetDirty is called, unlike with the XML string
				// property.
				return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated);
			}
			set { 
				sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
			}
		}
        

		[DataMember(Name="UserCreated", Order=9)]
		public  string gxTpr_Usercreated
		{
			get { 
				return sdt.gxTpr_Usercreated;
			}
			set { 
				 sdt.gxTpr_Usercreated = value;
			}
		}
        

		[DataMember(Name="DateUpdated", Order=10)]
		public string gxTpr_Dateupdated
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated);
			}
			set { 
				sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
			}
		}
        

		[DataMember(Name="UserUpdated", Order=11)]
		public  string gxTpr_Userupdated
		{
			get { 
				return sdt.gxTpr_Userupdated;
			}
			set { 
				 sdt.gxTpr_Userupdated = value;
			}
		}
        

		[DataMember(Name="Properties", Order=12, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Properties
		{
			get {
				// A missing or empty list is returned as null so that EmitDefaultValue=false
				// leaves the member out; when a list is returned, the sdt getter also clears the
				// null flag.
				if ( sdt.ShouldSerializegxTpr_Properties_GxSimpleCollection_Json() )
					return sdt.gxTpr_Properties;
				else
					return null;
			}
			set { 
				 // Assigns the incoming list through gxTpr_Properties, which also clears the null
				 // flag and marks Properties dirty.
				 sdt.gxTpr_Properties = value;
			}
		}
        

		[DataMember(Name="ApplicationName", Order=13)]
		public  string gxTpr_Applicationname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationname);
			}
			set { 
				 sdt.gxTpr_Applicationname = value;
			}
		}
        

		#region Sdt

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtconvGAMPermissionWAppName() ;
			}
		}

		public SdtconvGAMPermissionWAppName sdt
		{
			get { 
				return (SdtconvGAMPermissionWAppName)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		#endregion
	}
	#endregion
}
