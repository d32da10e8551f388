/*
 * A serializable record of three integer ids, two date-and-user pairs, a Mode string and an
 * Initialized decimal. It also holds a matching set of _Z values and four short _N values. Each
 * value has a typed property whose setter calls SetDirty, and the dates and the decimal also have
 * string wrappers for XML and SOAP. ToJSON sends every value through AddObjectProperty and turns
 * dates into text with FormatJsonDateTime. That method depends on AppendPaddedNumber appending to
 * the shared sDateCnv buffer. The context constructor runs initialize to set defaults, and the
 * parameterless constructor sets the same defaults except the formatting scratch fields.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The class is set up for XmlSerializer both directly and through WCF's XmlSerializerFormat,
   /// and its type and root element are both named UserMemRoles_Gam2 in the Jalnora.NormeTra
   /// namespace. Each property below gives the same element name in SoapElement and XmlElement, so
   /// the encoded and literal forms match.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "UserMemRoles_Gam2", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "UserMemRoles_Gam2")]
   public class SdtUserMemRoles_Gam2 : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created lazily on the first JsonMap call; no code in this
      /// class ever adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Scratch buffer that FormatJsonDateTime starts and AppendPaddedNumber appends to; its
      /// content only matters during a single formatting call.
      /// </summary>
      protected string sDateCnv;
      /// <summary>
      /// Holds the trimmed digits of the number currently being padded.
      /// </summary>
      protected string sNumToPad;
      /// <summary>
      /// Copy of the value being formatted, read once for each date or time component.
      /// </summary>
      protected DateTime datetime_STZ;
      protected int gxTv_SdtUserMemRoles_Gam2_Userid;
      protected int gxTv_SdtUserMemRoles_Gam2_Repid;
      protected int gxTv_SdtUserMemRoles_Gam2_Usermemroleroleid;
      protected DateTime gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate;
      protected string gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser;
      protected DateTime gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate;
      protected string gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser;
      protected string gxTv_SdtUserMemRoles_Gam2_Mode;
      /// <summary>
      /// Stored as a decimal but serialized to XML as an invariant-culture string through
      /// gxTpr_Initialized_double.
      /// </summary>
      protected decimal gxTv_SdtUserMemRoles_Gam2_Initialized;
      /// <summary>
      /// The _z fields mirror the first seven values one for one, with matching types and defaults.
      /// </summary>
      protected int gxTv_SdtUserMemRoles_Gam2_Userid_z;
      protected int gxTv_SdtUserMemRoles_Gam2_Repid_z;
      protected int gxTv_SdtUserMemRoles_Gam2_Usermemroleroleid_z;
      protected DateTime gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_z;
      protected string gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser_z;
      protected DateTime gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_z;
      protected string gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser_z;
      /// <summary>
      /// Four short values, one per date or user field; this class only stores and serializes them
      /// and never reads them when formatting or choosing null output.
      /// </summary>
      protected short gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_n;
      protected short gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser_n;
      protected short gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_n;
      protected short gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser_n;

      /// <summary>
      /// Sets the string fields to "" and the dates to DateTime.MinValue so that no property starts
      /// null; ints, shorts and the decimal stay 0. It leaves context, datetime_STZ, sDateCnv and
      /// sNumToPad at their language defaults, so sDateCnv stays null until FormatJsonDateTime
      /// first assigns it.
      /// </summary>
      public SdtUserMemRoles_Gam2( )
      {
         gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser = "";
         gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser = "";
         gxTv_SdtUserMemRoles_Gam2_Mode = "";
         gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_z = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser_z = "";
         gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_z = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser_z = "";
      }

      /// <summary>
      /// Stores the context on the base type, then calls initialize, which sets the same defaults
      /// as the parameterless constructor and also clears the formatting scratch fields.
      /// </summary>
      public SdtUserMemRoles_Gam2( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks a JSON name up in the static mapper. A Hashtable indexer returns null for an absent
      /// key, and this class never adds entries, so every lookup here yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true);
      }

      /// <summary>
      /// Writes all twenty values in declaration order under their XML element names. DateTime
      /// values are first turned into text by FormatJsonDateTime, while ints, strings, shorts and
      /// the decimal are passed to AddObjectProperty as they are.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("UserId", gxTpr_Userid, false);
         AddObjectProperty("RepId", gxTpr_Repid, false);
         AddObjectProperty("UserMemRoleRoleId", gxTpr_Usermemroleroleid, false);
         AddObjectProperty("UserMemRoleCreDate", FormatJsonDateTime(gxTpr_Usermemrolecredate), false);
         AddObjectProperty("UserMemRoleCreUser", gxTpr_Usermemrolecreuser, false);
         AddObjectProperty("UserMemRoleUpdDate", FormatJsonDateTime(gxTpr_Usermemroleupddate), false);
         AddObjectProperty("UserMemRoleUpdUser", gxTpr_Usermemroleupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("UserId_Z", gxTpr_Userid_z, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("UserMemRoleRoleId_Z", gxTpr_Usermemroleroleid_z, false);
         AddObjectProperty("UserMemRoleCreDate_Z", FormatJsonDateTime(gxTpr_Usermemrolecredate_z), false);
         AddObjectProperty("UserMemRoleCreUser_Z", gxTpr_Usermemrolecreuser_z, false);
         AddObjectProperty("UserMemRoleUpdDate_Z", FormatJsonDateTime(gxTpr_Usermemroleupddate_z), false);
         AddObjectProperty("UserMemRoleUpdUser_Z", gxTpr_Usermemroleupduser_z, false);
         AddObjectProperty("UserMemRoleCreDate_N", gxTpr_Usermemrolecredate_n, false);
         AddObjectProperty("UserMemRoleCreUser_N", gxTpr_Usermemrolecreuser_n, false);
         AddObjectProperty("UserMemRoleUpdDate_N", gxTpr_Usermemroleupddate_n, false);
         AddObjectProperty("UserMemRoleUpdUser_N", gxTpr_Usermemroleupduser_n, false);
      }

      /// <summary>
      /// Builds text of the form yyyy-MM-ddTHH:mm:ss, with no fraction and no time-zone suffix.
      /// DateTime.MinValue, the default for an unset date, becomes 0001-01-01T00:00:00 here rather
      /// than null, unlike the behaviour of the _Nullable XML properties.
      /// </summary>
      private string FormatJsonDateTime( DateTime value )
      {
         datetime_STZ = value;
         // This reset is needed because AppendPaddedNumber adds onto whatever sDateCnv already
         // holds; without it, a second call would start with the previous result.
         sDateCnv = "";
         AppendPaddedNumber(DateTimeUtil.Year(datetime_STZ), "0000");
         sDateCnv += "-";
         AppendPaddedNumber(DateTimeUtil.Month(datetime_STZ), "00");
         sDateCnv += "-";
         AppendPaddedNumber(DateTimeUtil.Day(datetime_STZ), "00");
         sDateCnv += "T";
         AppendPaddedNumber(DateTimeUtil.Hour(datetime_STZ), "00");
         sDateCnv += ":";
         AppendPaddedNumber(DateTimeUtil.Minute(datetime_STZ), "00");
         sDateCnv += ":";
         AppendPaddedNumber(DateTimeUtil.Second(datetime_STZ), "00");
         return sDateCnv;
      }

      /// <summary>
      /// Left-pads number with zeros to the width of the zeros string and appends the result to
      /// sDateCnv. Str with 10 digits and 0 decimals writes the integer right-aligned, and Trim
      /// removes the leading blanks, so 7 becomes "7".
      /// </summary>
      private void AppendPaddedNumber( int number, string zeros )
      {
         sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)number, 10, 0));
         // The number of pad zeros is the width of zeros minus the digit count. Month 7 with "00"
         // takes 2-1=1 zero and gives "07", year 987 with "0000" gives "0987", and minute 45 takes
         // no zeros and gives "45".
         sDateCnv = sDateCnv + StringUtil.Substring(zeros, 1, StringUtil.Len(zeros) - StringUtil.Len(sNumToPad)) + sNumToPad;
      }

      /// <summary>
      /// Every typed property setter in this class stores the value and then passes the property's
      /// name to SetDirty on the base type; each getter returns its field unchanged.
      /// </summary>
      [SoapElement(ElementName = "UserId")]
      [XmlElement(ElementName = "UserId")]
      public int gxTpr_Userid
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Userid;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Userid = value;
            SetDirty("Userid");
         }
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Repid;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleId")]
      [XmlElement(ElementName = "UserMemRoleRoleId")]
      public int gxTpr_Usermemroleroleid
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemroleroleid;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleroleid = value;
            SetDirty("Usermemroleroleid");
         }
      }

      /// <summary>
      /// XML and SOAP form of the creation date. An unset value (DateTime.MinValue) is written as a
      /// nil element, and any other value as text from GxDatetimeString. The setter parses text
      /// with DateTimeUtil.CToD2 and writes the field directly, so unlike gxTpr_Usermemrolecredate
      /// it does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName = "UserMemRoleCreDate")]
      [XmlElement(ElementName = "UserMemRoleCreDate", IsNullable = true)]
      public string gxTpr_Usermemrolecredate_Nullable
      {
         get {
            if ( gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate).value ;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP; code reads and writes the creation date through this property,
      /// and its setter calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usermemrolecredate
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate = value;
            SetDirty("Usermemrolecredate");
         }
      }

      [SoapElement(ElementName = "UserMemRoleCreUser")]
      [XmlElement(ElementName = "UserMemRoleCreUser")]
      public string gxTpr_Usermemrolecreuser
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser = value;
            SetDirty("Usermemrolecreuser");
         }
      }

      /// <summary>
      /// Uses the same null-on-MinValue rule and CToD2 parsing as the creation-date wrapper,
      /// applied to the update date; this setter also skips SetDirty.
      /// </summary>
      [SoapElement(ElementName = "UserMemRoleUpdDate")]
      [XmlElement(ElementName = "UserMemRoleUpdDate", IsNullable = true)]
      public string gxTpr_Usermemroleupddate_Nullable
      {
         get {
            if ( gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate).value ;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Typed view of the update date for code and for ToJSON; its setter calls SetDirty, unlike
      /// the string wrapper above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usermemroleupddate
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate = value;
            SetDirty("Usermemroleupddate");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdUser")]
      [XmlElement(ElementName = "UserMemRoleUpdUser")]
      public string gxTpr_Usermemroleupduser
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser = value;
            SetDirty("Usermemroleupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Mode;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Mode = value;
            SetDirty("Mode");
         }
      }

      /// <summary>
      /// Converts the decimal with the invariant culture in both directions, so 1.5 always travels
      /// as "1.5", even where the local culture uses a comma separator. Convert.ToDecimal turns a
      /// null string into 0 and throws FormatException on text it cannot parse. This setter does
      /// not call SetDirty.
      /// </summary>
      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public string gxTpr_Initialized_double
      {
         get {
            return Convert.ToString(gxTv_SdtUserMemRoles_Gam2_Initialized, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Initialized = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
         }
      }

      /// <summary>
      /// Decimal view used by code and by ToJSON; its setter calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Initialized;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Initialized = value;
            SetDirty("Initialized");
         }
      }

      /// <summary>
      /// The _Z properties follow the same pattern as their counterparts, including string wrappers
      /// for the two dates.
      /// </summary>
      [SoapElement(ElementName = "UserId_Z")]
      [XmlElement(ElementName = "UserId_Z")]
      public int gxTpr_Userid_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Userid_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Userid_z = value;
            SetDirty("Userid_z");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public int gxTpr_Repid_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Repid_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleId_Z")]
      [XmlElement(ElementName = "UserMemRoleRoleId_Z")]
      public int gxTpr_Usermemroleroleid_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemroleroleid_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleroleid_z = value;
            SetDirty("Usermemroleroleid_z");
         }
      }

      /// <summary>
      /// Same MinValue-to-nil rule as the other date wrappers, and again no SetDirty in the setter.
      /// </summary>
      [SoapElement(ElementName = "UserMemRoleCreDate_Z")]
      [XmlElement(ElementName = "UserMemRoleCreDate_Z", IsNullable = true)]
      public string gxTpr_Usermemrolecredate_z_Nullable
      {
         get {
            if ( gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_z).value ;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_z = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usermemrolecredate_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_z = value;
            SetDirty("Usermemrolecredate_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleCreUser_Z")]
      [XmlElement(ElementName = "UserMemRoleCreUser_Z")]
      public string gxTpr_Usermemrolecreuser_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser_z = value;
            SetDirty("Usermemrolecreuser_z");
         }
      }

      /// <summary>
      /// Update-date wrapper for the _z copy, following the same null and parsing rules as the
      /// creation-date wrapper.
      /// </summary>
      [SoapElement(ElementName = "UserMemRoleUpdDate_Z")]
      [XmlElement(ElementName = "UserMemRoleUpdDate_Z", IsNullable = true)]
      public string gxTpr_Usermemroleupddate_z_Nullable
      {
         get {
            if ( gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_z).value ;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_z = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usermemroleupddate_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_z = value;
            SetDirty("Usermemroleupddate_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdUser_Z")]
      [XmlElement(ElementName = "UserMemRoleUpdUser_Z")]
      public string gxTpr_Usermemroleupduser_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser_z = value;
            SetDirty("Usermemroleupduser_z");
         }
      }

      /// <summary>
      /// Plain short value with SetDirty; nothing in this class links it to the date or user value
      /// it is named after.
      /// </summary>
      [SoapElement(ElementName = "UserMemRoleCreDate_N")]
      [XmlElement(ElementName = "UserMemRoleCreDate_N")]
      public short gxTpr_Usermemrolecredate_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_n = value;
            SetDirty("Usermemrolecredate_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleCreUser_N")]
      [XmlElement(ElementName = "UserMemRoleCreUser_N")]
      public short gxTpr_Usermemrolecreuser_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser_n = value;
            SetDirty("Usermemrolecreuser_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdDate_N")]
      [XmlElement(ElementName = "UserMemRoleUpdDate_N")]
      public short gxTpr_Usermemroleupddate_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_n = value;
            SetDirty("Usermemroleupddate_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdUser_N")]
      [XmlElement(ElementName = "UserMemRoleUpdUser_N")]
      public short gxTpr_Usermemroleupduser_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser_n = value;
            SetDirty("Usermemroleupduser_n");
         }
      }

      /// <summary>
      /// Always true, so this object is included in JSON serialization whatever its contents.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Restores the constructor defaults for strings, Mode and dates, and clears the three
      /// formatting scratch fields. It assigns fields directly, so it calls no SetDirty. It leaves
      /// ints, shorts and the decimal alone, so calling it on an instance already in use keeps
      /// those values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser = "";
         gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser = "";
         gxTv_SdtUserMemRoles_Gam2_Mode = "";
         gxTv_SdtUserMemRoles_Gam2_Usermemrolecredate_z = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam2_Usermemrolecreuser_z = "";
         gxTv_SdtUserMemRoles_Gam2_Usermemroleupddate_z = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam2_Usermemroleupduser_z = "";
         datetime_STZ = DateTime.MinValue;
         sDateCnv = "";
         sNumToPad = "";
      }

   }

}
