/*
 * Wraps a SdtUsers_Gam3 object so the REST layer can serialize it as the data contract Users_Gam3
 * in the Jalnora.NormeTra namespace, with one property per member. Every getter reads from, and
 * every setter writes to, the object reached through the sdt property, which is the inherited Sdt
 * cast to SdtUsers_Gam3; the wrapper has no fields of its own. Most members pass straight through.
 * Date-time members travel as text converted with DateTimeUtil, Initialized travels as a
 * fixed-decimal string, and UserPwdEncryption is right-trimmed on output. When the DataContract
 * serializer rebuilds an instance, checkSdt runs before any setter so the setters have an object
 * to write into.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Web.SessionState;
using System;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The class derives from GxGenericCollectionItem&lt;SdtUsers_Gam3&gt; and keeps the wrapped
   /// object in the inherited Sdt member, so the wrapper has no state of its own to keep in sync
   /// with it. The DataContract name and namespace set the serialized type identity independently
   /// of the C# class name. IRequiresSessionState is the System.Web marker interface that asks for
   /// read/write session access; it adds no members.
   /// </summary>
   [GxUnWrappedJson]
   [DataContract(Name = @"Users_Gam3", Namespace = "Jalnora.NormeTra")]
   public class SdtUsers_Gam3_RESTInterface : GxGenericCollectionItem<SdtUsers_Gam3>, IRequiresSessionState
   {
      /// <summary>
      /// Used when the wrapped object is supplied later, either through the sdt setter or, during
      /// deserialization, by checkSdt assigning an empty SdtUsers_Gam3 before members are filled
      /// in.
      /// </summary>
      public SdtUsers_Gam3_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands psdt to the base constructor. The sdt property then reads it back with a cast, so
      /// every property on this wrapper reads and writes whatever the base stores from psdt.
      /// </summary>
      public SdtUsers_Gam3_RESTInterface( SdtUsers_Gam3 psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Name sets the JSON/XML member name, which differs in case from the C# property, and Order
      /// sets its position. This member is first at 0, and the Order values rise by one through
      /// every member down to UserUpdUser_N at 119. A new member's Order decides where it appears
      /// in that sequence.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserGUID" , Order=0 )]

      public  String gxTpr_Userguid
      {
         get { 
            // Read straight from the wrapped object with no trimming or conversion, unlike
            // UserPwdEncryption, Initialized and the date-time members further down.
            return sdt.gxTpr_Userguid ;
         }
         set { 
            // Stores the incoming value exactly as given. Nothing here checks its format, length
            // or emptiness.
            sdt.gxTpr_Userguid = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserNameSpace" , Order=1 )]

      public  String gxTpr_Usernamespace
      {
         get { 
            return sdt.gxTpr_Usernamespace ;
         }
         set { 
            sdt.gxTpr_Usernamespace = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserAutTypeName" , Order=2 )]

      public  String gxTpr_Userauttypename
      {
         get { 
            return sdt.gxTpr_Userauttypename ;
         }
         set { 
            sdt.gxTpr_Userauttypename = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserName" , Order=3 )]

      public  String gxTpr_Username
      {
         get { 
            return sdt.gxTpr_Username ;
         }
         set { 
            sdt.gxTpr_Username = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserLogin" , Order=4 )]

      public  String gxTpr_Userlogin
      {
         get { 
            return sdt.gxTpr_Userlogin ;
         }
         set { 
            sdt.gxTpr_Userlogin = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserExtId" , Order=5 )]

      public  String gxTpr_Userextid
      {
         get { 
            return sdt.gxTpr_Userextid ;
         }
         set { 
            sdt.gxTpr_Userextid = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserEMail" , Order=6 )]

      public  String gxTpr_Useremail
      {
         get { 
            return sdt.gxTpr_Useremail ;
         }
         set { 
            sdt.gxTpr_Useremail = value;
         }
      
      }

      /// <summary>
      /// UserPwd passes through untouched in both directions. The next member, UserPwdEncryption,
      /// is trimmed on read.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPwd" , Order=7 )]

      public  String gxTpr_Userpwd
      {
         get { 
            return sdt.gxTpr_Userpwd ;
         }
         set { 
            sdt.gxTpr_Userpwd = value;
         }
      
      }

      /// <summary>
      /// UserPwdEncryption is the only plain string member whose getter changes the value before it
      /// leaves the wrapper.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPwdEncryption" , Order=8 )]

      public  String gxTpr_Userpwdencryption
      {
         get { 
            // RTrim removes only trailing spaces on the way out. For example, a stored "ABC   " is
            // serialized as "ABC", while leading spaces are kept.
            return StringUtil.RTrim( sdt.gxTpr_Userpwdencryption);
         }
         set { 
            // The setter does not trim. A value sent in with trailing spaces is stored with them,
            // and it loses them only when read back through the getter above.
            sdt.gxTpr_Userpwdencryption = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserFirstName" , Order=9 )]

      public  String gxTpr_Userfirstname
      {
         get { 
            return sdt.gxTpr_Userfirstname ;
         }
         set { 
            sdt.gxTpr_Userfirstname = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserLastName" , Order=10 )]

      public  String gxTpr_Userlastname
      {
         get { 
            return sdt.gxTpr_Userlastname ;
         }
         set { 
            sdt.gxTpr_Userlastname = value;
         }
      
      }

      /// <summary>
      /// UserBirthday crosses as a plain string with no DateTimeUtil conversion, unlike
      /// UserBlkLastDate and the other date-time members. The wrapped member is itself a string, so
      /// whatever text a caller sends is stored unchanged.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserBirthday" , Order=11 )]

      public  String gxTpr_Userbirthday
      {
         get { 
            return sdt.gxTpr_Userbirthday ;
         }
         set { 
            sdt.gxTpr_Userbirthday = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserGender" , Order=12 )]

      public  String gxTpr_Usergender
      {
         get { 
            return sdt.gxTpr_Usergender ;
         }
         set { 
            sdt.gxTpr_Usergender = value;
         }
      
      }

      /// <summary>
      /// UserPhoto is one of the two main members with no _Z counterpart; UserPwdEncryption is the
      /// other. UserPhoto does have a UserPhoto_N member, at Order 96.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPhoto" , Order=13 )]

      public  String gxTpr_Userphoto
      {
         get { 
            return sdt.gxTpr_Userphoto ;
         }
         set { 
            sdt.gxTpr_Userphoto = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserURLImage" , Order=14 )]

      public  String gxTpr_Userurlimage
      {
         get { 
            return sdt.gxTpr_Userurlimage ;
         }
         set { 
            sdt.gxTpr_Userurlimage = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserURLProf" , Order=15 )]

      public  String gxTpr_Userurlprof
      {
         get { 
            return sdt.gxTpr_Userurlprof ;
         }
         set { 
            sdt.gxTpr_Userurlprof = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPhone" , Order=16 )]

      public  String gxTpr_Userphone
      {
         get { 
            return sdt.gxTpr_Userphone ;
         }
         set { 
            sdt.gxTpr_Userphone = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserAddress" , Order=17 )]

      public  String gxTpr_Useraddress
      {
         get { 
            return sdt.gxTpr_Useraddress ;
         }
         set { 
            sdt.gxTpr_Useraddress = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserAddress2" , Order=18 )]

      public  String gxTpr_Useraddress2
      {
         get { 
            return sdt.gxTpr_Useraddress2 ;
         }
         set { 
            sdt.gxTpr_Useraddress2 = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserCity" , Order=19 )]

      public  String gxTpr_Usercity
      {
         get { 
            return sdt.gxTpr_Usercity ;
         }
         set { 
            sdt.gxTpr_Usercity = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserState" , Order=20 )]

      public  String gxTpr_Userstate
      {
         get { 
            return sdt.gxTpr_Userstate ;
         }
         set { 
            sdt.gxTpr_Userstate = value;
         }
      
      }

      /// <summary>
      /// CountryId, along with Mode and Initialized, is one of the few serialized names without the
      /// User prefix. Its _Z and _N counterparts keep that same name.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="CountryId" , Order=21 )]

      public  String gxTpr_Countryid
      {
         get { 
            return sdt.gxTpr_Countryid ;
         }
         set { 
            sdt.gxTpr_Countryid = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPostCode" , Order=22 )]

      public  String gxTpr_Userpostcode
      {
         get { 
            return sdt.gxTpr_Userpostcode ;
         }
         set { 
            sdt.gxTpr_Userpostcode = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserLng" , Order=23 )]

      public  String gxTpr_Userlng
      {
         get { 
            return sdt.gxTpr_Userlng ;
         }
         set { 
            sdt.gxTpr_Userlng = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserTimeZone" , Order=24 )]

      public  String gxTpr_Usertimezone
      {
         get { 
            return sdt.gxTpr_Usertimezone ;
         }
         set { 
            sdt.gxTpr_Usertimezone = value;
         }
      
      }

      /// <summary>
      /// Boolean members such as this one pass through unchanged and serialize as JSON true or
      /// false. No string conversion is involved, in contrast to the date-time members.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserNotRcvInf" , Order=25 )]

      public  bool gxTpr_Usernotrcvinf
      {
         get { 
            return sdt.gxTpr_Usernotrcvinf ;
         }
         set { 
            sdt.gxTpr_Usernotrcvinf = value;
         }
      
      }

      /// <summary>
      /// Same boolean pass-through as UserNotRcvInf. The wrapper applies no rule linking this flag
      /// to any other member.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserIsBlk" , Order=26 )]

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
      /// UserBlkLastDate is the first member whose wrapped value is a date-time while its wire form
      /// is text. The property type is String, and the getter and setter convert between the two
      /// with DateTimeUtil.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserBlkLastDate" , Order=27 )]

      public  String gxTpr_Userblklastdate
      {
         get { 
            // TToC2 turns the stored date-time into text for output. The layout of that text comes
            // from DateTimeUtil, and clients sending a value back need a form that CToT2 in the
            // setter can read.
            return DateTimeUtil.TToC2( sdt.gxTpr_Userblklastdate) ;
         }
         set { 
            // CToT2 parses the incoming text before it is stored. There is no error handling here,
            // so unreadable text yields whatever CToT2 returns or throws for it.
            sdt.gxTpr_Userblklastdate = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserIsAct" , Order=28 )]

      public  bool gxTpr_Userisact
      {
         get { 
            return sdt.gxTpr_Userisact ;
         }
         set { 
            sdt.gxTpr_Userisact = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserActKey" , Order=29 )]

      public  String gxTpr_Useractkey
      {
         get { 
            return sdt.gxTpr_Useractkey ;
         }
         set { 
            sdt.gxTpr_Useractkey = value;
         }
      
      }

      /// <summary>
      /// UserActDate uses the same TToC2 and CToT2 pair, so a value read and then written back
      /// passes through its text form between the two calls.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserActDate" , Order=30 )]

      public  String gxTpr_Useractdate
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Useractdate) ;
         }
         set { 
            sdt.gxTpr_Useractdate = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserNotChgPwd" , Order=31 )]

      public  bool gxTpr_Usernotchgpwd
      {
         get { 
            return sdt.gxTpr_Usernotchgpwd ;
         }
         set { 
            sdt.gxTpr_Usernotchgpwd = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserChgPwdNexLog" , Order=32 )]

      public  bool gxTpr_Userchgpwdnexlog
      {
         get { 
            return sdt.gxTpr_Userchgpwdnexlog ;
         }
         set { 
            sdt.gxTpr_Userchgpwdnexlog = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPwdNevExp" , Order=33 )]

      public  bool gxTpr_Userpwdnevexp
      {
         get { 
            return sdt.gxTpr_Userpwdnevexp ;
         }
         set { 
            sdt.gxTpr_Userpwdnevexp = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserRecPwdKey" , Order=34 )]

      public  String gxTpr_Userrecpwdkey
      {
         get { 
            return sdt.gxTpr_Userrecpwdkey ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkey = value;
         }
      
      }

      /// <summary>
      /// UserRecPwdKeyExp uses the same text conversion. Counting UserBlkLastDate, UserActDate,
      /// this one and the four that follow, seven main members are date-times on the wire as text.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserRecPwdKeyExp" , Order=35 )]

      public  String gxTpr_Userrecpwdkeyexp
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Userrecpwdkeyexp) ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkeyexp = DateTimeUtil.CToT2( value);
         }
      
      }

      /// <summary>
      /// Same DateTimeUtil round trip as UserBlkLastDate. The getter formats with TToC2 and the
      /// setter parses with CToT2.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDateLastChgPwd" , Order=36 )]

      public  String gxTpr_Userdatelastchgpwd
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Userdatelastchgpwd) ;
         }
         set { 
            sdt.gxTpr_Userdatelastchgpwd = DateTimeUtil.CToT2( value);
         }
      
      }

      /// <summary>
      /// Same conversion pair again. Each date-time member converts independently, and none of them
      /// reads another member's value.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDateLastAuth" , Order=37 )]

      public  String gxTpr_Userdatelastauth
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Userdatelastauth) ;
         }
         set { 
            sdt.gxTpr_Userdatelastauth = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDataReqComplete" , Order=38 )]

      public  bool gxTpr_Userdatareqcomplete
      {
         get { 
            return sdt.gxTpr_Userdatareqcomplete ;
         }
         set { 
            sdt.gxTpr_Userdatareqcomplete = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDataReqCompleteKey" , Order=39 )]

      public  String gxTpr_Userdatareqcompletekey
      {
         get { 
            return sdt.gxTpr_Userdatareqcompletekey ;
         }
         set { 
            sdt.gxTpr_Userdatareqcompletekey = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserIsDevice" , Order=40 )]

      public  bool gxTpr_Userisdevice
      {
         get { 
            return sdt.gxTpr_Userisdevice ;
         }
         set { 
            sdt.gxTpr_Userisdevice = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserIsDlt" , Order=41 )]

      public  bool gxTpr_Userisdlt
      {
         get { 
            return sdt.gxTpr_Userisdlt ;
         }
         set { 
            sdt.gxTpr_Userisdlt = value;
         }
      
      }

      /// <summary>
      /// UserCreDate converts like the other date-time members. The wrapper sets no value on its
      /// own; it stores only what a caller sends.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserCreDate" , Order=42 )]

      public  String gxTpr_Usercredate
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Usercredate) ;
         }
         set { 
            sdt.gxTpr_Usercredate = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserCreUser" , Order=43 )]

      public  String gxTpr_Usercreuser
      {
         get { 
            return sdt.gxTpr_Usercreuser ;
         }
         set { 
            sdt.gxTpr_Usercreuser = value;
         }
      
      }

      /// <summary>
      /// UserUpdDate is the last main date-time member. It follows the same TToC2 and CToT2
      /// pattern.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserUpdDate" , Order=44 )]

      public  String gxTpr_Userupddate
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Userupddate) ;
         }
         set { 
            sdt.gxTpr_Userupddate = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserUpdUser" , Order=45 )]

      public  String gxTpr_Userupduser
      {
         get { 
            return sdt.gxTpr_Userupduser ;
         }
         set { 
            sdt.gxTpr_Userupduser = value;
         }
      
      }

      /// <summary>
      /// Mode is passed through untouched as a string, and the wrapper attaches no meaning to its
      /// value. It sits at Order 46, between the main members and Initialized.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Mode" , Order=46 )]

      public  String gxTpr_Mode
      {
         get { 
            return sdt.gxTpr_Mode ;
         }
         set { 
            sdt.gxTpr_Mode = value;
         }
      
      }

      /// <summary>
      /// Initialized is exposed as text even though the getter treats the wrapped value as a
      /// number. The wire form is therefore a formatted string, not a JSON number.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Initialized" , Order=47 )]

      public  String gxTpr_Initialized
      {
         get { 
            // Str formats the value into a width of 10 with 5 decimals, and LTrim then drops the
            // left padding. For example, a stored 1 comes out as "1.00000" instead of "
            // 1.00000".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Initialized), 10, 5));
         }
         set { 
            // Val parses the text with "." as the decimal separator. That is the same separator
            // the getter's output uses, so "1.00000" produced above reads back as 1.
            sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
         }
      
      }

      /// <summary>
      /// The _Z members from here to UserUpdUser_Z give a counterpart to each main member except
      /// UserPwdEncryption and UserPhoto. That makes 44 members at Order 48 to 91, each forwarding
      /// to the wrapped member of the same name.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserGUID_Z" , Order=48 )]

      public  String gxTpr_Userguid_z
      {
         // Reads only the _Z member and never consults UserGUID. Setting one of the pair through
         // this wrapper does not write the other.
         get { 
            return sdt.gxTpr_Userguid_z ;
         }
         // Stores the value as given, the same as the main setter, with no comparison against the
         // main member.
         set { 
            sdt.gxTpr_Userguid_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserNameSpace_Z" , Order=49 )]

      public  String gxTpr_Usernamespace_z
      {
         get { 
            return sdt.gxTpr_Usernamespace_z ;
         }
         set { 
            sdt.gxTpr_Usernamespace_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserAutTypeName_Z" , Order=50 )]

      public  String gxTpr_Userauttypename_z
      {
         get { 
            return sdt.gxTpr_Userauttypename_z ;
         }
         set { 
            sdt.gxTpr_Userauttypename_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserName_Z" , Order=51 )]

      public  String gxTpr_Username_z
      {
         get { 
            return sdt.gxTpr_Username_z ;
         }
         set { 
            sdt.gxTpr_Username_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserLogin_Z" , Order=52 )]

      public  String gxTpr_Userlogin_z
      {
         get { 
            return sdt.gxTpr_Userlogin_z ;
         }
         set { 
            sdt.gxTpr_Userlogin_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserExtId_Z" , Order=53 )]

      public  String gxTpr_Userextid_z
      {
         get { 
            return sdt.gxTpr_Userextid_z ;
         }
         set { 
            sdt.gxTpr_Userextid_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserEMail_Z" , Order=54 )]

      public  String gxTpr_Useremail_z
      {
         get { 
            return sdt.gxTpr_Useremail_z ;
         }
         set { 
            sdt.gxTpr_Useremail_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPwd_Z" , Order=55 )]

      public  String gxTpr_Userpwd_z
      {
         get { 
            return sdt.gxTpr_Userpwd_z ;
         }
         set { 
            sdt.gxTpr_Userpwd_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserFirstName_Z" , Order=56 )]

      public  String gxTpr_Userfirstname_z
      {
         get { 
            return sdt.gxTpr_Userfirstname_z ;
         }
         set { 
            sdt.gxTpr_Userfirstname_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserLastName_Z" , Order=57 )]

      public  String gxTpr_Userlastname_z
      {
         get { 
            return sdt.gxTpr_Userlastname_z ;
         }
         set { 
            sdt.gxTpr_Userlastname_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserBirthday_Z" , Order=58 )]

      public  String gxTpr_Userbirthday_z
      {
         get { 
            return sdt.gxTpr_Userbirthday_z ;
         }
         set { 
            sdt.gxTpr_Userbirthday_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserGender_Z" , Order=59 )]

      public  String gxTpr_Usergender_z
      {
         get { 
            return sdt.gxTpr_Usergender_z ;
         }
         set { 
            sdt.gxTpr_Usergender_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserURLImage_Z" , Order=60 )]

      public  String gxTpr_Userurlimage_z
      {
         get { 
            return sdt.gxTpr_Userurlimage_z ;
         }
         set { 
            sdt.gxTpr_Userurlimage_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserURLProf_Z" , Order=61 )]

      public  String gxTpr_Userurlprof_z
      {
         get { 
            return sdt.gxTpr_Userurlprof_z ;
         }
         set { 
            sdt.gxTpr_Userurlprof_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPhone_Z" , Order=62 )]

      public  String gxTpr_Userphone_z
      {
         get { 
            return sdt.gxTpr_Userphone_z ;
         }
         set { 
            sdt.gxTpr_Userphone_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserAddress_Z" , Order=63 )]

      public  String gxTpr_Useraddress_z
      {
         get { 
            return sdt.gxTpr_Useraddress_z ;
         }
         set { 
            sdt.gxTpr_Useraddress_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserAddress2_Z" , Order=64 )]

      public  String gxTpr_Useraddress2_z
      {
         get { 
            return sdt.gxTpr_Useraddress2_z ;
         }
         set { 
            sdt.gxTpr_Useraddress2_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserCity_Z" , Order=65 )]

      public  String gxTpr_Usercity_z
      {
         get { 
            return sdt.gxTpr_Usercity_z ;
         }
         set { 
            sdt.gxTpr_Usercity_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserState_Z" , Order=66 )]

      public  String gxTpr_Userstate_z
      {
         get { 
            return sdt.gxTpr_Userstate_z ;
         }
         set { 
            sdt.gxTpr_Userstate_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CountryId_Z" , Order=67 )]

      public  String gxTpr_Countryid_z
      {
         get { 
            return sdt.gxTpr_Countryid_z ;
         }
         set { 
            sdt.gxTpr_Countryid_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPostCode_Z" , Order=68 )]

      public  String gxTpr_Userpostcode_z
      {
         get { 
            return sdt.gxTpr_Userpostcode_z ;
         }
         set { 
            sdt.gxTpr_Userpostcode_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserLng_Z" , Order=69 )]

      public  String gxTpr_Userlng_z
      {
         get { 
            return sdt.gxTpr_Userlng_z ;
         }
         set { 
            sdt.gxTpr_Userlng_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserTimeZone_Z" , Order=70 )]

      public  String gxTpr_Usertimezone_z
      {
         get { 
            return sdt.gxTpr_Usertimezone_z ;
         }
         set { 
            sdt.gxTpr_Usertimezone_z = value;
         }
      
      }

      /// <summary>
      /// Boolean _Z members pass through as-is, matching their main counterparts.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserNotRcvInf_Z" , Order=71 )]

      public  bool gxTpr_Usernotrcvinf_z
      {
         get { 
            return sdt.gxTpr_Usernotrcvinf_z ;
         }
         set { 
            sdt.gxTpr_Usernotrcvinf_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserIsBlk_Z" , Order=72 )]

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
      /// Date-time _Z members use the same TToC2 and CToT2 conversion as their main members. A
      /// client therefore sees both values of a pair in one text format.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserBlkLastDate_Z" , Order=73 )]

      public  String gxTpr_Userblklastdate_z
      {
         get { 
            // Formats the _Z date-time with TToC2, exactly as the main UserBlkLastDate getter
            // does.
            return DateTimeUtil.TToC2( sdt.gxTpr_Userblklastdate_z) ;
         }
         set { 
            // Parses with CToT2, with no error handling, the same as the main setter.
            sdt.gxTpr_Userblklastdate_z = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserIsAct_Z" , Order=74 )]

      public  bool gxTpr_Userisact_z
      {
         get { 
            return sdt.gxTpr_Userisact_z ;
         }
         set { 
            sdt.gxTpr_Userisact_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserActKey_Z" , Order=75 )]

      public  String gxTpr_Useractkey_z
      {
         get { 
            return sdt.gxTpr_Useractkey_z ;
         }
         set { 
            sdt.gxTpr_Useractkey_z = value;
         }
      
      }

      /// <summary>
      /// UserActDate_Z converts like UserActDate. A value read and written back goes through text
      /// between the two conversions.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserActDate_Z" , Order=76 )]

      public  String gxTpr_Useractdate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Useractdate_z) ;
         }
         set { 
            sdt.gxTpr_Useractdate_z = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserNotChgPwd_Z" , Order=77 )]

      public  bool gxTpr_Usernotchgpwd_z
      {
         get { 
            return sdt.gxTpr_Usernotchgpwd_z ;
         }
         set { 
            sdt.gxTpr_Usernotchgpwd_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserChgPwdNexLog_Z" , Order=78 )]

      public  bool gxTpr_Userchgpwdnexlog_z
      {
         get { 
            return sdt.gxTpr_Userchgpwdnexlog_z ;
         }
         set { 
            sdt.gxTpr_Userchgpwdnexlog_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPwdNevExp_Z" , Order=79 )]

      public  bool gxTpr_Userpwdnevexp_z
      {
         get { 
            return sdt.gxTpr_Userpwdnevexp_z ;
         }
         set { 
            sdt.gxTpr_Userpwdnevexp_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserRecPwdKey_Z" , Order=80 )]

      public  String gxTpr_Userrecpwdkey_z
      {
         get { 
            return sdt.gxTpr_Userrecpwdkey_z ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkey_z = value;
         }
      
      }

      /// <summary>
      /// UserRecPwdKeyExp_Z converts through DateTimeUtil like its main member. Together with the
      /// other six date-time _Z members, it mirrors the seven main date-time members.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserRecPwdKeyExp_Z" , Order=81 )]

      public  String gxTpr_Userrecpwdkeyexp_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Userrecpwdkeyexp_z) ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkeyexp_z = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDateLastChgPwd_Z" , Order=82 )]

      public  String gxTpr_Userdatelastchgpwd_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Userdatelastchgpwd_z) ;
         }
         set { 
            sdt.gxTpr_Userdatelastchgpwd_z = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDateLastAuth_Z" , Order=83 )]

      public  String gxTpr_Userdatelastauth_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Userdatelastauth_z) ;
         }
         set { 
            sdt.gxTpr_Userdatelastauth_z = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDataReqComplete_Z" , Order=84 )]

      public  bool gxTpr_Userdatareqcomplete_z
      {
         get { 
            return sdt.gxTpr_Userdatareqcomplete_z ;
         }
         set { 
            sdt.gxTpr_Userdatareqcomplete_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDataReqCompleteKey_Z" , Order=85 )]

      public  String gxTpr_Userdatareqcompletekey_z
      {
         get { 
            return sdt.gxTpr_Userdatareqcompletekey_z ;
         }
         set { 
            sdt.gxTpr_Userdatareqcompletekey_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserIsDevice_Z" , Order=86 )]

      public  bool gxTpr_Userisdevice_z
      {
         get { 
            return sdt.gxTpr_Userisdevice_z ;
         }
         set { 
            sdt.gxTpr_Userisdevice_z = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserIsDlt_Z" , Order=87 )]

      public  bool gxTpr_Userisdlt_z
      {
         get { 
            return sdt.gxTpr_Userisdlt_z ;
         }
         set { 
            sdt.gxTpr_Userisdlt_z = value;
         }
      
      }

      /// <summary>
      /// UserCreDate_Z uses the same text conversion. No date arithmetic or comparison happens in
      /// the wrapper.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserCreDate_Z" , Order=88 )]

      public  String gxTpr_Usercredate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Usercredate_z) ;
         }
         set { 
            sdt.gxTpr_Usercredate_z = DateTimeUtil.CToT2( value);
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserCreUser_Z" , Order=89 )]

      public  String gxTpr_Usercreuser_z
      {
         get { 
            return sdt.gxTpr_Usercreuser_z ;
         }
         set { 
            sdt.gxTpr_Usercreuser_z = value;
         }
      
      }

      /// <summary>
      /// UserUpdDate_Z is the last _Z date-time member and converts like the others.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserUpdDate_Z" , Order=90 )]

      public  String gxTpr_Userupddate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Userupddate_z) ;
         }
         set { 
            sdt.gxTpr_Userupddate_z = DateTimeUtil.CToT2( value);
         }
      
      }

      /// <summary>
      /// UserUpdUser_Z closes the _Z group at Order 91. The _N group starts directly after it at
      /// 92.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserUpdUser_Z" , Order=91 )]

      public  String gxTpr_Userupduser_z
      {
         get { 
            return sdt.gxTpr_Userupduser_z ;
         }
         set { 
            sdt.gxTpr_Userupduser_z = value;
         }
      
      }

      /// <summary>
      /// The _N members are 28 Int16 values, from UserExtId_N at Order 92 to UserUpdUser_N at 119,
      /// forwarded unchanged. There are none for the boolean members, nor for UserGUID,
      /// UserNameSpace, UserAutTypeName, UserName, UserLogin, UserEMail, UserPwd, UserPwdEncryption
      /// or UserGender.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserExtId_N" , Order=92 )]

      public  Int16 gxTpr_Userextid_n
      {
         // Serialized as a JSON number, not as text. The getter returns the stored Int16 without
         // any range check.
         get { 
            return sdt.gxTpr_Userextid_n ;
         }
         // Any Int16 value from -32768 to 32767 is stored as given. The wrapper does not restrict
         // it to particular values.
         set { 
            sdt.gxTpr_Userextid_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserFirstName_N" , Order=93 )]

      public  Int16 gxTpr_Userfirstname_n
      {
         get { 
            return sdt.gxTpr_Userfirstname_n ;
         }
         set { 
            sdt.gxTpr_Userfirstname_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserLastName_N" , Order=94 )]

      public  Int16 gxTpr_Userlastname_n
      {
         get { 
            return sdt.gxTpr_Userlastname_n ;
         }
         set { 
            sdt.gxTpr_Userlastname_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserBirthday_N" , Order=95 )]

      public  Int16 gxTpr_Userbirthday_n
      {
         get { 
            return sdt.gxTpr_Userbirthday_n ;
         }
         set { 
            sdt.gxTpr_Userbirthday_n = value;
         }
      
      }

      /// <summary>
      /// UserPhoto_N exists even though UserPhoto has no _Z member. The _N and _Z groups cover
      /// different sets of members.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPhoto_N" , Order=96 )]

      public  Int16 gxTpr_Userphoto_n
      {
         get { 
            return sdt.gxTpr_Userphoto_n ;
         }
         set { 
            sdt.gxTpr_Userphoto_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserURLImage_N" , Order=97 )]

      public  Int16 gxTpr_Userurlimage_n
      {
         get { 
            return sdt.gxTpr_Userurlimage_n ;
         }
         set { 
            sdt.gxTpr_Userurlimage_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserURLProf_N" , Order=98 )]

      public  Int16 gxTpr_Userurlprof_n
      {
         get { 
            return sdt.gxTpr_Userurlprof_n ;
         }
         set { 
            sdt.gxTpr_Userurlprof_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPhone_N" , Order=99 )]

      public  Int16 gxTpr_Userphone_n
      {
         get { 
            return sdt.gxTpr_Userphone_n ;
         }
         set { 
            sdt.gxTpr_Userphone_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserAddress_N" , Order=100 )]

      public  Int16 gxTpr_Useraddress_n
      {
         get { 
            return sdt.gxTpr_Useraddress_n ;
         }
         set { 
            sdt.gxTpr_Useraddress_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserAddress2_N" , Order=101 )]

      public  Int16 gxTpr_Useraddress2_n
      {
         get { 
            return sdt.gxTpr_Useraddress2_n ;
         }
         set { 
            sdt.gxTpr_Useraddress2_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserCity_N" , Order=102 )]

      public  Int16 gxTpr_Usercity_n
      {
         get { 
            return sdt.gxTpr_Usercity_n ;
         }
         set { 
            sdt.gxTpr_Usercity_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserState_N" , Order=103 )]

      public  Int16 gxTpr_Userstate_n
      {
         get { 
            return sdt.gxTpr_Userstate_n ;
         }
         set { 
            sdt.gxTpr_Userstate_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CountryId_N" , Order=104 )]

      public  Int16 gxTpr_Countryid_n
      {
         get { 
            return sdt.gxTpr_Countryid_n ;
         }
         set { 
            sdt.gxTpr_Countryid_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserPostCode_N" , Order=105 )]

      public  Int16 gxTpr_Userpostcode_n
      {
         get { 
            return sdt.gxTpr_Userpostcode_n ;
         }
         set { 
            sdt.gxTpr_Userpostcode_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserLng_N" , Order=106 )]

      public  Int16 gxTpr_Userlng_n
      {
         get { 
            return sdt.gxTpr_Userlng_n ;
         }
         set { 
            sdt.gxTpr_Userlng_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserTimeZone_N" , Order=107 )]

      public  Int16 gxTpr_Usertimezone_n
      {
         get { 
            return sdt.gxTpr_Usertimezone_n ;
         }
         set { 
            sdt.gxTpr_Usertimezone_n = value;
         }
      
      }

      /// <summary>
      /// UserBlkLastDate_N is a plain Int16, while UserBlkLastDate itself goes through date text
      /// conversion. Only the main value and its _Z counterpart are converted.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserBlkLastDate_N" , Order=108 )]

      public  Int16 gxTpr_Userblklastdate_n
      {
         get { 
            return sdt.gxTpr_Userblklastdate_n ;
         }
         set { 
            sdt.gxTpr_Userblklastdate_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserActKey_N" , Order=109 )]

      public  Int16 gxTpr_Useractkey_n
      {
         get { 
            return sdt.gxTpr_Useractkey_n ;
         }
         set { 
            sdt.gxTpr_Useractkey_n = value;
         }
      
      }

      /// <summary>
      /// Same Int16 pass-through. This member is not converted together with UserActDate's text
      /// form.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserActDate_N" , Order=110 )]

      public  Int16 gxTpr_Useractdate_n
      {
         get { 
            return sdt.gxTpr_Useractdate_n ;
         }
         set { 
            sdt.gxTpr_Useractdate_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserRecPwdKey_N" , Order=111 )]

      public  Int16 gxTpr_Userrecpwdkey_n
      {
         get { 
            return sdt.gxTpr_Userrecpwdkey_n ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkey_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserRecPwdKeyExp_N" , Order=112 )]

      public  Int16 gxTpr_Userrecpwdkeyexp_n
      {
         get { 
            return sdt.gxTpr_Userrecpwdkeyexp_n ;
         }
         set { 
            sdt.gxTpr_Userrecpwdkeyexp_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDateLastChgPwd_N" , Order=113 )]

      public  Int16 gxTpr_Userdatelastchgpwd_n
      {
         get { 
            return sdt.gxTpr_Userdatelastchgpwd_n ;
         }
         set { 
            sdt.gxTpr_Userdatelastchgpwd_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDateLastAuth_N" , Order=114 )]

      public  Int16 gxTpr_Userdatelastauth_n
      {
         get { 
            return sdt.gxTpr_Userdatelastauth_n ;
         }
         set { 
            sdt.gxTpr_Userdatelastauth_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserDataReqCompleteKey_N" , Order=115 )]

      public  Int16 gxTpr_Userdatareqcompletekey_n
      {
         get { 
            return sdt.gxTpr_Userdatareqcompletekey_n ;
         }
         set { 
            sdt.gxTpr_Userdatareqcompletekey_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserCreDate_N" , Order=116 )]

      public  Int16 gxTpr_Usercredate_n
      {
         get { 
            return sdt.gxTpr_Usercredate_n ;
         }
         set { 
            sdt.gxTpr_Usercredate_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserCreUser_N" , Order=117 )]

      public  Int16 gxTpr_Usercreuser_n
      {
         get { 
            return sdt.gxTpr_Usercreuser_n ;
         }
         set { 
            sdt.gxTpr_Usercreuser_n = value;
         }
      
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserUpdDate_N" , Order=118 )]

      public  Int16 gxTpr_Userupddate_n
      {
         get { 
            return sdt.gxTpr_Userupddate_n ;
         }
         set { 
            sdt.gxTpr_Userupddate_n = value;
         }
      
      }

      /// <summary>
      /// UserUpdUser_N, at Order 119, is the last serialized member. A member added with a higher
      /// Order would appear after it.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="UserUpdUser_N" , Order=119 )]

      public  Int16 gxTpr_Userupduser_n
      {
         get { 
            return sdt.gxTpr_Userupduser_n ;
         }
         set { 
            sdt.gxTpr_Userupduser_n = value;
         }
      
      }

      #endregion

      #region Properties

      /// <summary>
      /// Typed view over the inherited Sdt. Every property above goes through it, so each property
      /// access repeats the cast below.
      /// </summary>
      public  SdtUsers_Gam3 sdt
      {
         get { 
            // The cast assumes Sdt holds a SdtUsers_Gam3. Any other non-null object there throws
            // InvalidCastException on the first property access, while a null Sdt casts to null.
            return (SdtUsers_Gam3)Sdt ;
         }
         set { 
            // Writing sdt replaces the inherited Sdt, so every property afterwards reads and
            // writes the new object.
            Sdt = value ;
         }
      }

      /// <summary>
      /// DataContract deserialization creates the object without running its constructors, so sdt
      /// could be null when the serializer starts calling the setters. [OnDeserializing] runs this
      /// method before any member is set, so every setter has a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Only fills a missing object. If one is already present, it is kept, and the incoming
         // members are written over it.
         if ( sdt == null )
         {
            // An empty SdtUsers_Gam3 is assigned through the sdt setter, which stores it in Sdt.
            // Members absent from the payload keep whatever values the SdtUsers_Gam3 constructor
            // gives them.
            sdt = new SdtUsers_Gam3() ;
         }
      }
      #endregion
   }
}
