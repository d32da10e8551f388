/*
 * Partial SdtUser exposes one user record's fields as properties, each serialized under a fixed
 * SOAP and XML element name such as UserId or UserEMail, over private gxTv_SdtUser_* backing
 * fields. Many string and date fields also keep an _N flag, which each property setter sets to 0
 * and which a matching SetNull method sets to 1 while resetting the value to "" or
 * DateTime.MinValue. Date and datetime fields come in pairs: a serialized GxDateString or
 * GxDatetimeString wrapper that maps DateTime.MinValue to an empty string and back, and a DateTime
 * property hidden from both serializers for use in code. Assigning a new UserId puts the record in
 * "INS" mode and clears every _Z counterpart through its SetNull method, so fields set before a
 * key change belong to a record other than the one fields set after it belong to.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
namespace GAM.API
{
   public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// Key property. The setter compares before it writes, so assigning the id the record already
      /// holds changes nothing else. Example: with id 5, setting 5 keeps the mode and the _Z
      /// fields, while setting 7 switches the mode to "INS", clears all the listed _Z fields, then
      /// stores 7.
      /// </summary>
      [SoapElement(ElementName="UserId" )]
      [XmlElement(ElementName="UserId"  )]
      public long gxTpr_Userid
      {
         get {
            return gxTv_SdtUser_Userid ;
         }

         set {
            // Only a real change of key resets state; re-assigning the same id during
            // deserialization or copying leaves the current mode untouched.
            if ( gxTv_SdtUser_Userid != value )
            {
               // A changed key marks the record for insertion, whatever mode it was in before,
               // such as one loaded for update.
               gxTv_SdtUser_Mode = "INS";
               // Each _Z counterpart is reset through its own SetNull method, in field order,
               // before the new key is stored; the new id itself is written last.
               this.gxTv_SdtUser_Userid_Z_SetNull( );
               this.gxTv_SdtUser_Userguid_Z_SetNull( );
               this.gxTv_SdtUser_Usernamespace_Z_SetNull( );
               this.gxTv_SdtUser_Userauttypename_Z_SetNull( );
               this.gxTv_SdtUser_Username_Z_SetNull( );
               this.gxTv_SdtUser_Useremail_Z_SetNull( );
               this.gxTv_SdtUser_Userextid_Z_SetNull( );
               this.gxTv_SdtUser_Userpwd_Z_SetNull( );
               this.gxTv_SdtUser_Userfirstname_Z_SetNull( );
               this.gxTv_SdtUser_Userlastname_Z_SetNull( );
               this.gxTv_SdtUser_Userbir_Z_SetNull( );
               this.gxTv_SdtUser_Usergen_Z_SetNull( );
               this.gxTv_SdtUser_Userphone_Z_SetNull( );
               this.gxTv_SdtUser_Useraddress_Z_SetNull( );
               this.gxTv_SdtUser_Useraddress2_Z_SetNull( );
               this.gxTv_SdtUser_Usercity_Z_SetNull( );
               this.gxTv_SdtUser_Userstate_Z_SetNull( );
               this.gxTv_SdtUser_Usercountry_Z_SetNull( );
               this.gxTv_SdtUser_Userpostcode_Z_SetNull( );
               this.gxTv_SdtUser_Userlng_Z_SetNull( );
               this.gxTv_SdtUser_Usertimezone_Z_SetNull( );
               this.gxTv_SdtUser_Userisblk_Z_SetNull( );
               this.gxTv_SdtUser_Userblklastdate_Z_SetNull( );
               this.gxTv_SdtUser_Userisact_Z_SetNull( );
               this.gxTv_SdtUser_Useractkey_Z_SetNull( );
               this.gxTv_SdtUser_Useractdate_Z_SetNull( );
               this.gxTv_SdtUser_Usernotchgpwd_Z_SetNull( );
               this.gxTv_SdtUser_Userchgpwdnexlog_Z_SetNull( );
               this.gxTv_SdtUser_Userpwdnevexp_Z_SetNull( );
               this.gxTv_SdtUser_Userrecpwdkey_Z_SetNull( );
               this.gxTv_SdtUser_Userrecpwdkeyexp_Z_SetNull( );
               this.gxTv_SdtUser_Userrecpwdqst_Z_SetNull( );
               this.gxTv_SdtUser_Userrecpwdans_Z_SetNull( );
               this.gxTv_SdtUser_Userdatelastchgpwd_Z_SetNull( );
               this.gxTv_SdtUser_Userisdlt_Z_SetNull( );
               this.gxTv_SdtUser_Usercredate_Z_SetNull( );
               this.gxTv_SdtUser_Usercreuser_Z_SetNull( );
               this.gxTv_SdtUser_Userupddate_Z_SetNull( );
               this.gxTv_SdtUser_Userupduser_Z_SetNull( );
            }
            // Runs on every set, changed or not, so the backing field always ends up equal to the
            // assigned value.
            gxTv_SdtUser_Userid = value;
         }

      }

      /// <summary>
      /// Plain pass-through: this field has no null flag, so setting "" is the only way to empty
      /// it.
      /// </summary>
      [SoapElement(ElementName="UserGUID" )]
      [XmlElement(ElementName="UserGUID"  )]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUser_Userguid ;
         }

         set {
            gxTv_SdtUser_Userguid = value;
         }

      }

      [SoapElement(ElementName="UserNameSpace" )]
      [XmlElement(ElementName="UserNameSpace"  )]
      public string gxTpr_Usernamespace
      {
         get {
            return gxTv_SdtUser_Usernamespace ;
         }

         set {
            gxTv_SdtUser_Usernamespace = value;
         }

      }

      [SoapElement(ElementName="UserAutTypeName" )]
      [XmlElement(ElementName="UserAutTypeName"  )]
      public string gxTpr_Userauttypename
      {
         get {
            return gxTv_SdtUser_Userauttypename ;
         }

         set {
            gxTv_SdtUser_Userauttypename = value;
         }

      }

      [SoapElement(ElementName="UserName" )]
      [XmlElement(ElementName="UserName"  )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtUser_Username ;
         }

         set {
            gxTv_SdtUser_Username = value;
         }

      }

      [SoapElement(ElementName="UserEMail" )]
      [XmlElement(ElementName="UserEMail"  )]
      public string gxTpr_Useremail
      {
         get {
            return gxTv_SdtUser_Useremail ;
         }

         set {
            gxTv_SdtUser_Useremail = value;
         }

      }

      [SoapElement(ElementName="UserExtId" )]
      [XmlElement(ElementName="UserExtId"  )]
      public string gxTpr_Userextid
      {
         get {
            return gxTv_SdtUser_Userextid ;
         }

         // Clearing the flag here means any assignment, even of "", counts as a present value for
         // code that reads gxTv_SdtUser_Userextid_N.
         set {
            gxTv_SdtUser_Userextid_N = 0;
            gxTv_SdtUser_Userextid = value;
         }

      }

      /// <summary>
      /// Marks the field null by setting its flag to 1 and blanking the value, so the getter then
      /// returns "" and only the flag tells a null apart from an assigned empty string.
      /// </summary>
      public void gxTv_SdtUser_Userextid_SetNull( )
      {
         gxTv_SdtUser_Userextid_N = 1;
         gxTv_SdtUser_Userextid = "";
         return  ;
      }

      /// <summary>
      /// Returns false whatever the _N flag holds; to see whether SetNull was called, read
      /// gxTv_SdtUser_Userextid_N directly.
      /// </summary>
      public bool gxTv_SdtUser_Userextid_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Same pattern as UserExtId: setting the value clears the _N flag, and the value is stored
      /// exactly as given, without any change in this class.
      /// </summary>
      [SoapElement(ElementName="UserPwd" )]
      [XmlElement(ElementName="UserPwd"  )]
      public string gxTpr_Userpwd
      {
         get {
            return gxTv_SdtUser_Userpwd ;
         }

         set {
            gxTv_SdtUser_Userpwd_N = 0;
            gxTv_SdtUser_Userpwd = value;
         }

      }

      /// <summary>
      /// Sets the flag to 1 and empties the stored string; calling the property setter afterwards
      /// sets the flag back to 0.
      /// </summary>
      public void gxTv_SdtUser_Userpwd_SetNull( )
      {
         gxTv_SdtUser_Userpwd_N = 1;
         gxTv_SdtUser_Userpwd = "";
         return  ;
      }

      /// <summary>
      /// Gives false on every call and never consults gxTv_SdtUser_Userpwd_N.
      /// </summary>
      public bool gxTv_SdtUser_Userpwd_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Name fields follow the flag pattern: set clears _N, SetNull sets it and stores "".
      /// </summary>
      [SoapElement(ElementName="UserFirstName" )]
      [XmlElement(ElementName="UserFirstName"  )]
      public string gxTpr_Userfirstname
      {
         get {
            return gxTv_SdtUser_Userfirstname ;
         }

         set {
            gxTv_SdtUser_Userfirstname_N = 0;
            gxTv_SdtUser_Userfirstname = value;
         }

      }

      /// <summary>
      /// After this call the getter yields "", the same as after assigning "", so callers that must
      /// tell them apart need the _N flag.
      /// </summary>
      public void gxTv_SdtUser_Userfirstname_SetNull( )
      {
         gxTv_SdtUser_Userfirstname_N = 1;
         gxTv_SdtUser_Userfirstname = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userfirstname_IsNull( )
      {
         return (false) ;
      }

      [SoapElement(ElementName="UserLastName" )]
      [XmlElement(ElementName="UserLastName"  )]
      public string gxTpr_Userlastname
      {
         get {
            return gxTv_SdtUser_Userlastname ;
         }

         set {
            gxTv_SdtUser_Userlastname_N = 0;
            gxTv_SdtUser_Userlastname = value;
         }

      }

      public void gxTv_SdtUser_Userlastname_SetNull( )
      {
         gxTv_SdtUser_Userlastname_N = 1;
         gxTv_SdtUser_Userlastname = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userlastname_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Serialized form of the birth date. DateTime.MinValue is the sentinel for no date: the
      /// getter turns it into an empty GxDateString, so an unset date goes out as an empty element
      /// rather than year 1.
      /// </summary>
      [SoapElement(ElementName="UserBir" )]
      [XmlElement(ElementName="UserBir"  )]
      public GxDateString gxTpr_Userbir_Nullable
      {
         get {
            // The comparison is exact, so any other DateTime, even a day after MinValue, is
            // wrapped and sent as a real date.
            if ( gxTv_SdtUser_Userbir == DateTime.MinValue)
               return new GxDateString() ;
            return new GxDateString(gxTv_SdtUser_Userbir) ;
         }

         // The flag is cleared before the value is examined, so even a null or empty wrapper
         // leaves _N at 0 with the date at MinValue, unlike SetNull, which sets _N to 1.
         set {
            gxTv_SdtUser_Userbir_N = 0;
            // Three inputs count as empty: a null reference, a wrapper whose text equals
            // NullValue, and one whose IsNull() is true. Anything else goes to DateTime.Parse,
            // which throws FormatException on unparsable text and reads it with the current
            // culture.
            if ( (value==null) || ( ((GxDatetimeString) value).value== GxDateString.NullValue ) || (((GxDatetimeString) value).IsNull( )) )
               gxTv_SdtUser_Userbir = DateTime.MinValue;
            else
               gxTv_SdtUser_Userbir = DateTime.Parse( ((GxDatetimeString) value).value);
         }

      }

      /// <summary>
      /// Hidden from both serializers so the date is written only once, through the wrapper above;
      /// code uses this raw DateTime, where MinValue means no date.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Userbir
      {
         get {
            return gxTv_SdtUser_Userbir ;
         }

         set {
            gxTv_SdtUser_Userbir_N = 0;
            gxTv_SdtUser_Userbir = value;
         }

      }

      /// <summary>
      /// Stores MinValue, the same sentinel the wrapper getter maps to an empty element, and sets
      /// the flag to 1.
      /// </summary>
      public void gxTv_SdtUser_Userbir_SetNull( )
      {
         gxTv_SdtUser_Userbir_N = 1;
         gxTv_SdtUser_Userbir = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUser_Userbir_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// No null flag and no SetNull for this field; the setter stores the value as given.
      /// </summary>
      [SoapElement(ElementName="UserGen" )]
      [XmlElement(ElementName="UserGen"  )]
      public string gxTpr_Usergen
      {
         get {
            return gxTv_SdtUser_Usergen ;
         }

         set {
            gxTv_SdtUser_Usergen = value;
         }

      }

      /// <summary>
      /// Contact fields from here to UserTimeZone share the flag pattern: setter clears _N, SetNull
      /// sets _N to 1 and stores "".
      /// </summary>
      [SoapElement(ElementName="UserPhone" )]
      [XmlElement(ElementName="UserPhone"  )]
      public string gxTpr_Userphone
      {
         get {
            return gxTv_SdtUser_Userphone ;
         }

         set {
            gxTv_SdtUser_Userphone_N = 0;
            gxTv_SdtUser_Userphone = value;
         }

      }

      /// <summary>
      /// Blanks the phone and raises its flag; nothing here validates or formats the stored value.
      /// </summary>
      public void gxTv_SdtUser_Userphone_SetNull( )
      {
         gxTv_SdtUser_Userphone_N = 1;
         gxTv_SdtUser_Userphone = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userphone_IsNull( )
      {
         return (false) ;
      }

      [SoapElement(ElementName="UserAddress" )]
      [XmlElement(ElementName="UserAddress"  )]
      public string gxTpr_Useraddress
      {
         get {
            return gxTv_SdtUser_Useraddress ;
         }

         set {
            gxTv_SdtUser_Useraddress_N = 0;
            gxTv_SdtUser_Useraddress = value;
         }

      }

      public void gxTv_SdtUser_Useraddress_SetNull( )
      {
         gxTv_SdtUser_Useraddress_N = 1;
         gxTv_SdtUser_Useraddress = "";
         return  ;
      }

      public bool gxTv_SdtUser_Useraddress_IsNull( )
      {
         return (false) ;
      }

      [SoapElement(ElementName="UserAddress2" )]
      [XmlElement(ElementName="UserAddress2"  )]
      public string gxTpr_Useraddress2
      {
         get {
            return gxTv_SdtUser_Useraddress2 ;
         }

         set {
            gxTv_SdtUser_Useraddress2_N = 0;
            gxTv_SdtUser_Useraddress2 = value;
         }

      }

      public void gxTv_SdtUser_Useraddress2_SetNull( )
      {
         gxTv_SdtUser_Useraddress2_N = 1;
         gxTv_SdtUser_Useraddress2 = "";
         return  ;
      }

      public bool gxTv_SdtUser_Useraddress2_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Each address part keeps its own flag, so one part can be null while the others hold
      /// values.
      /// </summary>
      [SoapElement(ElementName="UserCity" )]
      [XmlElement(ElementName="UserCity"  )]
      public string gxTpr_Usercity
      {
         get {
            return gxTv_SdtUser_Usercity ;
         }

         set {
            gxTv_SdtUser_Usercity_N = 0;
            gxTv_SdtUser_Usercity = value;
         }

      }

      public void gxTv_SdtUser_Usercity_SetNull( )
      {
         gxTv_SdtUser_Usercity_N = 1;
         gxTv_SdtUser_Usercity = "";
         return  ;
      }

      public bool gxTv_SdtUser_Usercity_IsNull( )
      {
         return (false) ;
      }

      [SoapElement(ElementName="UserState" )]
      [XmlElement(ElementName="UserState"  )]
      public string gxTpr_Userstate
      {
         get {
            return gxTv_SdtUser_Userstate ;
         }

         set {
            gxTv_SdtUser_Userstate_N = 0;
            gxTv_SdtUser_Userstate = value;
         }

      }

      public void gxTv_SdtUser_Userstate_SetNull( )
      {
         gxTv_SdtUser_Userstate_N = 1;
         gxTv_SdtUser_Userstate = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userstate_IsNull( )
      {
         return (false) ;
      }

      [SoapElement(ElementName="UserCountry" )]
      [XmlElement(ElementName="UserCountry"  )]
      public string gxTpr_Usercountry
      {
         get {
            return gxTv_SdtUser_Usercountry ;
         }

         set {
            gxTv_SdtUser_Usercountry_N = 0;
            gxTv_SdtUser_Usercountry = value;
         }

      }

      public void gxTv_SdtUser_Usercountry_SetNull( )
      {
         gxTv_SdtUser_Usercountry_N = 1;
         gxTv_SdtUser_Usercountry = "";
         return  ;
      }

      public bool gxTv_SdtUser_Usercountry_IsNull( )
      {
         return (false) ;
      }

      [SoapElement(ElementName="UserPostCode" )]
      [XmlElement(ElementName="UserPostCode"  )]
      public string gxTpr_Userpostcode
      {
         get {
            return gxTv_SdtUser_Userpostcode ;
         }

         set {
            gxTv_SdtUser_Userpostcode_N = 0;
            gxTv_SdtUser_Userpostcode = value;
         }

      }

      public void gxTv_SdtUser_Userpostcode_SetNull( )
      {
         gxTv_SdtUser_Userpostcode_N = 1;
         gxTv_SdtUser_Userpostcode = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userpostcode_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Stored as free text; this class applies no check on its content.
      /// </summary>
      [SoapElement(ElementName="UserLng" )]
      [XmlElement(ElementName="UserLng"  )]
      public string gxTpr_Userlng
      {
         get {
            return gxTv_SdtUser_Userlng ;
         }

         set {
            gxTv_SdtUser_Userlng_N = 0;
            gxTv_SdtUser_Userlng = value;
         }

      }

      public void gxTv_SdtUser_Userlng_SetNull( )
      {
         gxTv_SdtUser_Userlng_N = 1;
         gxTv_SdtUser_Userlng = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userlng_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Stored as free text like UserLng, with the same _N handling.
      /// </summary>
      [SoapElement(ElementName="UserTimeZone" )]
      [XmlElement(ElementName="UserTimeZone"  )]
      public string gxTpr_Usertimezone
      {
         get {
            return gxTv_SdtUser_Usertimezone ;
         }

         set {
            gxTv_SdtUser_Usertimezone_N = 0;
            gxTv_SdtUser_Usertimezone = value;
         }

      }

      public void gxTv_SdtUser_Usertimezone_SetNull( )
      {
         gxTv_SdtUser_Usertimezone_N = 1;
         gxTv_SdtUser_Usertimezone = "";
         return  ;
      }

      public bool gxTv_SdtUser_Usertimezone_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// The photo is held as a string, and the setter clears the _N flag as the other optional
      /// fields do.
      /// </summary>
      [SoapElement(ElementName="UserPhoto" )]
      [XmlElement(ElementName="UserPhoto"  )]
      public string gxTpr_Userphoto
      {
         get {
            return gxTv_SdtUser_Userphoto ;
         }

         set {
            gxTv_SdtUser_Userphoto_N = 0;
            gxTv_SdtUser_Userphoto = value;
         }

      }

      /// <summary>
      /// Stores only the blob argument as the photo value and leaves the _N flag as it is, unlike
      /// the property setter.
      /// </summary>
      public void gxTv_SdtUser_Userphoto_SetBlob( string blob ,
                                                  string fileName ,
                                                  string fileType )
      {
         gxTv_SdtUser_Userphoto = blob;
         return  ;
      }

      /// <summary>
      /// Empties the photo and sets its flag to 1; a later call to SetBlob puts a value back but
      /// leaves the flag at 1.
      /// </summary>
      public void gxTv_SdtUser_Userphoto_SetNull( )
      {
         gxTv_SdtUser_Userphoto_N = 1;
         gxTv_SdtUser_Userphoto = "";
         return  ;
      }

      /// <summary>
      /// Returns false on every call, like the other IsNull methods in this class.
      /// </summary>
      public bool gxTv_SdtUser_Userphoto_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Boolean fields such as this one have no null flag; an unset value reads as false.
      /// </summary>
      [SoapElement(ElementName="UserIsBlk" )]
      [XmlElement(ElementName="UserIsBlk"  )]
      public bool gxTpr_Userisblk
      {
         get {
            return gxTv_SdtUser_Userisblk ;
         }

         set {
            gxTv_SdtUser_Userisblk = value;
         }

      }

      /// <summary>
      /// Same MinValue-to-empty mapping as UserBir. Neither this setter nor the DateTime property
      /// below writes a null flag, so emptiness is carried only by the MinValue sentinel.
      /// </summary>
      [SoapElement(ElementName="UserBlkLastDate" )]
      [XmlElement(ElementName="UserBlkLastDate"  )]
      public GxDatetimeString gxTpr_Userblklastdate_Nullable
      {
         get {
            if ( gxTv_SdtUser_Userblklastdate == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUser_Userblklastdate) ;
         }

         set {
            // value.value is read only after the null check, because || stops at the first true
            // test, so a null wrapper never reaches that access.
            if ( (value==null) || ( value.value== GxDatetimeString.NullValue ) || (value.IsNull( )) )
               gxTv_SdtUser_Userblklastdate = DateTime.MinValue;
            else
               gxTv_SdtUser_Userblklastdate = DateTime.Parse( value.value);
         }

      }

      /// <summary>
      /// Raw DateTime hidden from serialization; assigning MinValue here makes the wrapper emit an
      /// empty element.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Userblklastdate
      {
         get {
            return gxTv_SdtUser_Userblklastdate ;
         }

         set {
            gxTv_SdtUser_Userblklastdate = value;
         }

      }

      /// <summary>
      /// Plain flag; set and get go straight to the backing field.
      /// </summary>
      [SoapElement(ElementName="UserIsAct" )]
      [XmlElement(ElementName="UserIsAct"  )]
      public bool gxTpr_Userisact
      {
         get {
            return gxTv_SdtUser_Userisact ;
         }

         set {
            gxTv_SdtUser_Userisact = value;
         }

      }

      /// <summary>
      /// Optional string with the usual flag handling; SetNull below stores "" and sets the flag to
      /// 1.
      /// </summary>
      [SoapElement(ElementName="UserActKey" )]
      [XmlElement(ElementName="UserActKey"  )]
      public string gxTpr_Useractkey
      {
         get {
            return gxTv_SdtUser_Useractkey ;
         }

         set {
            gxTv_SdtUser_Useractkey_N = 0;
            gxTv_SdtUser_Useractkey = value;
         }

      }

      public void gxTv_SdtUser_Useractkey_SetNull( )
      {
         gxTv_SdtUser_Useractkey_N = 1;
         gxTv_SdtUser_Useractkey = "";
         return  ;
      }

      public bool gxTv_SdtUser_Useractkey_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Datetime wrapper with a flag: the setter clears _N even when the incoming wrapper is
      /// empty, so _N is 1 only after SetNull.
      /// </summary>
      [SoapElement(ElementName="UserActDate" )]
      [XmlElement(ElementName="UserActDate"  )]
      public GxDatetimeString gxTpr_Useractdate_Nullable
      {
         get {
            if ( gxTv_SdtUser_Useractdate == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUser_Useractdate) ;
         }

         set {
            gxTv_SdtUser_Useractdate_N = 0;
            // Empty or null input stores MinValue; other text is parsed, and a failed parse throws
            // before the field is written, though _N has already been cleared.
            if ( (value==null) || ( value.value== GxDatetimeString.NullValue ) || (value.IsNull( )) )
               gxTv_SdtUser_Useractdate = DateTime.MinValue;
            else
               gxTv_SdtUser_Useractdate = DateTime.Parse( value.value);
         }

      }

      /// <summary>
      /// In-code accessor; assigning any value, MinValue included, clears the flag.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Useractdate
      {
         get {
            return gxTv_SdtUser_Useractdate ;
         }

         set {
            gxTv_SdtUser_Useractdate_N = 0;
            gxTv_SdtUser_Useractdate = value;
         }

      }

      /// <summary>
      /// Resets to the MinValue sentinel and sets the flag to 1, so the wrapper getter then sends
      /// an empty element.
      /// </summary>
      public void gxTv_SdtUser_Useractdate_SetNull( )
      {
         gxTv_SdtUser_Useractdate_N = 1;
         gxTv_SdtUser_Useractdate = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUser_Useractdate_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// The three password-policy booleans that follow are plain fields with no null state and no
      /// side effects.
      /// </summary>
      [SoapElement(ElementName="UserNotChgPwd" )]
      [XmlElement(ElementName="UserNotChgPwd"  )]
      public bool gxTpr_Usernotchgpwd
      {
         get {
            return gxTv_SdtUser_Usernotchgpwd ;
         }

         set {
            gxTv_SdtUser_Usernotchgpwd = value;
         }

      }

      [SoapElement(ElementName="UserChgPwdNexLog" )]
      [XmlElement(ElementName="UserChgPwdNexLog"  )]
      public bool gxTpr_Userchgpwdnexlog
      {
         get {
            return gxTv_SdtUser_Userchgpwdnexlog ;
         }

         set {
            gxTv_SdtUser_Userchgpwdnexlog = value;
         }

      }

      [SoapElement(ElementName="UserPwdNevExp" )]
      [XmlElement(ElementName="UserPwdNevExp"  )]
      public bool gxTpr_Userpwdnevexp
      {
         get {
            return gxTv_SdtUser_Userpwdnevexp ;
         }

         set {
            gxTv_SdtUser_Userpwdnevexp = value;
         }

      }

      /// <summary>
      /// Optional string with the usual _N handling.
      /// </summary>
      [SoapElement(ElementName="UserRecPwdKey" )]
      [XmlElement(ElementName="UserRecPwdKey"  )]
      public string gxTpr_Userrecpwdkey
      {
         get {
            return gxTv_SdtUser_Userrecpwdkey ;
         }

         set {
            gxTv_SdtUser_Userrecpwdkey_N = 0;
            gxTv_SdtUser_Userrecpwdkey = value;
         }

      }

      public void gxTv_SdtUser_Userrecpwdkey_SetNull( )
      {
         gxTv_SdtUser_Userrecpwdkey_N = 1;
         gxTv_SdtUser_Userrecpwdkey = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userrecpwdkey_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Same serialization mapping as the other datetime wrappers, but with no null flag: only
      /// MinValue marks an absent expiry.
      /// </summary>
      [SoapElement(ElementName="UserRecPwdKeyExp" )]
      [XmlElement(ElementName="UserRecPwdKeyExp"  )]
      public GxDatetimeString gxTpr_Userrecpwdkeyexp_Nullable
      {
         get {
            if ( gxTv_SdtUser_Userrecpwdkeyexp == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUser_Userrecpwdkeyexp) ;
         }

         set {
            if ( (value==null) || ( value.value== GxDatetimeString.NullValue ) || (value.IsNull( )) )
               gxTv_SdtUser_Userrecpwdkeyexp = DateTime.MinValue;
            else
               gxTv_SdtUser_Userrecpwdkeyexp = DateTime.Parse( value.value);
         }

      }

      /// <summary>
      /// Raw expiry value. Nothing here compares it with the current time; it is only stored and
      /// returned.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Userrecpwdkeyexp
      {
         get {
            return gxTv_SdtUser_Userrecpwdkeyexp ;
         }

         set {
            gxTv_SdtUser_Userrecpwdkeyexp = value;
         }

      }

      /// <summary>
      /// Question and answer fields keep separate flags, so each can be nulled on its own.
      /// </summary>
      [SoapElement(ElementName="UserRecPwdQst" )]
      [XmlElement(ElementName="UserRecPwdQst"  )]
      public string gxTpr_Userrecpwdqst
      {
         get {
            return gxTv_SdtUser_Userrecpwdqst ;
         }

         set {
            gxTv_SdtUser_Userrecpwdqst_N = 0;
            gxTv_SdtUser_Userrecpwdqst = value;
         }

      }

      public void gxTv_SdtUser_Userrecpwdqst_SetNull( )
      {
         gxTv_SdtUser_Userrecpwdqst_N = 1;
         gxTv_SdtUser_Userrecpwdqst = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userrecpwdqst_IsNull( )
      {
         return (false) ;
      }

      [SoapElement(ElementName="UserRecPwdAns" )]
      [XmlElement(ElementName="UserRecPwdAns"  )]
      public string gxTpr_Userrecpwdans
      {
         get {
            return gxTv_SdtUser_Userrecpwdans ;
         }

         set {
            gxTv_SdtUser_Userrecpwdans_N = 0;
            gxTv_SdtUser_Userrecpwdans = value;
         }

      }

      /// <summary>
      /// Blanks the stored answer and sets its flag to 1.
      /// </summary>
      public void gxTv_SdtUser_Userrecpwdans_SetNull( )
      {
         gxTv_SdtUser_Userrecpwdans_N = 1;
         gxTv_SdtUser_Userrecpwdans = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userrecpwdans_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Same flagged datetime pattern as UserActDate: set clears _N, the sentinel marks an empty
      /// date, and unparsable text throws.
      /// </summary>
      [SoapElement(ElementName="UserDateLastChgPwd" )]
      [XmlElement(ElementName="UserDateLastChgPwd"  )]
      public GxDatetimeString gxTpr_Userdatelastchgpwd_Nullable
      {
         get {
            if ( gxTv_SdtUser_Userdatelastchgpwd == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUser_Userdatelastchgpwd) ;
         }

         set {
            gxTv_SdtUser_Userdatelastchgpwd_N = 0;
            if ( (value==null) || ( value.value== GxDatetimeString.NullValue ) || (value.IsNull( )) )
               gxTv_SdtUser_Userdatelastchgpwd = DateTime.MinValue;
            else
               gxTv_SdtUser_Userdatelastchgpwd = DateTime.Parse( value.value);
         }

      }

      /// <summary>
      /// Assigning through this property clears the flag; only SetNull sets it to 1.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Userdatelastchgpwd
      {
         get {
            return gxTv_SdtUser_Userdatelastchgpwd ;
         }

         set {
            gxTv_SdtUser_Userdatelastchgpwd_N = 0;
            gxTv_SdtUser_Userdatelastchgpwd = value;
         }

      }

      public void gxTv_SdtUser_Userdatelastchgpwd_SetNull( )
      {
         gxTv_SdtUser_Userdatelastchgpwd_N = 1;
         gxTv_SdtUser_Userdatelastchgpwd = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUser_Userdatelastchgpwd_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Plain boolean; setting it changes no other field.
      /// </summary>
      [SoapElement(ElementName="UserIsDlt" )]
      [XmlElement(ElementName="UserIsDlt"  )]
      public bool gxTpr_Userisdlt
      {
         get {
            return gxTv_SdtUser_Userisdlt ;
         }

         set {
            gxTv_SdtUser_Userisdlt = value;
         }

      }

      /// <summary>
      /// Flagged datetime wrapper: an empty or null input stores MinValue with _N left at 0.
      /// </summary>
      [SoapElement(ElementName="UserCreDate" )]
      [XmlElement(ElementName="UserCreDate"  )]
      public GxDatetimeString gxTpr_Usercredate_Nullable
      {
         get {
            if ( gxTv_SdtUser_Usercredate == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUser_Usercredate) ;
         }

         set {
            gxTv_SdtUser_Usercredate_N = 0;
            if ( (value==null) || ( value.value== GxDatetimeString.NullValue ) || (value.IsNull( )) )
               gxTv_SdtUser_Usercredate = DateTime.MinValue;
            else
               gxTv_SdtUser_Usercredate = DateTime.Parse( value.value);
         }

      }

      /// <summary>
      /// Raw creation timestamp; the wrapper above is its serialized form.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usercredate
      {
         get {
            return gxTv_SdtUser_Usercredate ;
         }

         set {
            gxTv_SdtUser_Usercredate_N = 0;
            gxTv_SdtUser_Usercredate = value;
         }

      }

      /// <summary>
      /// Sets the flag to 1 and stores MinValue, which the wrapper getter turns into an empty
      /// element.
      /// </summary>
      public void gxTv_SdtUser_Usercredate_SetNull( )
      {
         gxTv_SdtUser_Usercredate_N = 1;
         gxTv_SdtUser_Usercredate = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUser_Usercredate_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Optional string with the usual flag handling.
      /// </summary>
      [SoapElement(ElementName="UserCreUser" )]
      [XmlElement(ElementName="UserCreUser"  )]
      public string gxTpr_Usercreuser
      {
         get {
            return gxTv_SdtUser_Usercreuser ;
         }

         set {
            gxTv_SdtUser_Usercreuser_N = 0;
            gxTv_SdtUser_Usercreuser = value;
         }

      }

      public void gxTv_SdtUser_Usercreuser_SetNull( )
      {
         gxTv_SdtUser_Usercreuser_N = 1;
         gxTv_SdtUser_Usercreuser = "";
         return  ;
      }

      public bool gxTv_SdtUser_Usercreuser_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Same flagged datetime mapping as UserCreDate: MinValue in and out is the empty case.
      /// </summary>
      [SoapElement(ElementName="UserUpdDate" )]
      [XmlElement(ElementName="UserUpdDate"  )]
      public GxDatetimeString gxTpr_Userupddate_Nullable
      {
         get {
            if ( gxTv_SdtUser_Userupddate == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUser_Userupddate) ;
         }

         set {
            gxTv_SdtUser_Userupddate_N = 0;
            if ( (value==null) || ( value.value== GxDatetimeString.NullValue ) || (value.IsNull( )) )
               gxTv_SdtUser_Userupddate = DateTime.MinValue;
            else
               gxTv_SdtUser_Userupddate = DateTime.Parse( value.value);
         }

      }

      /// <summary>
      /// Raw update timestamp, hidden from both serializers.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Userupddate
      {
         get {
            return gxTv_SdtUser_Userupddate ;
         }

         set {
            gxTv_SdtUser_Userupddate_N = 0;
            gxTv_SdtUser_Userupddate = value;
         }

      }

      /// <summary>
      /// Nulls the update date: the flag becomes 1 and the value becomes MinValue.
      /// </summary>
      public void gxTv_SdtUser_Userupddate_SetNull( )
      {
         gxTv_SdtUser_Userupddate_N = 1;
         gxTv_SdtUser_Userupddate = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUser_Userupddate_IsNull( )
      {
         return (false) ;
      }

      /// <summary>
      /// Last field in this part of the class; setting it clears its _N flag.
      /// </summary>
      [SoapElement(ElementName="UserUpdUser" )]
      [XmlElement(ElementName="UserUpdUser"  )]
      public string gxTpr_Userupduser
      {
         get {
            return gxTv_SdtUser_Userupduser ;
         }

         set {
            gxTv_SdtUser_Userupduser_N = 0;
            gxTv_SdtUser_Userupduser = value;
         }

      }

      /// <summary>
      /// Blanks the stored value and sets its flag to 1, as the other string SetNull methods do.
      /// </summary>
      public void gxTv_SdtUser_Userupduser_SetNull( )
      {
         gxTv_SdtUser_Userupduser_N = 1;
         gxTv_SdtUser_Userupduser = "";
         return  ;
      }

      /// <summary>
      /// Returns false whatever the flag holds, like every IsNull method in this class.
      /// </summary>
      public bool gxTv_SdtUser_Userupduser_IsNull( )
      {
         return (false) ;
      }

   }

}
