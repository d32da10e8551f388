/*
 * Holds an application record as a GeneXus user type that can be carried as XML, SOAP or JSON. It
 * has a set of current values, a parallel set of the same fields with the suffix _Z, seven short
 * flags with the suffix _N, plus Mode and Initialized. Callers read and write through the gxTpr_
 * properties, whose plain setters store the value and pass the member name to SetDirty. ToJSON
 * walks every property in a fixed order and hands each to AddObjectProperty, turning the four
 * DateTime fields into text through shared scratch fields. Each date also has a string twin for
 * XML that maps DateTime.MinValue to null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace Jalnora.NormeTra.conversion.gam20to306 {
   /// <summary>
   /// XmlRoot and XmlType fix the element and type name Applications_Gam2 in namespace
   /// Jalnora.NormeTra, so the wire name does not follow the class name. XmlSerializerFormat makes
   /// WCF use XmlSerializer and therefore these same attributes, and Serializable permits runtime
   /// serialization of the fields.
   /// </summary>
   [XmlRoot(ElementName="Applications_Gam2")]
   [XmlType(TypeName="Applications_Gam2" , Namespace="Jalnora.NormeTra" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtApplications_Gam2 : GxUserType
   {

      /// <summary>
      /// XmlSerializer requires a public parameterless constructor like this one. It sets every
      /// string field to empty and every DateTime to MinValue, so string getters return empty
      /// rather than null until a setter runs. The int, short and decimal fields keep the language
      /// default of 0. It stores no context and leaves the ToJSON scratch fields at their defaults,
      /// which is harmless because ToJSON assigns each of them before reading it.
      /// </summary>
      public SdtApplications_Gam2( )
      {
         gxTv_SdtApplications_Gam2_Appguid = "";
         gxTv_SdtApplications_Gam2_Appname = "";
         gxTv_SdtApplications_Gam2_Appver = "";
         gxTv_SdtApplications_Gam2_Appdsc = "";
         gxTv_SdtApplications_Gam2_Appcmpname = "";
         // MinValue acts as the empty date: the _Nullable XML getters turn it into null.
         gxTv_SdtApplications_Gam2_Appcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam2_Appcreuser = "";
         gxTv_SdtApplications_Gam2_Appupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam2_Appupduser = "";
         gxTv_SdtApplications_Gam2_Appdsclocalized = "";
         gxTv_SdtApplications_Gam2_Mode = "";
         gxTv_SdtApplications_Gam2_Appguid_z = "";
         gxTv_SdtApplications_Gam2_Appname_z = "";
         gxTv_SdtApplications_Gam2_Appver_z = "";
         gxTv_SdtApplications_Gam2_Appdsc_z = "";
         gxTv_SdtApplications_Gam2_Appcmpname_z = "";
         gxTv_SdtApplications_Gam2_Appcredate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam2_Appcreuser_z = "";
         gxTv_SdtApplications_Gam2_Appupddate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam2_Appupduser_z = "";
         gxTv_SdtApplications_Gam2_Appdsclocalized_z = "";
      }

      /// <summary>
      /// Keeps the supplied context in the inherited context field, then runs initialize. That
      /// gives the same starting values as the parameterless constructor and also clears the
      /// scratch fields.
      /// </summary>
      public SdtApplications_Gam2( IGxContext context )
      {
         this.context = context;
         initialize();
      }

        /// <summary>
        /// Shared by all instances and created on the first JsonMap call. It is private, and no
        /// code in this class adds entries to it.
        /// </summary>
        private static Hashtable mapper;
        /// <summary>
        /// Looks up a JSON name in mapper and casts the hit to string. Because the table stays
        /// empty here, every lookup of a non-null key finds nothing and returns null. A null key
        /// makes Hashtable throw ArgumentNullException.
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
      /// Shorthand that serializes with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds properties to the JSON object in a fixed order: current values, Mode and Initialized,
      /// the _Z set, then the _N flags. JSON names come from the string literals, with casing such
      /// as RepId and AppGUID, not from the property names. Each date goes through the same padding
      /// builder into text of the form yyyy-MM-ddTHH:mm:ss, with no fractional seconds or zone
      /// suffix added here.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // The third argument is false on every call in this method.
         AddObjectProperty("RepId", gxTpr_Repid, false);

         AddObjectProperty("AppId", gxTpr_Appid, false);

         AddObjectProperty("AppGUID", gxTpr_Appguid, false);

         AddObjectProperty("AppTypeId", gxTpr_Apptypeid, false);

         AddObjectProperty("AppName", gxTpr_Appname, false);

         AddObjectProperty("AppVer", gxTpr_Appver, false);

         AddObjectProperty("AppDsc", gxTpr_Appdsc, false);

         AddObjectProperty("AppCmpName", gxTpr_Appcmpname, false);

         AddObjectProperty("AppParAppId", gxTpr_Appparappid, false);

         // No check for DateTime.MinValue is made here, so an unset date is formatted like any
         // other. It is not skipped or sent as null the way the XML twin sends it.
         datetime_STZ = gxTpr_Appcredate;
         // sDateCnv must be cleared at the start of each date block. Otherwise it would still hold
         // the previous date's text, or the last date from the previous ToJSON call, and the new
         // parts would be appended to it.
         sDateCnv = "";
         // Str with length 10 and 0 decimals, followed by Trim, yields the bare digits of the
         // component.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Left-pads the year to four characters by taking the first 4 minus length characters of
         // "0000". For a year of 987 the digits are "987" with length 3, Substring("0000",1,1)
         // gives "0", and the text starts "0987". A year of 2024 asks for 0 characters and gets no
         // padding.
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         // Month, day, hour, minute and second use the two-character pad "00", so 3 becomes "03"
         // and 12 stays "12".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // The literal T joins the date and time halves in the ISO 8601 style.
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppCreDate", sDateCnv, false);

         AddObjectProperty("AppCreUser", gxTpr_Appcreuser, false);

         // Same builder for the update date. datetime_STZ is overwritten here, so it no longer
         // holds the creation date.
         datetime_STZ = gxTpr_Appupddate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppUpdDate", sDateCnv, false);

         AddObjectProperty("AppUpdUser", gxTpr_Appupduser, false);

         AddObjectProperty("AppDscLocalized", gxTpr_Appdsclocalized, false);

         AddObjectProperty("Mode", gxTpr_Mode, false);

         // Initialized is written as its decimal value, whereas XML carries it through the string
         // property gxTpr_Initialized_double.
         AddObjectProperty("Initialized", gxTpr_Initialized, false);

         // From here the _Z fields follow in the same order as the current values, each under its
         // JSON name with _Z appended.
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);

         AddObjectProperty("AppId_Z", gxTpr_Appid_z, false);

         AddObjectProperty("AppGUID_Z", gxTpr_Appguid_z, false);

         AddObjectProperty("AppTypeId_Z", gxTpr_Apptypeid_z, false);

         AddObjectProperty("AppName_Z", gxTpr_Appname_z, false);

         AddObjectProperty("AppVer_Z", gxTpr_Appver_z, false);

         AddObjectProperty("AppDsc_Z", gxTpr_Appdsc_z, false);

         AddObjectProperty("AppCmpName_Z", gxTpr_Appcmpname_z, false);

         AddObjectProperty("AppParAppId_Z", gxTpr_Appparappid_z, false);

         // The _Z creation date reuses the scratch fields exactly as the current-value dates do,
         // so it too needs sDateCnv reset first.
         datetime_STZ = gxTpr_Appcredate_z;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppCreDate_Z", sDateCnv, false);

         AddObjectProperty("AppCreUser_Z", gxTpr_Appcreuser_z, false);

         // Last of the four date blocks. When it finishes, the scratch fields hold this date's
         // text and its seconds part until the next call.
         datetime_STZ = gxTpr_Appupddate_z;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppUpdDate_Z", sDateCnv, false);

         AddObjectProperty("AppUpdUser_Z", gxTpr_Appupduser_z, false);

         AddObjectProperty("AppDscLocalized_Z", gxTpr_Appdsclocalized_z, false);

         // The seven _N flags close the object. Only description, component name, parent id and
         // the creation and update date and user fields have one.
         AddObjectProperty("AppDsc_N", gxTpr_Appdsc_n, false);

         AddObjectProperty("AppCmpName_N", gxTpr_Appcmpname_n, false);

         AddObjectProperty("AppParAppId_N", gxTpr_Appparappid_n, false);

         AddObjectProperty("AppCreDate_N", gxTpr_Appcredate_n, false);

         AddObjectProperty("AppCreUser_N", gxTpr_Appcreuser_n, false);

         AddObjectProperty("AppUpdDate_N", gxTpr_Appupddate_n, false);

         AddObjectProperty("AppUpdUser_N", gxTpr_Appupduser_n, false);
      }


      /// <summary>
      /// Each plain property stores the value and then calls SetDirty with the member name as
      /// spelled in the string, for example "Repid" rather than the element name RepId. SoapElement
      /// and XmlElement set the wire name.
      /// </summary>
      [SoapElement(ElementName="RepId")]
      [XmlElement(ElementName="RepId")]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtApplications_Gam2_Repid ;
         }

         set {
            // The cast to int is an identity conversion here, since value is already an int.
            gxTv_SdtApplications_Gam2_Repid = (int)(value);
            SetDirty("Repid");
         }

      }

      [SoapElement(ElementName="AppId")]
      [XmlElement(ElementName="AppId")]
      public int gxTpr_Appid
      {
         get {
            return gxTv_SdtApplications_Gam2_Appid ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appid = (int)(value);
            SetDirty("Appid");
         }

      }

      /// <summary>
      /// String setters store the reference as given. A null assigned here stays null until the
      /// next assignment or initialize.
      /// </summary>
      [SoapElement(ElementName="AppGUID")]
      [XmlElement(ElementName="AppGUID")]
      public string gxTpr_Appguid
      {
         get {
            return gxTv_SdtApplications_Gam2_Appguid ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appguid = (string)(value);
            SetDirty("Appguid");
         }

      }

      [SoapElement(ElementName="AppTypeId")]
      [XmlElement(ElementName="AppTypeId")]
      public int gxTpr_Apptypeid
      {
         get {
            return gxTv_SdtApplications_Gam2_Apptypeid ;
         }

         set {
            gxTv_SdtApplications_Gam2_Apptypeid = (int)(value);
            SetDirty("Apptypeid");
         }

      }

      [SoapElement(ElementName="AppName")]
      [XmlElement(ElementName="AppName")]
      public string gxTpr_Appname
      {
         get {
            return gxTv_SdtApplications_Gam2_Appname ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appname = (string)(value);
            SetDirty("Appname");
         }

      }

      [SoapElement(ElementName="AppVer")]
      [XmlElement(ElementName="AppVer")]
      public string gxTpr_Appver
      {
         get {
            return gxTv_SdtApplications_Gam2_Appver ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appver = (string)(value);
            SetDirty("Appver");
         }

      }

      [SoapElement(ElementName="AppDsc")]
      [XmlElement(ElementName="AppDsc")]
      public string gxTpr_Appdsc
      {
         get {
            return gxTv_SdtApplications_Gam2_Appdsc ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appdsc = (string)(value);
            SetDirty("Appdsc");
         }

      }

      [SoapElement(ElementName="AppCmpName")]
      [XmlElement(ElementName="AppCmpName")]
      public string gxTpr_Appcmpname
      {
         get {
            return gxTv_SdtApplications_Gam2_Appcmpname ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcmpname = (string)(value);
            SetDirty("Appcmpname");
         }

      }

      /// <summary>
      /// AppParAppId is the only int field with a matching _N flag.
      /// </summary>
      [SoapElement(ElementName="AppParAppId")]
      [XmlElement(ElementName="AppParAppId")]
      public int gxTpr_Appparappid
      {
         get {
            return gxTv_SdtApplications_Gam2_Appparappid ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appparappid = (int)(value);
            SetDirty("Appparappid");
         }

      }

      /// <summary>
      /// String twin read and written by XmlSerializer for AppCreDate. The getter returns null for
      /// DateTime.MinValue, which IsNullable=true writes as a nil element; any other date is
      /// formatted through GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="AppCreDate" )]
      [XmlElement(ElementName="AppCreDate"  , IsNullable=true )]
      public string gxTpr_Appcredate_Nullable
      {
         get {
            if ( gxTv_SdtApplications_Gam2_Appcredate == DateTime.MinValue)
            return null;
            return new GeneXus.Utils.GxDatetimeString(gxTv_SdtApplications_Gam2_Appcredate).value ;
         }

         set {
            // Parses with DateTimeUtil.CToD2 straight into the field. Unlike gxTpr_Appcredate, it
            // makes no SetDirty call, so values loaded from XML leave no dirty mark.
            gxTv_SdtApplications_Gam2_Appcredate = DateTimeUtil.CToD2( value);
         }

      }

      /// <summary>
      /// XmlIgnore and SoapIgnore keep the DateTime itself off the wire, so the element is produced
      /// only once, by the _Nullable twin. This is the only path for this field that calls
      /// SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Appcredate
      {
         get {
            return gxTv_SdtApplications_Gam2_Appcredate ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcredate = (DateTime)(value);
            SetDirty("Appcredate");
         }

      }

      [SoapElement(ElementName="AppCreUser")]
      [XmlElement(ElementName="AppCreUser")]
      public string gxTpr_Appcreuser
      {
         get {
            return gxTv_SdtApplications_Gam2_Appcreuser ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcreuser = (string)(value);
            SetDirty("Appcreuser");
         }

      }

      /// <summary>
      /// Same null mapping as the creation date: MinValue reads as null, any other value is
      /// formatted, and setting goes through CToD2 without SetDirty.
      /// </summary>
      [SoapElement(ElementName="AppUpdDate" )]
      [XmlElement(ElementName="AppUpdDate"  , IsNullable=true )]
      public string gxTpr_Appupddate_Nullable
      {
         get {
            if ( gxTv_SdtApplications_Gam2_Appupddate == DateTime.MinValue)
            return null;
            return new GeneXus.Utils.GxDatetimeString(gxTv_SdtApplications_Gam2_Appupddate).value ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appupddate = DateTimeUtil.CToD2( value);
         }

      }

      /// <summary>
      /// In-process DateTime view of the update date. Its setter, not the string twin, reports
      /// "Appupddate" to SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Appupddate
      {
         get {
            return gxTv_SdtApplications_Gam2_Appupddate ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appupddate = (DateTime)(value);
            SetDirty("Appupddate");
         }

      }

      [SoapElement(ElementName="AppUpdUser")]
      [XmlElement(ElementName="AppUpdUser")]
      public string gxTpr_Appupduser
      {
         get {
            return gxTv_SdtApplications_Gam2_Appupduser ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appupduser = (string)(value);
            SetDirty("Appupduser");
         }

      }

      [SoapElement(ElementName="AppDscLocalized")]
      [XmlElement(ElementName="AppDscLocalized")]
      public string gxTpr_Appdsclocalized
      {
         get {
            return gxTv_SdtApplications_Gam2_Appdsclocalized ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appdsclocalized = (string)(value);
            SetDirty("Appdsclocalized");
         }

      }

      /// <summary>
      /// Mode is an ordinary string with no _Z or _N partner, and it starts empty.
      /// </summary>
      [SoapElement(ElementName="Mode")]
      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtApplications_Gam2_Mode ;
         }

         set {
            gxTv_SdtApplications_Gam2_Mode = (string)(value);
            SetDirty("Mode");
         }

      }

      /// <summary>
      /// String view of the decimal Initialized for XML and SOAP, converted with the invariant
      /// culture in both directions. A value such as 1.5 is therefore written and read as "1.5"
      /// whatever the machine locale.
      /// </summary>
      [SoapElement(ElementName="Initialized")]
      [XmlElement(ElementName="Initialized")]
      public string gxTpr_Initialized_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtApplications_Gam2_Initialized, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            // Convert.ToDecimal throws FormatException for text that is not a number and returns 0
            // for null. This setter makes no SetDirty call.
            gxTv_SdtApplications_Gam2_Initialized =  Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
         }

      }

      /// <summary>
      /// Decimal form kept off the wire by the ignore attributes. Its setter calls SetDirty with
      /// "Initialized".
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtApplications_Gam2_Initialized ;
         }

         set {
            gxTv_SdtApplications_Gam2_Initialized = (decimal)(value);
            SetDirty("Initialized");
         }

      }

      /// <summary>
      /// The _Z properties mirror the current ones in type and attributes, with _Z added to both
      /// the element name and the SetDirty name.
      /// </summary>
      [SoapElement(ElementName="RepId_Z")]
      [XmlElement(ElementName="RepId_Z")]
      public int gxTpr_Repid_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Repid_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Repid_z = (int)(value);
            SetDirty("Repid_z");
         }

      }

      [SoapElement(ElementName="AppId_Z")]
      [XmlElement(ElementName="AppId_Z")]
      public int gxTpr_Appid_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appid_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appid_z = (int)(value);
            SetDirty("Appid_z");
         }

      }

      [SoapElement(ElementName="AppGUID_Z")]
      [XmlElement(ElementName="AppGUID_Z")]
      public string gxTpr_Appguid_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appguid_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appguid_z = (string)(value);
            SetDirty("Appguid_z");
         }

      }

      [SoapElement(ElementName="AppTypeId_Z")]
      [XmlElement(ElementName="AppTypeId_Z")]
      public int gxTpr_Apptypeid_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Apptypeid_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Apptypeid_z = (int)(value);
            SetDirty("Apptypeid_z");
         }

      }

      [SoapElement(ElementName="AppName_Z")]
      [XmlElement(ElementName="AppName_Z")]
      public string gxTpr_Appname_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appname_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appname_z = (string)(value);
            SetDirty("Appname_z");
         }

      }

      [SoapElement(ElementName="AppVer_Z")]
      [XmlElement(ElementName="AppVer_Z")]
      public string gxTpr_Appver_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appver_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appver_z = (string)(value);
            SetDirty("Appver_z");
         }

      }

      [SoapElement(ElementName="AppDsc_Z")]
      [XmlElement(ElementName="AppDsc_Z")]
      public string gxTpr_Appdsc_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appdsc_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appdsc_z = (string)(value);
            SetDirty("Appdsc_z");
         }

      }

      [SoapElement(ElementName="AppCmpName_Z")]
      [XmlElement(ElementName="AppCmpName_Z")]
      public string gxTpr_Appcmpname_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appcmpname_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcmpname_z = (string)(value);
            SetDirty("Appcmpname_z");
         }

      }

      [SoapElement(ElementName="AppParAppId_Z")]
      [XmlElement(ElementName="AppParAppId_Z")]
      public int gxTpr_Appparappid_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appparappid_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appparappid_z = (int)(value);
            SetDirty("Appparappid_z");
         }

      }

      /// <summary>
      /// Same MinValue-to-null mapping as AppCreDate, applied to the _Z field. Its setter also
      /// skips SetDirty.
      /// </summary>
      [SoapElement(ElementName="AppCreDate_Z" )]
      [XmlElement(ElementName="AppCreDate_Z"  , IsNullable=true )]
      public string gxTpr_Appcredate_z_Nullable
      {
         get {
            if ( gxTv_SdtApplications_Gam2_Appcredate_z == DateTime.MinValue)
            return null;
            return new GeneXus.Utils.GxDatetimeString(gxTv_SdtApplications_Gam2_Appcredate_z).value ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcredate_z = DateTimeUtil.CToD2( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Appcredate_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appcredate_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcredate_z = (DateTime)(value);
            SetDirty("Appcredate_z");
         }

      }

      [SoapElement(ElementName="AppCreUser_Z")]
      [XmlElement(ElementName="AppCreUser_Z")]
      public string gxTpr_Appcreuser_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appcreuser_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcreuser_z = (string)(value);
            SetDirty("Appcreuser_z");
         }

      }

      /// <summary>
      /// Same MinValue-to-null mapping as AppUpdDate, applied to the _Z field.
      /// </summary>
      [SoapElement(ElementName="AppUpdDate_Z" )]
      [XmlElement(ElementName="AppUpdDate_Z"  , IsNullable=true )]
      public string gxTpr_Appupddate_z_Nullable
      {
         get {
            if ( gxTv_SdtApplications_Gam2_Appupddate_z == DateTime.MinValue)
            return null;
            return new GeneXus.Utils.GxDatetimeString(gxTv_SdtApplications_Gam2_Appupddate_z).value ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appupddate_z = DateTimeUtil.CToD2( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Appupddate_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appupddate_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appupddate_z = (DateTime)(value);
            SetDirty("Appupddate_z");
         }

      }

      [SoapElement(ElementName="AppUpdUser_Z")]
      [XmlElement(ElementName="AppUpdUser_Z")]
      public string gxTpr_Appupduser_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appupduser_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appupduser_z = (string)(value);
            SetDirty("Appupduser_z");
         }

      }

      [SoapElement(ElementName="AppDscLocalized_Z")]
      [XmlElement(ElementName="AppDscLocalized_Z")]
      public string gxTpr_Appdsclocalized_z
      {
         get {
            return gxTv_SdtApplications_Gam2_Appdsclocalized_z ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appdsclocalized_z = (string)(value);
            SetDirty("Appdsclocalized_z");
         }

      }

      /// <summary>
      /// The _N flags are shorts exposed as plain XML elements. Setting one never changes its
      /// paired value, and setting the value never changes the flag.
      /// </summary>
      [SoapElement(ElementName="AppDsc_N")]
      [XmlElement(ElementName="AppDsc_N")]
      public short gxTpr_Appdsc_n
      {
         get {
            return gxTv_SdtApplications_Gam2_Appdsc_n ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appdsc_n = (short)(value);
            SetDirty("Appdsc_n");
         }

      }

      [SoapElement(ElementName="AppCmpName_N")]
      [XmlElement(ElementName="AppCmpName_N")]
      public short gxTpr_Appcmpname_n
      {
         get {
            return gxTv_SdtApplications_Gam2_Appcmpname_n ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcmpname_n = (short)(value);
            SetDirty("Appcmpname_n");
         }

      }

      [SoapElement(ElementName="AppParAppId_N")]
      [XmlElement(ElementName="AppParAppId_N")]
      public short gxTpr_Appparappid_n
      {
         get {
            return gxTv_SdtApplications_Gam2_Appparappid_n ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appparappid_n = (short)(value);
            SetDirty("Appparappid_n");
         }

      }

      [SoapElement(ElementName="AppCreDate_N")]
      [XmlElement(ElementName="AppCreDate_N")]
      public short gxTpr_Appcredate_n
      {
         get {
            return gxTv_SdtApplications_Gam2_Appcredate_n ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcredate_n = (short)(value);
            SetDirty("Appcredate_n");
         }

      }

      [SoapElement(ElementName="AppCreUser_N")]
      [XmlElement(ElementName="AppCreUser_N")]
      public short gxTpr_Appcreuser_n
      {
         get {
            return gxTv_SdtApplications_Gam2_Appcreuser_n ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appcreuser_n = (short)(value);
            SetDirty("Appcreuser_n");
         }

      }

      [SoapElement(ElementName="AppUpdDate_N")]
      [XmlElement(ElementName="AppUpdDate_N")]
      public short gxTpr_Appupddate_n
      {
         get {
            return gxTv_SdtApplications_Gam2_Appupddate_n ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appupddate_n = (short)(value);
            SetDirty("Appupddate_n");
         }

      }

      [SoapElement(ElementName="AppUpdUser_N")]
      [XmlElement(ElementName="AppUpdUser_N")]
      public short gxTpr_Appupduser_n
      {
         get {
            return gxTv_SdtApplications_Gam2_Appupduser_n ;
         }

         set {
            gxTv_SdtApplications_Gam2_Appupduser_n = (short)(value);
            SetDirty("Appupduser_n");
         }

      }

      /// <summary>
      /// Returns true for every instance, with no condition on field values.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



      /// <summary>
      /// Resets every string to empty and every date to MinValue, as the parameterless constructor
      /// does, and also clears the three ToJSON scratch fields. It leaves the int, short and
      /// decimal fields untouched, so on a used object they keep their old values. It writes fields
      /// directly and makes no SetDirty calls.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplications_Gam2_Appguid = "";
         gxTv_SdtApplications_Gam2_Appname = "";
         gxTv_SdtApplications_Gam2_Appver = "";
         gxTv_SdtApplications_Gam2_Appdsc = "";
         gxTv_SdtApplications_Gam2_Appcmpname = "";
         gxTv_SdtApplications_Gam2_Appcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam2_Appcreuser = "";
         gxTv_SdtApplications_Gam2_Appupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam2_Appupduser = "";
         gxTv_SdtApplications_Gam2_Appdsclocalized = "";
         gxTv_SdtApplications_Gam2_Mode = "";
         gxTv_SdtApplications_Gam2_Appguid_z = "";
         gxTv_SdtApplications_Gam2_Appname_z = "";
         gxTv_SdtApplications_Gam2_Appver_z = "";
         gxTv_SdtApplications_Gam2_Appdsc_z = "";
         gxTv_SdtApplications_Gam2_Appcmpname_z = "";
         gxTv_SdtApplications_Gam2_Appcredate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam2_Appcreuser_z = "";
         gxTv_SdtApplications_Gam2_Appupddate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam2_Appupduser_z = "";
         gxTv_SdtApplications_Gam2_Appdsclocalized_z = "";
         // Cleared here for a known starting state. ToJSON still assigns each of these before
         // reading it.
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }




      /// <summary>
      /// Scratch state for ToJSON's date text: datetime_STZ holds the date being formatted,
      /// sNumToPad the current component, and sDateCnv the text built so far. They are instance
      /// fields, so every ToJSON call on the same object shares them.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ;
      /// <summary>
      /// Backing fields for the current values. Within this class they are touched only by their
      /// gxTpr_ properties, the constructors and initialize.
      /// </summary>
      protected int gxTv_SdtApplications_Gam2_Repid ;
      protected int gxTv_SdtApplications_Gam2_Appid ;
      protected string gxTv_SdtApplications_Gam2_Appguid ;
      protected int gxTv_SdtApplications_Gam2_Apptypeid ;
      protected string gxTv_SdtApplications_Gam2_Appname ;
      protected string gxTv_SdtApplications_Gam2_Appver ;
      protected string gxTv_SdtApplications_Gam2_Appdsc ;
      protected string gxTv_SdtApplications_Gam2_Appcmpname ;
      protected int gxTv_SdtApplications_Gam2_Appparappid ;
      protected DateTime gxTv_SdtApplications_Gam2_Appcredate ;
      protected string gxTv_SdtApplications_Gam2_Appcreuser ;
      protected DateTime gxTv_SdtApplications_Gam2_Appupddate ;
      protected string gxTv_SdtApplications_Gam2_Appupduser ;
      protected string gxTv_SdtApplications_Gam2_Appdsclocalized ;
      protected string gxTv_SdtApplications_Gam2_Mode ;
      protected decimal gxTv_SdtApplications_Gam2_Initialized ;
      /// <summary>
      /// The _Z set repeats every current field except Mode and Initialized, with the same types.
      /// </summary>
      protected int gxTv_SdtApplications_Gam2_Repid_z ;
      protected int gxTv_SdtApplications_Gam2_Appid_z ;
      protected string gxTv_SdtApplications_Gam2_Appguid_z ;
      protected int gxTv_SdtApplications_Gam2_Apptypeid_z ;
      protected string gxTv_SdtApplications_Gam2_Appname_z ;
      protected string gxTv_SdtApplications_Gam2_Appver_z ;
      protected string gxTv_SdtApplications_Gam2_Appdsc_z ;
      protected string gxTv_SdtApplications_Gam2_Appcmpname_z ;
      protected int gxTv_SdtApplications_Gam2_Appparappid_z ;
      protected DateTime gxTv_SdtApplications_Gam2_Appcredate_z ;
      protected string gxTv_SdtApplications_Gam2_Appcreuser_z ;
      protected DateTime gxTv_SdtApplications_Gam2_Appupddate_z ;
      protected string gxTv_SdtApplications_Gam2_Appupduser_z ;
      protected string gxTv_SdtApplications_Gam2_Appdsclocalized_z ;
      /// <summary>
      /// Seven short flags, all starting at 0, one each for description, component name, parent id
      /// and the creation and update date and user fields.
      /// </summary>
      protected short gxTv_SdtApplications_Gam2_Appdsc_n ;
      protected short gxTv_SdtApplications_Gam2_Appcmpname_n ;
      protected short gxTv_SdtApplications_Gam2_Appparappid_n ;
      protected short gxTv_SdtApplications_Gam2_Appcredate_n ;
      protected short gxTv_SdtApplications_Gam2_Appcreuser_n ;
      protected short gxTv_SdtApplications_Gam2_Appupddate_n ;
      protected short gxTv_SdtApplications_Gam2_Appupduser_n ;






   }
}
