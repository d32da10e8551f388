/*
 * Holds one role record as a serializable structure of string, date, decimal and short fields.
 * Each data field has a typed property whose setter passes the field's name to SetDirty, and most
 * fields also have a "_Z" twin. Eight fields have an accompanying short "_N" value. ToJSON walks
 * the properties in a fixed order and hands each to AddObjectProperty, turning the four DateTime
 * values into text through shared scratch fields. XML and SOAP serialization instead read the
 * string "_Nullable" and "_double" wrapper properties, because the DateTime and decimal properties
 * are marked to be ignored. The context constructor resets the fields through initialize(), while
 * the parameterless constructor assigns the same defaults directly.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// Serialized as a Roles_Gam3 element in the Jalnora.NormeTra namespace. XmlSerializerFormat
	/// makes WCF use XmlSerializer, so the members with XmlElement attributes below form the XML
	/// contract and the XmlIgnore ones are left out of it.
	/// </summary>
	[XmlRoot(ElementName="Roles_Gam3")]
	[XmlType(TypeName="Roles_Gam3" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRoles_Gam3 : GxUserType
	{
		/// <summary>
		/// Shared by every instance and created lazily in JsonMap; nothing in this class adds
		/// entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Scratch state for ToJSON's date formatting: datetime_STZ holds the date being rendered,
		/// sNumToPad the unpadded digits of one component and sDateCnv the text built so far. They
		/// are instance fields, so after ToJSON returns they still hold the last date it rendered.
		/// </summary>
		protected String sDateCnv ;
		protected String sNumToPad ;
		protected DateTime datetime_STZ ;
		/// <summary>
		/// Sets every string field to empty and every DateTime field to DateTime.MinValue directly,
		/// not through the properties, so no SetDirty call happens. The decimal, the short _N
		/// values, context and the three scratch fields keep their language defaults of zero or
		/// null. ToJSON assigns the scratch fields before it reads them.
		/// </summary>
		public SdtRoles_Gam3( )
		{
			gxTv_SdtRoles_Gam3_Repid = "";
			gxTv_SdtRoles_Gam3_Roleid = "";
			gxTv_SdtRoles_Gam3_Roleguid = "";
			gxTv_SdtRoles_Gam3_Roleextid = "";
			gxTv_SdtRoles_Gam3_Rolename = "";
			gxTv_SdtRoles_Gam3_Roledsc = "";
			gxTv_SdtRoles_Gam3_Rolesecpolid = "";
			// DateTime.MinValue acts as the empty date here; the nullable XML properties below
			// turn exactly this value into null.
			gxTv_SdtRoles_Gam3_Rolecredate = DateTime.MinValue;
			gxTv_SdtRoles_Gam3_Rolecreuser = "";
			gxTv_SdtRoles_Gam3_Roleupddate = DateTime.MinValue;
			gxTv_SdtRoles_Gam3_Roleupduser = "";
			gxTv_SdtRoles_Gam3_Mode = "";
			gxTv_SdtRoles_Gam3_Repid_z = "";
			gxTv_SdtRoles_Gam3_Roleid_z = "";
			gxTv_SdtRoles_Gam3_Roleguid_z = "";
			gxTv_SdtRoles_Gam3_Roleextid_z = "";
			gxTv_SdtRoles_Gam3_Rolename_z = "";
			gxTv_SdtRoles_Gam3_Roledsc_z = "";
			gxTv_SdtRoles_Gam3_Rolesecpolid_z = "";
			gxTv_SdtRoles_Gam3_Rolecredate_z = DateTime.MinValue;
			gxTv_SdtRoles_Gam3_Rolecreuser_z = "";
			gxTv_SdtRoles_Gam3_Roleupddate_z = DateTime.MinValue;
			gxTv_SdtRoles_Gam3_Roleupduser_z = "";
		}

		/// <summary>
		/// Stores the context and then calls initialize(), which assigns the same defaults as the
		/// parameterless constructor and also resets the scratch fields.
		/// </summary>
		public SdtRoles_Gam3( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Looks up a JSON name in the static table and creates the table on the first call. Since
		/// no entries are added here, every lookup yields null; a null key would make the Hashtable
		/// indexer throw ArgumentNullException.
		/// </summary>
		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value] ;
		}

		/// <summary>
		/// Delegates to the overload with includeState set to true.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// Emits every property in a fixed order through AddObjectProperty, with false as the last
		/// argument of each call. String, decimal and short values go out as they are. Each
		/// DateTime is first turned into text by the inline block just before its AddObjectProperty
		/// call. All four blocks reuse the same scratch fields, so each block must reset sDateCnv
		/// before building.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("RepId", gxTpr_Repid, false);
			AddObjectProperty("RoleId", gxTpr_Roleid, false);
			AddObjectProperty("RoleGUID", gxTpr_Roleguid, false);
			AddObjectProperty("RoleExtId", gxTpr_Roleextid, false);
			AddObjectProperty("RoleName", gxTpr_Rolename, false);
			AddObjectProperty("RoleDsc", gxTpr_Roledsc, false);
			AddObjectProperty("RoleSecPolId", gxTpr_Rolesecpolid, false);
			// Builds a yyyy-MM-ddTHH:mm:ss string by hand. Each component is turned into digits by
			// Str with length 10 and no decimals, then trimmed and left-padded with zeros cut from
			// "0000" or "00" starting at position 1. For DateTime.MinValue the year 1 gives "1"
			// with Len 1, so three zeros are taken, giving "0001"; the whole text becomes
			// "0001-01-01T00:00:00".
			datetime_STZ = gxTpr_Rolecredate ;
			// Must be cleared here, because sDateCnv still holds the text from the previous block
			// or from an earlier ToJSON call.
			sDateCnv = "" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0)) ;
			// The pad length is 4 minus the digit count, so a four-digit year takes nothing from
			// "0000" and is appended unchanged.
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0)) ;
			// A month of 7 gives "7" with Len 1, so one "0" is taken and the part becomes "07"; a
			// two-digit value takes zero characters.
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			// Only the date and time components are written; no fractional seconds and no zone
			// suffix are appended to the text.
			sDateCnv += "T" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			// The JSON receives the formatted text, so an unset date appears as
			// "0001-01-01T00:00:00" rather than as the null the XML wrapper property gives.
			AddObjectProperty("RoleCreDate", sDateCnv, false);
			AddObjectProperty("RoleCreUser", gxTpr_Rolecreuser, false);
			// Same formatting for the update date; this block overwrites the scratch values left
			// by the creation-date block.
			datetime_STZ = gxTpr_Roleupddate ;
			sDateCnv = "" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "T" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			AddObjectProperty("RoleUpdDate", sDateCnv, false);
			AddObjectProperty("RoleUpdUser", gxTpr_Roleupduser, false);
			AddObjectProperty("Mode", gxTpr_Mode, false);
			// Initialized goes out as the decimal from gxTpr_Initialized, not as the
			// invariant-culture string the XML wrapper produces.
			AddObjectProperty("Initialized", gxTpr_Initialized, false);
			// The _Z values follow and mirror the main fields one for one, except Mode and
			// Initialized, which have no _Z counterpart.
			AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
			AddObjectProperty("RoleId_Z", gxTpr_Roleid_z, false);
			AddObjectProperty("RoleGUID_Z", gxTpr_Roleguid_z, false);
			AddObjectProperty("RoleExtId_Z", gxTpr_Roleextid_z, false);
			AddObjectProperty("RoleName_Z", gxTpr_Rolename_z, false);
			AddObjectProperty("RoleDsc_Z", gxTpr_Roledsc_z, false);
			AddObjectProperty("RoleSecPolId_Z", gxTpr_Rolesecpolid_z, false);
			// Same formatting, applied to the _Z creation date.
			datetime_STZ = gxTpr_Rolecredate_z ;
			sDateCnv = "" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "T" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			AddObjectProperty("RoleCreDate_Z", sDateCnv, false);
			AddObjectProperty("RoleCreUser_Z", gxTpr_Rolecreuser_z, false);
			// Same formatting for the _Z update date; this is the value the scratch fields keep
			// once ToJSON returns.
			datetime_STZ = gxTpr_Roleupddate_z ;
			sDateCnv = "" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "T" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":" ;
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0)) ;
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len(sNumToPad));
			sDateCnv += sNumToPad;
			AddObjectProperty("RoleUpdDate_Z", sDateCnv, false);
			AddObjectProperty("RoleUpdUser_Z", gxTpr_Roleupduser_z, false);
			// The eight short _N values come last, in the same field order as the main properties.
			AddObjectProperty("RoleExtId_N", gxTpr_Roleextid_n, false);
			AddObjectProperty("RoleName_N", gxTpr_Rolename_n, false);
			AddObjectProperty("RoleDsc_N", gxTpr_Roledsc_n, false);
			AddObjectProperty("RoleSecPolId_N", gxTpr_Rolesecpolid_n, false);
			AddObjectProperty("RoleCreDate_N", gxTpr_Rolecredate_n, false);
			AddObjectProperty("RoleCreUser_N", gxTpr_Rolecreuser_n, false);
			AddObjectProperty("RoleUpdDate_N", gxTpr_Roleupddate_n, false);
			AddObjectProperty("RoleUpdUser_N", gxTpr_Roleupduser_n, false);
			return  ;
		}



		/// <summary>
		/// Each plain property follows this pattern: the getter returns the backing field, and the
		/// setter stores the value and passes the field's name to SetDirty. The (String) cast
		/// changes nothing for a string value, and a null value is stored as null.
		/// </summary>
		[SoapElement(ElementName="RepId" )]
		[XmlElement(ElementName="RepId"   )]
		public String gxTpr_Repid
		{
			get {
				return gxTv_SdtRoles_Gam3_Repid ;
			}

			set {
				gxTv_SdtRoles_Gam3_Repid = (String)(value);
				SetDirty("Repid");
			}
		}

		[SoapElement(ElementName="RoleId" )]
		[XmlElement(ElementName="RoleId"   )]
		public String gxTpr_Roleid
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleid ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleid = (String)(value);
				SetDirty("Roleid");
			}
		}

		[SoapElement(ElementName="RoleGUID" )]
		[XmlElement(ElementName="RoleGUID"   )]
		public String gxTpr_Roleguid
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleguid ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleguid = (String)(value);
				SetDirty("Roleguid");
			}
		}

		[SoapElement(ElementName="RoleExtId" )]
		[XmlElement(ElementName="RoleExtId"   )]
		public String gxTpr_Roleextid
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleextid ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleextid = (String)(value);
				SetDirty("Roleextid");
			}
		}

		[SoapElement(ElementName="RoleName" )]
		[XmlElement(ElementName="RoleName"   )]
		public String gxTpr_Rolename
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolename ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolename = (String)(value);
				SetDirty("Rolename");
			}
		}

		[SoapElement(ElementName="RoleDsc" )]
		[XmlElement(ElementName="RoleDsc"   )]
		public String gxTpr_Roledsc
		{
			get {
				return gxTv_SdtRoles_Gam3_Roledsc ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roledsc = (String)(value);
				SetDirty("Roledsc");
			}
		}

		[SoapElement(ElementName="RoleSecPolId" )]
		[XmlElement(ElementName="RoleSecPolId"   )]
		public String gxTpr_Rolesecpolid
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolesecpolid ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolesecpolid = (String)(value);
				SetDirty("Rolesecpolid");
			}
		}

		/// <summary>
		/// XML form of the creation date. DateTime.MinValue, the constructors' default, becomes
		/// null, so the element is written as nil under IsNullable; any other value is rendered
		/// through GxDatetimeString. The setter parses with CToD2 and, unlike gxTpr_Rolecredate,
		/// makes no SetDirty call.
		/// </summary>
		[SoapElement(ElementName="RoleCreDate" )]
		[XmlElement(ElementName="RoleCreDate" , IsNullable=true )]
		public string gxTpr_Rolecredate_Nullable
		{
			get {
				if ( gxTv_SdtRoles_Gam3_Rolecredate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtRoles_Gam3_Rolecredate).value ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolecredate = DateTimeUtil.CToD2( value);
			}

		}

		/// <summary>
		/// Typed access to the same field. It is hidden from XML and SOAP, so the string property
		/// above is the only one serialized under RoleCreDate.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Rolecredate
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolecredate ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolecredate = value;
				SetDirty("Rolecredate");
			}
		}

		[SoapElement(ElementName="RoleCreUser" )]
		[XmlElement(ElementName="RoleCreUser"   )]
		public String gxTpr_Rolecreuser
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolecreuser ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolecreuser = (String)(value);
				SetDirty("Rolecreuser");
			}
		}

		/// <summary>
		/// Same MinValue-to-null mapping and CToD2 parsing as RoleCreDate, applied to the update
		/// date.
		/// </summary>
		[SoapElement(ElementName="RoleUpdDate" )]
		[XmlElement(ElementName="RoleUpdDate" , IsNullable=true )]
		public string gxTpr_Roleupddate_Nullable
		{
			get {
				if ( gxTv_SdtRoles_Gam3_Roleupddate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtRoles_Gam3_Roleupddate).value ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleupddate = DateTimeUtil.CToD2( value);
			}

		}

		/// <summary>
		/// Typed update date; like the creation date, it is hidden from XML and calls SetDirty only
		/// through this setter.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Roleupddate
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleupddate ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleupddate = value;
				SetDirty("Roleupddate");
			}
		}

		[SoapElement(ElementName="RoleUpdUser" )]
		[XmlElement(ElementName="RoleUpdUser"   )]
		public String gxTpr_Roleupduser
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleupduser ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleupduser = (String)(value);
				SetDirty("Roleupduser");
			}
		}

		/// <summary>
		/// Mode has no _Z or _N counterpart; in JSON it is emitted between RoleUpdUser and
		/// Initialized.
		/// </summary>
		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public String gxTpr_Mode
		{
			get {
				return gxTv_SdtRoles_Gam3_Mode ;
			}

			set {
				gxTv_SdtRoles_Gam3_Mode = (String)(value);
				SetDirty("Mode");
			}
		}

		/// <summary>
		/// String wrapper for the decimal, so the XML always uses invariant-culture text, for
		/// example 1.5 with a dot whatever the thread culture. Convert.ToDecimal yields 0 for a
		/// null string and throws FormatException for text it cannot parse. This setter makes no
		/// SetDirty call.
		/// </summary>
		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public string gxTpr_Initialized_double
		{
			get {
				return 	System.Convert.ToString(gxTv_SdtRoles_Gam3_Initialized, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtRoles_Gam3_Initialized = Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);;
			}

		}

		/// <summary>
		/// Typed decimal access to the same field, hidden from XML. No constructor and not
		/// initialize() assigns it, so it starts at 0.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public Decimal gxTpr_Initialized
		{
			get {
				return gxTv_SdtRoles_Gam3_Initialized ;
			}

			set {
				gxTv_SdtRoles_Gam3_Initialized = value;
				SetDirty("Initialized");
			}
		}

		/// <summary>
		/// The _Z properties repeat the plain pattern with their own backing fields. Writing one
		/// never touches the matching main field, and each passes its own _z name to SetDirty.
		/// </summary>
		[SoapElement(ElementName="RepId_Z" )]
		[XmlElement(ElementName="RepId_Z"   )]
		public String gxTpr_Repid_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Repid_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Repid_z = (String)(value);
				SetDirty("Repid_z");
			}
		}

		[SoapElement(ElementName="RoleId_Z" )]
		[XmlElement(ElementName="RoleId_Z"   )]
		public String gxTpr_Roleid_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleid_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleid_z = (String)(value);
				SetDirty("Roleid_z");
			}
		}

		[SoapElement(ElementName="RoleGUID_Z" )]
		[XmlElement(ElementName="RoleGUID_Z"   )]
		public String gxTpr_Roleguid_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleguid_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleguid_z = (String)(value);
				SetDirty("Roleguid_z");
			}
		}

		[SoapElement(ElementName="RoleExtId_Z" )]
		[XmlElement(ElementName="RoleExtId_Z"   )]
		public String gxTpr_Roleextid_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleextid_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleextid_z = (String)(value);
				SetDirty("Roleextid_z");
			}
		}

		[SoapElement(ElementName="RoleName_Z" )]
		[XmlElement(ElementName="RoleName_Z"   )]
		public String gxTpr_Rolename_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolename_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolename_z = (String)(value);
				SetDirty("Rolename_z");
			}
		}

		[SoapElement(ElementName="RoleDsc_Z" )]
		[XmlElement(ElementName="RoleDsc_Z"   )]
		public String gxTpr_Roledsc_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Roledsc_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roledsc_z = (String)(value);
				SetDirty("Roledsc_z");
			}
		}

		[SoapElement(ElementName="RoleSecPolId_Z" )]
		[XmlElement(ElementName="RoleSecPolId_Z"   )]
		public String gxTpr_Rolesecpolid_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolesecpolid_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolesecpolid_z = (String)(value);
				SetDirty("Rolesecpolid_z");
			}
		}

		/// <summary>
		/// Same MinValue-to-null mapping and CToD2 parsing, applied to the _Z creation date.
		/// </summary>
		[SoapElement(ElementName="RoleCreDate_Z" )]
		[XmlElement(ElementName="RoleCreDate_Z" , IsNullable=true )]
		public string gxTpr_Rolecredate_z_Nullable
		{
			get {
				if ( gxTv_SdtRoles_Gam3_Rolecredate_z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtRoles_Gam3_Rolecredate_z).value ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolecredate_z = DateTimeUtil.CToD2( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Rolecredate_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolecredate_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolecredate_z = value;
				SetDirty("Rolecredate_z");
			}
		}

		[SoapElement(ElementName="RoleCreUser_Z" )]
		[XmlElement(ElementName="RoleCreUser_Z"   )]
		public String gxTpr_Rolecreuser_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolecreuser_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolecreuser_z = (String)(value);
				SetDirty("Rolecreuser_z");
			}
		}

		/// <summary>
		/// Same MinValue-to-null mapping and CToD2 parsing, applied to the _Z update date.
		/// </summary>
		[SoapElement(ElementName="RoleUpdDate_Z" )]
		[XmlElement(ElementName="RoleUpdDate_Z" , IsNullable=true )]
		public string gxTpr_Roleupddate_z_Nullable
		{
			get {
				if ( gxTv_SdtRoles_Gam3_Roleupddate_z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtRoles_Gam3_Roleupddate_z).value ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleupddate_z = DateTimeUtil.CToD2( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Roleupddate_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleupddate_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleupddate_z = value;
				SetDirty("Roleupddate_z");
			}
		}

		[SoapElement(ElementName="RoleUpdUser_Z" )]
		[XmlElement(ElementName="RoleUpdUser_Z"   )]
		public String gxTpr_Roleupduser_z
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleupduser_z ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleupduser_z = (String)(value);
				SetDirty("Roleupduser_z");
			}
		}

		/// <summary>
		/// The _N properties hold shorts that start at 0, because no constructor and not
		/// initialize() sets them. The (short) cast changes nothing, since value is already a
		/// short.
		/// </summary>
		[SoapElement(ElementName="RoleExtId_N" )]
		[XmlElement(ElementName="RoleExtId_N"   )]
		public short gxTpr_Roleextid_n
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleextid_n ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleextid_n = (short)(value);
				SetDirty("Roleextid_n");
			}
		}

		[SoapElement(ElementName="RoleName_N" )]
		[XmlElement(ElementName="RoleName_N"   )]
		public short gxTpr_Rolename_n
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolename_n ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolename_n = (short)(value);
				SetDirty("Rolename_n");
			}
		}

		[SoapElement(ElementName="RoleDsc_N" )]
		[XmlElement(ElementName="RoleDsc_N"   )]
		public short gxTpr_Roledsc_n
		{
			get {
				return gxTv_SdtRoles_Gam3_Roledsc_n ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roledsc_n = (short)(value);
				SetDirty("Roledsc_n");
			}
		}

		[SoapElement(ElementName="RoleSecPolId_N" )]
		[XmlElement(ElementName="RoleSecPolId_N"   )]
		public short gxTpr_Rolesecpolid_n
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolesecpolid_n ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolesecpolid_n = (short)(value);
				SetDirty("Rolesecpolid_n");
			}
		}

		[SoapElement(ElementName="RoleCreDate_N" )]
		[XmlElement(ElementName="RoleCreDate_N"   )]
		public short gxTpr_Rolecredate_n
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolecredate_n ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolecredate_n = (short)(value);
				SetDirty("Rolecredate_n");
			}
		}

		[SoapElement(ElementName="RoleCreUser_N" )]
		[XmlElement(ElementName="RoleCreUser_N"   )]
		public short gxTpr_Rolecreuser_n
		{
			get {
				return gxTv_SdtRoles_Gam3_Rolecreuser_n ;
			}

			set {
				gxTv_SdtRoles_Gam3_Rolecreuser_n = (short)(value);
				SetDirty("Rolecreuser_n");
			}
		}

		[SoapElement(ElementName="RoleUpdDate_N" )]
		[XmlElement(ElementName="RoleUpdDate_N"   )]
		public short gxTpr_Roleupddate_n
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleupddate_n ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleupddate_n = (short)(value);
				SetDirty("Roleupddate_n");
			}
		}

		[SoapElement(ElementName="RoleUpdUser_N" )]
		[XmlElement(ElementName="RoleUpdUser_N"   )]
		public short gxTpr_Roleupduser_n
		{
			get {
				return gxTv_SdtRoles_Gam3_Roleupduser_n ;
			}

			set {
				gxTv_SdtRoles_Gam3_Roleupduser_n = (short)(value);
				SetDirty("Roleupduser_n");
			}
		}

		/// <summary>
		/// Returns true unconditionally, whatever the field values.
		/// </summary>
		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}

		/// <summary>
		/// Resets the string and date fields to the same defaults as the parameterless constructor
		/// and also clears the three scratch fields. Initialized and the _N shorts are not touched,
		/// so calling this on a used instance keeps their current values. Fields are set directly
		/// rather than through properties, so no SetDirty call results.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRoles_Gam3_Repid = "";
			gxTv_SdtRoles_Gam3_Roleid = "";
			gxTv_SdtRoles_Gam3_Roleguid = "";
			gxTv_SdtRoles_Gam3_Roleextid = "";
			gxTv_SdtRoles_Gam3_Rolename = "";
			gxTv_SdtRoles_Gam3_Roledsc = "";
			gxTv_SdtRoles_Gam3_Rolesecpolid = "";
			gxTv_SdtRoles_Gam3_Rolecredate = DateTime.MinValue;
			gxTv_SdtRoles_Gam3_Rolecreuser = "";
			gxTv_SdtRoles_Gam3_Roleupddate = DateTime.MinValue;
			gxTv_SdtRoles_Gam3_Roleupduser = "";
			gxTv_SdtRoles_Gam3_Mode = "";
			gxTv_SdtRoles_Gam3_Repid_z = "";
			gxTv_SdtRoles_Gam3_Roleid_z = "";
			gxTv_SdtRoles_Gam3_Roleguid_z = "";
			gxTv_SdtRoles_Gam3_Roleextid_z = "";
			gxTv_SdtRoles_Gam3_Rolename_z = "";
			gxTv_SdtRoles_Gam3_Roledsc_z = "";
			gxTv_SdtRoles_Gam3_Rolesecpolid_z = "";
			gxTv_SdtRoles_Gam3_Rolecredate_z = DateTime.MinValue;
			gxTv_SdtRoles_Gam3_Rolecreuser_z = "";
			gxTv_SdtRoles_Gam3_Roleupddate_z = DateTime.MinValue;
			gxTv_SdtRoles_Gam3_Roleupduser_z = "";
			// The (DateTime) cast has no effect, because MinValue is already a DateTime.
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}




		/// <summary>
		/// Backing fields for the properties. Because they are protected, a subclass can change
		/// them without the SetDirty call the setters make.
		/// </summary>
		protected String gxTv_SdtRoles_Gam3_Repid ;
		protected String gxTv_SdtRoles_Gam3_Roleid ;
		protected String gxTv_SdtRoles_Gam3_Roleguid ;
		protected String gxTv_SdtRoles_Gam3_Roleextid ;
		protected String gxTv_SdtRoles_Gam3_Rolename ;
		protected String gxTv_SdtRoles_Gam3_Roledsc ;
		protected String gxTv_SdtRoles_Gam3_Rolesecpolid ;
		protected DateTime gxTv_SdtRoles_Gam3_Rolecredate ;
		protected String gxTv_SdtRoles_Gam3_Rolecreuser ;
		protected DateTime gxTv_SdtRoles_Gam3_Roleupddate ;
		protected String gxTv_SdtRoles_Gam3_Roleupduser ;
		protected String gxTv_SdtRoles_Gam3_Mode ;
		/// <summary>
		/// The only decimal field; it has no _Z or _N counterpart.
		/// </summary>
		protected decimal gxTv_SdtRoles_Gam3_Initialized ;
		protected String gxTv_SdtRoles_Gam3_Repid_z ;
		protected String gxTv_SdtRoles_Gam3_Roleid_z ;
		protected String gxTv_SdtRoles_Gam3_Roleguid_z ;
		protected String gxTv_SdtRoles_Gam3_Roleextid_z ;
		protected String gxTv_SdtRoles_Gam3_Rolename_z ;
		protected String gxTv_SdtRoles_Gam3_Roledsc_z ;
		protected String gxTv_SdtRoles_Gam3_Rolesecpolid_z ;
		protected DateTime gxTv_SdtRoles_Gam3_Rolecredate_z ;
		protected String gxTv_SdtRoles_Gam3_Rolecreuser_z ;
		protected DateTime gxTv_SdtRoles_Gam3_Roleupddate_z ;
		protected String gxTv_SdtRoles_Gam3_Roleupduser_z ;
		/// <summary>
		/// Eight short fields, one for each data field except RepId, RoleId, RoleGUID, Mode and
		/// Initialized.
		/// </summary>
		protected short gxTv_SdtRoles_Gam3_Roleextid_n ;
		protected short gxTv_SdtRoles_Gam3_Rolename_n ;
		protected short gxTv_SdtRoles_Gam3_Roledsc_n ;
		protected short gxTv_SdtRoles_Gam3_Rolesecpolid_n ;
		protected short gxTv_SdtRoles_Gam3_Rolecredate_n ;
		protected short gxTv_SdtRoles_Gam3_Rolecreuser_n ;
		protected short gxTv_SdtRoles_Gam3_Roleupddate_n ;
		protected short gxTv_SdtRoles_Gam3_Roleupduser_n ;
	}
}
