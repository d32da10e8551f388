/*
 * Holds one record of string, boolean, decimal, short and date values plus a nested collection of
 * Prop items, and exposes each value through a public gxTpr_ property. These properties let the
 * record travel as XML or SOAP through XmlSerializer and as JSON through ToJSON. Every value lives
 * in a protected backing field, and the setters of the typed properties store the value and then
 * call the inherited SetDirty with the field's name. Dates and decimals also get a string-typed
 * property, and that string property is the one XML sees, because the DateTime and decimal
 * properties are marked XmlIgnore. A second set of _z fields and a set of _n short fields are
 * stored and serialized beside the main values. ToJSON formats each date by hand, using shared
 * scratch fields.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// Declares the XML shape of the type. XmlRoot and XmlType give it the name Applications_Gam3 in
   /// the Jalnora.NormeTra namespace. XmlSerializerFormat makes WCF use XmlSerializer instead of
   /// the data contract serializer, which is why every member below carries XmlElement, XmlArray or
   /// XmlIgnore attributes. The class derives from GxUserType, which supplies the
   /// AddObjectProperty, SetDirty and context members the code relies on.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Applications_Gam3")]
   [XmlType(TypeName="Applications_Gam3" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   public class SdtApplications_Gam3 : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor to create instances while reading XML.
      /// It sets the string fields to empty and the date fields to DateTime.MinValue. Unlike
      /// initialize, it does not assign context, does not set the Prop flag to true and leaves the
      /// date scratch fields at their defaults. Booleans, decimals and shorts keep the zero values
      /// the runtime gives them.
      /// </summary>
      public SdtApplications_Gam3( )
      {
         /* Constructor for serialization */
         gxTv_SdtApplications_Gam3_Repid = "";
         gxTv_SdtApplications_Gam3_Appid = "";
         gxTv_SdtApplications_Gam3_Appguid = "";
         gxTv_SdtApplications_Gam3_Appver = "";
         gxTv_SdtApplications_Gam3_Appname = "";
         gxTv_SdtApplications_Gam3_Appdsc = "";
         gxTv_SdtApplications_Gam3_Appcurenvid = "";
         gxTv_SdtApplications_Gam3_Appcomname = "";
         gxTv_SdtApplications_Gam3_Appcopyright = "";
         gxTv_SdtApplications_Gam3_Appparappid = "";
         gxTv_SdtApplications_Gam3_Appbaseappid = "";
         gxTv_SdtApplications_Gam3_Apporder = "";
         gxTv_SdtApplications_Gam3_Appcliid = "";
         gxTv_SdtApplications_Gam3_Appclisecret = "";
         // DateTime.MinValue is the empty marker for every date in this class. The _Nullable
         // string properties turn it into null for XML, while ToJSON still formats it as full date
         // text.
         gxTv_SdtApplications_Gam3_Appclirevoked = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appclilocalloginurl = "";
         gxTv_SdtApplications_Gam3_Appclisitedomain = "";
         gxTv_SdtApplications_Gam3_Appclisiteurl = "";
         gxTv_SdtApplications_Gam3_Appcliimageurl = "";
         gxTv_SdtApplications_Gam3_Appclienckey = "";
         gxTv_SdtApplications_Gam3_Appcliuserguid = "";
         gxTv_SdtApplications_Gam3_Appclidefprmguid = "";
         gxTv_SdtApplications_Gam3_Apptypeid = "";
         gxTv_SdtApplications_Gam3_Appcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appcreuser = "";
         gxTv_SdtApplications_Gam3_Appupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appupduser = "";
         gxTv_SdtApplications_Gam3_Mode = "";
         // The _z fields get the same empty starting values as the main fields above. This group
         // includes Appcurenvorder_z, the one _z field with no main field of the same name.
         gxTv_SdtApplications_Gam3_Repid_z = "";
         gxTv_SdtApplications_Gam3_Appid_z = "";
         gxTv_SdtApplications_Gam3_Appguid_z = "";
         gxTv_SdtApplications_Gam3_Appver_z = "";
         gxTv_SdtApplications_Gam3_Appname_z = "";
         gxTv_SdtApplications_Gam3_Appdsc_z = "";
         gxTv_SdtApplications_Gam3_Appcurenvid_z = "";
         gxTv_SdtApplications_Gam3_Appcurenvorder_z = "";
         gxTv_SdtApplications_Gam3_Appcomname_z = "";
         gxTv_SdtApplications_Gam3_Appcopyright_z = "";
         gxTv_SdtApplications_Gam3_Appparappid_z = "";
         gxTv_SdtApplications_Gam3_Appbaseappid_z = "";
         gxTv_SdtApplications_Gam3_Apporder_z = "";
         gxTv_SdtApplications_Gam3_Appcliid_z = "";
         gxTv_SdtApplications_Gam3_Appclisecret_z = "";
         gxTv_SdtApplications_Gam3_Appclirevoked_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appclilocalloginurl_z = "";
         gxTv_SdtApplications_Gam3_Appclisitedomain_z = "";
         gxTv_SdtApplications_Gam3_Appclisiteurl_z = "";
         gxTv_SdtApplications_Gam3_Appcliimageurl_z = "";
         gxTv_SdtApplications_Gam3_Appclienckey_z = "";
         gxTv_SdtApplications_Gam3_Appcliuserguid_z = "";
         gxTv_SdtApplications_Gam3_Appclidefprmguid_z = "";
         gxTv_SdtApplications_Gam3_Apptypeid_z = "";
         gxTv_SdtApplications_Gam3_Appcredate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appcreuser_z = "";
         gxTv_SdtApplications_Gam3_Appupddate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appupduser_z = "";
      }

      /// <summary>
      /// Use this constructor when the caller has a context. It stores the context, which the Prop
      /// getter later passes to any collection it creates. It then calls initialize, so an instance
      /// built this way starts with the Prop flag set to true and its scratch fields emptied.
      /// </summary>
      public SdtApplications_Gam3(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Looks up a JSON name in the static mapper table, which all instances share. The table is
      /// created on the first call, and nothing in this class adds entries. Every lookup therefore
      /// returns null, which is what the Hashtable indexer gives for a missing key. A null argument
      /// makes the indexer throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Shorthand that calls the overload below with includeState set to true, so it writes the
      /// same properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes every value into the JSON object through the inherited AddObjectProperty, in a
      /// fixed order: the main values, then Mode and Initialized, then the _Z copies, then the _N
      /// shorts. JSON keys have their own casing, such as AppGUID for gxTpr_Appguid, so renaming a
      /// key changes the JSON output but not the XML names. Dates are not passed as DateTime; they
      /// are turned into text first, using the datetime_STZ, sDateCnv and sNumToPad fields as
      /// scratch space.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // String values go in as stored, read through their properties. An empty string is
         // written as an empty string, not left out.
         AddObjectProperty("RepId", gxTpr_Repid, false);
         AddObjectProperty("AppId", gxTpr_Appid, false);
         AddObjectProperty("AppGUID", gxTpr_Appguid, false);
         AddObjectProperty("AppVer", gxTpr_Appver, false);
         AddObjectProperty("AppName", gxTpr_Appname, false);
         AddObjectProperty("AppDsc", gxTpr_Appdsc, false);
         AddObjectProperty("AppCurEnvId", gxTpr_Appcurenvid, false);
         AddObjectProperty("AppComName", gxTpr_Appcomname, false);
         AddObjectProperty("AppCopyright", gxTpr_Appcopyright, false);
         AddObjectProperty("AppParAppId", gxTpr_Appparappid, false);
         AddObjectProperty("AppBaseAppId", gxTpr_Appbaseappid, false);
         // Booleans are passed as bool values, not text, so the JSON carries true or false.
         AddObjectProperty("AppRetMnuOptWithoutPrm", gxTpr_Appretmnuoptwithoutprm, false);
         AddObjectProperty("AppAccessReqPrm", gxTpr_Appaccessreqprm, false);
         AddObjectProperty("AppOrder", gxTpr_Apporder, false);
         AddObjectProperty("AppIsBaseApplication", gxTpr_Appisbaseapplication, false);
         AddObjectProperty("AppCliId", gxTpr_Appcliid, false);
         AddObjectProperty("AppCliSecret", gxTpr_Appclisecret, false);
         AddObjectProperty("AppCliAccessUniqueByUser", gxTpr_Appcliaccessuniquebyuser, false);
         // Starts the hand-built text for the revoked date. The value is copied into datetime_STZ,
         // then year, month, day, hour, minute and second are each turned into digits and
         // zero-padded. The parts are joined with '-', 'T' and ':' into a year-month-day and
         // hour-minute-second layout, with no time zone suffix and no fraction of a second.
         datetime_STZ = gxTpr_Appclirevoked;
         // sDateCnv must be cleared here because it is an instance field that still holds the last
         // date built. Without this reset, this date's text would be appended to the previous one.
         sDateCnv = "";
         // StringUtil.Str with zero decimals followed by Trim leaves only the digits in sNumToPad.
         // For a year of 987 that is the three characters 987.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Pads the year to four characters by taking the first (4 minus digit count) characters
         // of '0000' as a prefix. Year 987 has 3 digits, so one zero is taken and the result is
         // 0987. A four-digit year takes no characters. DateTime years run from 1 to 9999, so the
         // count stays between 0 and 3.
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // Month, day, hour, minute and second use the same padding with '00' and a target width
         // of 2. Month 7 has one digit, so one zero is added and the text is 07; month 12 gets no
         // prefix. None of these parts has more than two digits, so the length argument never goes
         // below zero.
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // The 'T' separates the date part from the time part, as in ISO 8601 date-time text.
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         // Only whole seconds are written, so milliseconds in the stored value do not reach the
         // JSON.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // The text is added even when the field is DateTime.MinValue, so an empty revoked date
         // appears in JSON as padded text for year 1. In XML, gxTpr_Appclirevoked_Nullable returns
         // null for the same value.
         AddObjectProperty("AppCliRevoked", sDateCnv, false);
         AddObjectProperty("AppCliAllowRemoteAuth", gxTpr_Appcliallowremoteauth, false);
         AddObjectProperty("AppCliAllowGetUserRoles", gxTpr_Appcliallowgetuserroles, false);
         AddObjectProperty("AppCliAllowGetUserAdditionalData", gxTpr_Appcliallowgetuseradditionaldata, false);
         AddObjectProperty("AppCliLocalLoginURL", gxTpr_Appclilocalloginurl, false);
         AddObjectProperty("AppCliSiteDomain", gxTpr_Appclisitedomain, false);
         AddObjectProperty("AppCliSiteURL", gxTpr_Appclisiteurl, false);
         AddObjectProperty("AppCliImageURL", gxTpr_Appcliimageurl, false);
         AddObjectProperty("AppCliEncKey", gxTpr_Appclienckey, false);
         AddObjectProperty("AppCliUserGUID", gxTpr_Appcliuserguid, false);
         AddObjectProperty("AppCliAutoRegAnomymousUser", gxTpr_Appcliautoreganomymoususer, false);
         AddObjectProperty("AppCliDefPrmGUID", gxTpr_Appclidefprmguid, false);
         // AppType goes in as the decimal itself, not through the invariant-culture string
         // property that XML uses.
         AddObjectProperty("AppType", gxTpr_Apptype, false);
         AddObjectProperty("AppTypeId", gxTpr_Apptypeid, false);
         // Reads the backing field instead of gxTpr_Prop, because the getter would create an empty
         // collection on demand. With this check, a Prop that was never read, or was set null, is
         // left out of the JSON entirely. A collection that exists but is empty is still written.
         if ( gxTv_SdtApplications_Gam3_Prop != null )
         {
            AddObjectProperty("Prop", gxTv_SdtApplications_Gam3_Prop, false);
         }
         // Creation date, built with the same padding steps and the same shared scratch fields as
         // the revoked date above. sDateCnv must again be cleared first.
         datetime_STZ = gxTpr_Appcredate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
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
         AddObjectProperty("AppCreDate", sDateCnv, false);
         AddObjectProperty("AppCreUser", gxTpr_Appcreuser, false);
         // Update date, same steps again. All six date blocks in this method repeat the formatting
         // inline, so a change to the date layout has to be made in each of them.
         datetime_STZ = gxTpr_Appupddate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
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
         AddObjectProperty("AppUpdDate", sDateCnv, false);
         AddObjectProperty("AppUpdUser", gxTpr_Appupduser, false);
         // Mode and Initialized sit between the main values and the _Z group. Initialized is
         // passed as its decimal value.
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         // From here the _Z properties are written in the same order as the main values, each key
         // being the main key plus _Z. The group includes AppCurEnvOrder_Z, which has no main key
         // above.
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("AppId_Z", gxTpr_Appid_z, false);
         AddObjectProperty("AppGUID_Z", gxTpr_Appguid_z, false);
         AddObjectProperty("AppVer_Z", gxTpr_Appver_z, false);
         AddObjectProperty("AppName_Z", gxTpr_Appname_z, false);
         AddObjectProperty("AppDsc_Z", gxTpr_Appdsc_z, false);
         AddObjectProperty("AppCurEnvId_Z", gxTpr_Appcurenvid_z, false);
         AddObjectProperty("AppCurEnvOrder_Z", gxTpr_Appcurenvorder_z, false);
         AddObjectProperty("AppComName_Z", gxTpr_Appcomname_z, false);
         AddObjectProperty("AppCopyright_Z", gxTpr_Appcopyright_z, false);
         AddObjectProperty("AppParAppId_Z", gxTpr_Appparappid_z, false);
         AddObjectProperty("AppBaseAppId_Z", gxTpr_Appbaseappid_z, false);
         AddObjectProperty("AppRetMnuOptWithoutPrm_Z", gxTpr_Appretmnuoptwithoutprm_z, false);
         AddObjectProperty("AppAccessReqPrm_Z", gxTpr_Appaccessreqprm_z, false);
         AddObjectProperty("AppOrder_Z", gxTpr_Apporder_z, false);
         AddObjectProperty("AppIsBaseApplication_Z", gxTpr_Appisbaseapplication_z, false);
         AddObjectProperty("AppCliId_Z", gxTpr_Appcliid_z, false);
         AddObjectProperty("AppCliSecret_Z", gxTpr_Appclisecret_z, false);
         AddObjectProperty("AppCliAccessUniqueByUser_Z", gxTpr_Appcliaccessuniquebyuser_z, false);
         // The _Z revoked date uses the same padding steps as the main dates, reading the _z
         // property instead. datetime_STZ and sDateCnv are overwritten again, so they must be
         // reset as before.
         datetime_STZ = gxTpr_Appclirevoked_z;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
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
         AddObjectProperty("AppCliRevoked_Z", sDateCnv, false);
         AddObjectProperty("AppCliAllowRemoteAuth_Z", gxTpr_Appcliallowremoteauth_z, false);
         AddObjectProperty("AppCliAllowGetUserRoles_Z", gxTpr_Appcliallowgetuserroles_z, false);
         AddObjectProperty("AppCliAllowGetUserAdditionalData_Z", gxTpr_Appcliallowgetuseradditionaldata_z, false);
         AddObjectProperty("AppCliLocalLoginURL_Z", gxTpr_Appclilocalloginurl_z, false);
         AddObjectProperty("AppCliSiteDomain_Z", gxTpr_Appclisitedomain_z, false);
         AddObjectProperty("AppCliSiteURL_Z", gxTpr_Appclisiteurl_z, false);
         AddObjectProperty("AppCliImageURL_Z", gxTpr_Appcliimageurl_z, false);
         AddObjectProperty("AppCliEncKey_Z", gxTpr_Appclienckey_z, false);
         AddObjectProperty("AppCliUserGUID_Z", gxTpr_Appcliuserguid_z, false);
         AddObjectProperty("AppCliAutoRegAnomymousUser_Z", gxTpr_Appcliautoreganomymoususer_z, false);
         AddObjectProperty("AppCliDefPrmGUID_Z", gxTpr_Appclidefprmguid_z, false);
         AddObjectProperty("AppType_Z", gxTpr_Apptype_z, false);
         AddObjectProperty("AppTypeId_Z", gxTpr_Apptypeid_z, false);
         // _Z creation date, formatted with the same steps, the same '0000' and '00' prefixes and
         // the same separators.
         datetime_STZ = gxTpr_Appcredate_z;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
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
         AddObjectProperty("AppCreDate_Z", sDateCnv, false);
         AddObjectProperty("AppCreUser_Z", gxTpr_Appcreuser_z, false);
         // _Z update date, the last of the six dates. After it, datetime_STZ and sDateCnv hold
         // this value's pieces until the next ToJSON call.
         datetime_STZ = gxTpr_Appupddate_z;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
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
         AddObjectProperty("AppUpdDate_Z", sDateCnv, false);
         AddObjectProperty("AppUpdUser_Z", gxTpr_Appupduser_z, false);
         // The _N values are shorts, written as numbers with keys ending in _N, after the last _Z
         // key. There are 25 of them, and not every main value has one. RepId, AppId, AppGUID,
         // AppVer, AppOrder and several booleans, such as AppRetMnuOptWithoutPrm, have no _N key.
         AddObjectProperty("AppName_N", gxTpr_Appname_n, false);
         AddObjectProperty("AppDsc_N", gxTpr_Appdsc_n, false);
         AddObjectProperty("AppCurEnvId_N", gxTpr_Appcurenvid_n, false);
         AddObjectProperty("AppCurEnvOrder_N", gxTpr_Appcurenvorder_n, false);
         AddObjectProperty("AppComName_N", gxTpr_Appcomname_n, false);
         AddObjectProperty("AppCopyright_N", gxTpr_Appcopyright_n, false);
         AddObjectProperty("AppParAppId_N", gxTpr_Appparappid_n, false);
         AddObjectProperty("AppBaseAppId_N", gxTpr_Appbaseappid_n, false);
         AddObjectProperty("AppCliId_N", gxTpr_Appcliid_n, false);
         AddObjectProperty("AppCliSecret_N", gxTpr_Appclisecret_n, false);
         AddObjectProperty("AppCliRevoked_N", gxTpr_Appclirevoked_n, false);
         AddObjectProperty("AppCliAllowRemoteAuth_N", gxTpr_Appcliallowremoteauth_n, false);
         AddObjectProperty("AppCliAllowGetUserRoles_N", gxTpr_Appcliallowgetuserroles_n, false);
         AddObjectProperty("AppCliAllowGetUserAdditionalData_N", gxTpr_Appcliallowgetuseradditionaldata_n, false);
         AddObjectProperty("AppCliLocalLoginURL_N", gxTpr_Appclilocalloginurl_n, false);
         AddObjectProperty("AppCliSiteDomain_N", gxTpr_Appclisitedomain_n, false);
         AddObjectProperty("AppCliSiteURL_N", gxTpr_Appclisiteurl_n, false);
         AddObjectProperty("AppCliImageURL_N", gxTpr_Appcliimageurl_n, false);
         AddObjectProperty("AppCliUserGUID_N", gxTpr_Appcliuserguid_n, false);
         AddObjectProperty("AppCliDefPrmGUID_N", gxTpr_Appclidefprmguid_n, false);
         AddObjectProperty("AppTypeId_N", gxTpr_Apptypeid_n, false);
         AddObjectProperty("AppCreDate_N", gxTpr_Appcredate_n, false);
         AddObjectProperty("AppCreUser_N", gxTpr_Appcreuser_n, false);
         AddObjectProperty("AppUpdDate_N", gxTpr_Appupddate_n, false);
         AddObjectProperty("AppUpdUser_N", gxTpr_Appupduser_n, false);
         return  ;
      }



      /// <summary>
      /// Each string property follows this pattern: the getter returns the backing field, and the
      /// setter stores the value and then calls SetDirty. SoapElement and XmlElement give the same
      /// element name, so SOAP-encoded and literal XML agree.
      /// </summary>
      [  SoapElement( ElementName = "RepId" )]
      [  XmlElement( ElementName = "RepId"   )]
      public string gxTpr_Repid
      {
         get {
            return gxTv_SdtApplications_Gam3_Repid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Repid = (string)(value);
            // SetDirty receives the property suffix Repid, not the element name RepId, so the two
            // spellings differ in case.
            SetDirty("Repid");
         }

      }

      [  SoapElement( ElementName = "AppId" )]
      [  XmlElement( ElementName = "AppId"   )]
      public string gxTpr_Appid
      {
         get {
            return gxTv_SdtApplications_Gam3_Appid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appid = (string)(value);
            SetDirty("Appid");
         }

      }

      [  SoapElement( ElementName = "AppGUID" )]
      [  XmlElement( ElementName = "AppGUID"   )]
      public string gxTpr_Appguid
      {
         get {
            return gxTv_SdtApplications_Gam3_Appguid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appguid = (string)(value);
            // AppGUID is kept as a string, and the setter performs no format check, so any text is
            // accepted.
            SetDirty("Appguid");
         }

      }

      [  SoapElement( ElementName = "AppVer" )]
      [  XmlElement( ElementName = "AppVer"   )]
      public string gxTpr_Appver
      {
         get {
            return gxTv_SdtApplications_Gam3_Appver ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appver = (string)(value);
            SetDirty("Appver");
         }

      }

      [  SoapElement( ElementName = "AppName" )]
      [  XmlElement( ElementName = "AppName"   )]
      public string gxTpr_Appname
      {
         get {
            return gxTv_SdtApplications_Gam3_Appname ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appname = (string)(value);
            SetDirty("Appname");
         }

      }

      [  SoapElement( ElementName = "AppDsc" )]
      [  XmlElement( ElementName = "AppDsc"   )]
      public string gxTpr_Appdsc
      {
         get {
            return gxTv_SdtApplications_Gam3_Appdsc ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appdsc = (string)(value);
            SetDirty("Appdsc");
         }

      }

      [  SoapElement( ElementName = "AppCurEnvId" )]
      [  XmlElement( ElementName = "AppCurEnvId"   )]
      public string gxTpr_Appcurenvid
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcurenvid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcurenvid = (string)(value);
            SetDirty("Appcurenvid");
         }

      }

      [  SoapElement( ElementName = "AppComName" )]
      [  XmlElement( ElementName = "AppComName"   )]
      public string gxTpr_Appcomname
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcomname ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcomname = (string)(value);
            SetDirty("Appcomname");
         }

      }

      [  SoapElement( ElementName = "AppCopyright" )]
      [  XmlElement( ElementName = "AppCopyright"   )]
      public string gxTpr_Appcopyright
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcopyright ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcopyright = (string)(value);
            SetDirty("Appcopyright");
         }

      }

      [  SoapElement( ElementName = "AppParAppId" )]
      [  XmlElement( ElementName = "AppParAppId"   )]
      public string gxTpr_Appparappid
      {
         get {
            return gxTv_SdtApplications_Gam3_Appparappid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appparappid = (string)(value);
            SetDirty("Appparappid");
         }

      }

      [  SoapElement( ElementName = "AppBaseAppId" )]
      [  XmlElement( ElementName = "AppBaseAppId"   )]
      public string gxTpr_Appbaseappid
      {
         get {
            return gxTv_SdtApplications_Gam3_Appbaseappid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appbaseappid = (string)(value);
            SetDirty("Appbaseappid");
         }

      }

      /// <summary>
      /// Boolean properties follow the same get and set pattern. No constructor gives them a value,
      /// so they start as false.
      /// </summary>
      [  SoapElement( ElementName = "AppRetMnuOptWithoutPrm" )]
      [  XmlElement( ElementName = "AppRetMnuOptWithoutPrm"   )]
      public bool gxTpr_Appretmnuoptwithoutprm
      {
         get {
            return gxTv_SdtApplications_Gam3_Appretmnuoptwithoutprm ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appretmnuoptwithoutprm = value;
            SetDirty("Appretmnuoptwithoutprm");
         }

      }

      [  SoapElement( ElementName = "AppAccessReqPrm" )]
      [  XmlElement( ElementName = "AppAccessReqPrm"   )]
      public bool gxTpr_Appaccessreqprm
      {
         get {
            return gxTv_SdtApplications_Gam3_Appaccessreqprm ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appaccessreqprm = value;
            SetDirty("Appaccessreqprm");
         }

      }

      /// <summary>
      /// AppOrder is stored as a string, not a number, and the setter does not check that it holds
      /// digits.
      /// </summary>
      [  SoapElement( ElementName = "AppOrder" )]
      [  XmlElement( ElementName = "AppOrder"   )]
      public string gxTpr_Apporder
      {
         get {
            return gxTv_SdtApplications_Gam3_Apporder ;
         }

         set {
            gxTv_SdtApplications_Gam3_Apporder = (string)(value);
            SetDirty("Apporder");
         }

      }

      [  SoapElement( ElementName = "AppIsBaseApplication" )]
      [  XmlElement( ElementName = "AppIsBaseApplication"   )]
      public bool gxTpr_Appisbaseapplication
      {
         get {
            return gxTv_SdtApplications_Gam3_Appisbaseapplication ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appisbaseapplication = value;
            SetDirty("Appisbaseapplication");
         }

      }

      [  SoapElement( ElementName = "AppCliId" )]
      [  XmlElement( ElementName = "AppCliId"   )]
      public string gxTpr_Appcliid
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliid = (string)(value);
            SetDirty("Appcliid");
         }

      }

      [  SoapElement( ElementName = "AppCliSecret" )]
      [  XmlElement( ElementName = "AppCliSecret"   )]
      public string gxTpr_Appclisecret
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclisecret ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclisecret = (string)(value);
            SetDirty("Appclisecret");
         }

      }

      [  SoapElement( ElementName = "AppCliAccessUniqueByUser" )]
      [  XmlElement( ElementName = "AppCliAccessUniqueByUser"   )]
      public bool gxTpr_Appcliaccessuniquebyuser
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliaccessuniquebyuser ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliaccessuniquebyuser = value;
            SetDirty("Appcliaccessuniquebyuser");
         }

      }

      /// <summary>
      /// String view of the revoked date. XML and SOAP use this property, because both ignore the
      /// DateTime property below. IsNullable=true makes XmlSerializer write a null return as an
      /// element marked xsi:nil instead of leaving the element out.
      /// </summary>
      [  SoapElement( ElementName = "AppCliRevoked" )]
      [  XmlElement( ElementName = "AppCliRevoked"  , IsNullable=true)]
      public string gxTpr_Appclirevoked_Nullable
      {
         get {
            // DateTime.MinValue counts as no date, so XML carries nil instead of the minimum date.
            if ( gxTv_SdtApplications_Gam3_Appclirevoked == DateTime.MinValue)
               return null;
            // Any other value is turned into text by GxDatetimeString and read back through its
            // value member.
            return new GxDatetimeString(gxTv_SdtApplications_Gam3_Appclirevoked).value ;
         }

         set {
            // Reading XML lands here. The text is parsed by DateTimeUtil.CToD2 and stored straight
            // into the field, without the SetDirty call that the gxTpr_Appclirevoked setter makes.
            gxTv_SdtApplications_Gam3_Appclirevoked = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Typed access to the same field for code and for ToJSON. XmlIgnore and SoapIgnore keep it
      /// out of XML, so the date is not serialized twice.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Appclirevoked
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclirevoked ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclirevoked = value;
            SetDirty("Appclirevoked");
         }

      }

      [  SoapElement( ElementName = "AppCliAllowRemoteAuth" )]
      [  XmlElement( ElementName = "AppCliAllowRemoteAuth"   )]
      public bool gxTpr_Appcliallowremoteauth
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliallowremoteauth ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliallowremoteauth = value;
            SetDirty("Appcliallowremoteauth");
         }

      }

      [  SoapElement( ElementName = "AppCliAllowGetUserRoles" )]
      [  XmlElement( ElementName = "AppCliAllowGetUserRoles"   )]
      public bool gxTpr_Appcliallowgetuserroles
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliallowgetuserroles ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliallowgetuserroles = value;
            SetDirty("Appcliallowgetuserroles");
         }

      }

      [  SoapElement( ElementName = "AppCliAllowGetUserAdditionalData" )]
      [  XmlElement( ElementName = "AppCliAllowGetUserAdditionalData"   )]
      public bool gxTpr_Appcliallowgetuseradditionaldata
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliallowgetuseradditionaldata ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliallowgetuseradditionaldata = value;
            SetDirty("Appcliallowgetuseradditionaldata");
         }

      }

      /// <summary>
      /// URL and domain values are plain strings, and the setter stores whatever text it is given
      /// without checking its form.
      /// </summary>
      [  SoapElement( ElementName = "AppCliLocalLoginURL" )]
      [  XmlElement( ElementName = "AppCliLocalLoginURL"   )]
      public string gxTpr_Appclilocalloginurl
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclilocalloginurl ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclilocalloginurl = (string)(value);
            SetDirty("Appclilocalloginurl");
         }

      }

      [  SoapElement( ElementName = "AppCliSiteDomain" )]
      [  XmlElement( ElementName = "AppCliSiteDomain"   )]
      public string gxTpr_Appclisitedomain
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclisitedomain ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclisitedomain = (string)(value);
            SetDirty("Appclisitedomain");
         }

      }

      [  SoapElement( ElementName = "AppCliSiteURL" )]
      [  XmlElement( ElementName = "AppCliSiteURL"   )]
      public string gxTpr_Appclisiteurl
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclisiteurl ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclisiteurl = (string)(value);
            SetDirty("Appclisiteurl");
         }

      }

      [  SoapElement( ElementName = "AppCliImageURL" )]
      [  XmlElement( ElementName = "AppCliImageURL"   )]
      public string gxTpr_Appcliimageurl
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliimageurl ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliimageurl = (string)(value);
            SetDirty("Appcliimageurl");
         }

      }

      [  SoapElement( ElementName = "AppCliEncKey" )]
      [  XmlElement( ElementName = "AppCliEncKey"   )]
      public string gxTpr_Appclienckey
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclienckey ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclienckey = (string)(value);
            SetDirty("Appclienckey");
         }

      }

      [  SoapElement( ElementName = "AppCliUserGUID" )]
      [  XmlElement( ElementName = "AppCliUserGUID"   )]
      public string gxTpr_Appcliuserguid
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliuserguid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliuserguid = (string)(value);
            SetDirty("Appcliuserguid");
         }

      }

      [  SoapElement( ElementName = "AppCliAutoRegAnomymousUser" )]
      [  XmlElement( ElementName = "AppCliAutoRegAnomymousUser"   )]
      public bool gxTpr_Appcliautoreganomymoususer
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliautoreganomymoususer ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliautoreganomymoususer = value;
            SetDirty("Appcliautoreganomymoususer");
         }

      }

      [  SoapElement( ElementName = "AppCliDefPrmGUID" )]
      [  XmlElement( ElementName = "AppCliDefPrmGUID"   )]
      public string gxTpr_Appclidefprmguid
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclidefprmguid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclidefprmguid = (string)(value);
            SetDirty("Appclidefprmguid");
         }

      }

      /// <summary>
      /// Text view of the decimal AppType for XML and SOAP. Both directions use the invariant
      /// culture, so 2.5 is written and read as 2.5 even where the current culture uses a comma as
      /// the decimal separator. A stored 2.50 is written as 2.50, because decimal keeps its scale.
      /// </summary>
      [  SoapElement( ElementName = "AppType" )]
      [  XmlElement( ElementName = "AppType"   )]
      public string gxTpr_Apptype_double
      {
         get {
            return Convert.ToString(gxTv_SdtApplications_Gam3_Apptype, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            // Convert.ToDecimal returns 0 for a null string and throws FormatException for text
            // that is not a number. Like the date string setters, this setter does not call
            // SetDirty.
            gxTv_SdtApplications_Gam3_Apptype = Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
         }

      }

      /// <summary>
      /// Typed AppType, used by code and by ToJSON. It is hidden from XML so the value is
      /// serialized only once, through the string view above.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Apptype
      {
         get {
            return gxTv_SdtApplications_Gam3_Apptype ;
         }

         set {
            gxTv_SdtApplications_Gam3_Apptype = (decimal)(value);
            SetDirty("Apptype");
         }

      }

      [  SoapElement( ElementName = "AppTypeId" )]
      [  XmlElement( ElementName = "AppTypeId"   )]
      public string gxTpr_Apptypeid
      {
         get {
            return gxTv_SdtApplications_Gam3_Apptypeid ;
         }

         set {
            gxTv_SdtApplications_Gam3_Apptypeid = (string)(value);
            SetDirty("Apptypeid");
         }

      }

      /// <summary>
      /// Nested collection of PropItem values, written in XML as a Prop element with one PropItem
      /// child per item.
      /// </summary>
      [  SoapElement( ElementName = "Prop" )]
      [  XmlArray( ElementName = "Prop"  )]
      [  XmlArrayItemAttribute( ElementName= "PropItem" , IsNullable=false )]
      public GXBaseCollection<SdtApplications_Gam3_PropItem> gxTpr_Prop
      {
         get {
            // Reading this property never returns null. A missing collection is created on the
            // spot with the stored context and the item type name Applications_Gam3.PropItem.
            // Creating it does not change gxTv_SdtApplications_Gam3_Prop_N, so after SetNull a
            // read returns an empty collection while the flag is still true.
            if ( gxTv_SdtApplications_Gam3_Prop == null )
            {
               gxTv_SdtApplications_Gam3_Prop = new GXBaseCollection<SdtApplications_Gam3_PropItem>(context, "Applications_Gam3.PropItem", "");
            }
            return gxTv_SdtApplications_Gam3_Prop ;
         }

         set {
            // Assigning a collection first clears the flag, then stores the reference as given.
            // Assigning null stores null with the flag false, which is not the state SetNull
            // leaves.
            gxTv_SdtApplications_Gam3_Prop_N = false;
            gxTv_SdtApplications_Gam3_Prop = value;
            SetDirty("Prop");
         }

      }

      /// <summary>
      /// Drops the collection and sets the flag to true, without calling SetDirty. A later read of
      /// gxTpr_Prop creates a new, empty collection.
      /// </summary>
      public void gxTv_SdtApplications_Gam3_Prop_SetNull( )
      {
         gxTv_SdtApplications_Gam3_Prop_N = true;
         gxTv_SdtApplications_Gam3_Prop = null;
         return  ;
      }

      /// <summary>
      /// Tests only the backing field, not the flag. It returns false as soon as any read of
      /// gxTpr_Prop has created the collection.
      /// </summary>
      public bool gxTv_SdtApplications_Gam3_Prop_IsNull( )
      {
         return (gxTv_SdtApplications_Gam3_Prop==null) ;
      }

      /// <summary>
      /// True only when a collection exists and holds at least one item. Zero items or no
      /// collection both give false, whereas ToJSON still writes an existing empty collection.
      /// </summary>
      public bool ShouldSerializegxTpr_Prop_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtApplications_Gam3_Prop!=null && gxTv_SdtApplications_Gam3_Prop.Count>0) ;
      }


      /// <summary>
      /// String view of the creation date for XML. It applies the same MinValue-to-null rule on
      /// read and the same DateTimeUtil.CToD2 parse on write as the revoked date.
      /// </summary>
      [  SoapElement( ElementName = "AppCreDate" )]
      [  XmlElement( ElementName = "AppCreDate"  , IsNullable=true)]
      public string gxTpr_Appcredate_Nullable
      {
         get {
            if ( gxTv_SdtApplications_Gam3_Appcredate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplications_Gam3_Appcredate).value ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcredate = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Appcredate
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcredate ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcredate = value;
            SetDirty("Appcredate");
         }

      }

      [  SoapElement( ElementName = "AppCreUser" )]
      [  XmlElement( ElementName = "AppCreUser"   )]
      public string gxTpr_Appcreuser
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcreuser ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcreuser = (string)(value);
            SetDirty("Appcreuser");
         }

      }

      /// <summary>
      /// String view of the update date, with the same rules: MinValue reads as null, and written
      /// text goes through DateTimeUtil.CToD2 without SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "AppUpdDate" )]
      [  XmlElement( ElementName = "AppUpdDate"  , IsNullable=true)]
      public string gxTpr_Appupddate_Nullable
      {
         get {
            if ( gxTv_SdtApplications_Gam3_Appupddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplications_Gam3_Appupddate).value ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appupddate = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Appupddate
      {
         get {
            return gxTv_SdtApplications_Gam3_Appupddate ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appupddate = value;
            SetDirty("Appupddate");
         }

      }

      [  SoapElement( ElementName = "AppUpdUser" )]
      [  XmlElement( ElementName = "AppUpdUser"   )]
      public string gxTpr_Appupduser
      {
         get {
            return gxTv_SdtApplications_Gam3_Appupduser ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appupduser = (string)(value);
            SetDirty("Appupduser");
         }

      }

      /// <summary>
      /// Mode is stored as free text. The setter accepts any string, and both constructors start it
      /// empty.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtApplications_Gam3_Mode ;
         }

         set {
            gxTv_SdtApplications_Gam3_Mode = (string)(value);
            SetDirty("Mode");
         }

      }

      /// <summary>
      /// Initialized is a decimal with a text view for XML, built the same way as AppType's:
      /// invariant culture in both directions, 0 for a null string and no SetDirty on the string
      /// path. Neither constructor assigns it, so it starts at 0.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public string gxTpr_Initialized_double
      {
         get {
            return Convert.ToString(gxTv_SdtApplications_Gam3_Initialized, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtApplications_Gam3_Initialized = Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtApplications_Gam3_Initialized ;
         }

         set {
            gxTv_SdtApplications_Gam3_Initialized = (decimal)(value);
            SetDirty("Initialized");
         }

      }

      /// <summary>
      /// The _z properties repeat the main property pattern on their own fields, with element names
      /// ending in _Z. Setting one calls SetDirty with the _z name, such as Repid_z, and never
      /// touches the matching main field.
      /// </summary>
      [  SoapElement( ElementName = "RepId_Z" )]
      [  XmlElement( ElementName = "RepId_Z"   )]
      public string gxTpr_Repid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Repid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Repid_z = (string)(value);
            SetDirty("Repid_z");
         }

      }

      [  SoapElement( ElementName = "AppId_Z" )]
      [  XmlElement( ElementName = "AppId_Z"   )]
      public string gxTpr_Appid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appid_z = (string)(value);
            SetDirty("Appid_z");
         }

      }

      [  SoapElement( ElementName = "AppGUID_Z" )]
      [  XmlElement( ElementName = "AppGUID_Z"   )]
      public string gxTpr_Appguid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appguid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appguid_z = (string)(value);
            SetDirty("Appguid_z");
         }

      }

      [  SoapElement( ElementName = "AppVer_Z" )]
      [  XmlElement( ElementName = "AppVer_Z"   )]
      public string gxTpr_Appver_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appver_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appver_z = (string)(value);
            SetDirty("Appver_z");
         }

      }

      [  SoapElement( ElementName = "AppName_Z" )]
      [  XmlElement( ElementName = "AppName_Z"   )]
      public string gxTpr_Appname_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appname_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appname_z = (string)(value);
            SetDirty("Appname_z");
         }

      }

      [  SoapElement( ElementName = "AppDsc_Z" )]
      [  XmlElement( ElementName = "AppDsc_Z"   )]
      public string gxTpr_Appdsc_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appdsc_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appdsc_z = (string)(value);
            SetDirty("Appdsc_z");
         }

      }

      [  SoapElement( ElementName = "AppCurEnvId_Z" )]
      [  XmlElement( ElementName = "AppCurEnvId_Z"   )]
      public string gxTpr_Appcurenvid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcurenvid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcurenvid_z = (string)(value);
            SetDirty("Appcurenvid_z");
         }

      }

      /// <summary>
      /// AppCurEnvOrder_Z is a string with no main property of the same name in this class. Both
      /// constructors start it empty.
      /// </summary>
      [  SoapElement( ElementName = "AppCurEnvOrder_Z" )]
      [  XmlElement( ElementName = "AppCurEnvOrder_Z"   )]
      public string gxTpr_Appcurenvorder_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcurenvorder_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcurenvorder_z = (string)(value);
            SetDirty("Appcurenvorder_z");
         }

      }

      [  SoapElement( ElementName = "AppComName_Z" )]
      [  XmlElement( ElementName = "AppComName_Z"   )]
      public string gxTpr_Appcomname_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcomname_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcomname_z = (string)(value);
            SetDirty("Appcomname_z");
         }

      }

      [  SoapElement( ElementName = "AppCopyright_Z" )]
      [  XmlElement( ElementName = "AppCopyright_Z"   )]
      public string gxTpr_Appcopyright_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcopyright_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcopyright_z = (string)(value);
            SetDirty("Appcopyright_z");
         }

      }

      [  SoapElement( ElementName = "AppParAppId_Z" )]
      [  XmlElement( ElementName = "AppParAppId_Z"   )]
      public string gxTpr_Appparappid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appparappid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appparappid_z = (string)(value);
            SetDirty("Appparappid_z");
         }

      }

      [  SoapElement( ElementName = "AppBaseAppId_Z" )]
      [  XmlElement( ElementName = "AppBaseAppId_Z"   )]
      public string gxTpr_Appbaseappid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appbaseappid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appbaseappid_z = (string)(value);
            SetDirty("Appbaseappid_z");
         }

      }

      [  SoapElement( ElementName = "AppRetMnuOptWithoutPrm_Z" )]
      [  XmlElement( ElementName = "AppRetMnuOptWithoutPrm_Z"   )]
      public bool gxTpr_Appretmnuoptwithoutprm_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appretmnuoptwithoutprm_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appretmnuoptwithoutprm_z = value;
            SetDirty("Appretmnuoptwithoutprm_z");
         }

      }

      [  SoapElement( ElementName = "AppAccessReqPrm_Z" )]
      [  XmlElement( ElementName = "AppAccessReqPrm_Z"   )]
      public bool gxTpr_Appaccessreqprm_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appaccessreqprm_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appaccessreqprm_z = value;
            SetDirty("Appaccessreqprm_z");
         }

      }

      [  SoapElement( ElementName = "AppOrder_Z" )]
      [  XmlElement( ElementName = "AppOrder_Z"   )]
      public string gxTpr_Apporder_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Apporder_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Apporder_z = (string)(value);
            SetDirty("Apporder_z");
         }

      }

      [  SoapElement( ElementName = "AppIsBaseApplication_Z" )]
      [  XmlElement( ElementName = "AppIsBaseApplication_Z"   )]
      public bool gxTpr_Appisbaseapplication_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appisbaseapplication_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appisbaseapplication_z = value;
            SetDirty("Appisbaseapplication_z");
         }

      }

      [  SoapElement( ElementName = "AppCliId_Z" )]
      [  XmlElement( ElementName = "AppCliId_Z"   )]
      public string gxTpr_Appcliid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliid_z = (string)(value);
            SetDirty("Appcliid_z");
         }

      }

      [  SoapElement( ElementName = "AppCliSecret_Z" )]
      [  XmlElement( ElementName = "AppCliSecret_Z"   )]
      public string gxTpr_Appclisecret_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclisecret_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclisecret_z = (string)(value);
            SetDirty("Appclisecret_z");
         }

      }

      [  SoapElement( ElementName = "AppCliAccessUniqueByUser_Z" )]
      [  XmlElement( ElementName = "AppCliAccessUniqueByUser_Z"   )]
      public bool gxTpr_Appcliaccessuniquebyuser_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliaccessuniquebyuser_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliaccessuniquebyuser_z = value;
            SetDirty("Appcliaccessuniquebyuser_z");
         }

      }

      /// <summary>
      /// String view of the _z revoked date, with the same rules as the main one. MinValue gives
      /// null, and so nil in XML, and the setter parses with DateTimeUtil.CToD2 without calling
      /// SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "AppCliRevoked_Z" )]
      [  XmlElement( ElementName = "AppCliRevoked_Z"  , IsNullable=true)]
      public string gxTpr_Appclirevoked_z_Nullable
      {
         get {
            if ( gxTv_SdtApplications_Gam3_Appclirevoked_z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplications_Gam3_Appclirevoked_z).value ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclirevoked_z = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Appclirevoked_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclirevoked_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclirevoked_z = value;
            SetDirty("Appclirevoked_z");
         }

      }

      [  SoapElement( ElementName = "AppCliAllowRemoteAuth_Z" )]
      [  XmlElement( ElementName = "AppCliAllowRemoteAuth_Z"   )]
      public bool gxTpr_Appcliallowremoteauth_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliallowremoteauth_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliallowremoteauth_z = value;
            SetDirty("Appcliallowremoteauth_z");
         }

      }

      [  SoapElement( ElementName = "AppCliAllowGetUserRoles_Z" )]
      [  XmlElement( ElementName = "AppCliAllowGetUserRoles_Z"   )]
      public bool gxTpr_Appcliallowgetuserroles_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliallowgetuserroles_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliallowgetuserroles_z = value;
            SetDirty("Appcliallowgetuserroles_z");
         }

      }

      [  SoapElement( ElementName = "AppCliAllowGetUserAdditionalData_Z" )]
      [  XmlElement( ElementName = "AppCliAllowGetUserAdditionalData_Z"   )]
      public bool gxTpr_Appcliallowgetuseradditionaldata_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliallowgetuseradditionaldata_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliallowgetuseradditionaldata_z = value;
            SetDirty("Appcliallowgetuseradditionaldata_z");
         }

      }

      [  SoapElement( ElementName = "AppCliLocalLoginURL_Z" )]
      [  XmlElement( ElementName = "AppCliLocalLoginURL_Z"   )]
      public string gxTpr_Appclilocalloginurl_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclilocalloginurl_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclilocalloginurl_z = (string)(value);
            SetDirty("Appclilocalloginurl_z");
         }

      }

      [  SoapElement( ElementName = "AppCliSiteDomain_Z" )]
      [  XmlElement( ElementName = "AppCliSiteDomain_Z"   )]
      public string gxTpr_Appclisitedomain_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclisitedomain_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclisitedomain_z = (string)(value);
            SetDirty("Appclisitedomain_z");
         }

      }

      [  SoapElement( ElementName = "AppCliSiteURL_Z" )]
      [  XmlElement( ElementName = "AppCliSiteURL_Z"   )]
      public string gxTpr_Appclisiteurl_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclisiteurl_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclisiteurl_z = (string)(value);
            SetDirty("Appclisiteurl_z");
         }

      }

      [  SoapElement( ElementName = "AppCliImageURL_Z" )]
      [  XmlElement( ElementName = "AppCliImageURL_Z"   )]
      public string gxTpr_Appcliimageurl_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliimageurl_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliimageurl_z = (string)(value);
            SetDirty("Appcliimageurl_z");
         }

      }

      [  SoapElement( ElementName = "AppCliEncKey_Z" )]
      [  XmlElement( ElementName = "AppCliEncKey_Z"   )]
      public string gxTpr_Appclienckey_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclienckey_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclienckey_z = (string)(value);
            SetDirty("Appclienckey_z");
         }

      }

      [  SoapElement( ElementName = "AppCliUserGUID_Z" )]
      [  XmlElement( ElementName = "AppCliUserGUID_Z"   )]
      public string gxTpr_Appcliuserguid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliuserguid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliuserguid_z = (string)(value);
            SetDirty("Appcliuserguid_z");
         }

      }

      [  SoapElement( ElementName = "AppCliAutoRegAnomymousUser_Z" )]
      [  XmlElement( ElementName = "AppCliAutoRegAnomymousUser_Z"   )]
      public bool gxTpr_Appcliautoreganomymoususer_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliautoreganomymoususer_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliautoreganomymoususer_z = value;
            SetDirty("Appcliautoreganomymoususer_z");
         }

      }

      [  SoapElement( ElementName = "AppCliDefPrmGUID_Z" )]
      [  XmlElement( ElementName = "AppCliDefPrmGUID_Z"   )]
      public string gxTpr_Appclidefprmguid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclidefprmguid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclidefprmguid_z = (string)(value);
            SetDirty("Appclidefprmguid_z");
         }

      }

      /// <summary>
      /// Text view of the _z AppType, using the invariant culture in both directions like the main
      /// one. ToJSON reads the typed property below instead.
      /// </summary>
      [  SoapElement( ElementName = "AppType_Z" )]
      [  XmlElement( ElementName = "AppType_Z"   )]
      public string gxTpr_Apptype_z_double
      {
         get {
            return Convert.ToString(gxTv_SdtApplications_Gam3_Apptype_z, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtApplications_Gam3_Apptype_z = Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Apptype_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Apptype_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Apptype_z = (decimal)(value);
            SetDirty("Apptype_z");
         }

      }

      [  SoapElement( ElementName = "AppTypeId_Z" )]
      [  XmlElement( ElementName = "AppTypeId_Z"   )]
      public string gxTpr_Apptypeid_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Apptypeid_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Apptypeid_z = (string)(value);
            SetDirty("Apptypeid_z");
         }

      }

      /// <summary>
      /// XML view of the _z creation date, with the same null and parse rules as the main creation
      /// date.
      /// </summary>
      [  SoapElement( ElementName = "AppCreDate_Z" )]
      [  XmlElement( ElementName = "AppCreDate_Z"  , IsNullable=true)]
      public string gxTpr_Appcredate_z_Nullable
      {
         get {
            if ( gxTv_SdtApplications_Gam3_Appcredate_z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplications_Gam3_Appcredate_z).value ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcredate_z = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Appcredate_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcredate_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcredate_z = value;
            SetDirty("Appcredate_z");
         }

      }

      [  SoapElement( ElementName = "AppCreUser_Z" )]
      [  XmlElement( ElementName = "AppCreUser_Z"   )]
      public string gxTpr_Appcreuser_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcreuser_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcreuser_z = (string)(value);
            SetDirty("Appcreuser_z");
         }

      }

      /// <summary>
      /// XML view of the _z update date. A MinValue field reads as null here, while ToJSON writes
      /// it as padded text.
      /// </summary>
      [  SoapElement( ElementName = "AppUpdDate_Z" )]
      [  XmlElement( ElementName = "AppUpdDate_Z"  , IsNullable=true)]
      public string gxTpr_Appupddate_z_Nullable
      {
         get {
            if ( gxTv_SdtApplications_Gam3_Appupddate_z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplications_Gam3_Appupddate_z).value ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appupddate_z = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Appupddate_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appupddate_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appupddate_z = value;
            SetDirty("Appupddate_z");
         }

      }

      [  SoapElement( ElementName = "AppUpdUser_Z" )]
      [  XmlElement( ElementName = "AppUpdUser_Z"   )]
      public string gxTpr_Appupduser_z
      {
         get {
            return gxTv_SdtApplications_Gam3_Appupduser_z ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appupduser_z = (string)(value);
            SetDirty("Appupduser_z");
         }

      }

      /// <summary>
      /// The _n values are shorts. Each setter casts the value, which is already a short, and calls
      /// SetDirty with names such as Appname_n. No constructor sets them, so they start at 0.
      /// </summary>
      [  SoapElement( ElementName = "AppName_N" )]
      [  XmlElement( ElementName = "AppName_N"   )]
      public short gxTpr_Appname_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appname_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appname_n = (short)(value);
            SetDirty("Appname_n");
         }

      }

      [  SoapElement( ElementName = "AppDsc_N" )]
      [  XmlElement( ElementName = "AppDsc_N"   )]
      public short gxTpr_Appdsc_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appdsc_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appdsc_n = (short)(value);
            SetDirty("Appdsc_n");
         }

      }

      [  SoapElement( ElementName = "AppCurEnvId_N" )]
      [  XmlElement( ElementName = "AppCurEnvId_N"   )]
      public short gxTpr_Appcurenvid_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcurenvid_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcurenvid_n = (short)(value);
            SetDirty("Appcurenvid_n");
         }

      }

      [  SoapElement( ElementName = "AppCurEnvOrder_N" )]
      [  XmlElement( ElementName = "AppCurEnvOrder_N"   )]
      public short gxTpr_Appcurenvorder_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcurenvorder_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcurenvorder_n = (short)(value);
            SetDirty("Appcurenvorder_n");
         }

      }

      [  SoapElement( ElementName = "AppComName_N" )]
      [  XmlElement( ElementName = "AppComName_N"   )]
      public short gxTpr_Appcomname_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcomname_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcomname_n = (short)(value);
            SetDirty("Appcomname_n");
         }

      }

      [  SoapElement( ElementName = "AppCopyright_N" )]
      [  XmlElement( ElementName = "AppCopyright_N"   )]
      public short gxTpr_Appcopyright_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcopyright_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcopyright_n = (short)(value);
            SetDirty("Appcopyright_n");
         }

      }

      [  SoapElement( ElementName = "AppParAppId_N" )]
      [  XmlElement( ElementName = "AppParAppId_N"   )]
      public short gxTpr_Appparappid_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appparappid_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appparappid_n = (short)(value);
            SetDirty("Appparappid_n");
         }

      }

      [  SoapElement( ElementName = "AppBaseAppId_N" )]
      [  XmlElement( ElementName = "AppBaseAppId_N"   )]
      public short gxTpr_Appbaseappid_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appbaseappid_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appbaseappid_n = (short)(value);
            SetDirty("Appbaseappid_n");
         }

      }

      [  SoapElement( ElementName = "AppCliId_N" )]
      [  XmlElement( ElementName = "AppCliId_N"   )]
      public short gxTpr_Appcliid_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliid_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliid_n = (short)(value);
            SetDirty("Appcliid_n");
         }

      }

      [  SoapElement( ElementName = "AppCliSecret_N" )]
      [  XmlElement( ElementName = "AppCliSecret_N"   )]
      public short gxTpr_Appclisecret_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclisecret_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclisecret_n = (short)(value);
            SetDirty("Appclisecret_n");
         }

      }

      /// <summary>
      /// AppCliRevoked_N is a separate short. Setting it does not change the revoked date, and a
      /// MinValue date does not change it.
      /// </summary>
      [  SoapElement( ElementName = "AppCliRevoked_N" )]
      [  XmlElement( ElementName = "AppCliRevoked_N"   )]
      public short gxTpr_Appclirevoked_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclirevoked_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclirevoked_n = (short)(value);
            SetDirty("Appclirevoked_n");
         }

      }

      [  SoapElement( ElementName = "AppCliAllowRemoteAuth_N" )]
      [  XmlElement( ElementName = "AppCliAllowRemoteAuth_N"   )]
      public short gxTpr_Appcliallowremoteauth_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliallowremoteauth_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliallowremoteauth_n = (short)(value);
            SetDirty("Appcliallowremoteauth_n");
         }

      }

      [  SoapElement( ElementName = "AppCliAllowGetUserRoles_N" )]
      [  XmlElement( ElementName = "AppCliAllowGetUserRoles_N"   )]
      public short gxTpr_Appcliallowgetuserroles_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliallowgetuserroles_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliallowgetuserroles_n = (short)(value);
            SetDirty("Appcliallowgetuserroles_n");
         }

      }

      [  SoapElement( ElementName = "AppCliAllowGetUserAdditionalData_N" )]
      [  XmlElement( ElementName = "AppCliAllowGetUserAdditionalData_N"   )]
      public short gxTpr_Appcliallowgetuseradditionaldata_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliallowgetuseradditionaldata_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliallowgetuseradditionaldata_n = (short)(value);
            SetDirty("Appcliallowgetuseradditionaldata_n");
         }

      }

      [  SoapElement( ElementName = "AppCliLocalLoginURL_N" )]
      [  XmlElement( ElementName = "AppCliLocalLoginURL_N"   )]
      public short gxTpr_Appclilocalloginurl_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclilocalloginurl_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclilocalloginurl_n = (short)(value);
            SetDirty("Appclilocalloginurl_n");
         }

      }

      [  SoapElement( ElementName = "AppCliSiteDomain_N" )]
      [  XmlElement( ElementName = "AppCliSiteDomain_N"   )]
      public short gxTpr_Appclisitedomain_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclisitedomain_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclisitedomain_n = (short)(value);
            SetDirty("Appclisitedomain_n");
         }

      }

      [  SoapElement( ElementName = "AppCliSiteURL_N" )]
      [  XmlElement( ElementName = "AppCliSiteURL_N"   )]
      public short gxTpr_Appclisiteurl_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclisiteurl_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclisiteurl_n = (short)(value);
            SetDirty("Appclisiteurl_n");
         }

      }

      [  SoapElement( ElementName = "AppCliImageURL_N" )]
      [  XmlElement( ElementName = "AppCliImageURL_N"   )]
      public short gxTpr_Appcliimageurl_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliimageurl_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliimageurl_n = (short)(value);
            SetDirty("Appcliimageurl_n");
         }

      }

      [  SoapElement( ElementName = "AppCliUserGUID_N" )]
      [  XmlElement( ElementName = "AppCliUserGUID_N"   )]
      public short gxTpr_Appcliuserguid_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcliuserguid_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcliuserguid_n = (short)(value);
            SetDirty("Appcliuserguid_n");
         }

      }

      [  SoapElement( ElementName = "AppCliDefPrmGUID_N" )]
      [  XmlElement( ElementName = "AppCliDefPrmGUID_N"   )]
      public short gxTpr_Appclidefprmguid_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appclidefprmguid_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appclidefprmguid_n = (short)(value);
            SetDirty("Appclidefprmguid_n");
         }

      }

      [  SoapElement( ElementName = "AppTypeId_N" )]
      [  XmlElement( ElementName = "AppTypeId_N"   )]
      public short gxTpr_Apptypeid_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Apptypeid_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Apptypeid_n = (short)(value);
            SetDirty("Apptypeid_n");
         }

      }

      [  SoapElement( ElementName = "AppCreDate_N" )]
      [  XmlElement( ElementName = "AppCreDate_N"   )]
      public short gxTpr_Appcredate_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcredate_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcredate_n = (short)(value);
            SetDirty("Appcredate_n");
         }

      }

      [  SoapElement( ElementName = "AppCreUser_N" )]
      [  XmlElement( ElementName = "AppCreUser_N"   )]
      public short gxTpr_Appcreuser_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appcreuser_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appcreuser_n = (short)(value);
            SetDirty("Appcreuser_n");
         }

      }

      [  SoapElement( ElementName = "AppUpdDate_N" )]
      [  XmlElement( ElementName = "AppUpdDate_N"   )]
      public short gxTpr_Appupddate_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appupddate_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appupddate_n = (short)(value);
            SetDirty("Appupddate_n");
         }

      }

      [  SoapElement( ElementName = "AppUpdUser_N" )]
      [  XmlElement( ElementName = "AppUpdUser_N"   )]
      public short gxTpr_Appupduser_n
      {
         get {
            return gxTv_SdtApplications_Gam3_Appupduser_n ;
         }

         set {
            gxTv_SdtApplications_Gam3_Appupduser_n = (short)(value);
            SetDirty("Appupduser_n");
         }

      }


      /// <summary>
      /// Returns true unconditionally without reading any field, so even an instance whose values
      /// are all empty answers true.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }




      /// <summary>
      /// Resets the instance to its empty state: strings to empty, dates to DateTime.MinValue, the
      /// Prop flag to true and the date scratch fields cleared. Booleans, decimals, shorts and the
      /// Prop collection reference are not touched, so calling this on a used instance keeps those
      /// values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplications_Gam3_Repid = "";
         gxTv_SdtApplications_Gam3_Appid = "";
         gxTv_SdtApplications_Gam3_Appguid = "";
         gxTv_SdtApplications_Gam3_Appver = "";
         gxTv_SdtApplications_Gam3_Appname = "";
         gxTv_SdtApplications_Gam3_Appdsc = "";
         gxTv_SdtApplications_Gam3_Appcurenvid = "";
         gxTv_SdtApplications_Gam3_Appcomname = "";
         gxTv_SdtApplications_Gam3_Appcopyright = "";
         gxTv_SdtApplications_Gam3_Appparappid = "";
         gxTv_SdtApplications_Gam3_Appbaseappid = "";
         gxTv_SdtApplications_Gam3_Apporder = "";
         gxTv_SdtApplications_Gam3_Appcliid = "";
         gxTv_SdtApplications_Gam3_Appclisecret = "";
         // MinValue here is the value the _Nullable getters turn into null.
         gxTv_SdtApplications_Gam3_Appclirevoked = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appclilocalloginurl = "";
         gxTv_SdtApplications_Gam3_Appclisitedomain = "";
         gxTv_SdtApplications_Gam3_Appclisiteurl = "";
         gxTv_SdtApplications_Gam3_Appcliimageurl = "";
         gxTv_SdtApplications_Gam3_Appclienckey = "";
         gxTv_SdtApplications_Gam3_Appcliuserguid = "";
         gxTv_SdtApplications_Gam3_Appclidefprmguid = "";
         gxTv_SdtApplications_Gam3_Apptypeid = "";
         // Of the two constructors, only the one that calls this method starts with the Prop flag
         // true; the parameterless constructor leaves it false.
         gxTv_SdtApplications_Gam3_Prop_N = true;
         gxTv_SdtApplications_Gam3_Appcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appcreuser = "";
         gxTv_SdtApplications_Gam3_Appupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appupduser = "";
         gxTv_SdtApplications_Gam3_Mode = "";
         gxTv_SdtApplications_Gam3_Repid_z = "";
         gxTv_SdtApplications_Gam3_Appid_z = "";
         gxTv_SdtApplications_Gam3_Appguid_z = "";
         gxTv_SdtApplications_Gam3_Appver_z = "";
         gxTv_SdtApplications_Gam3_Appname_z = "";
         gxTv_SdtApplications_Gam3_Appdsc_z = "";
         gxTv_SdtApplications_Gam3_Appcurenvid_z = "";
         gxTv_SdtApplications_Gam3_Appcurenvorder_z = "";
         gxTv_SdtApplications_Gam3_Appcomname_z = "";
         gxTv_SdtApplications_Gam3_Appcopyright_z = "";
         gxTv_SdtApplications_Gam3_Appparappid_z = "";
         gxTv_SdtApplications_Gam3_Appbaseappid_z = "";
         gxTv_SdtApplications_Gam3_Apporder_z = "";
         gxTv_SdtApplications_Gam3_Appcliid_z = "";
         gxTv_SdtApplications_Gam3_Appclisecret_z = "";
         gxTv_SdtApplications_Gam3_Appclirevoked_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appclilocalloginurl_z = "";
         gxTv_SdtApplications_Gam3_Appclisitedomain_z = "";
         gxTv_SdtApplications_Gam3_Appclisiteurl_z = "";
         gxTv_SdtApplications_Gam3_Appcliimageurl_z = "";
         gxTv_SdtApplications_Gam3_Appclienckey_z = "";
         gxTv_SdtApplications_Gam3_Appcliuserguid_z = "";
         gxTv_SdtApplications_Gam3_Appclidefprmguid_z = "";
         gxTv_SdtApplications_Gam3_Apptypeid_z = "";
         gxTv_SdtApplications_Gam3_Appcredate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appcreuser_z = "";
         gxTv_SdtApplications_Gam3_Appupddate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplications_Gam3_Appupduser_z = "";
         // Scratch fields for ToJSON's date text. ToJSON clears sDateCnv before each date anyway,
         // so these starting values matter only before the first call.
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }

      /// <summary>
      /// Static, so one table is shared by every instance and by JsonMap calls on all of them.
      /// </summary>
      private static Hashtable mapper ;
      /// <summary>
      /// sDateCnv, sNumToPad and datetime_STZ are instance state written during ToJSON. Each date
      /// overwrites them, so after a call they hold the pieces of the last date formatted. Two
      /// ToJSON calls running on the same instance share these fields.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;
      /// <summary>
      /// Backing fields of the main values, one per gxTpr_ property. ToJSON reads them through
      /// those properties, except for the Prop collection, which it reads directly.
      /// </summary>
      protected string gxTv_SdtApplications_Gam3_Repid ;
      protected string gxTv_SdtApplications_Gam3_Appid ;
      protected string gxTv_SdtApplications_Gam3_Appguid ;
      protected string gxTv_SdtApplications_Gam3_Appver ;
      protected string gxTv_SdtApplications_Gam3_Appname ;
      protected string gxTv_SdtApplications_Gam3_Appdsc ;
      protected string gxTv_SdtApplications_Gam3_Appcurenvid ;
      protected string gxTv_SdtApplications_Gam3_Appcomname ;
      protected string gxTv_SdtApplications_Gam3_Appcopyright ;
      protected string gxTv_SdtApplications_Gam3_Appparappid ;
      protected string gxTv_SdtApplications_Gam3_Appbaseappid ;
      /// <summary>
      /// Boolean fields have no initializer anywhere in this class and so start as false.
      /// </summary>
      protected bool gxTv_SdtApplications_Gam3_Appretmnuoptwithoutprm ;
      protected bool gxTv_SdtApplications_Gam3_Appaccessreqprm ;
      protected string gxTv_SdtApplications_Gam3_Apporder ;
      protected bool gxTv_SdtApplications_Gam3_Appisbaseapplication ;
      protected string gxTv_SdtApplications_Gam3_Appcliid ;
      protected string gxTv_SdtApplications_Gam3_Appclisecret ;
      protected bool gxTv_SdtApplications_Gam3_Appcliaccessuniquebyuser ;
      protected DateTime gxTv_SdtApplications_Gam3_Appclirevoked ;
      protected bool gxTv_SdtApplications_Gam3_Appcliallowremoteauth ;
      protected bool gxTv_SdtApplications_Gam3_Appcliallowgetuserroles ;
      protected bool gxTv_SdtApplications_Gam3_Appcliallowgetuseradditionaldata ;
      protected string gxTv_SdtApplications_Gam3_Appclilocalloginurl ;
      protected string gxTv_SdtApplications_Gam3_Appclisitedomain ;
      protected string gxTv_SdtApplications_Gam3_Appclisiteurl ;
      protected string gxTv_SdtApplications_Gam3_Appcliimageurl ;
      protected string gxTv_SdtApplications_Gam3_Appclienckey ;
      protected string gxTv_SdtApplications_Gam3_Appcliuserguid ;
      protected bool gxTv_SdtApplications_Gam3_Appcliautoreganomymoususer ;
      protected string gxTv_SdtApplications_Gam3_Appclidefprmguid ;
      /// <summary>
      /// Decimal field behind both gxTpr_Apptype and its string view gxTpr_Apptype_double. It
      /// starts at 0.
      /// </summary>
      protected decimal gxTv_SdtApplications_Gam3_Apptype ;
      protected string gxTv_SdtApplications_Gam3_Apptypeid ;
      /// <summary>
      /// Flag for the Prop collection. initialize and SetNull set it true, and the Prop setter sets
      /// it false; the getter and IsNull never read it.
      /// </summary>
      protected bool gxTv_SdtApplications_Gam3_Prop_N ;
      protected DateTime gxTv_SdtApplications_Gam3_Appcredate ;
      protected string gxTv_SdtApplications_Gam3_Appcreuser ;
      protected DateTime gxTv_SdtApplications_Gam3_Appupddate ;
      protected string gxTv_SdtApplications_Gam3_Appupduser ;
      protected string gxTv_SdtApplications_Gam3_Mode ;
      /// <summary>
      /// Backing field for Initialized. Nothing in this class assigns it except the two Initialized
      /// setters, so it stays 0 until a caller or incoming XML sets it.
      /// </summary>
      protected decimal gxTv_SdtApplications_Gam3_Initialized ;
      /// <summary>
      /// Backing fields for the _z values, one per _z property, in the same order as the main
      /// fields.
      /// </summary>
      protected string gxTv_SdtApplications_Gam3_Repid_z ;
      protected string gxTv_SdtApplications_Gam3_Appid_z ;
      protected string gxTv_SdtApplications_Gam3_Appguid_z ;
      protected string gxTv_SdtApplications_Gam3_Appver_z ;
      protected string gxTv_SdtApplications_Gam3_Appname_z ;
      protected string gxTv_SdtApplications_Gam3_Appdsc_z ;
      protected string gxTv_SdtApplications_Gam3_Appcurenvid_z ;
      protected string gxTv_SdtApplications_Gam3_Appcurenvorder_z ;
      protected string gxTv_SdtApplications_Gam3_Appcomname_z ;
      protected string gxTv_SdtApplications_Gam3_Appcopyright_z ;
      protected string gxTv_SdtApplications_Gam3_Appparappid_z ;
      protected string gxTv_SdtApplications_Gam3_Appbaseappid_z ;
      protected bool gxTv_SdtApplications_Gam3_Appretmnuoptwithoutprm_z ;
      protected bool gxTv_SdtApplications_Gam3_Appaccessreqprm_z ;
      protected string gxTv_SdtApplications_Gam3_Apporder_z ;
      protected bool gxTv_SdtApplications_Gam3_Appisbaseapplication_z ;
      protected string gxTv_SdtApplications_Gam3_Appcliid_z ;
      protected string gxTv_SdtApplications_Gam3_Appclisecret_z ;
      protected bool gxTv_SdtApplications_Gam3_Appcliaccessuniquebyuser_z ;
      protected DateTime gxTv_SdtApplications_Gam3_Appclirevoked_z ;
      protected bool gxTv_SdtApplications_Gam3_Appcliallowremoteauth_z ;
      protected bool gxTv_SdtApplications_Gam3_Appcliallowgetuserroles_z ;
      protected bool gxTv_SdtApplications_Gam3_Appcliallowgetuseradditionaldata_z ;
      protected string gxTv_SdtApplications_Gam3_Appclilocalloginurl_z ;
      protected string gxTv_SdtApplications_Gam3_Appclisitedomain_z ;
      protected string gxTv_SdtApplications_Gam3_Appclisiteurl_z ;
      protected string gxTv_SdtApplications_Gam3_Appcliimageurl_z ;
      protected string gxTv_SdtApplications_Gam3_Appclienckey_z ;
      protected string gxTv_SdtApplications_Gam3_Appcliuserguid_z ;
      protected bool gxTv_SdtApplications_Gam3_Appcliautoreganomymoususer_z ;
      protected string gxTv_SdtApplications_Gam3_Appclidefprmguid_z ;
      protected decimal gxTv_SdtApplications_Gam3_Apptype_z ;
      protected string gxTv_SdtApplications_Gam3_Apptypeid_z ;
      protected DateTime gxTv_SdtApplications_Gam3_Appcredate_z ;
      protected string gxTv_SdtApplications_Gam3_Appcreuser_z ;
      protected DateTime gxTv_SdtApplications_Gam3_Appupddate_z ;
      protected string gxTv_SdtApplications_Gam3_Appupduser_z ;
      /// <summary>
      /// Short fields behind the _n properties, 25 in all, each starting at 0.
      /// </summary>
      protected short gxTv_SdtApplications_Gam3_Appname_n ;
      protected short gxTv_SdtApplications_Gam3_Appdsc_n ;
      protected short gxTv_SdtApplications_Gam3_Appcurenvid_n ;
      protected short gxTv_SdtApplications_Gam3_Appcurenvorder_n ;
      protected short gxTv_SdtApplications_Gam3_Appcomname_n ;
      protected short gxTv_SdtApplications_Gam3_Appcopyright_n ;
      protected short gxTv_SdtApplications_Gam3_Appparappid_n ;
      protected short gxTv_SdtApplications_Gam3_Appbaseappid_n ;
      protected short gxTv_SdtApplications_Gam3_Appcliid_n ;
      protected short gxTv_SdtApplications_Gam3_Appclisecret_n ;
      protected short gxTv_SdtApplications_Gam3_Appclirevoked_n ;
      protected short gxTv_SdtApplications_Gam3_Appcliallowremoteauth_n ;
      protected short gxTv_SdtApplications_Gam3_Appcliallowgetuserroles_n ;
      protected short gxTv_SdtApplications_Gam3_Appcliallowgetuseradditionaldata_n ;
      protected short gxTv_SdtApplications_Gam3_Appclilocalloginurl_n ;
      protected short gxTv_SdtApplications_Gam3_Appclisitedomain_n ;
      protected short gxTv_SdtApplications_Gam3_Appclisiteurl_n ;
      protected short gxTv_SdtApplications_Gam3_Appcliimageurl_n ;
      protected short gxTv_SdtApplications_Gam3_Appcliuserguid_n ;
      protected short gxTv_SdtApplications_Gam3_Appclidefprmguid_n ;
      protected short gxTv_SdtApplications_Gam3_Apptypeid_n ;
      protected short gxTv_SdtApplications_Gam3_Appcredate_n ;
      protected short gxTv_SdtApplications_Gam3_Appcreuser_n ;
      protected short gxTv_SdtApplications_Gam3_Appupddate_n ;
      protected short gxTv_SdtApplications_Gam3_Appupduser_n ;
      /// <summary>
      /// Starts null. Until the Prop getter or setter runs, ToJSON leaves Prop out and IsNull
      /// returns true.
      /// </summary>
      protected GXBaseCollection<SdtApplications_Gam3_PropItem> gxTv_SdtApplications_Gam3_Prop=null ;
   }

}
