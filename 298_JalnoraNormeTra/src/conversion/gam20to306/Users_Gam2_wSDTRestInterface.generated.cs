/*
 * Exposes one SdtUsers_Gam2 user record to REST clients as a data contract, reading and writing
 * every member through to the record held by the base collection item. Each getter turns the
 * record's value into its wire form and each setter turns it back: the integer ids and the
 * Initialized number travel as trimmed decimal strings, date-times go through DateTimeUtil.TToC2
 * and CToT2, and strings, booleans and short values pass unchanged. The members form three runs:
 * current values, a parallel run suffixed _Z, and a run of short values suffixed _N that covers
 * only some of the fields. Deserialization relies on checkSdt creating the wrapped record before
 * any setter runs, because every setter writes through sdt.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;

namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The contract Name and Namespace, together with each DataMember Name below, make up the shape
   /// clients send and receive, so renaming any of them changes the wire format even when the C#
   /// names stay the same. IRequiresSessionState is the ASP.NET marker interface that asks for read
   /// and write access to session state.
   /// </summary>
   [DataContract(Name = @"Users_Gam2", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtUsers_Gam2_RESTInterface : GxGenericCollectionItem<SdtUsers_Gam2>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds an empty wrapper; the wrapped record comes from the base class or is assigned later
      /// through sdt. DataContract deserialization does not run this constructor, which is why
      /// checkSdt exists.
      /// </summary>
      public SdtUsers_Gam2_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Wraps an existing record by handing it to the base, which is where the sdt property reads
      /// it back from as Sdt; the setters below then write to that held record.
      /// </summary>
      public SdtUsers_Gam2_RESTInterface( SdtUsers_Gam2 psdt ) : base(psdt)
      {	
      }
      #region Rest Properties
      /// <summary>
      /// DataMember Name sets the JSON key and Order sets the member's position; the orders run
      /// from 0 to 105 without gaps across all three runs, so a member added in the middle means
      /// renumbering everything after it.
      /// </summary>
      [DataMember( Name = "UserId" ,   Order = 0 )]
      public  string gxTpr_Userid
      {
         get {
            // The integer is widened to decimal and formatted by StringUtil.Str with a width of 9
            // and no decimals, then LTrim strips the left padding, so an id of 42 goes out as "42"
            // rather than a padded field.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid), 9, 0)) ;
         }
         set { 
            // NumberUtil.Val parses the text with "." as the decimal separator, and the explicit
            // decimal-to-int cast truncates toward zero, so "42.9" is stored as 42. A parsed value
            // outside the int range makes the cast throw OverflowException.
            sdt.gxTpr_Userid = (int)(NumberUtil.Val( value, "."));
         }
      }

	  /// <summary>
	  /// From here on, string members copy the value unchanged in both directions; nothing in this
	  /// class trims, checks or defaults them, so a null or empty value reaches the record as
	  /// given.
	  /// </summary>
	  [DataMember( Name = "UserGUID" ,   Order = 1 )]
      public  string gxTpr_Userguid
      {
         get {
            return sdt.gxTpr_Userguid ;
         }
         set { 
            sdt.gxTpr_Userguid = value;
         }
      }

	  [DataMember( Name = "UserNameSpace" ,   Order = 2 )]
      public  string gxTpr_Usernamespace
      {
         get {
            return sdt.gxTpr_Usernamespace ;
         }
         set { 
            sdt.gxTpr_Usernamespace = value;
         }
      }

	  [DataMember( Name = "UserAutTypeName" ,   Order = 3 )]
      public  string gxTpr_Userauttypename
      {
         get {
            return sdt.gxTpr_Userauttypename ;
         }
         set { 
            sdt.gxTpr_Userauttypename = value;
         }
      }

	  [DataMember( Name = "UserName" ,   Order = 4 )]
      public  string gxTpr_Username
      {
         get {
            return sdt.gxTpr_Username ;
         }
         set { 
            sdt.gxTpr_Username = value;
         }
      }

	  [DataMember( Name = "UserEMail" ,   Order = 5 )]
      public  string gxTpr_Useremail
      {
         get {
            return sdt.gxTpr_Useremail ;
         }
         set { 
            sdt.gxTpr_Useremail = value;
         }
      }

	  [DataMember( Name = "UserExtId" ,   Order = 6 )]
      public  string gxTpr_Userextid
      {
         get {
            return sdt.gxTpr_Userextid ;
         }
         set { 
            sdt.gxTpr_Userextid = value;
         }
      }

	  /// <summary>
	  /// Passed through exactly like the other string members, with no conversion in either
	  /// direction.
	  /// </summary>
	  [DataMember( Name = "UserPwd" ,   Order = 7 )]
      public  string gxTpr_Userpwd
      {
         get {
            return sdt.gxTpr_Userpwd ;
         }
         set { 
            sdt.gxTpr_Userpwd = value;
         }
      }

	  [DataMember( Name = "UserFirstName" ,   Order = 8 )]
      public  string gxTpr_Userfirstname
      {
         get {
            return sdt.gxTpr_Userfirstname ;
         }
         set { 
            sdt.gxTpr_Userfirstname = value;
         }
      }

	  [DataMember( Name = "UserLastName" ,   Order = 9 )]
      public  string gxTpr_Userlastname
      {
         get {
            return sdt.gxTpr_Userlastname ;
         }
         set { 
            sdt.gxTpr_Userlastname = value;
         }
      }

	  /// <summary>
	  /// UserBir is a string on the record as well, so unlike the date-time members further down it
	  /// bypasses DateTimeUtil and keeps whatever text the client sends.
	  /// </summary>
	  [DataMember( Name = "UserBir" ,   Order = 10 )]
      public  string gxTpr_Userbir
      {
         get {
            return sdt.gxTpr_Userbir ;
         }
         set { 
            sdt.gxTpr_Userbir = value;
         }
      }

	  [DataMember( Name = "UserGen" ,   Order = 11 )]
      public  string gxTpr_Usergen
      {
         get {
            return sdt.gxTpr_Usergen ;
         }
         set { 
            sdt.gxTpr_Usergen = value;
         }
      }

	  [DataMember( Name = "UserPhone" ,   Order = 12 )]
      public  string gxTpr_Userphone
      {
         get {
            return sdt.gxTpr_Userphone ;
         }
         set { 
            sdt.gxTpr_Userphone = value;
         }
      }

	  [DataMember( Name = "UserAddress" ,   Order = 13 )]
      public  string gxTpr_Useraddress
      {
         get {
            return sdt.gxTpr_Useraddress ;
         }
         set { 
            sdt.gxTpr_Useraddress = value;
         }
      }

	  [DataMember( Name = "UserAddress2" ,   Order = 14 )]
      public  string gxTpr_Useraddress2
      {
         get {
            return sdt.gxTpr_Useraddress2 ;
         }
         set { 
            sdt.gxTpr_Useraddress2 = value;
         }
      }

	  [DataMember( Name = "UserCity" ,   Order = 15 )]
      public  string gxTpr_Usercity
      {
         get {
            return sdt.gxTpr_Usercity ;
         }
         set { 
            sdt.gxTpr_Usercity = value;
         }
      }

	  [DataMember( Name = "UserState" ,   Order = 16 )]
      public  string gxTpr_Userstate
      {
         get {
            return sdt.gxTpr_Userstate ;
         }
         set { 
            sdt.gxTpr_Userstate = value;
         }
      }

	  [DataMember( Name = "UserCountry" ,   Order = 17 )]
      public  string gxTpr_Usercountry
      {
         get {
            return sdt.gxTpr_Usercountry ;
         }
         set { 
            sdt.gxTpr_Usercountry = value;
         }
      }

	  [DataMember( Name = "UserPostCode" ,   Order = 18 )]
      public  string gxTpr_Userpostcode
      {
         get {
            return sdt.gxTpr_Userpostcode ;
         }
         set { 
            sdt.gxTpr_Userpostcode = value;
         }
      }

	  [DataMember( Name = "UserLng" ,   Order = 19 )]
      public  string gxTpr_Userlng
      {
         get {
            return sdt.gxTpr_Userlng ;
         }
         set { 
            sdt.gxTpr_Userlng = value;
         }
      }

	  [DataMember( Name = "UserTimeZone" ,   Order = 20 )]
      public  string gxTpr_Usertimezone
      {
         get {
            return sdt.gxTpr_Usertimezone ;
         }
         set { 
            sdt.gxTpr_Usertimezone = value;
         }
      }

	  /// <summary>
	  /// UserPhoto travels as a plain string; this member has an _N counterpart but no _Z
	  /// counterpart.
	  /// </summary>
	  [DataMember( Name = "UserPhoto" ,   Order = 21 )]
      public  string gxTpr_Userphoto
      {
         get {
            return sdt.gxTpr_Userphoto ;
         }
         set { 
            sdt.gxTpr_Userphoto = value;
         }
      }

	  /// <summary>
	  /// Boolean members keep their type and serialize as JSON booleans rather than strings, unlike
	  /// UserId, which is sent as text.
	  /// </summary>
	  [DataMember( Name = "UserIsBlk" ,   Order = 22 )]
      public  bool gxTpr_Userisblk
      {
         get {
            return sdt.gxTpr_Userisblk ;
         }
         set { 
            sdt.gxTpr_Userisblk = value;
         }
      }

	  /// <summary>
	  /// Date-time members go out through DateTimeUtil.TToC2 and come back through
	  /// DateTimeUtil.CToT2, so the text format a client must send is whatever those two helpers
	  /// produce and accept; the same pair is used for every date-time member here.
	  /// </summary>
	  [DataMember( Name = "UserBlkLastDate" ,   Order = 23 )]
      public  string gxTpr_Userblklastdate
      {
         get {
            // Reads the record's date-time and turns it into its text form for the response.
            return DateTimeUtil.TToC2( sdt.gxTpr_Userblklastdate) ;
         }
         set { 
            // Parses the incoming text back into a date-time before storing it on the record.
            sdt.gxTpr_Userblklastdate = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserIsAct" ,   Order = 24 )]
      public  bool gxTpr_Userisact
      {
         get {
            return sdt.gxTpr_Userisact ;
         }
         set { 
            sdt.gxTpr_Userisact = value;
         }
      }

	  [DataMember( Name = "UserActKey" ,   Order = 25 )]
      public  string gxTpr_Useractkey
      {
         get {
            return sdt.gxTpr_Useractkey ;
         }
         set { 
            sdt.gxTpr_Useractkey = value;
         }
      }

	  /// <summary>
	  /// Converted with the same TToC2 and CToT2 pair as UserBlkLastDate.
	  /// </summary>
	  [DataMember( Name = "UserActDate" ,   Order = 26 )]
      public  string gxTpr_Useractdate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Useractdate) ;
         }
         set { 
            sdt.gxTpr_Useractdate = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserNotChgPwd" ,   Order = 27 )]
      public  bool gxTpr_Usernotchgpwd
      {
         get {
            return sdt.gxTpr_Usernotchgpwd ;
         }
         set { 
            sdt.gxTpr_Usernotchgpwd = value;
         }
      }

	  [DataMember( Name = "UserChgPwdNexLog" ,   Order = 28 )]
      public  bool gxTpr_Userchgpwdnexlog
      {
         get {
            return sdt.gxTpr_Userchgpwdnexlog ;
         }
         set { 
            sdt.gxTpr_Userchgpwdnexlog = value;
         }
      }

	  [DataMember( Name = "UserPwdNevExp" ,   Order = 29 )]
      public  bool gxTpr_Userpwdnevexp
      {
         get {
            return sdt.gxTpr_Userpwdnevexp ;
         }
         set { 
            sdt.gxTpr_Userpwdnevexp = value;
         }
      }

	  [DataMember( Name = "UserRecPwdKey" ,   Order = 30 )]
      public  string gxTpr_Userrecpwdkey
      {
         get {
            return sdt.gxTpr_Userrecpwdkey ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkey = value;
         }
      }

	  [DataMember( Name = "UserRecPwdKeyExp" ,   Order = 31 )]
      public  string gxTpr_Userrecpwdkeyexp
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Userrecpwdkeyexp) ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkeyexp = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserRecPwdQst" ,   Order = 32 )]
      public  string gxTpr_Userrecpwdqst
      {
         get {
            return sdt.gxTpr_Userrecpwdqst ;
         }
         set { 
            sdt.gxTpr_Userrecpwdqst = value;
         }
      }

	  [DataMember( Name = "UserRecPwdAns" ,   Order = 33 )]
      public  string gxTpr_Userrecpwdans
      {
         get {
            return sdt.gxTpr_Userrecpwdans ;
         }
         set { 
            sdt.gxTpr_Userrecpwdans = value;
         }
      }

	  [DataMember( Name = "UserDateLastChgPwd" ,   Order = 34 )]
      public  string gxTpr_Userdatelastchgpwd
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Userdatelastchgpwd) ;
         }
         set { 
            sdt.gxTpr_Userdatelastchgpwd = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserIsDlt" ,   Order = 35 )]
      public  bool gxTpr_Userisdlt
      {
         get {
            return sdt.gxTpr_Userisdlt ;
         }
         set { 
            sdt.gxTpr_Userisdlt = value;
         }
      }

	  [DataMember( Name = "UserCreDate" ,   Order = 36 )]
      public  string gxTpr_Usercredate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Usercredate) ;
         }
         set { 
            sdt.gxTpr_Usercredate = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserCreUser" ,   Order = 37 )]
      public  string gxTpr_Usercreuser
      {
         get {
            return sdt.gxTpr_Usercreuser ;
         }
         set { 
            sdt.gxTpr_Usercreuser = value;
         }
      }

	  [DataMember( Name = "UserUpdDate" ,   Order = 38 )]
      public  string gxTpr_Userupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Userupddate) ;
         }
         set { 
            sdt.gxTpr_Userupddate = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserUpdUser" ,   Order = 39 )]
      public  string gxTpr_Userupduser
      {
         get {
            return sdt.gxTpr_Userupduser ;
         }
         set { 
            sdt.gxTpr_Userupduser = value;
         }
      }

	  /// <summary>
	  /// Mode is a plain string on the record and is passed through as is; it has no _Z or _N
	  /// counterpart.
	  /// </summary>
	  [DataMember( Name = "Mode" ,   Order = 40 )]
      public  string gxTpr_Mode
      {
         get {
            return sdt.gxTpr_Mode ;
         }
         set { 
            sdt.gxTpr_Mode = value;
         }
      }

	  /// <summary>
	  /// Formatted with a width of 10 and 5 decimal places, then left-trimmed, so its fractional
	  /// part is written out, unlike UserId, which uses 0 decimals.
	  /// </summary>
	  [DataMember( Name = "Initialized" ,   Order = 41 )]
      public  string gxTpr_Initialized
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5)) ;
         }
         set { 
            // Unlike the UserId setter there is no int cast, so the parsed value reaches the
            // record with its fractional digits intact.
            sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
         }
      }

	  /// <summary>
	  /// The _Z run starts here and repeats the current-value members with the same wire
	  /// conversions; UserPhoto, Mode and Initialized have no _Z member. This id uses the same
	  /// width-9 formatting and truncating int parse as UserId.
	  /// </summary>
	  [DataMember( Name = "UserId_Z" ,   Order = 42 )]
      public  string gxTpr_Userid_z
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid_z), 9, 0)) ;
         }
         set { 
            // Same truncation as UserId: "7.5" is stored as 7, and a value out of int range throws
            // on the cast.
            sdt.gxTpr_Userid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

	  /// <summary>
	  /// Like its current-value counterpart, this _Z string is copied unchanged in both directions.
	  /// </summary>
	  [DataMember( Name = "UserGUID_Z" ,   Order = 43 )]
      public  string gxTpr_Userguid_z
      {
         get {
            return sdt.gxTpr_Userguid_z ;
         }
         set { 
            sdt.gxTpr_Userguid_z = value;
         }
      }

	  [DataMember( Name = "UserNameSpace_Z" ,   Order = 44 )]
      public  string gxTpr_Usernamespace_z
      {
         get {
            return sdt.gxTpr_Usernamespace_z ;
         }
         set { 
            sdt.gxTpr_Usernamespace_z = value;
         }
      }

	  [DataMember( Name = "UserAutTypeName_Z" ,   Order = 45 )]
      public  string gxTpr_Userauttypename_z
      {
         get {
            return sdt.gxTpr_Userauttypename_z ;
         }
         set { 
            sdt.gxTpr_Userauttypename_z = value;
         }
      }

	  [DataMember( Name = "UserName_Z" ,   Order = 46 )]
      public  string gxTpr_Username_z
      {
         get {
            return sdt.gxTpr_Username_z ;
         }
         set { 
            sdt.gxTpr_Username_z = value;
         }
      }

	  [DataMember( Name = "UserEMail_Z" ,   Order = 47 )]
      public  string gxTpr_Useremail_z
      {
         get {
            return sdt.gxTpr_Useremail_z ;
         }
         set { 
            sdt.gxTpr_Useremail_z = value;
         }
      }

	  [DataMember( Name = "UserExtId_Z" ,   Order = 48 )]
      public  string gxTpr_Userextid_z
      {
         get {
            return sdt.gxTpr_Userextid_z ;
         }
         set { 
            sdt.gxTpr_Userextid_z = value;
         }
      }

	  [DataMember( Name = "UserPwd_Z" ,   Order = 49 )]
      public  string gxTpr_Userpwd_z
      {
         get {
            return sdt.gxTpr_Userpwd_z ;
         }
         set { 
            sdt.gxTpr_Userpwd_z = value;
         }
      }

	  [DataMember( Name = "UserFirstName_Z" ,   Order = 50 )]
      public  string gxTpr_Userfirstname_z
      {
         get {
            return sdt.gxTpr_Userfirstname_z ;
         }
         set { 
            sdt.gxTpr_Userfirstname_z = value;
         }
      }

	  [DataMember( Name = "UserLastName_Z" ,   Order = 51 )]
      public  string gxTpr_Userlastname_z
      {
         get {
            return sdt.gxTpr_Userlastname_z ;
         }
         set { 
            sdt.gxTpr_Userlastname_z = value;
         }
      }

	  [DataMember( Name = "UserBir_Z" ,   Order = 52 )]
      public  string gxTpr_Userbir_z
      {
         get {
            return sdt.gxTpr_Userbir_z ;
         }
         set { 
            sdt.gxTpr_Userbir_z = value;
         }
      }

	  [DataMember( Name = "UserGen_Z" ,   Order = 53 )]
      public  string gxTpr_Usergen_z
      {
         get {
            return sdt.gxTpr_Usergen_z ;
         }
         set { 
            sdt.gxTpr_Usergen_z = value;
         }
      }

	  [DataMember( Name = "UserPhone_Z" ,   Order = 54 )]
      public  string gxTpr_Userphone_z
      {
         get {
            return sdt.gxTpr_Userphone_z ;
         }
         set { 
            sdt.gxTpr_Userphone_z = value;
         }
      }

	  [DataMember( Name = "UserAddress_Z" ,   Order = 55 )]
      public  string gxTpr_Useraddress_z
      {
         get {
            return sdt.gxTpr_Useraddress_z ;
         }
         set { 
            sdt.gxTpr_Useraddress_z = value;
         }
      }

	  [DataMember( Name = "UserAddress2_Z" ,   Order = 56 )]
      public  string gxTpr_Useraddress2_z
      {
         get {
            return sdt.gxTpr_Useraddress2_z ;
         }
         set { 
            sdt.gxTpr_Useraddress2_z = value;
         }
      }

	  [DataMember( Name = "UserCity_Z" ,   Order = 57 )]
      public  string gxTpr_Usercity_z
      {
         get {
            return sdt.gxTpr_Usercity_z ;
         }
         set { 
            sdt.gxTpr_Usercity_z = value;
         }
      }

	  [DataMember( Name = "UserState_Z" ,   Order = 58 )]
      public  string gxTpr_Userstate_z
      {
         get {
            return sdt.gxTpr_Userstate_z ;
         }
         set { 
            sdt.gxTpr_Userstate_z = value;
         }
      }

	  [DataMember( Name = "UserCountry_Z" ,   Order = 59 )]
      public  string gxTpr_Usercountry_z
      {
         get {
            return sdt.gxTpr_Usercountry_z ;
         }
         set { 
            sdt.gxTpr_Usercountry_z = value;
         }
      }

	  [DataMember( Name = "UserPostCode_Z" ,   Order = 60 )]
      public  string gxTpr_Userpostcode_z
      {
         get {
            return sdt.gxTpr_Userpostcode_z ;
         }
         set { 
            sdt.gxTpr_Userpostcode_z = value;
         }
      }

	  [DataMember( Name = "UserLng_Z" ,   Order = 61 )]
      public  string gxTpr_Userlng_z
      {
         get {
            return sdt.gxTpr_Userlng_z ;
         }
         set { 
            sdt.gxTpr_Userlng_z = value;
         }
      }

	  [DataMember( Name = "UserTimeZone_Z" ,   Order = 62 )]
      public  string gxTpr_Usertimezone_z
      {
         get {
            return sdt.gxTpr_Usertimezone_z ;
         }
         set { 
            sdt.gxTpr_Usertimezone_z = value;
         }
      }

	  /// <summary>
	  /// The _Z booleans stay JSON booleans, matching their current-value members.
	  /// </summary>
	  [DataMember( Name = "UserIsBlk_Z" ,   Order = 63 )]
      public  bool gxTpr_Userisblk_z
      {
         get {
            return sdt.gxTpr_Userisblk_z ;
         }
         set { 
            sdt.gxTpr_Userisblk_z = value;
         }
      }

	  /// <summary>
	  /// The _Z date-times use the same TToC2 and CToT2 pair, so they share the text format of the
	  /// current-value dates.
	  /// </summary>
	  [DataMember( Name = "UserBlkLastDate_Z" ,   Order = 64 )]
      public  string gxTpr_Userblklastdate_z
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Userblklastdate_z) ;
         }
         set { 
            sdt.gxTpr_Userblklastdate_z = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserIsAct_Z" ,   Order = 65 )]
      public  bool gxTpr_Userisact_z
      {
         get {
            return sdt.gxTpr_Userisact_z ;
         }
         set { 
            sdt.gxTpr_Userisact_z = value;
         }
      }

	  [DataMember( Name = "UserActKey_Z" ,   Order = 66 )]
      public  string gxTpr_Useractkey_z
      {
         get {
            return sdt.gxTpr_Useractkey_z ;
         }
         set { 
            sdt.gxTpr_Useractkey_z = value;
         }
      }

	  [DataMember( Name = "UserActDate_Z" ,   Order = 67 )]
      public  string gxTpr_Useractdate_z
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Useractdate_z) ;
         }
         set { 
            sdt.gxTpr_Useractdate_z = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserNotChgPwd_Z" ,   Order = 68 )]
      public  bool gxTpr_Usernotchgpwd_z
      {
         get {
            return sdt.gxTpr_Usernotchgpwd_z ;
         }
         set { 
            sdt.gxTpr_Usernotchgpwd_z = value;
         }
      }

	  [DataMember( Name = "UserChgPwdNexLog_Z" ,   Order = 69 )]
      public  bool gxTpr_Userchgpwdnexlog_z
      {
         get {
            return sdt.gxTpr_Userchgpwdnexlog_z ;
         }
         set { 
            sdt.gxTpr_Userchgpwdnexlog_z = value;
         }
      }

	  [DataMember( Name = "UserPwdNevExp_Z" ,   Order = 70 )]
      public  bool gxTpr_Userpwdnevexp_z
      {
         get {
            return sdt.gxTpr_Userpwdnevexp_z ;
         }
         set { 
            sdt.gxTpr_Userpwdnevexp_z = value;
         }
      }

	  [DataMember( Name = "UserRecPwdKey_Z" ,   Order = 71 )]
      public  string gxTpr_Userrecpwdkey_z
      {
         get {
            return sdt.gxTpr_Userrecpwdkey_z ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkey_z = value;
         }
      }

	  [DataMember( Name = "UserRecPwdKeyExp_Z" ,   Order = 72 )]
      public  string gxTpr_Userrecpwdkeyexp_z
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Userrecpwdkeyexp_z) ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkeyexp_z = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserRecPwdQst_Z" ,   Order = 73 )]
      public  string gxTpr_Userrecpwdqst_z
      {
         get {
            return sdt.gxTpr_Userrecpwdqst_z ;
         }
         set { 
            sdt.gxTpr_Userrecpwdqst_z = value;
         }
      }

	  [DataMember( Name = "UserRecPwdAns_Z" ,   Order = 74 )]
      public  string gxTpr_Userrecpwdans_z
      {
         get {
            return sdt.gxTpr_Userrecpwdans_z ;
         }
         set { 
            sdt.gxTpr_Userrecpwdans_z = value;
         }
      }

	  [DataMember( Name = "UserDateLastChgPwd_Z" ,   Order = 75 )]
      public  string gxTpr_Userdatelastchgpwd_z
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Userdatelastchgpwd_z) ;
         }
         set { 
            sdt.gxTpr_Userdatelastchgpwd_z = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserIsDlt_Z" ,   Order = 76 )]
      public  bool gxTpr_Userisdlt_z
      {
         get {
            return sdt.gxTpr_Userisdlt_z ;
         }
         set { 
            sdt.gxTpr_Userisdlt_z = value;
         }
      }

	  [DataMember( Name = "UserCreDate_Z" ,   Order = 77 )]
      public  string gxTpr_Usercredate_z
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Usercredate_z) ;
         }
         set { 
            sdt.gxTpr_Usercredate_z = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserCreUser_Z" ,   Order = 78 )]
      public  string gxTpr_Usercreuser_z
      {
         get {
            return sdt.gxTpr_Usercreuser_z ;
         }
         set { 
            sdt.gxTpr_Usercreuser_z = value;
         }
      }

	  [DataMember( Name = "UserUpdDate_Z" ,   Order = 79 )]
      public  string gxTpr_Userupddate_z
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Userupddate_z) ;
         }
         set { 
            sdt.gxTpr_Userupddate_z = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserUpdUser_Z" ,   Order = 80 )]
      public  string gxTpr_Userupduser_z
      {
         get {
            return sdt.gxTpr_Userupduser_z ;
         }
         set { 
            sdt.gxTpr_Userupduser_z = value;
         }
      }

	  /// <summary>
	  /// The _N run starts here: 25 short members, orders 81 to 105, serialized as JSON numbers
	  /// with no string conversion. Only some fields have one; UserId, UserGUID, UserNameSpace,
	  /// UserAutTypeName, UserName, UserEMail, UserGen, Mode, Initialized, all booleans,
	  /// UserBlkLastDate and UserRecPwdKeyExp have none.
	  /// </summary>
	  [DataMember( Name = "UserExtId_N" ,   Order = 81 )]
      public  short gxTpr_Userextid_n
      {
         get {
            return sdt.gxTpr_Userextid_n ;
         }
         set { 
            // Any short is accepted and stored unchanged; this class does not restrict the range
            // of values.
            sdt.gxTpr_Userextid_n = value;
         }
      }

	  [DataMember( Name = "UserPwd_N" ,   Order = 82 )]
      public  short gxTpr_Userpwd_n
      {
         get {
            return sdt.gxTpr_Userpwd_n ;
         }
         set { 
            sdt.gxTpr_Userpwd_n = value;
         }
      }

	  [DataMember( Name = "UserFirstName_N" ,   Order = 83 )]
      public  short gxTpr_Userfirstname_n
      {
         get {
            return sdt.gxTpr_Userfirstname_n ;
         }
         set { 
            sdt.gxTpr_Userfirstname_n = value;
         }
      }

	  [DataMember( Name = "UserLastName_N" ,   Order = 84 )]
      public  short gxTpr_Userlastname_n
      {
         get {
            return sdt.gxTpr_Userlastname_n ;
         }
         set { 
            sdt.gxTpr_Userlastname_n = value;
         }
      }

	  [DataMember( Name = "UserBir_N" ,   Order = 85 )]
      public  short gxTpr_Userbir_n
      {
         get {
            return sdt.gxTpr_Userbir_n ;
         }
         set { 
            sdt.gxTpr_Userbir_n = value;
         }
      }

	  [DataMember( Name = "UserPhone_N" ,   Order = 86 )]
      public  short gxTpr_Userphone_n
      {
         get {
            return sdt.gxTpr_Userphone_n ;
         }
         set { 
            sdt.gxTpr_Userphone_n = value;
         }
      }

	  [DataMember( Name = "UserAddress_N" ,   Order = 87 )]
      public  short gxTpr_Useraddress_n
      {
         get {
            return sdt.gxTpr_Useraddress_n ;
         }
         set { 
            sdt.gxTpr_Useraddress_n = value;
         }
      }

	  [DataMember( Name = "UserAddress2_N" ,   Order = 88 )]
      public  short gxTpr_Useraddress2_n
      {
         get {
            return sdt.gxTpr_Useraddress2_n ;
         }
         set { 
            sdt.gxTpr_Useraddress2_n = value;
         }
      }

	  [DataMember( Name = "UserCity_N" ,   Order = 89 )]
      public  short gxTpr_Usercity_n
      {
         get {
            return sdt.gxTpr_Usercity_n ;
         }
         set { 
            sdt.gxTpr_Usercity_n = value;
         }
      }

	  [DataMember( Name = "UserState_N" ,   Order = 90 )]
      public  short gxTpr_Userstate_n
      {
         get {
            return sdt.gxTpr_Userstate_n ;
         }
         set { 
            sdt.gxTpr_Userstate_n = value;
         }
      }

	  [DataMember( Name = "UserCountry_N" ,   Order = 91 )]
      public  short gxTpr_Usercountry_n
      {
         get {
            return sdt.gxTpr_Usercountry_n ;
         }
         set { 
            sdt.gxTpr_Usercountry_n = value;
         }
      }

	  [DataMember( Name = "UserPostCode_N" ,   Order = 92 )]
      public  short gxTpr_Userpostcode_n
      {
         get {
            return sdt.gxTpr_Userpostcode_n ;
         }
         set { 
            sdt.gxTpr_Userpostcode_n = value;
         }
      }

	  [DataMember( Name = "UserLng_N" ,   Order = 93 )]
      public  short gxTpr_Userlng_n
      {
         get {
            return sdt.gxTpr_Userlng_n ;
         }
         set { 
            sdt.gxTpr_Userlng_n = value;
         }
      }

	  [DataMember( Name = "UserTimeZone_N" ,   Order = 94 )]
      public  short gxTpr_Usertimezone_n
      {
         get {
            return sdt.gxTpr_Usertimezone_n ;
         }
         set { 
            sdt.gxTpr_Usertimezone_n = value;
         }
      }

	  /// <summary>
	  /// UserPhoto appears in the _N run even though it has no _Z member, so the _N and _Z runs do
	  /// not cover the same fields.
	  /// </summary>
	  [DataMember( Name = "UserPhoto_N" ,   Order = 95 )]
      public  short gxTpr_Userphoto_n
      {
         get {
            return sdt.gxTpr_Userphoto_n ;
         }
         set { 
            sdt.gxTpr_Userphoto_n = value;
         }
      }

	  [DataMember( Name = "UserActKey_N" ,   Order = 96 )]
      public  short gxTpr_Useractkey_n
      {
         get {
            return sdt.gxTpr_Useractkey_n ;
         }
         set { 
            sdt.gxTpr_Useractkey_n = value;
         }
      }

	  [DataMember( Name = "UserActDate_N" ,   Order = 97 )]
      public  short gxTpr_Useractdate_n
      {
         get {
            return sdt.gxTpr_Useractdate_n ;
         }
         set { 
            sdt.gxTpr_Useractdate_n = value;
         }
      }

	  [DataMember( Name = "UserRecPwdKey_N" ,   Order = 98 )]
      public  short gxTpr_Userrecpwdkey_n
      {
         get {
            return sdt.gxTpr_Userrecpwdkey_n ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkey_n = value;
         }
      }

	  [DataMember( Name = "UserRecPwdQst_N" ,   Order = 99 )]
      public  short gxTpr_Userrecpwdqst_n
      {
         get {
            return sdt.gxTpr_Userrecpwdqst_n ;
         }
         set { 
            sdt.gxTpr_Userrecpwdqst_n = value;
         }
      }

	  [DataMember( Name = "UserRecPwdAns_N" ,   Order = 100 )]
      public  short gxTpr_Userrecpwdans_n
      {
         get {
            return sdt.gxTpr_Userrecpwdans_n ;
         }
         set { 
            sdt.gxTpr_Userrecpwdans_n = value;
         }
      }

	  [DataMember( Name = "UserDateLastChgPwd_N" ,   Order = 101 )]
      public  short gxTpr_Userdatelastchgpwd_n
      {
         get {
            return sdt.gxTpr_Userdatelastchgpwd_n ;
         }
         set { 
            sdt.gxTpr_Userdatelastchgpwd_n = value;
         }
      }

	  [DataMember( Name = "UserCreDate_N" ,   Order = 102 )]
      public  short gxTpr_Usercredate_n
      {
         get {
            return sdt.gxTpr_Usercredate_n ;
         }
         set { 
            sdt.gxTpr_Usercredate_n = value;
         }
      }

	  [DataMember( Name = "UserCreUser_N" ,   Order = 103 )]
      public  short gxTpr_Usercreuser_n
      {
         get {
            return sdt.gxTpr_Usercreuser_n ;
         }
         set { 
            sdt.gxTpr_Usercreuser_n = value;
         }
      }

	  [DataMember( Name = "UserUpdDate_N" ,   Order = 104 )]
      public  short gxTpr_Userupddate_n
      {
         get {
            return sdt.gxTpr_Userupddate_n ;
         }
         set { 
            sdt.gxTpr_Userupddate_n = value;
         }
      }

	  /// <summary>
	  /// The last member, Order 105; a new member appended after the runs would take Order 106.
	  /// </summary>
	  [DataMember( Name = "UserUpdUser_N" ,   Order = 105 )]
      public  short gxTpr_Userupduser_n
      {
         get {
            return sdt.gxTpr_Userupduser_n ;
         }
         set { 
            sdt.gxTpr_Userupduser_n = value;
         }
      }

      #endregion

      #region Original Properties
	  /// <summary>
	  /// Typed view of the base class's Sdt, used by every member above. The getter's cast throws
	  /// InvalidCastException if the base holds something other than an SdtUsers_Gam2, and returns
	  /// null while nothing has been assigned yet.
	  /// </summary>
	  public SdtUsers_Gam2 sdt
	  {
	     get { 
		     return (SdtUsers_Gam2)Sdt;
	     }
	     // Stores the record in the base's Sdt, so later reads through the getter see the same
	     // object; checkSdt relies on this.
	     set { 
		     Sdt = value;
	     }
	  }

      /// <summary>
      /// Runs before the deserializer sets any member. Because DataContract deserialization does
      /// not call a constructor, sdt starts out null here, and without this hook the first setter
      /// would throw NullReferenceException when it writes through sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Only creates a record when none is present, so an instance that already holds one keeps
         // it and the incoming values are written onto it.
         if ( sdt == null )
         {
            // The new empty record receives the deserialized values one setter at a time, in
            // DataMember order.
            sdt = new SdtUsers_Gam2() ;
         }
      }
      #endregion
   }
}
