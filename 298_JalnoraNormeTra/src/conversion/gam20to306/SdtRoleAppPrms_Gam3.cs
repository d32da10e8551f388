/*
 * Holds one role application permission record for XML, SOAP and JSON serialization through the
 * GxUserType base class: a main set of fields, a matching set of "_Z" fields, five "_N" short
 * fields, plus Mode and Initialized. Each public property wraps one protected backing field, and
 * its setter stores the value and then passes the field's name to SetDirty. ToJSON writes every
 * value in a fixed order and turns the four DateTime fields into "yyyy-MM-ddTHH:mm:ss" text, using
 * three scratch fields that it overwrites for each date. For XML, each DateTime is exposed as a
 * string property where DateTime.MinValue stands for null. Both constructors give the string and
 * date fields the same starting values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// The XmlType, XmlRoot and namespace settings fix the element names the XmlSerializer reads
	/// and writes, and XmlSerializerFormat makes WCF use XmlSerializer instead of
	/// DataContractSerializer for this type.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlType(TypeName = "RoleAppPrms_Gam3", Namespace="Jalnora.NormeTra")]
	[System.Xml.Serialization.XmlRoot(ElementName = "RoleAppPrms_Gam3")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtRoleAppPrms_Gam3 : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Used by the serializer, which needs a public parameterless constructor. Every string
		/// field starts as "" and every DateTime as MinValue, so elements missing from the input
		/// stay empty rather than null. The bool, decimal and short fields keep the CLR defaults of
		/// false and 0. Context and the three scratch fields are left unset here; ToJSON assigns
		/// the scratch fields before it reads them.
		/// </summary>
		public SdtRoleAppPrms_Gam3( )
		{
			/* Constructor for serialization */
			gxTv_SdtRoleAppPrms_Gam3_Repid = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleid = "";

			gxTv_SdtRoleAppPrms_Gam3_Appid = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmguid = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmname = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmdsc = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype = "";


			// MinValue is the empty date: the _Nullable string properties return null for it, so
			// it goes out as a nil XML element.
			gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate = DateTime.MinValue;

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser = "";


			gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate = DateTime.MinValue;

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser = "";

			gxTv_SdtRoleAppPrms_Gam3_Mode = "";



			// The _Z fields get the same defaults as their main counterparts, so a fresh object
			// has matching values in both sets.
			gxTv_SdtRoleAppPrms_Gam3_Repid_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleid_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Appid_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmguid_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmname_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmdsc_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype_z = "";


			gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_z = DateTime.MinValue;

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser_z = "";


			gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_z = DateTime.MinValue;

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser_z = "";


		}

		/// <summary>
		/// Stores the context first and then calls initialize, which gives the fields the same
		/// starting values as the parameterless constructor and also clears the three scratch
		/// fields.
		/// </summary>
		public SdtRoleAppPrms_Gam3(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Static, so one table is shared by every instance. It is created on first use, and no
		/// code in this class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks up a JSON member name in mapper. The Hashtable indexer returns null for a missing
		/// key and the cast keeps it null, so with an empty table every call returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Calls the overload with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true);
		}

		/// <summary>
		/// Adds the properties one by one through AddObjectProperty, always passing false as the
		/// third argument. The order is: main fields, Mode, Initialized, the _Z fields, then the _N
		/// fields. The JSON names use mixed case such as "RepId" and "AppPrmGUID", not the C#
		/// property names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{ 
			AddObjectProperty("RepId", gxTpr_Repid, false);


			AddObjectProperty("RoleId", gxTpr_Roleid, false);


			AddObjectProperty("AppId", gxTpr_Appid, false);


			AddObjectProperty("AppPrmGUID", gxTpr_Appprmguid, false);


			AddObjectProperty("AppPrmName", gxTpr_Appprmname, false);


			AddObjectProperty("AppPrmDsc", gxTpr_Appprmdsc, false);


			AddObjectProperty("RoleAppPrmToken", gxTpr_Roleappprmtoken, false);


			AddObjectProperty("RoleAppPrmType", gxTpr_Roleappprmtype, false);


			// The bool goes in as a bool value, not as text.
			AddObjectProperty("RoleAppPrmInh", gxTpr_Roleappprminh, false);


			// Each date is copied into datetime_STZ and built up one part at a time into sDateCnv.
			// The result has no time zone suffix and no fractional seconds, so milliseconds are
			// dropped. The other three dates below repeat these exact steps.
			datetime_STZ = gxTpr_Roleappprmcredate;
			sDateCnv = "";
			// Str with length 10 and 0 decimals gives a right-aligned integer, and Trim strips the
			// leading spaces, so a year of 987 becomes "987".
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// The 1-based Substring takes 4 minus the digit count of zeros to pad the year. For
			// "987" it takes one "0", giving "0987". A four-digit year takes no zeros.
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			// Month, day, hour, minute and second are padded to two digits the same way. For
			// example, month 3 gives Substring("00",1,1) = "0", which produces "03".
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			// "T" separates the date from the time, as in ISO 8601.
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			// DateTime.MinValue is not turned into null here, unlike the XML path. It is written
			// as "0001-01-01T00:00:00".
			AddObjectProperty("RoleAppPrmCreDate", sDateCnv, false);


			AddObjectProperty("RoleAppPrmCreUser", gxTpr_Roleappprmcreuser, false);


			// Reusing sDateCnv does not change the string already passed in. Strings are
			// immutable, and setting sDateCnv to "" points the field at a new string.
			datetime_STZ = gxTpr_Roleappprmupddate;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			AddObjectProperty("RoleAppPrmUpdDate", sDateCnv, false);


			AddObjectProperty("RoleAppPrmUpdUser", gxTpr_Roleappprmupduser, false);


			AddObjectProperty("Mode", gxTpr_Mode, false);


			// Initialized goes out as a decimal number, not as the invariant-culture string that
			// XML uses.
			AddObjectProperty("Initialized", gxTpr_Initialized, false);



			// The _Z values are written under the main names with "_Z" added, in the same order as
			// the main fields.
			AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);


			AddObjectProperty("RoleId_Z", gxTpr_Roleid_z, false);


			AddObjectProperty("AppId_Z", gxTpr_Appid_z, false);


			AddObjectProperty("AppPrmGUID_Z", gxTpr_Appprmguid_z, false);


			AddObjectProperty("AppPrmName_Z", gxTpr_Appprmname_z, false);


			AddObjectProperty("AppPrmDsc_Z", gxTpr_Appprmdsc_z, false);


			AddObjectProperty("RoleAppPrmToken_Z", gxTpr_Roleappprmtoken_z, false);


			AddObjectProperty("RoleAppPrmType_Z", gxTpr_Roleappprmtype_z, false);


			// Bool, written like RoleAppPrmInh above.
			AddObjectProperty("RoleAppPrmInh_Z", gxTpr_Roleappprminh_z, false);


			// Same formatting steps as RoleAppPrmCreDate, applied to the _Z create date.
			datetime_STZ = gxTpr_Roleappprmcredate_z;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			AddObjectProperty("RoleAppPrmCreDate_Z", sDateCnv, false);


			AddObjectProperty("RoleAppPrmCreUser_Z", gxTpr_Roleappprmcreuser_z, false);


			// Same formatting steps again, for the _Z update date. This is the last use of the
			// scratch fields in this method.
			datetime_STZ = gxTpr_Roleappprmupddate_z;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			AddObjectProperty("RoleAppPrmUpdDate_Z", sDateCnv, false);


			AddObjectProperty("RoleAppPrmUpdUser_Z", gxTpr_Roleappprmupduser_z, false);


			// The _N values are shorts and go out as numbers.
			AddObjectProperty("AppPrmDsc_N", gxTpr_Appprmdsc_n, false);


			AddObjectProperty("RoleAppPrmCreDate_N", gxTpr_Roleappprmcredate_n, false);


			AddObjectProperty("RoleAppPrmCreUser_N", gxTpr_Roleappprmcreuser_n, false);


			AddObjectProperty("RoleAppPrmUpdDate_N", gxTpr_Roleappprmupddate_n, false);


			AddObjectProperty("RoleAppPrmUpdUser_N", gxTpr_Roleappprmupduser_n, false);

		}

		/// <summary>
		/// Each string property that follows has the same shape: the XmlElement and SoapElement
		/// names set the wire name, the getter returns the backing field as is, and the setter
		/// stores the value and then calls SetDirty with the property's name without the gxTpr_
		/// prefix.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="RepId")]
		[System.Xml.Serialization.SoapElement(ElementName="RepId")]
		public string gxTpr_Repid
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Repid; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Repid = value;
				SetDirty("Repid");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleId")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleId")]
		public string gxTpr_Roleid
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleid; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleid = value;
				SetDirty("Roleid");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppId")]
		[System.Xml.Serialization.SoapElement(ElementName="AppId")]
		public string gxTpr_Appid
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Appid; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Appid = value;
				SetDirty("Appid");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppPrmGUID")]
		[System.Xml.Serialization.SoapElement(ElementName="AppPrmGUID")]
		public string gxTpr_Appprmguid
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Appprmguid; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Appprmguid = value;
				SetDirty("Appprmguid");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppPrmName")]
		[System.Xml.Serialization.SoapElement(ElementName="AppPrmName")]
		public string gxTpr_Appprmname
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Appprmname; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Appprmname = value;
				SetDirty("Appprmname");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppPrmDsc")]
		[System.Xml.Serialization.SoapElement(ElementName="AppPrmDsc")]
		public string gxTpr_Appprmdsc
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Appprmdsc; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Appprmdsc = value;
				SetDirty("Appprmdsc");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmToken")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmToken")]
		public string gxTpr_Roleappprmtoken
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken = value;
				SetDirty("Roleappprmtoken");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmType")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmType")]
		public string gxTpr_Roleappprmtype
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype = value;
				SetDirty("Roleappprmtype");
			}
		}

		/// <summary>
		/// Neither constructor sets this bool, so it starts false. A serialized object with no
		/// RoleAppPrmInh element keeps false.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmInh")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmInh")]
		public bool gxTpr_Roleappprminh
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprminh; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprminh = value;
				SetDirty("Roleappprminh");
			}
		}

		/// <summary>
		/// The string form of the create date that the XmlSerializer uses. The getter returns null
		/// for MinValue, which IsNullable=true writes as an xsi:nil element; other values are
		/// formatted through GxDatetimeString. The setter parses with CToD2 and, unlike the
		/// DateTime property, does not call SetDirty.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmCreDate", IsNullable=true)]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmCreDate")]
		 public string gxTpr_Roleappprmcredate_Nullable
		{
			get {
				if ( gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate).value ;
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate = DateTimeUtil.CToD2(value);
			}
		}

		/// <summary>
		/// Both serializers ignore this DateTime property, so XML and SOAP read and write the date
		/// only through the _Nullable string property. Code that sets it directly goes through
		/// SetDirty.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public DateTime gxTpr_Roleappprmcredate
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate = value;
				SetDirty("Roleappprmcredate");
			}
		}



		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmCreUser")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmCreUser")]
		public string gxTpr_Roleappprmcreuser
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser = value;
				SetDirty("Roleappprmcreuser");
			}
		}

		/// <summary>
		/// Handles the update date the same way as the create date: null for MinValue, parsed
		/// through CToD2 on set, no SetDirty call.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmUpdDate", IsNullable=true)]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmUpdDate")]
		 public string gxTpr_Roleappprmupddate_Nullable
		{
			get {
				if ( gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate).value ;
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate = DateTimeUtil.CToD2(value);
			}
		}

		/// <summary>
		/// The DateTime side of the update date, hidden from XML and SOAP like the create date.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public DateTime gxTpr_Roleappprmupddate
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate = value;
				SetDirty("Roleappprmupddate");
			}
		}



		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmUpdUser")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmUpdUser")]
		public string gxTpr_Roleappprmupduser
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser = value;
				SetDirty("Roleappprmupduser");
			}
		}

		/// <summary>
		/// Mode is a plain string with no checks on its value. Both constructors set it to "".
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="Mode")]
		[System.Xml.Serialization.SoapElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Mode; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Mode = value;
				SetDirty("Mode");
			}
		}

		/// <summary>
		/// The string form of Initialized for XML, converted with the invariant culture so the text
		/// does not depend on the machine's locale. For example, 1.5m is written as "1.5", and
		/// "1.5" is read back as 1.5 even under a culture that uses a comma. Convert.ToDecimal
		/// throws FormatException for text that is not a number. This setter does not call
		/// SetDirty.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="Initialized")]
		[System.Xml.Serialization.SoapElement(ElementName="Initialized")]
		public string gxTpr_Initialized_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtRoleAppPrms_Gam3_Initialized, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Initialized = System.Convert.ToDecimal( value, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// The decimal form is hidden from XML and SOAP, so only the string property above goes on
		/// the wire.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public decimal gxTpr_Initialized
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Initialized; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Initialized = value;
				SetDirty("Initialized");
			}
		}



		/// <summary>
		/// The _Z properties repeat the main ones field for field. Each has its own backing field
		/// and passes its own "_z" name to SetDirty.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="RepId_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="RepId_Z")]
		public string gxTpr_Repid_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Repid_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Repid_z = value;
				SetDirty("Repid_z");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleId_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleId_Z")]
		public string gxTpr_Roleid_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleid_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleid_z = value;
				SetDirty("Roleid_z");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppId_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="AppId_Z")]
		public string gxTpr_Appid_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Appid_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Appid_z = value;
				SetDirty("Appid_z");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppPrmGUID_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="AppPrmGUID_Z")]
		public string gxTpr_Appprmguid_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Appprmguid_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Appprmguid_z = value;
				SetDirty("Appprmguid_z");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppPrmName_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="AppPrmName_Z")]
		public string gxTpr_Appprmname_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Appprmname_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Appprmname_z = value;
				SetDirty("Appprmname_z");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppPrmDsc_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="AppPrmDsc_Z")]
		public string gxTpr_Appprmdsc_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Appprmdsc_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Appprmdsc_z = value;
				SetDirty("Appprmdsc_z");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmToken_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmToken_Z")]
		public string gxTpr_Roleappprmtoken_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken_z = value;
				SetDirty("Roleappprmtoken_z");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmType_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmType_Z")]
		public string gxTpr_Roleappprmtype_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype_z = value;
				SetDirty("Roleappprmtype_z");
			}
		}

		/// <summary>
		/// Bool, starts false like RoleAppPrmInh, since neither constructor sets it.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmInh_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmInh_Z")]
		public bool gxTpr_Roleappprminh_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprminh_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprminh_z = value;
				SetDirty("Roleappprminh_z");
			}
		}

		/// <summary>
		/// Same null-for-MinValue rule and CToD2 parsing as the main create date, for the _Z value.
		/// No SetDirty call.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmCreDate_Z", IsNullable=true)]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmCreDate_Z")]
		 public string gxTpr_Roleappprmcredate_z_Nullable
		{
			get {
				if ( gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_z == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_z).value ;
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_z = DateTimeUtil.CToD2(value);
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP. Setting it directly goes through SetDirty.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public DateTime gxTpr_Roleappprmcredate_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_z = value;
				SetDirty("Roleappprmcredate_z");
			}
		}



		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmCreUser_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmCreUser_Z")]
		public string gxTpr_Roleappprmcreuser_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser_z = value;
				SetDirty("Roleappprmcreuser_z");
			}
		}

		/// <summary>
		/// String form of the _Z update date, with the same null and parsing rules as the other
		/// three dates.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmUpdDate_Z", IsNullable=true)]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmUpdDate_Z")]
		 public string gxTpr_Roleappprmupddate_z_Nullable
		{
			get {
				if ( gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_z == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_z).value ;
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_z = DateTimeUtil.CToD2(value);
			}
		}

		/// <summary>
		/// DateTime side of the _Z update date, hidden from XML and SOAP.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public DateTime gxTpr_Roleappprmupddate_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_z = value;
				SetDirty("Roleappprmupddate_z");
			}
		}



		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmUpdUser_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmUpdUser_Z")]
		public string gxTpr_Roleappprmupduser_z
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser_z; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser_z = value;
				SetDirty("Roleappprmupduser_z");
			}
		}

		/// <summary>
		/// The _N properties are plain shorts, written as normal elements and starting at 0.
		/// Nothing in this class sets them except their own setters.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="AppPrmDsc_N")]
		[System.Xml.Serialization.SoapElement(ElementName="AppPrmDsc_N")]
		public short gxTpr_Appprmdsc_n
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Appprmdsc_n; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Appprmdsc_n = value;
				SetDirty("Appprmdsc_n");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmCreDate_N")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmCreDate_N")]
		public short gxTpr_Roleappprmcredate_n
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_n; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_n = value;
				SetDirty("Roleappprmcredate_n");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmCreUser_N")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmCreUser_N")]
		public short gxTpr_Roleappprmcreuser_n
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser_n; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser_n = value;
				SetDirty("Roleappprmcreuser_n");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmUpdDate_N")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmUpdDate_N")]
		public short gxTpr_Roleappprmupddate_n
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_n; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_n = value;
				SetDirty("Roleappprmupddate_n");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="RoleAppPrmUpdUser_N")]
		[System.Xml.Serialization.SoapElement(ElementName="RoleAppPrmUpdUser_N")]
		public short gxTpr_Roleappprmupduser_n
		{
			get {
				return gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser_n; 
			}
			set {
				gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser_n = value;
				SetDirty("Roleappprmupduser_n");
			}
		}

		/// <summary>
		/// Always returns true, whatever the object holds.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// Resets the strings to "", the dates to MinValue and the three scratch fields, like the
		/// parameterless constructor. The bools, Initialized and the _N shorts are not touched, so
		/// calling this on a used instance leaves their old values in place.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRoleAppPrms_Gam3_Repid = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleid = "";

			gxTv_SdtRoleAppPrms_Gam3_Appid = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmguid = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmname = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmdsc = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype = "";


			gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate = DateTime.MinValue;

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser = "";


			gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate = DateTime.MinValue;

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser = "";

			gxTv_SdtRoleAppPrms_Gam3_Mode = "";



			gxTv_SdtRoleAppPrms_Gam3_Repid_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleid_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Appid_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmguid_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmname_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Appprmdsc_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken_z = "";

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype_z = "";


			gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_z = DateTime.MinValue;

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser_z = "";


			gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_z = DateTime.MinValue;

			gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser_z = "";




			// The scratch fields are also reset here, which the parameterless constructor does not
			// do.
			datetime_STZ = DateTime.MinValue;
			sDateCnv = "";
			sNumToPad = "";
		}

		/// <summary>
		/// Scratch values for ToJSON's date formatting. Each date conversion overwrites them, so
		/// they hold only the last date's parts after ToJSON returns.
		/// </summary>
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;

		/// <summary>
		/// Backing fields for the public properties above. Each one is read and written only
		/// through its own property, apart from the constructors and initialize.
		/// </summary>
		protected string gxTv_SdtRoleAppPrms_Gam3_Repid;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleid;


		protected string gxTv_SdtRoleAppPrms_Gam3_Appid;


		protected string gxTv_SdtRoleAppPrms_Gam3_Appprmguid;


		protected string gxTv_SdtRoleAppPrms_Gam3_Appprmname;


		protected string gxTv_SdtRoleAppPrms_Gam3_Appprmdsc;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype;


		/// <summary>
		/// Left false by both constructors and by initialize.
		/// </summary>
		protected bool gxTv_SdtRoleAppPrms_Gam3_Roleappprminh;




		/// <summary>
		/// MinValue here means no date, both for the _Nullable getter and for the check in the
		/// parameterless constructor's defaults.
		/// </summary>
		protected DateTime gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser;





		protected DateTime gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser;


		protected string gxTv_SdtRoleAppPrms_Gam3_Mode;


		/// <summary>
		/// Not set by either constructor or by initialize, so it starts at 0 and keeps its value
		/// across calls to initialize.
		/// </summary>
		protected decimal gxTv_SdtRoleAppPrms_Gam3_Initialized;




		protected string gxTv_SdtRoleAppPrms_Gam3_Repid_z;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleid_z;


		protected string gxTv_SdtRoleAppPrms_Gam3_Appid_z;


		protected string gxTv_SdtRoleAppPrms_Gam3_Appprmguid_z;


		protected string gxTv_SdtRoleAppPrms_Gam3_Appprmname_z;


		protected string gxTv_SdtRoleAppPrms_Gam3_Appprmdsc_z;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleappprmtoken_z;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleappprmtype_z;


		/// <summary>
		/// Bool with the same default of false as the main RoleAppPrmInh field.
		/// </summary>
		protected bool gxTv_SdtRoleAppPrms_Gam3_Roleappprminh_z;




		protected DateTime gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_z;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser_z;





		protected DateTime gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_z;


		protected string gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser_z;


		/// <summary>
		/// The five _N shorts start at 0 and, like the bools, are not reset by initialize.
		/// </summary>
		protected short gxTv_SdtRoleAppPrms_Gam3_Appprmdsc_n;


		protected short gxTv_SdtRoleAppPrms_Gam3_Roleappprmcredate_n;


		protected short gxTv_SdtRoleAppPrms_Gam3_Roleappprmcreuser_n;


		protected short gxTv_SdtRoleAppPrms_Gam3_Roleappprmupddate_n;


		protected short gxTv_SdtRoleAppPrms_Gam3_Roleappprmupduser_n;



	}
}
