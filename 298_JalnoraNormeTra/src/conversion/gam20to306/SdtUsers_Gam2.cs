/*
 * Holds one user record as a flat set of fields and turns it into JSON, XML and SOAP. Most values
 * sit in a protected field behind a gxTpr_ property whose setter stores the value and calls
 * SetDirty with the property name. Each DateTime also has a string property, which is the form
 * XmlSerializer and SOAP see; it returns null when the field holds DateTime.MinValue. ToJSON
 * visits the properties in their declared order and passes each one to AddObjectProperty. Before
 * that call, every date is written out as text using three scratch fields that the whole instance
 * shares. Next to the main values sit a _Z group, with one fewer member, and a group of short _N
 * values, and all three groups are written the same way.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// XmlRoot names the top element Users_Gam2 when this type is serialized on its own, and XmlType
   /// gives the type that name in the Jalnora.NormeTra namespace. XmlSerializerFormat makes WCF
   /// from System.ServiceModel use XmlSerializer for this type. So only the public properties reach
   /// the wire, and their XmlElement, SoapElement, XmlIgnore and IsNullable attributes decide the
   /// element names and which of the two faces of each date is written. The protected fields
   /// themselves are never written by XmlSerializer.
   /// </summary>
   [XmlRoot(ElementName="Users_Gam2")]
   [XmlType(TypeName="Users_Gam2" , Namespace="Jalnora.NormeTra" )]
   [XmlSerializerFormat()]
   [Serializable]
   public class SdtUsers_Gam2 : GxUserType
   {
      /// <summary>
      /// Gives every string field of the main and _Z groups an empty value, gives every DateTime
      /// field DateTime.MinValue, and sets Mode to empty. The int, bool, short and decimal fields
      /// are not named here, so they keep their type defaults: 0, false and 0m. Unlike the context
      /// constructor, this one does not assign context or clear the three scratch fields. That is
      /// harmless for ToJSON, because each date block assigns all three before reading them.
      /// </summary>
      public SdtUsers_Gam2( )
      {
         /* Constructor for serialization */
         gxTv_SdtUsers_Gam2_Userguid = "";

         gxTv_SdtUsers_Gam2_Usernamespace = "";

         gxTv_SdtUsers_Gam2_Userauttypename = "";

         gxTv_SdtUsers_Gam2_Username = "";

         gxTv_SdtUsers_Gam2_Useremail = "";

         gxTv_SdtUsers_Gam2_Userextid = "";

         gxTv_SdtUsers_Gam2_Userpwd = "";

         gxTv_SdtUsers_Gam2_Userfirstname = "";

         gxTv_SdtUsers_Gam2_Userlastname = "";

         gxTv_SdtUsers_Gam2_Userbir = "";

         gxTv_SdtUsers_Gam2_Usergen = "";

         gxTv_SdtUsers_Gam2_Userphone = "";

         gxTv_SdtUsers_Gam2_Useraddress = "";

         gxTv_SdtUsers_Gam2_Useraddress2 = "";

         gxTv_SdtUsers_Gam2_Usercity = "";

         gxTv_SdtUsers_Gam2_Userstate = "";

         gxTv_SdtUsers_Gam2_Usercountry = "";

         gxTv_SdtUsers_Gam2_Userpostcode = "";

         gxTv_SdtUsers_Gam2_Userlng = "";

         gxTv_SdtUsers_Gam2_Usertimezone = "";

         gxTv_SdtUsers_Gam2_Userphoto = "";

         // A DateTime cannot be null, so the dates start at DateTime.MinValue. That is the one
         // value the string properties below turn into null. ToJSON makes no such test and prints
         // this value as 0001-01-01T00:00:00.
         gxTv_SdtUsers_Gam2_Userblklastdate = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Useractkey = "";

         gxTv_SdtUsers_Gam2_Useractdate = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Userrecpwdkey = "";

         gxTv_SdtUsers_Gam2_Userrecpwdkeyexp = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Userrecpwdqst = "";

         gxTv_SdtUsers_Gam2_Userrecpwdans = "";

         gxTv_SdtUsers_Gam2_Userdatelastchgpwd = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Usercredate = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Usercreuser = "";

         gxTv_SdtUsers_Gam2_Userupddate = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Userupduser = "";

         // Mode starts empty. Within this class only its own property and the Mode key in ToJSON
         // touch it, so any other content it holds comes from whoever sets the property.
         gxTv_SdtUsers_Gam2_Mode = "";

         // The _Z strings start empty and the _Z dates start at DateTime.MinValue, matching their
         // main counterparts. A freshly built object therefore serializes identical main and _Z
         // values for every pair.
         gxTv_SdtUsers_Gam2_Userguid_z = "";

         gxTv_SdtUsers_Gam2_Usernamespace_z = "";

         gxTv_SdtUsers_Gam2_Userauttypename_z = "";

         gxTv_SdtUsers_Gam2_Username_z = "";

         gxTv_SdtUsers_Gam2_Useremail_z = "";

         gxTv_SdtUsers_Gam2_Userextid_z = "";

         gxTv_SdtUsers_Gam2_Userpwd_z = "";

         gxTv_SdtUsers_Gam2_Userfirstname_z = "";

         gxTv_SdtUsers_Gam2_Userlastname_z = "";

         gxTv_SdtUsers_Gam2_Userbir_z = "";

         gxTv_SdtUsers_Gam2_Usergen_z = "";

         gxTv_SdtUsers_Gam2_Userphone_z = "";

         gxTv_SdtUsers_Gam2_Useraddress_z = "";

         gxTv_SdtUsers_Gam2_Useraddress2_z = "";

         gxTv_SdtUsers_Gam2_Usercity_z = "";

         gxTv_SdtUsers_Gam2_Userstate_z = "";

         gxTv_SdtUsers_Gam2_Usercountry_z = "";

         gxTv_SdtUsers_Gam2_Userpostcode_z = "";

         gxTv_SdtUsers_Gam2_Userlng_z = "";

         gxTv_SdtUsers_Gam2_Usertimezone_z = "";

         // There is no UserPhoto_Z field, so this list moves from the time zone straight to the
         // block date. A field added to both groups needs a line in each list, and in initialize
         // as well.
         gxTv_SdtUsers_Gam2_Userblklastdate_z = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Useractkey_z = "";

         gxTv_SdtUsers_Gam2_Useractdate_z = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Userrecpwdkey_z = "";

         gxTv_SdtUsers_Gam2_Userrecpwdkeyexp_z = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Userrecpwdqst_z = "";

         gxTv_SdtUsers_Gam2_Userrecpwdans_z = "";

         gxTv_SdtUsers_Gam2_Userdatelastchgpwd_z = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Usercredate_z = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Usercreuser_z = "";

         gxTv_SdtUsers_Gam2_Userupddate_z = DateTime.MinValue;

         gxTv_SdtUsers_Gam2_Userupduser_z = "";

      }

      /// <summary>
      /// Stores the given context on the instance, then calls initialize. initialize resets all
      /// strings and dates and empties the scratch fields that ToJSON uses for date text. The int,
      /// bool, short and decimal fields are left at their type defaults, so a new object built this
      /// way has UserId 0, every flag false and Initialized 0.
      /// </summary>
      public SdtUsers_Gam2(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Looks up a name in a static Hashtable that is created on the first call and then shared by
      /// every instance. Nothing in this class adds entries, so every lookup finds no key. The
      /// Hashtable indexer returns null for a missing key, and the cast to String passes that null
      /// through unchanged. Callers of JsonMap on this type therefore receive null for any value
      /// they pass.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Forwards to ToJSON(true). That overload does not read its argument, so both entry points
      /// add the same keys with the same values.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds one key per property through the base class's AddObjectProperty. The order is fixed:
      /// the main values, then Mode and Initialized, then the _Z group, then the _N group. The
      /// includeState argument is never read, so Mode, Initialized, the _Z keys and the _N keys are
      /// written on every call. Strings, ints, bools, shorts and the decimal go in as they are.
      /// Each DateTime is first turned into text by the padded-part blocks, so a date key holds a
      /// string, not a date value.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         // UserId leads the object as an int, 0 if never set. Every value here is read through a
         // gxTpr_ getter rather than the field, so JSON output and the typed properties read the
         // same storage.
         AddObjectProperty("UserId", gxTpr_Userid, false);


         AddObjectProperty("UserGUID", gxTpr_Userguid, false);


         AddObjectProperty("UserNameSpace", gxTpr_Usernamespace, false);


         AddObjectProperty("UserAutTypeName", gxTpr_Userauttypename, false);


         AddObjectProperty("UserName", gxTpr_Username, false);


         AddObjectProperty("UserEMail", gxTpr_Useremail, false);


         AddObjectProperty("UserExtId", gxTpr_Userextid, false);


         AddObjectProperty("UserPwd", gxTpr_Userpwd, false);


         AddObjectProperty("UserFirstName", gxTpr_Userfirstname, false);


         AddObjectProperty("UserLastName", gxTpr_Userlastname, false);


         AddObjectProperty("UserBir", gxTpr_Userbir, false);


         AddObjectProperty("UserGen", gxTpr_Usergen, false);


         AddObjectProperty("UserPhone", gxTpr_Userphone, false);


         AddObjectProperty("UserAddress", gxTpr_Useraddress, false);


         AddObjectProperty("UserAddress2", gxTpr_Useraddress2, false);


         AddObjectProperty("UserCity", gxTpr_Usercity, false);


         AddObjectProperty("UserState", gxTpr_Userstate, false);


         AddObjectProperty("UserCountry", gxTpr_Usercountry, false);


         AddObjectProperty("UserPostCode", gxTpr_Userpostcode, false);


         // UserLng and UserTimeZone are handed over as stored text. ToJSON neither checks nor
         // reshapes them, so an empty string stays an empty JSON string.
         AddObjectProperty("UserLng", gxTpr_Userlng, false);


         AddObjectProperty("UserTimeZone", gxTpr_Usertimezone, false);


         // UserPhoto is written as plain text. Apart from Mode, it is the only main string with no
         // _Z counterpart, so its value appears once in the output.
         AddObjectProperty("UserPhoto", gxTpr_Userphoto, false);


         // UserIsBlk goes in as a bool, false on a new object. The date key after it is the first
         // value that needs formatting before it can be added.
         AddObjectProperty("UserIsBlk", gxTpr_Userisblk, false);

         // Builds UserBlkLastDate as yyyy-MM-ddTHH:mm:ss. The date is copied into datetime_STZ,
         // and each part is read through DateTimeUtil. Str with 10 and 0 turns each part into
         // whole-number text, Trim strips it, and zeros are added on the left. Fractional seconds
         // are not read, and no offset is added. An unset date, DateTime.MinValue, still produces
         // 0001-01-01T00:00:00 here, whereas the XML property for the same field returns null.
         datetime_STZ = gxTpr_Userblklastdate;
         // sDateCnv is emptied first because it is shared with every other date block; without
         // this reset the new text would be appended to the previous date.
         sDateCnv = "";
         // Str gives the year as text right-aligned in a width of 10 with no decimals, so Trim is
         // needed to keep only the digits. For year 1, the year of DateTime.MinValue, this leaves
         // 1, which has length 1.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Prepends the first 4 minus length characters of 0000, counting from position 1 as the
         // GeneXus Substring does. Year 1 has length 1, so three zeros are taken and the part
         // becomes 0001. A four-digit year asks for zero characters and stays as it is. DateTime
         // years run from 1 to 9999, so the count is always between 0 and 3.
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         // Hyphens between the date parts, and later colons between the time parts, are appended
         // as literals after each padded number.
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // The month and the parts after it are padded to two digits in the same way. Month 7
         // trims to 7, length 1, so one zero is taken from 00 and the part becomes 07. Month 12
         // takes none. A missing pad would turn 7 into a single character and give the string an
         // uneven width.
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // The letter T separates the date from the time, as in ISO 8601. The time parts follow,
         // with colons between them.
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         // Hours come from DateTimeUtil.Hour and are padded like the date parts: hour 0 of
         // DateTime.MinValue trims to 0 and becomes 00.
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         // Seconds close the string. No separator or fraction follows, so the result is always 19
         // characters long: 4 for the year, 2 each for the five other parts, two hyphens, the T
         // and two colons.
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // The finished text goes into the JSON under UserBlkLastDate. The next block resets
         // sDateCnv, so the value must be handed over here, before the next date is built.
         AddObjectProperty("UserBlkLastDate", sDateCnv, false);


         // UserIsAct and then UserActKey are written between the two dates that flank them. The
         // key order follows the property declarations, not the kind of value.
         AddObjectProperty("UserIsAct", gxTpr_Userisact, false);


         AddObjectProperty("UserActKey", gxTpr_Useractkey, false);

         // Formats UserActDate with the same steps as UserBlkLastDate. All three scratch fields
         // are overwritten, so only the text passed to AddObjectProperty survives this block.
         datetime_STZ = gxTpr_Useractdate;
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
         AddObjectProperty("UserActDate", sDateCnv, false);


         // Three more bools follow with no conversion. Each is false on a new object, because
         // neither constructor nor initialize sets them.
         AddObjectProperty("UserNotChgPwd", gxTpr_Usernotchgpwd, false);


         AddObjectProperty("UserChgPwdNexLog", gxTpr_Userchgpwdnexlog, false);


         AddObjectProperty("UserPwdNevExp", gxTpr_Userpwdnevexp, false);


         // UserRecPwdKey is passed as text. The expiry after it is a separate date that goes
         // through its own formatting block, so the key and the expiry reach JSON as two
         // independent strings.
         AddObjectProperty("UserRecPwdKey", gxTpr_Userrecpwdkey, false);

         // Formats UserRecPwdKeyExp. For an expiry whose year is 9999, the year takes no zeros, an
         // hour of 23 takes none, and a minute of 5 becomes 05. Every part therefore ends at its
         // fixed width, whatever the value.
         datetime_STZ = gxTpr_Userrecpwdkeyexp;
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
         AddObjectProperty("UserRecPwdKeyExp", sDateCnv, false);


         // The question and answer strings are copied under one key each, between the expiry and
         // the date of the last change.
         AddObjectProperty("UserRecPwdQst", gxTpr_Userrecpwdqst, false);


         AddObjectProperty("UserRecPwdAns", gxTpr_Userrecpwdans, false);

         // UserDateLastChgPwd is built by the same steps. Because sDateCnv is emptied at the top
         // of every block, text from the expiry above never leaks into this one.
         datetime_STZ = gxTpr_Userdatelastchgpwd;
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
         AddObjectProperty("UserDateLastChgPwd", sDateCnv, false);


         // UserIsDlt is written as a bool. ToJSON does not consult it, or any other flag, so a
         // true value hides no key and changes no other value.
         AddObjectProperty("UserIsDlt", gxTpr_Userisdlt, false);

         // Creation date text. Any valid year gives 1 to 4 digits after Trim, so the count of
         // zeros asked of 0000 never goes below zero.
         datetime_STZ = gxTpr_Usercredate;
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
         AddObjectProperty("UserCreDate", sDateCnv, false);


         // UserCreUser sits between the two audit dates and is written as stored text.
         AddObjectProperty("UserCreUser", gxTpr_Usercreuser, false);

         // Update date text, the last of the main dates. After this block the scratch fields keep
         // its values until the first _Z date overwrites them.
         datetime_STZ = gxTpr_Userupddate;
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
         AddObjectProperty("UserUpdDate", sDateCnv, false);


         AddObjectProperty("UserUpdUser", gxTpr_Userupduser, false);


         // Mode and Initialized are written after the main values whatever includeState holds.
         // Both are single keys with no _Z or _N partner.
         AddObjectProperty("Mode", gxTpr_Mode, false);


         // Initialized is passed through gxTpr_Initialized as a decimal. JSON therefore receives
         // the number itself, not the invariant-culture text that the XML property produces.
         AddObjectProperty("Initialized", gxTpr_Initialized, false);


         // The _Z section starts here. Each key is the main key with _Z appended and is read from
         // its own field, so changing a main value through its property leaves the matching _Z key
         // unchanged. The order mirrors the main section, with one exception: there is no
         // UserPhoto_Z.
         AddObjectProperty("UserId_Z", gxTpr_Userid_z, false);


         AddObjectProperty("UserGUID_Z", gxTpr_Userguid_z, false);


         AddObjectProperty("UserNameSpace_Z", gxTpr_Usernamespace_z, false);


         AddObjectProperty("UserAutTypeName_Z", gxTpr_Userauttypename_z, false);


         AddObjectProperty("UserName_Z", gxTpr_Username_z, false);


         AddObjectProperty("UserEMail_Z", gxTpr_Useremail_z, false);


         AddObjectProperty("UserExtId_Z", gxTpr_Userextid_z, false);


         AddObjectProperty("UserPwd_Z", gxTpr_Userpwd_z, false);


         AddObjectProperty("UserFirstName_Z", gxTpr_Userfirstname_z, false);


         AddObjectProperty("UserLastName_Z", gxTpr_Userlastname_z, false);


         AddObjectProperty("UserBir_Z", gxTpr_Userbir_z, false);


         AddObjectProperty("UserGen_Z", gxTpr_Usergen_z, false);


         AddObjectProperty("UserPhone_Z", gxTpr_Userphone_z, false);


         AddObjectProperty("UserAddress_Z", gxTpr_Useraddress_z, false);


         AddObjectProperty("UserAddress2_Z", gxTpr_Useraddress2_z, false);


         AddObjectProperty("UserCity_Z", gxTpr_Usercity_z, false);


         AddObjectProperty("UserState_Z", gxTpr_Userstate_z, false);


         AddObjectProperty("UserCountry_Z", gxTpr_Usercountry_z, false);


         AddObjectProperty("UserPostCode_Z", gxTpr_Userpostcode_z, false);


         AddObjectProperty("UserLng_Z", gxTpr_Userlng_z, false);


         // After UserTimeZone_Z the output goes straight to UserIsBlk_Z. No UserPhoto_Z key is
         // written, because the class has no such field.
         AddObjectProperty("UserTimeZone_Z", gxTpr_Usertimezone_z, false);


         AddObjectProperty("UserIsBlk_Z", gxTpr_Userisblk_z, false);

         // The _Z block date is formatted by the same steps as the main one but from its own
         // field. The two keys can therefore differ, for example 0001-01-01T00:00:00 here while
         // the main key shows a date that has been set.
         datetime_STZ = gxTpr_Userblklastdate_z;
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
         AddObjectProperty("UserBlkLastDate_Z", sDateCnv, false);


         AddObjectProperty("UserIsAct_Z", gxTpr_Userisact_z, false);


         AddObjectProperty("UserActKey_Z", gxTpr_Useractkey_z, false);

         // UserActDate_Z text; the scratch fields again start from datetime_STZ, which is reloaded
         // from the _Z property on the first line.
         datetime_STZ = gxTpr_Useractdate_z;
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
         AddObjectProperty("UserActDate_Z", sDateCnv, false);


         AddObjectProperty("UserNotChgPwd_Z", gxTpr_Usernotchgpwd_z, false);


         AddObjectProperty("UserChgPwdNexLog_Z", gxTpr_Userchgpwdnexlog_z, false);


         AddObjectProperty("UserPwdNevExp_Z", gxTpr_Userpwdnevexp_z, false);


         AddObjectProperty("UserRecPwdKey_Z", gxTpr_Userrecpwdkey_z, false);

         // UserRecPwdKeyExp_Z text. It is built independently of the main expiry, and nothing here
         // compares the two.
         datetime_STZ = gxTpr_Userrecpwdkeyexp_z;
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
         AddObjectProperty("UserRecPwdKeyExp_Z", sDateCnv, false);


         AddObjectProperty("UserRecPwdQst_Z", gxTpr_Userrecpwdqst_z, false);


         AddObjectProperty("UserRecPwdAns_Z", gxTpr_Userrecpwdans_z, false);

         // UserDateLastChgPwd_Z text, formatted by the same padding rules: a day of 3 becomes 03
         // and a second of 0 becomes 00.
         datetime_STZ = gxTpr_Userdatelastchgpwd_z;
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
         AddObjectProperty("UserDateLastChgPwd_Z", sDateCnv, false);


         // UserIsDlt_Z is its own bool and is written between the last-change and creation _Z
         // dates, mirroring the main order.
         AddObjectProperty("UserIsDlt_Z", gxTpr_Userisdlt_z, false);

         // UserCreDate_Z text; like every other date block, it yields 0001-01-01T00:00:00 for a
         // field that was never set.
         datetime_STZ = gxTpr_Usercredate_z;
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
         AddObjectProperty("UserCreDate_Z", sDateCnv, false);


         AddObjectProperty("UserCreUser_Z", gxTpr_Usercreuser_z, false);

         // UserUpdDate_Z text, the last date block. From here on only values that need no
         // formatting are added.
         datetime_STZ = gxTpr_Userupddate_z;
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
         AddObjectProperty("UserUpdDate_Z", sDateCnv, false);


         // The last _Z key. The _N section follows without a break.
         AddObjectProperty("UserUpdUser_Z", gxTpr_Userupduser_z, false);


         // The _N section holds short values, each keyed with the _N suffix, and only some fields
         // have one. UserId, UserGUID, UserNameSpace, UserAutTypeName, UserName, UserEMail,
         // UserGen, the six bools, UserBlkLastDate and UserRecPwdKeyExp have no _N entry. Every
         // short is 0 on a new object, because no constructor assigns them.
         AddObjectProperty("UserExtId_N", gxTpr_Userextid_n, false);


         AddObjectProperty("UserPwd_N", gxTpr_Userpwd_n, false);


         AddObjectProperty("UserFirstName_N", gxTpr_Userfirstname_n, false);


         AddObjectProperty("UserLastName_N", gxTpr_Userlastname_n, false);


         AddObjectProperty("UserBir_N", gxTpr_Userbir_n, false);


         AddObjectProperty("UserPhone_N", gxTpr_Userphone_n, false);


         AddObjectProperty("UserAddress_N", gxTpr_Useraddress_n, false);


         AddObjectProperty("UserAddress2_N", gxTpr_Useraddress2_n, false);


         AddObjectProperty("UserCity_N", gxTpr_Usercity_n, false);


         AddObjectProperty("UserState_N", gxTpr_Userstate_n, false);


         AddObjectProperty("UserCountry_N", gxTpr_Usercountry_n, false);


         AddObjectProperty("UserPostCode_N", gxTpr_Userpostcode_n, false);


         AddObjectProperty("UserLng_N", gxTpr_Userlng_n, false);


         AddObjectProperty("UserTimeZone_N", gxTpr_Usertimezone_n, false);


         AddObjectProperty("UserPhoto_N", gxTpr_Userphoto_n, false);


         AddObjectProperty("UserActKey_N", gxTpr_Useractkey_n, false);


         // UserActDate_N is a short like the rest of the group, even though it sits beside a date.
         // ToJSON writes the number and does not look at the date field.
         AddObjectProperty("UserActDate_N", gxTpr_Useractdate_n, false);


         AddObjectProperty("UserRecPwdKey_N", gxTpr_Userrecpwdkey_n, false);


         AddObjectProperty("UserRecPwdQst_N", gxTpr_Userrecpwdqst_n, false);


         AddObjectProperty("UserRecPwdAns_N", gxTpr_Userrecpwdans_n, false);


         AddObjectProperty("UserDateLastChgPwd_N", gxTpr_Userdatelastchgpwd_n, false);


         AddObjectProperty("UserCreDate_N", gxTpr_Usercredate_n, false);


         AddObjectProperty("UserCreUser_N", gxTpr_Usercreuser_n, false);


         AddObjectProperty("UserUpdDate_N", gxTpr_Userupddate_n, false);


         // The last key written, so every object ends with UserUpdUser_N.
         AddObjectProperty("UserUpdUser_N", gxTpr_Userupduser_n, false);

      }

      #endregion

      #region Properties
      /// <summary>
      /// Every plain property below follows one pattern. XmlElement and SoapElement give the wire
      /// name. The getter returns the field. The setter stores the value and calls SetDirty with
      /// the name in field casing, here Userid rather than UserId. The cast in each setter matches
      /// the field's own type and changes nothing.
      /// </summary>
      [  SoapElement( ElementName = "UserId" )]
      [  XmlElement( ElementName = "UserId"   )]
      public int gxTpr_Userid 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userid ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userid = (int)(value);
            SetDirty("Userid");
         }

      }

      /// <summary>
      /// UserGUID is held as plain text, and the setter does no format check, so any string,
      /// including an empty one, is accepted and marked dirty.
      /// </summary>
      [  XmlElement( ElementName = "UserGUID"   )]
      [  SoapElement( ElementName = "UserGUID" )]
      public string gxTpr_Userguid 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userguid ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userguid = (String)(value);
            SetDirty("Userguid");
         }

      }

      [  XmlElement( ElementName = "UserNameSpace"   )]
      [  SoapElement( ElementName = "UserNameSpace" )]
      public string gxTpr_Usernamespace 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usernamespace ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usernamespace = (String)(value);
            SetDirty("Usernamespace");
         }

      }

      [  SoapElement( ElementName = "UserAutTypeName" )]
      [  XmlElement( ElementName = "UserAutTypeName"   )]
      public string gxTpr_Userauttypename 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userauttypename ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userauttypename = (String)(value);
            SetDirty("Userauttypename");
         }

      }

      [  XmlElement( ElementName = "UserName"   )]
      [  SoapElement( ElementName = "UserName" )]
      public string gxTpr_Username 
      {
         get {
            return gxTv_SdtUsers_Gam2_Username ;
         }

         set {
            gxTv_SdtUsers_Gam2_Username = (String)(value);
            SetDirty("Username");
         }

      }

      [  SoapElement( ElementName = "UserEMail" )]
      [  XmlElement( ElementName = "UserEMail"   )]
      public string gxTpr_Useremail 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useremail ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useremail = (String)(value);
            SetDirty("Useremail");
         }

      }

      [  XmlElement( ElementName = "UserExtId"   )]
      [  SoapElement( ElementName = "UserExtId" )]
      public string gxTpr_Userextid 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userextid ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userextid = (String)(value);
            SetDirty("Userextid");
         }

      }

      [  XmlElement( ElementName = "UserPwd"   )]
      [  SoapElement( ElementName = "UserPwd" )]
      public string gxTpr_Userpwd 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userpwd ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userpwd = (String)(value);
            SetDirty("Userpwd");
         }

      }

      [  XmlElement( ElementName = "UserFirstName"   )]
      [  SoapElement( ElementName = "UserFirstName" )]
      public string gxTpr_Userfirstname 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userfirstname ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userfirstname = (String)(value);
            SetDirty("Userfirstname");
         }

      }

      [  XmlElement( ElementName = "UserLastName"   )]
      [  SoapElement( ElementName = "UserLastName" )]
      public string gxTpr_Userlastname 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userlastname ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userlastname = (String)(value);
            SetDirty("Userlastname");
         }

      }

      /// <summary>
      /// UserBir is a string, not a DateTime. It gets none of the date handling: no
      /// null-for-MinValue XML form and no padded JSON text, only the stored characters.
      /// </summary>
      [  SoapElement( ElementName = "UserBir" )]
      [  XmlElement( ElementName = "UserBir"   )]
      public string gxTpr_Userbir 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userbir ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userbir = (String)(value);
            SetDirty("Userbir");
         }

      }

      [  SoapElement( ElementName = "UserGen" )]
      [  XmlElement( ElementName = "UserGen"   )]
      public string gxTpr_Usergen 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usergen ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usergen = (String)(value);
            SetDirty("Usergen");
         }

      }

      [  XmlElement( ElementName = "UserPhone"   )]
      [  SoapElement( ElementName = "UserPhone" )]
      public string gxTpr_Userphone 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userphone ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userphone = (String)(value);
            SetDirty("Userphone");
         }

      }

      [  XmlElement( ElementName = "UserAddress"   )]
      [  SoapElement( ElementName = "UserAddress" )]
      public string gxTpr_Useraddress 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useraddress ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useraddress = (String)(value);
            SetDirty("Useraddress");
         }

      }

      [  XmlElement( ElementName = "UserAddress2"   )]
      [  SoapElement( ElementName = "UserAddress2" )]
      public string gxTpr_Useraddress2 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useraddress2 ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useraddress2 = (String)(value);
            SetDirty("Useraddress2");
         }

      }

      [  SoapElement( ElementName = "UserCity" )]
      [  XmlElement( ElementName = "UserCity"   )]
      public string gxTpr_Usercity 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercity ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercity = (String)(value);
            SetDirty("Usercity");
         }

      }

      [  SoapElement( ElementName = "UserState" )]
      [  XmlElement( ElementName = "UserState"   )]
      public string gxTpr_Userstate 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userstate ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userstate = (String)(value);
            SetDirty("Userstate");
         }

      }

      [  XmlElement( ElementName = "UserCountry"   )]
      [  SoapElement( ElementName = "UserCountry" )]
      public string gxTpr_Usercountry 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercountry ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercountry = (String)(value);
            SetDirty("Usercountry");
         }

      }

      [  SoapElement( ElementName = "UserPostCode" )]
      [  XmlElement( ElementName = "UserPostCode"   )]
      public string gxTpr_Userpostcode 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userpostcode ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userpostcode = (String)(value);
            SetDirty("Userpostcode");
         }

      }

      [  SoapElement( ElementName = "UserLng" )]
      [  XmlElement( ElementName = "UserLng"   )]
      public string gxTpr_Userlng 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userlng ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userlng = (String)(value);
            SetDirty("Userlng");
         }

      }

      [  XmlElement( ElementName = "UserTimeZone"   )]
      [  SoapElement( ElementName = "UserTimeZone" )]
      public string gxTpr_Usertimezone 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usertimezone ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usertimezone = (String)(value);
            SetDirty("Usertimezone");
         }

      }

      /// <summary>
      /// UserPhoto is stored and marked dirty like the other strings, and it is the one main string
      /// with no _Z property.
      /// </summary>
      [  SoapElement( ElementName = "UserPhoto" )]
      [  XmlElement( ElementName = "UserPhoto"   )]
      public string gxTpr_Userphoto 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userphoto ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userphoto = (String)(value);
            SetDirty("Userphoto");
         }

      }

      /// <summary>
      /// The bool properties use the same get-and-SetDirty pattern. XmlSerializer writes them as
      /// the text true or false.
      /// </summary>
      [  SoapElement( ElementName = "UserIsBlk" )]
      [  XmlElement( ElementName = "UserIsBlk"   )]
      public bool gxTpr_Userisblk 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userisblk ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userisblk = (bool)(value);
            SetDirty("Userisblk");
         }

      }

      /// <summary>
      /// This string property is the form of UserBlkLastDate that XML and SOAP see; they ignore the
      /// DateTime property below. With IsNullable=true, XmlSerializer writes an xsi:nil element
      /// when the getter returns null. The getter returns null exactly when the field holds
      /// DateTime.MinValue; any other value is turned into text by GxDatetimeString.
      /// </summary>
      [  XmlElement( ElementName = "UserBlkLastDate" , IsNullable=true )]
      [  SoapElement( ElementName = "UserBlkLastDate" )]
      public string gxTpr_Userblklastdate_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Userblklastdate == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Userblklastdate).value ;
         }

         // Incoming text is parsed by DateTimeUtil.CToD2 and written straight to the field. Unlike
         // the DateTime setter below, this path does not call SetDirty.
         set {
            gxTv_SdtUsers_Gam2_Userblklastdate = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Typed access for program code, hidden from XML and SOAP so the date is serialized only
      /// once, through the string property above. ToJSON also reads this getter. Setting the date
      /// here is what marks Userblklastdate dirty.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Userblklastdate 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userblklastdate ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userblklastdate = (DateTime)(value);
            SetDirty("Userblklastdate");
         }

      }

      [  SoapElement( ElementName = "UserIsAct" )]
      [  XmlElement( ElementName = "UserIsAct"   )]
      public bool gxTpr_Userisact 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userisact ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userisact = (bool)(value);
            SetDirty("Userisact");
         }

      }

      [  XmlElement( ElementName = "UserActKey"   )]
      [  SoapElement( ElementName = "UserActKey" )]
      public string gxTpr_Useractkey 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useractkey ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useractkey = (String)(value);
            SetDirty("Useractkey");
         }

      }

      /// <summary>
      /// The string form of UserActDate follows the same rule: null for DateTime.MinValue,
      /// otherwise the GxDatetimeString text. The setter parses with CToD2 and stores without
      /// SetDirty.
      /// </summary>
      [  XmlElement( ElementName = "UserActDate" , IsNullable=true )]
      [  SoapElement( ElementName = "UserActDate" )]
      public string gxTpr_Useractdate_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Useractdate == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Useractdate).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useractdate = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Typed UserActDate, ignored by XML and SOAP. This setter is the one that records
      /// Useractdate as dirty.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Useractdate 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useractdate ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useractdate = (DateTime)(value);
            SetDirty("Useractdate");
         }

      }

      [  XmlElement( ElementName = "UserNotChgPwd"   )]
      [  SoapElement( ElementName = "UserNotChgPwd" )]
      public bool gxTpr_Usernotchgpwd 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usernotchgpwd ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usernotchgpwd = (bool)(value);
            SetDirty("Usernotchgpwd");
         }

      }

      [  SoapElement( ElementName = "UserChgPwdNexLog" )]
      [  XmlElement( ElementName = "UserChgPwdNexLog"   )]
      public bool gxTpr_Userchgpwdnexlog 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userchgpwdnexlog ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userchgpwdnexlog = (bool)(value);
            SetDirty("Userchgpwdnexlog");
         }

      }

      [  SoapElement( ElementName = "UserPwdNevExp" )]
      [  XmlElement( ElementName = "UserPwdNevExp"   )]
      public bool gxTpr_Userpwdnevexp 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userpwdnevexp ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userpwdnevexp = (bool)(value);
            SetDirty("Userpwdnevexp");
         }

      }

      /// <summary>
      /// UserRecPwdKey is an ordinary string property. The expiry below is a separate pair of date
      /// properties, so setting the key does not touch the expiry.
      /// </summary>
      [  XmlElement( ElementName = "UserRecPwdKey"   )]
      [  SoapElement( ElementName = "UserRecPwdKey" )]
      public string gxTpr_Userrecpwdkey 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdkey ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdkey = (String)(value);
            SetDirty("Userrecpwdkey");
         }

      }

      /// <summary>
      /// The XML form of the expiry. A stored DateTime.MinValue becomes a nil element, so an expiry
      /// that was never set appears as nil rather than as year 1 in XML, even though JSON shows
      /// 0001-01-01T00:00:00 for it.
      /// </summary>
      [  XmlElement( ElementName = "UserRecPwdKeyExp" , IsNullable=true )]
      [  SoapElement( ElementName = "UserRecPwdKeyExp" )]
      public string gxTpr_Userrecpwdkeyexp_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Userrecpwdkeyexp == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Userrecpwdkeyexp).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdkeyexp = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Typed expiry. Assigning DateTime.MinValue here makes both the XML form null and the JSON
      /// text 0001-01-01T00:00:00.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Userrecpwdkeyexp 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdkeyexp ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdkeyexp = (DateTime)(value);
            SetDirty("Userrecpwdkeyexp");
         }

      }

      [  SoapElement( ElementName = "UserRecPwdQst" )]
      [  XmlElement( ElementName = "UserRecPwdQst"   )]
      public string gxTpr_Userrecpwdqst 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdqst ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdqst = (String)(value);
            SetDirty("Userrecpwdqst");
         }

      }

      [  SoapElement( ElementName = "UserRecPwdAns" )]
      [  XmlElement( ElementName = "UserRecPwdAns"   )]
      public string gxTpr_Userrecpwdans 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdans ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdans = (String)(value);
            SetDirty("Userrecpwdans");
         }

      }

      /// <summary>
      /// The string form of UserDateLastChgPwd for XML and SOAP, with the same null rule and a
      /// setter that skips SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "UserDateLastChgPwd" )]
      [  XmlElement( ElementName = "UserDateLastChgPwd" , IsNullable=true )]
      public string gxTpr_Userdatelastchgpwd_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Userdatelastchgpwd == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Userdatelastchgpwd).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userdatelastchgpwd = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Userdatelastchgpwd 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userdatelastchgpwd ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userdatelastchgpwd = (DateTime)(value);
            SetDirty("Userdatelastchgpwd");
         }

      }

      [  SoapElement( ElementName = "UserIsDlt" )]
      [  XmlElement( ElementName = "UserIsDlt"   )]
      public bool gxTpr_Userisdlt 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userisdlt ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userisdlt = (bool)(value);
            SetDirty("Userisdlt");
         }

      }

      /// <summary>
      /// The string form of UserCreDate. A creation date of DateTime.MinValue is sent as nil in
      /// XML.
      /// </summary>
      [  XmlElement( ElementName = "UserCreDate" , IsNullable=true )]
      [  SoapElement( ElementName = "UserCreDate" )]
      public string gxTpr_Usercredate_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Usercredate == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Usercredate).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercredate = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Usercredate 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercredate ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercredate = (DateTime)(value);
            SetDirty("Usercredate");
         }

      }

      [  XmlElement( ElementName = "UserCreUser"   )]
      [  SoapElement( ElementName = "UserCreUser" )]
      public string gxTpr_Usercreuser 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercreuser ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercreuser = (String)(value);
            SetDirty("Usercreuser");
         }

      }

      /// <summary>
      /// The string form of UserUpdDate, the last main date pair. The pattern repeats unchanged for
      /// every _Z date below.
      /// </summary>
      [  SoapElement( ElementName = "UserUpdDate" )]
      [  XmlElement( ElementName = "UserUpdDate" , IsNullable=true )]
      public string gxTpr_Userupddate_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Userupddate == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Userupddate).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userupddate = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Userupddate 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userupddate ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userupddate = (DateTime)(value);
            SetDirty("Userupddate");
         }

      }

      [  XmlElement( ElementName = "UserUpdUser"   )]
      [  SoapElement( ElementName = "UserUpdUser" )]
      public string gxTpr_Userupduser 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userupduser ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userupduser = (String)(value);
            SetDirty("Userupduser");
         }

      }

      /// <summary>
      /// Mode is plain text with a setter that marks Mode dirty. This class gives it no starting
      /// value other than the empty string.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode 
      {
         get {
            return gxTv_SdtUsers_Gam2_Mode ;
         }

         set {
            gxTv_SdtUsers_Gam2_Mode = (String)(value);
            SetDirty("Mode");
         }

      }

      /// <summary>
      /// The string form of Initialized for XML and SOAP. The getter formats the decimal with the
      /// invariant culture, so 1.5 is written with a dot under any thread culture. The setter
      /// parses with the same culture, so a null string gives 0, and text that is not a number
      /// makes Convert.ToDecimal throw a FormatException. Like the date string setters, it stores
      /// without calling SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public string gxTpr_Initialized_double 
      {
         get {
            return Convert.ToString( gxTv_SdtUsers_Gam2_Initialized, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtUsers_Gam2_Initialized = Convert.ToDecimal( value, CultureInfo.InvariantCulture);
         }

      }

      /// <summary>
      /// The typed decimal that program code and ToJSON use. XML sees only the string form above.
      /// Setting it here marks Initialized dirty.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Initialized 
      {
         get {
            return gxTv_SdtUsers_Gam2_Initialized ;
         }

         set {
            gxTv_SdtUsers_Gam2_Initialized = (decimal)(value);
            SetDirty("Initialized");
         }

      }

      /// <summary>
      /// The _Z properties repeat the main pattern with their own fields and with _z names passed
      /// to SetDirty, so a main value and its _Z counterpart are tracked under different names.
      /// </summary>
      [  XmlElement( ElementName = "UserId_Z"   )]
      [  SoapElement( ElementName = "UserId_Z" )]
      public int gxTpr_Userid_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userid_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userid_z = (int)(value);
            SetDirty("Userid_z");
         }

      }

      [  SoapElement( ElementName = "UserGUID_Z" )]
      [  XmlElement( ElementName = "UserGUID_Z"   )]
      public string gxTpr_Userguid_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userguid_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userguid_z = (String)(value);
            SetDirty("Userguid_z");
         }

      }

      [  XmlElement( ElementName = "UserNameSpace_Z"   )]
      [  SoapElement( ElementName = "UserNameSpace_Z" )]
      public string gxTpr_Usernamespace_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usernamespace_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usernamespace_z = (String)(value);
            SetDirty("Usernamespace_z");
         }

      }

      [  SoapElement( ElementName = "UserAutTypeName_Z" )]
      [  XmlElement( ElementName = "UserAutTypeName_Z"   )]
      public string gxTpr_Userauttypename_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userauttypename_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userauttypename_z = (String)(value);
            SetDirty("Userauttypename_z");
         }

      }

      [  XmlElement( ElementName = "UserName_Z"   )]
      [  SoapElement( ElementName = "UserName_Z" )]
      public string gxTpr_Username_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Username_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Username_z = (String)(value);
            SetDirty("Username_z");
         }

      }

      [  XmlElement( ElementName = "UserEMail_Z"   )]
      [  SoapElement( ElementName = "UserEMail_Z" )]
      public string gxTpr_Useremail_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useremail_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useremail_z = (String)(value);
            SetDirty("Useremail_z");
         }

      }

      [  XmlElement( ElementName = "UserExtId_Z"   )]
      [  SoapElement( ElementName = "UserExtId_Z" )]
      public string gxTpr_Userextid_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userextid_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userextid_z = (String)(value);
            SetDirty("Userextid_z");
         }

      }

      [  SoapElement( ElementName = "UserPwd_Z" )]
      [  XmlElement( ElementName = "UserPwd_Z"   )]
      public string gxTpr_Userpwd_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userpwd_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userpwd_z = (String)(value);
            SetDirty("Userpwd_z");
         }

      }

      [  XmlElement( ElementName = "UserFirstName_Z"   )]
      [  SoapElement( ElementName = "UserFirstName_Z" )]
      public string gxTpr_Userfirstname_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userfirstname_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userfirstname_z = (String)(value);
            SetDirty("Userfirstname_z");
         }

      }

      [  SoapElement( ElementName = "UserLastName_Z" )]
      [  XmlElement( ElementName = "UserLastName_Z"   )]
      public string gxTpr_Userlastname_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userlastname_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userlastname_z = (String)(value);
            SetDirty("Userlastname_z");
         }

      }

      [  XmlElement( ElementName = "UserBir_Z"   )]
      [  SoapElement( ElementName = "UserBir_Z" )]
      public string gxTpr_Userbir_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userbir_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userbir_z = (String)(value);
            SetDirty("Userbir_z");
         }

      }

      [  SoapElement( ElementName = "UserGen_Z" )]
      [  XmlElement( ElementName = "UserGen_Z"   )]
      public string gxTpr_Usergen_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usergen_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usergen_z = (String)(value);
            SetDirty("Usergen_z");
         }

      }

      [  SoapElement( ElementName = "UserPhone_Z" )]
      [  XmlElement( ElementName = "UserPhone_Z"   )]
      public string gxTpr_Userphone_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userphone_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userphone_z = (String)(value);
            SetDirty("Userphone_z");
         }

      }

      [  XmlElement( ElementName = "UserAddress_Z"   )]
      [  SoapElement( ElementName = "UserAddress_Z" )]
      public string gxTpr_Useraddress_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useraddress_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useraddress_z = (String)(value);
            SetDirty("Useraddress_z");
         }

      }

      [  SoapElement( ElementName = "UserAddress2_Z" )]
      [  XmlElement( ElementName = "UserAddress2_Z"   )]
      public string gxTpr_Useraddress2_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useraddress2_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useraddress2_z = (String)(value);
            SetDirty("Useraddress2_z");
         }

      }

      [  XmlElement( ElementName = "UserCity_Z"   )]
      [  SoapElement( ElementName = "UserCity_Z" )]
      public string gxTpr_Usercity_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercity_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercity_z = (String)(value);
            SetDirty("Usercity_z");
         }

      }

      [  XmlElement( ElementName = "UserState_Z"   )]
      [  SoapElement( ElementName = "UserState_Z" )]
      public string gxTpr_Userstate_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userstate_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userstate_z = (String)(value);
            SetDirty("Userstate_z");
         }

      }

      [  XmlElement( ElementName = "UserCountry_Z"   )]
      [  SoapElement( ElementName = "UserCountry_Z" )]
      public string gxTpr_Usercountry_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercountry_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercountry_z = (String)(value);
            SetDirty("Usercountry_z");
         }

      }

      [  SoapElement( ElementName = "UserPostCode_Z" )]
      [  XmlElement( ElementName = "UserPostCode_Z"   )]
      public string gxTpr_Userpostcode_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userpostcode_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userpostcode_z = (String)(value);
            SetDirty("Userpostcode_z");
         }

      }

      [  XmlElement( ElementName = "UserLng_Z"   )]
      [  SoapElement( ElementName = "UserLng_Z" )]
      public string gxTpr_Userlng_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userlng_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userlng_z = (String)(value);
            SetDirty("Userlng_z");
         }

      }

      [  XmlElement( ElementName = "UserTimeZone_Z"   )]
      [  SoapElement( ElementName = "UserTimeZone_Z" )]
      public string gxTpr_Usertimezone_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usertimezone_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usertimezone_z = (String)(value);
            SetDirty("Usertimezone_z");
         }

      }

      [  XmlElement( ElementName = "UserIsBlk_Z"   )]
      [  SoapElement( ElementName = "UserIsBlk_Z" )]
      public bool gxTpr_Userisblk_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userisblk_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userisblk_z = (bool)(value);
            SetDirty("Userisblk_z");
         }

      }

      /// <summary>
      /// The _Z dates get the same null-for-MinValue string form as the main dates, and the setter
      /// again stores without SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "UserBlkLastDate_Z" )]
      [  XmlElement( ElementName = "UserBlkLastDate_Z" , IsNullable=true )]
      public string gxTpr_Userblklastdate_z_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Userblklastdate_z == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Userblklastdate_z).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userblklastdate_z = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Userblklastdate_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userblklastdate_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userblklastdate_z = (DateTime)(value);
            SetDirty("Userblklastdate_z");
         }

      }

      [  SoapElement( ElementName = "UserIsAct_Z" )]
      [  XmlElement( ElementName = "UserIsAct_Z"   )]
      public bool gxTpr_Userisact_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userisact_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userisact_z = (bool)(value);
            SetDirty("Userisact_z");
         }

      }

      [  SoapElement( ElementName = "UserActKey_Z" )]
      [  XmlElement( ElementName = "UserActKey_Z"   )]
      public string gxTpr_Useractkey_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useractkey_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useractkey_z = (String)(value);
            SetDirty("Useractkey_z");
         }

      }

      [  XmlElement( ElementName = "UserActDate_Z" , IsNullable=true )]
      [  SoapElement( ElementName = "UserActDate_Z" )]
      public string gxTpr_Useractdate_z_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Useractdate_z == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Useractdate_z).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useractdate_z = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Useractdate_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useractdate_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useractdate_z = (DateTime)(value);
            SetDirty("Useractdate_z");
         }

      }

      [  XmlElement( ElementName = "UserNotChgPwd_Z"   )]
      [  SoapElement( ElementName = "UserNotChgPwd_Z" )]
      public bool gxTpr_Usernotchgpwd_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usernotchgpwd_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usernotchgpwd_z = (bool)(value);
            SetDirty("Usernotchgpwd_z");
         }

      }

      [  SoapElement( ElementName = "UserChgPwdNexLog_Z" )]
      [  XmlElement( ElementName = "UserChgPwdNexLog_Z"   )]
      public bool gxTpr_Userchgpwdnexlog_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userchgpwdnexlog_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userchgpwdnexlog_z = (bool)(value);
            SetDirty("Userchgpwdnexlog_z");
         }

      }

      [  XmlElement( ElementName = "UserPwdNevExp_Z"   )]
      [  SoapElement( ElementName = "UserPwdNevExp_Z" )]
      public bool gxTpr_Userpwdnevexp_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userpwdnevexp_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userpwdnevexp_z = (bool)(value);
            SetDirty("Userpwdnevexp_z");
         }

      }

      [  SoapElement( ElementName = "UserRecPwdKey_Z" )]
      [  XmlElement( ElementName = "UserRecPwdKey_Z"   )]
      public string gxTpr_Userrecpwdkey_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdkey_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdkey_z = (String)(value);
            SetDirty("Userrecpwdkey_z");
         }

      }

      /// <summary>
      /// The XML form of UserRecPwdKeyExp_Z. It reads only the _z field, so its nil or text state
      /// is independent of the main expiry.
      /// </summary>
      [  XmlElement( ElementName = "UserRecPwdKeyExp_Z" , IsNullable=true )]
      [  SoapElement( ElementName = "UserRecPwdKeyExp_Z" )]
      public string gxTpr_Userrecpwdkeyexp_z_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Userrecpwdkeyexp_z == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Userrecpwdkeyexp_z).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdkeyexp_z = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Userrecpwdkeyexp_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdkeyexp_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdkeyexp_z = (DateTime)(value);
            SetDirty("Userrecpwdkeyexp_z");
         }

      }

      [  XmlElement( ElementName = "UserRecPwdQst_Z"   )]
      [  SoapElement( ElementName = "UserRecPwdQst_Z" )]
      public string gxTpr_Userrecpwdqst_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdqst_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdqst_z = (String)(value);
            SetDirty("Userrecpwdqst_z");
         }

      }

      [  SoapElement( ElementName = "UserRecPwdAns_Z" )]
      [  XmlElement( ElementName = "UserRecPwdAns_Z"   )]
      public string gxTpr_Userrecpwdans_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdans_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdans_z = (String)(value);
            SetDirty("Userrecpwdans_z");
         }

      }

      [  XmlElement( ElementName = "UserDateLastChgPwd_Z" , IsNullable=true )]
      [  SoapElement( ElementName = "UserDateLastChgPwd_Z" )]
      public string gxTpr_Userdatelastchgpwd_z_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Userdatelastchgpwd_z == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Userdatelastchgpwd_z).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userdatelastchgpwd_z = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Userdatelastchgpwd_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userdatelastchgpwd_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userdatelastchgpwd_z = (DateTime)(value);
            SetDirty("Userdatelastchgpwd_z");
         }

      }

      [  XmlElement( ElementName = "UserIsDlt_Z"   )]
      [  SoapElement( ElementName = "UserIsDlt_Z" )]
      public bool gxTpr_Userisdlt_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userisdlt_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userisdlt_z = (bool)(value);
            SetDirty("Userisdlt_z");
         }

      }

      /// <summary>
      /// The string form of UserCreDate_Z, null only for DateTime.MinValue.
      /// </summary>
      [  SoapElement( ElementName = "UserCreDate_Z" )]
      [  XmlElement( ElementName = "UserCreDate_Z" , IsNullable=true )]
      public string gxTpr_Usercredate_z_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Usercredate_z == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Usercredate_z).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercredate_z = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Usercredate_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercredate_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercredate_z = (DateTime)(value);
            SetDirty("Usercredate_z");
         }

      }

      [  SoapElement( ElementName = "UserCreUser_Z" )]
      [  XmlElement( ElementName = "UserCreUser_Z"   )]
      public string gxTpr_Usercreuser_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercreuser_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercreuser_z = (String)(value);
            SetDirty("Usercreuser_z");
         }

      }

      [  SoapElement( ElementName = "UserUpdDate_Z" )]
      [  XmlElement( ElementName = "UserUpdDate_Z" , IsNullable=true )]
      public string gxTpr_Userupddate_z_Nullable 
      {
         get {
            if ( gxTv_SdtUsers_Gam2_Userupddate_z == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtUsers_Gam2_Userupddate_z).value ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userupddate_z = DateTimeUtil.CToD2(value);
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Userupddate_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userupddate_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userupddate_z = (DateTime)(value);
            SetDirty("Userupddate_z");
         }

      }

      [  XmlElement( ElementName = "UserUpdUser_Z"   )]
      [  SoapElement( ElementName = "UserUpdUser_Z" )]
      public string gxTpr_Userupduser_z 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userupduser_z ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userupduser_z = (String)(value);
            SetDirty("Userupduser_z");
         }

      }

      /// <summary>
      /// The _N properties are shorts with the usual getter and a setter that calls SetDirty.
      /// Nothing in this class derives them from the main fields, so each one changes only when it
      /// is set.
      /// </summary>
      [  XmlElement( ElementName = "UserExtId_N"   )]
      [  SoapElement( ElementName = "UserExtId_N" )]
      public short gxTpr_Userextid_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userextid_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userextid_n = (short)(value);
            SetDirty("Userextid_n");
         }

      }

      [  XmlElement( ElementName = "UserPwd_N"   )]
      [  SoapElement( ElementName = "UserPwd_N" )]
      public short gxTpr_Userpwd_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userpwd_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userpwd_n = (short)(value);
            SetDirty("Userpwd_n");
         }

      }

      [  SoapElement( ElementName = "UserFirstName_N" )]
      [  XmlElement( ElementName = "UserFirstName_N"   )]
      public short gxTpr_Userfirstname_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userfirstname_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userfirstname_n = (short)(value);
            SetDirty("Userfirstname_n");
         }

      }

      [  XmlElement( ElementName = "UserLastName_N"   )]
      [  SoapElement( ElementName = "UserLastName_N" )]
      public short gxTpr_Userlastname_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userlastname_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userlastname_n = (short)(value);
            SetDirty("Userlastname_n");
         }

      }

      [  SoapElement( ElementName = "UserBir_N" )]
      [  XmlElement( ElementName = "UserBir_N"   )]
      public short gxTpr_Userbir_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userbir_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userbir_n = (short)(value);
            SetDirty("Userbir_n");
         }

      }

      [  SoapElement( ElementName = "UserPhone_N" )]
      [  XmlElement( ElementName = "UserPhone_N"   )]
      public short gxTpr_Userphone_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userphone_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userphone_n = (short)(value);
            SetDirty("Userphone_n");
         }

      }

      [  SoapElement( ElementName = "UserAddress_N" )]
      [  XmlElement( ElementName = "UserAddress_N"   )]
      public short gxTpr_Useraddress_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useraddress_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useraddress_n = (short)(value);
            SetDirty("Useraddress_n");
         }

      }

      [  SoapElement( ElementName = "UserAddress2_N" )]
      [  XmlElement( ElementName = "UserAddress2_N"   )]
      public short gxTpr_Useraddress2_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useraddress2_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useraddress2_n = (short)(value);
            SetDirty("Useraddress2_n");
         }

      }

      [  XmlElement( ElementName = "UserCity_N"   )]
      [  SoapElement( ElementName = "UserCity_N" )]
      public short gxTpr_Usercity_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercity_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercity_n = (short)(value);
            SetDirty("Usercity_n");
         }

      }

      [  SoapElement( ElementName = "UserState_N" )]
      [  XmlElement( ElementName = "UserState_N"   )]
      public short gxTpr_Userstate_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userstate_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userstate_n = (short)(value);
            SetDirty("Userstate_n");
         }

      }

      [  XmlElement( ElementName = "UserCountry_N"   )]
      [  SoapElement( ElementName = "UserCountry_N" )]
      public short gxTpr_Usercountry_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercountry_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercountry_n = (short)(value);
            SetDirty("Usercountry_n");
         }

      }

      [  SoapElement( ElementName = "UserPostCode_N" )]
      [  XmlElement( ElementName = "UserPostCode_N"   )]
      public short gxTpr_Userpostcode_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userpostcode_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userpostcode_n = (short)(value);
            SetDirty("Userpostcode_n");
         }

      }

      [  SoapElement( ElementName = "UserLng_N" )]
      [  XmlElement( ElementName = "UserLng_N"   )]
      public short gxTpr_Userlng_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userlng_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userlng_n = (short)(value);
            SetDirty("Userlng_n");
         }

      }

      [  SoapElement( ElementName = "UserTimeZone_N" )]
      [  XmlElement( ElementName = "UserTimeZone_N"   )]
      public short gxTpr_Usertimezone_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usertimezone_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usertimezone_n = (short)(value);
            SetDirty("Usertimezone_n");
         }

      }

      [  SoapElement( ElementName = "UserPhoto_N" )]
      [  XmlElement( ElementName = "UserPhoto_N"   )]
      public short gxTpr_Userphoto_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userphoto_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userphoto_n = (short)(value);
            SetDirty("Userphoto_n");
         }

      }

      [  SoapElement( ElementName = "UserActKey_N" )]
      [  XmlElement( ElementName = "UserActKey_N"   )]
      public short gxTpr_Useractkey_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useractkey_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useractkey_n = (short)(value);
            SetDirty("Useractkey_n");
         }

      }

      /// <summary>
      /// UserActDate_N is a short. Setting it leaves the UserActDate field and both of its
      /// properties unchanged.
      /// </summary>
      [  XmlElement( ElementName = "UserActDate_N"   )]
      [  SoapElement( ElementName = "UserActDate_N" )]
      public short gxTpr_Useractdate_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Useractdate_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Useractdate_n = (short)(value);
            SetDirty("Useractdate_n");
         }

      }

      [  SoapElement( ElementName = "UserRecPwdKey_N" )]
      [  XmlElement( ElementName = "UserRecPwdKey_N"   )]
      public short gxTpr_Userrecpwdkey_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdkey_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdkey_n = (short)(value);
            SetDirty("Userrecpwdkey_n");
         }

      }

      [  XmlElement( ElementName = "UserRecPwdQst_N"   )]
      [  SoapElement( ElementName = "UserRecPwdQst_N" )]
      public short gxTpr_Userrecpwdqst_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdqst_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdqst_n = (short)(value);
            SetDirty("Userrecpwdqst_n");
         }

      }

      [  SoapElement( ElementName = "UserRecPwdAns_N" )]
      [  XmlElement( ElementName = "UserRecPwdAns_N"   )]
      public short gxTpr_Userrecpwdans_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userrecpwdans_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userrecpwdans_n = (short)(value);
            SetDirty("Userrecpwdans_n");
         }

      }

      [  XmlElement( ElementName = "UserDateLastChgPwd_N"   )]
      [  SoapElement( ElementName = "UserDateLastChgPwd_N" )]
      public short gxTpr_Userdatelastchgpwd_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userdatelastchgpwd_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userdatelastchgpwd_n = (short)(value);
            SetDirty("Userdatelastchgpwd_n");
         }

      }

      [  SoapElement( ElementName = "UserCreDate_N" )]
      [  XmlElement( ElementName = "UserCreDate_N"   )]
      public short gxTpr_Usercredate_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercredate_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercredate_n = (short)(value);
            SetDirty("Usercredate_n");
         }

      }

      [  SoapElement( ElementName = "UserCreUser_N" )]
      [  XmlElement( ElementName = "UserCreUser_N"   )]
      public short gxTpr_Usercreuser_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Usercreuser_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Usercreuser_n = (short)(value);
            SetDirty("Usercreuser_n");
         }

      }

      [  XmlElement( ElementName = "UserUpdDate_N"   )]
      [  SoapElement( ElementName = "UserUpdDate_N" )]
      public short gxTpr_Userupddate_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userupddate_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userupddate_n = (short)(value);
            SetDirty("Userupddate_n");
         }

      }

      /// <summary>
      /// The last property. The _N group ends here, matching the last JSON key.
      /// </summary>
      [  XmlElement( ElementName = "UserUpdUser_N"   )]
      [  SoapElement( ElementName = "UserUpdUser_N" )]
      public short gxTpr_Userupduser_n 
      {
         get {
            return gxTv_SdtUsers_Gam2_Userupduser_n ;
         }

         set {
            gxTv_SdtUsers_Gam2_Userupduser_n = (short)(value);
            SetDirty("Userupduser_n");
         }

      }

 	#endregion

	#region Initialization

      /// <summary>
      /// Returns true unconditionally, with no test of any field.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
            return true;
      }


      /// <summary>
      /// Resets to the same starting values as the parameterless constructor and also empties the
      /// three scratch fields used by ToJSON. It does not touch the int, bool, short or decimal
      /// fields. Calling it on an object already in use returns all strings to empty and all dates
      /// to DateTime.MinValue, while UserId, the flags, Initialized and every _N value keep what
      /// they held.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUsers_Gam2_Userguid = "";
         gxTv_SdtUsers_Gam2_Usernamespace = "";
         gxTv_SdtUsers_Gam2_Userauttypename = "";
         gxTv_SdtUsers_Gam2_Username = "";
         gxTv_SdtUsers_Gam2_Useremail = "";
         gxTv_SdtUsers_Gam2_Userextid = "";
         gxTv_SdtUsers_Gam2_Userpwd = "";
         gxTv_SdtUsers_Gam2_Userfirstname = "";
         gxTv_SdtUsers_Gam2_Userlastname = "";
         gxTv_SdtUsers_Gam2_Userbir = "";
         gxTv_SdtUsers_Gam2_Usergen = "";
         gxTv_SdtUsers_Gam2_Userphone = "";
         gxTv_SdtUsers_Gam2_Useraddress = "";
         gxTv_SdtUsers_Gam2_Useraddress2 = "";
         gxTv_SdtUsers_Gam2_Usercity = "";
         gxTv_SdtUsers_Gam2_Userstate = "";
         gxTv_SdtUsers_Gam2_Usercountry = "";
         gxTv_SdtUsers_Gam2_Userpostcode = "";
         gxTv_SdtUsers_Gam2_Userlng = "";
         gxTv_SdtUsers_Gam2_Usertimezone = "";
         gxTv_SdtUsers_Gam2_Userphoto = "";
         gxTv_SdtUsers_Gam2_Userblklastdate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Useractkey = "";
         gxTv_SdtUsers_Gam2_Useractdate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Userrecpwdkey = "";
         gxTv_SdtUsers_Gam2_Userrecpwdkeyexp = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Userrecpwdqst = "";
         gxTv_SdtUsers_Gam2_Userrecpwdans = "";
         gxTv_SdtUsers_Gam2_Userdatelastchgpwd = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Usercredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Usercreuser = "";
         gxTv_SdtUsers_Gam2_Userupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Userupduser = "";
         gxTv_SdtUsers_Gam2_Mode = "";
         gxTv_SdtUsers_Gam2_Userguid_z = "";
         gxTv_SdtUsers_Gam2_Usernamespace_z = "";
         gxTv_SdtUsers_Gam2_Userauttypename_z = "";
         gxTv_SdtUsers_Gam2_Username_z = "";
         gxTv_SdtUsers_Gam2_Useremail_z = "";
         gxTv_SdtUsers_Gam2_Userextid_z = "";
         gxTv_SdtUsers_Gam2_Userpwd_z = "";
         gxTv_SdtUsers_Gam2_Userfirstname_z = "";
         gxTv_SdtUsers_Gam2_Userlastname_z = "";
         gxTv_SdtUsers_Gam2_Userbir_z = "";
         gxTv_SdtUsers_Gam2_Usergen_z = "";
         gxTv_SdtUsers_Gam2_Userphone_z = "";
         gxTv_SdtUsers_Gam2_Useraddress_z = "";
         gxTv_SdtUsers_Gam2_Useraddress2_z = "";
         gxTv_SdtUsers_Gam2_Usercity_z = "";
         gxTv_SdtUsers_Gam2_Userstate_z = "";
         gxTv_SdtUsers_Gam2_Usercountry_z = "";
         gxTv_SdtUsers_Gam2_Userpostcode_z = "";
         gxTv_SdtUsers_Gam2_Userlng_z = "";
         gxTv_SdtUsers_Gam2_Usertimezone_z = "";
         gxTv_SdtUsers_Gam2_Userblklastdate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Useractkey_z = "";
         gxTv_SdtUsers_Gam2_Useractdate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Userrecpwdkey_z = "";
         gxTv_SdtUsers_Gam2_Userrecpwdkeyexp_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Userrecpwdqst_z = "";
         gxTv_SdtUsers_Gam2_Userrecpwdans_z = "";
         gxTv_SdtUsers_Gam2_Userdatelastchgpwd_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Usercredate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Usercreuser_z = "";
         gxTv_SdtUsers_Gam2_Userupddate_z = (DateTime)(DateTime.MinValue);
         gxTv_SdtUsers_Gam2_Userupduser_z = "";
         // The scratch fields start empty, but each ToJSON date block assigns all three before
         // reading them, so these values never reach the output.
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }


		#endregion Initialization

      #region Declaration

      /// <summary>
      /// Static, so a single table serves every instance and lasts across calls. JsonMap creates it
      /// on first use. Being static, it is not part of any instance's serialized state.
      /// </summary>
      private static  Hashtable  mapper ;
      /// <summary>
      /// Scratch state for the date blocks in ToJSON: sDateCnv collects the growing text, sNumToPad
      /// holds one trimmed number at a time, and datetime_STZ holds the date being formatted. Each
      /// block overwrites all three.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;
      /// <summary>
      /// The main values, one per JSON key without a suffix. Strings and dates get their starting
      /// values from the constructors; the rest take their type defaults.
      /// </summary>
      protected int gxTv_SdtUsers_Gam2_Userid ;
      protected String gxTv_SdtUsers_Gam2_Userguid ;
      protected String gxTv_SdtUsers_Gam2_Usernamespace ;
      protected String gxTv_SdtUsers_Gam2_Userauttypename ;
      protected String gxTv_SdtUsers_Gam2_Username ;
      protected String gxTv_SdtUsers_Gam2_Useremail ;
      protected String gxTv_SdtUsers_Gam2_Userextid ;
      protected String gxTv_SdtUsers_Gam2_Userpwd ;
      protected String gxTv_SdtUsers_Gam2_Userfirstname ;
      protected String gxTv_SdtUsers_Gam2_Userlastname ;
      protected String gxTv_SdtUsers_Gam2_Userbir ;
      protected String gxTv_SdtUsers_Gam2_Usergen ;
      protected String gxTv_SdtUsers_Gam2_Userphone ;
      protected String gxTv_SdtUsers_Gam2_Useraddress ;
      protected String gxTv_SdtUsers_Gam2_Useraddress2 ;
      protected String gxTv_SdtUsers_Gam2_Usercity ;
      protected String gxTv_SdtUsers_Gam2_Userstate ;
      protected String gxTv_SdtUsers_Gam2_Usercountry ;
      protected String gxTv_SdtUsers_Gam2_Userpostcode ;
      protected String gxTv_SdtUsers_Gam2_Userlng ;
      protected String gxTv_SdtUsers_Gam2_Usertimezone ;
      protected String gxTv_SdtUsers_Gam2_Userphoto ;
      protected bool gxTv_SdtUsers_Gam2_Userisblk ;
      /// <summary>
      /// Fields of DateTime type hold DateTime.MinValue when unset. Both the null test in the
      /// string properties and the fixed text in ToJSON depend on that exact value.
      /// </summary>
      protected DateTime gxTv_SdtUsers_Gam2_Userblklastdate ;
      protected bool gxTv_SdtUsers_Gam2_Userisact ;
      protected String gxTv_SdtUsers_Gam2_Useractkey ;
      protected DateTime gxTv_SdtUsers_Gam2_Useractdate ;
      protected bool gxTv_SdtUsers_Gam2_Usernotchgpwd ;
      protected bool gxTv_SdtUsers_Gam2_Userchgpwdnexlog ;
      protected bool gxTv_SdtUsers_Gam2_Userpwdnevexp ;
      protected String gxTv_SdtUsers_Gam2_Userrecpwdkey ;
      protected DateTime gxTv_SdtUsers_Gam2_Userrecpwdkeyexp ;
      protected String gxTv_SdtUsers_Gam2_Userrecpwdqst ;
      protected String gxTv_SdtUsers_Gam2_Userrecpwdans ;
      protected DateTime gxTv_SdtUsers_Gam2_Userdatelastchgpwd ;
      protected bool gxTv_SdtUsers_Gam2_Userisdlt ;
      protected DateTime gxTv_SdtUsers_Gam2_Usercredate ;
      protected String gxTv_SdtUsers_Gam2_Usercreuser ;
      protected DateTime gxTv_SdtUsers_Gam2_Userupddate ;
      protected String gxTv_SdtUsers_Gam2_Userupduser ;
      protected String gxTv_SdtUsers_Gam2_Mode ;
      /// <summary>
      /// Initialized is kept as a decimal and has two faces: a string property for XML and the
      /// decimal itself for JSON.
      /// </summary>
      protected decimal gxTv_SdtUsers_Gam2_Initialized ;
      /// <summary>
      /// The _Z values: a second copy of the main fields without UserPhoto and Mode. Each has its
      /// own property, SetDirty name and JSON key.
      /// </summary>
      protected int gxTv_SdtUsers_Gam2_Userid_z ;
      protected String gxTv_SdtUsers_Gam2_Userguid_z ;
      protected String gxTv_SdtUsers_Gam2_Usernamespace_z ;
      protected String gxTv_SdtUsers_Gam2_Userauttypename_z ;
      protected String gxTv_SdtUsers_Gam2_Username_z ;
      protected String gxTv_SdtUsers_Gam2_Useremail_z ;
      protected String gxTv_SdtUsers_Gam2_Userextid_z ;
      protected String gxTv_SdtUsers_Gam2_Userpwd_z ;
      protected String gxTv_SdtUsers_Gam2_Userfirstname_z ;
      protected String gxTv_SdtUsers_Gam2_Userlastname_z ;
      protected String gxTv_SdtUsers_Gam2_Userbir_z ;
      protected String gxTv_SdtUsers_Gam2_Usergen_z ;
      protected String gxTv_SdtUsers_Gam2_Userphone_z ;
      protected String gxTv_SdtUsers_Gam2_Useraddress_z ;
      protected String gxTv_SdtUsers_Gam2_Useraddress2_z ;
      protected String gxTv_SdtUsers_Gam2_Usercity_z ;
      protected String gxTv_SdtUsers_Gam2_Userstate_z ;
      protected String gxTv_SdtUsers_Gam2_Usercountry_z ;
      protected String gxTv_SdtUsers_Gam2_Userpostcode_z ;
      protected String gxTv_SdtUsers_Gam2_Userlng_z ;
      protected String gxTv_SdtUsers_Gam2_Usertimezone_z ;
      /// <summary>
      /// The _Z flags default to false, like their main counterparts, and are written to JSON
      /// between the _Z strings and dates in declared order.
      /// </summary>
      protected bool gxTv_SdtUsers_Gam2_Userisblk_z ;
      protected DateTime gxTv_SdtUsers_Gam2_Userblklastdate_z ;
      protected bool gxTv_SdtUsers_Gam2_Userisact_z ;
      protected String gxTv_SdtUsers_Gam2_Useractkey_z ;
      protected DateTime gxTv_SdtUsers_Gam2_Useractdate_z ;
      protected bool gxTv_SdtUsers_Gam2_Usernotchgpwd_z ;
      protected bool gxTv_SdtUsers_Gam2_Userchgpwdnexlog_z ;
      protected bool gxTv_SdtUsers_Gam2_Userpwdnevexp_z ;
      protected String gxTv_SdtUsers_Gam2_Userrecpwdkey_z ;
      protected DateTime gxTv_SdtUsers_Gam2_Userrecpwdkeyexp_z ;
      protected String gxTv_SdtUsers_Gam2_Userrecpwdqst_z ;
      protected String gxTv_SdtUsers_Gam2_Userrecpwdans_z ;
      protected DateTime gxTv_SdtUsers_Gam2_Userdatelastchgpwd_z ;
      protected bool gxTv_SdtUsers_Gam2_Userisdlt_z ;
      protected DateTime gxTv_SdtUsers_Gam2_Usercredate_z ;
      protected String gxTv_SdtUsers_Gam2_Usercreuser_z ;
      protected DateTime gxTv_SdtUsers_Gam2_Userupddate_z ;
      protected String gxTv_SdtUsers_Gam2_Userupduser_z ;
      /// <summary>
      /// The _N values, shorts that default to 0. Only the fields listed here have one.
      /// </summary>
      protected short gxTv_SdtUsers_Gam2_Userextid_n ;
      protected short gxTv_SdtUsers_Gam2_Userpwd_n ;
      protected short gxTv_SdtUsers_Gam2_Userfirstname_n ;
      protected short gxTv_SdtUsers_Gam2_Userlastname_n ;
      protected short gxTv_SdtUsers_Gam2_Userbir_n ;
      protected short gxTv_SdtUsers_Gam2_Userphone_n ;
      protected short gxTv_SdtUsers_Gam2_Useraddress_n ;
      protected short gxTv_SdtUsers_Gam2_Useraddress2_n ;
      protected short gxTv_SdtUsers_Gam2_Usercity_n ;
      protected short gxTv_SdtUsers_Gam2_Userstate_n ;
      protected short gxTv_SdtUsers_Gam2_Usercountry_n ;
      protected short gxTv_SdtUsers_Gam2_Userpostcode_n ;
      protected short gxTv_SdtUsers_Gam2_Userlng_n ;
      protected short gxTv_SdtUsers_Gam2_Usertimezone_n ;
      protected short gxTv_SdtUsers_Gam2_Userphoto_n ;
      protected short gxTv_SdtUsers_Gam2_Useractkey_n ;
      protected short gxTv_SdtUsers_Gam2_Useractdate_n ;
      protected short gxTv_SdtUsers_Gam2_Userrecpwdkey_n ;
      protected short gxTv_SdtUsers_Gam2_Userrecpwdqst_n ;
      protected short gxTv_SdtUsers_Gam2_Userrecpwdans_n ;
      protected short gxTv_SdtUsers_Gam2_Userdatelastchgpwd_n ;
      protected short gxTv_SdtUsers_Gam2_Usercredate_n ;
      protected short gxTv_SdtUsers_Gam2_Usercreuser_n ;
      protected short gxTv_SdtUsers_Gam2_Userupddate_n ;
      /// <summary>
      /// The last _N field. Each field in this class has a property and a JSON key with the same
      /// stem, and strings and dates also have lines in both constructors' value lists. Adding a
      /// field means adding it in each of these places, or one of the outputs will miss it.
      /// </summary>
      protected short gxTv_SdtUsers_Gam2_Userupduser_n ;
      #endregion Declaration
   }

}
