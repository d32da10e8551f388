/*
 * Exposes SdtUser's serializable fields, each as a gxTpr_ property over a gxTv_ backing field,
 * plus SetNull and IsNull methods. Fields with an _N companion flag work as a pair: SetNull sets
 * the flag to 1, and the property setters here clear it to 0. The _Z fields, Mode and Initialized
 * change no flag. Their SetNull only resets the value to an empty string, false, zero or
 * DateTime.MinValue. Date fields reach XML and SOAP through string wrappers that turn
 * DateTime.MinValue into a nil element, and each has a DateTime twin hidden from serialization.
 * The Attribute child grid is built lazily by either of its two properties, which share one
 * backing field.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
   public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// Sets the _N flag to 1 and empties the value, so a null key and an empty key can be told
      /// apart only through the flag.
      /// </summary>
      public void gxTv_SdtUser_Userdatareqcompletekey_SetNull( )
      {
         gxTv_SdtUser_Userdatareqcompletekey_N = 1;
         gxTv_SdtUser_Userdatareqcompletekey = "";
      }

      /// <summary>
      /// Returns false in every case, even right after SetNull; the null state is kept only in
      /// gxTv_SdtUser_Userdatareqcompletekey_N.
      /// </summary>
      public bool gxTv_SdtUser_Userdatareqcompletekey_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// A plain boolean with no null flag: both accessors go straight to the backing field, and
      /// there is no SetNull for it here.
      /// </summary>
      [SoapElement(ElementName="UserIsDevice")]
      [XmlElement(ElementName="UserIsDevice")]
      public bool gxTpr_Userisdevice
      {
         get {
            return gxTv_SdtUser_Userisdevice ;
         }

         set {
            gxTv_SdtUser_Userisdevice = value;
         }

      }

      /// <summary>
      /// Same shape as UserIsDevice, serialized under the element name UserIsDlt, so it always
      /// carries a true or false value.
      /// </summary>
      [SoapElement(ElementName="UserIsDlt")]
      [XmlElement(ElementName="UserIsDlt")]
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
      /// Serialized view of the Attribute grid: XmlArray names the wrapper element, and each item
      /// is read and written as a User.Attribute element typed SdtUser_Attribute.
      /// </summary>
      [SoapElement(ElementName="Attribute")]
      [XmlArray(ElementName="Attribute")]
      [XmlArrayItem(Type=typeof( SdtUser_Attribute ), ElementName="User.Attribute"  , IsNullable=false)]
      public  GxSilentTrnGridCollection gxTpr_Attribute_GxSilentTrnGridCollection
      {
         get {
            // The getter never returns null. The first read builds an empty grid bound to the
            // current context, using the same name strings as every other creation site in this
            // class.
            if ( gxTv_SdtUser_Attribute == null )
            {
               gxTv_SdtUser_Attribute = new GxSilentTrnGridCollection( context, "User.Attribute", "jalnora.security", "SdtUser_Attribute", "Jalnora.Security.API.Oracle") ;
            }
            return gxTv_SdtUser_Attribute ;
         }

         set {
            // The grid built here is replaced at once by value, so assigning null leaves the field
            // null until a later get builds a fresh empty grid.
            if ( gxTv_SdtUser_Attribute == null )
            {
               gxTv_SdtUser_Attribute = new GxSilentTrnGridCollection( context, "User.Attribute", "jalnora.security", "SdtUser_Attribute", "Jalnora.Security.API.Oracle") ;
            }
            gxTv_SdtUser_Attribute = value ;
         }

      }

      /// <summary>
      /// Twin of the property above for use from code, hidden from XML and SOAP. Both use
      /// gxTv_SdtUser_Attribute, so a change made through one is seen through the other.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Attribute
      {
         get {
            if ( gxTv_SdtUser_Attribute == null )
            {
               // Lazy creation is repeated here so that either property can be read first without
               // a null check.
               gxTv_SdtUser_Attribute = new GxSilentTrnGridCollection( context, "User.Attribute", "jalnora.security", "SdtUser_Attribute", "Jalnora.Security.API.Oracle") ;
            }
            return gxTv_SdtUser_Attribute ;
         }

         set {
            // Stores value directly without building a grid first; the field ends up the same as
            // after the serialized setter.
            gxTv_SdtUser_Attribute = value;
         }

      }

      /// <summary>
      /// Drops the collection reference. The next read through either gxTpr_Attribute property
      /// builds a new empty grid, so earlier items are not restored.
      /// </summary>
      public void gxTv_SdtUser_Attribute_SetNull( )
      {
         gxTv_SdtUser_Attribute = null;
         return  ;
      }

      /// <summary>
      /// The only IsNull here that tests real state. It answers true only while the field is null,
      /// and that lasts only until some getter runs, because both getters recreate the grid.
      /// </summary>
      public bool gxTv_SdtUser_Attribute_IsNull( )
      {
         if ( gxTv_SdtUser_Attribute == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// String form of UserCreDate for XML and SOAP. With IsNullable=true, a null return is
      /// written as a nil element rather than left out.
      /// </summary>
      [SoapElement(ElementName="UserCreDate")]
      [XmlElement(ElementName="UserCreDate" , IsNullable=true )]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233")]
      public string gxTpr_Usercredate_Nullable
      {
         get
         {
            // DateTime.MinValue stands for no date in memory, so it goes out as null; any other
            // value is formatted by GxDatetimeString.
            if (gxTv_SdtUser_Usercredate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUser_Usercredate).value ;
         }

         set {
            // The flag is cleared before the branch, so even a null or NullValue input leaves _N
            // at 0 with the value at MinValue.
            gxTv_SdtUser_Usercredate_N = 0;
            // Null and GxDatetimeString.NullValue both map back to MinValue. Other text goes
            // through DateTime.Parse, which follows the current culture and throws FormatException
            // on text it cannot read.
            if (value == null || (value==GxDatetimeString.NullValue) )
               gxTv_SdtUser_Usercredate = DateTime.MinValue;
            else
               gxTv_SdtUser_Usercredate = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime form for code, excluded from serialization so that UserCreDate appears only once,
      /// through the string wrapper.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usercredate
      {
         get {
            return gxTv_SdtUser_Usercredate ;
         }

         set {
            // Every assignment clears the flag, including one of DateTime.MinValue; only SetNull
            // raises it.
            gxTv_SdtUser_Usercredate_N = 0;
            gxTv_SdtUser_Usercredate = value;
         }

      }

      /// <summary>
      /// Sets the flag to 1 and stores MinValue, which the string wrapper then reports as null, so
      /// the flag and the wrapper agree after this call.
      /// </summary>
      public void gxTv_SdtUser_Usercredate_SetNull( )
      {
         gxTv_SdtUser_Usercredate_N = 1;
         gxTv_SdtUser_Usercredate = DateTime.MinValue;
         return  ;
      }

      /// <summary>
      /// Returns false whatever _N holds, like the other scalar IsNull methods in this class.
      /// </summary>
      public bool gxTv_SdtUser_Usercredate_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Writing any string, empty or null included, clears the null flag.
      /// </summary>
      [SoapElement(ElementName="UserCreUser")]
      [XmlElement(ElementName="UserCreUser")]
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

      /// <summary>
      /// Sets the flag to 1 and empties the value; reading gxTpr_Usercreuser afterwards gives an
      /// empty string, not null.
      /// </summary>
      public void gxTv_SdtUser_Usercreuser_SetNull( )
      {
         gxTv_SdtUser_Usercreuser_N = 1;
         gxTv_SdtUser_Usercreuser = "";
         return  ;
      }

      public bool gxTv_SdtUser_Usercreuser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Works like the UserCreDate wrapper: MinValue goes out as nil, and null or
      /// GxDatetimeString.NullValue coming in becomes MinValue.
      /// </summary>
      [SoapElement(ElementName="UserUpdDate")]
      [XmlElement(ElementName="UserUpdDate" , IsNullable=true )]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233")]
      public string gxTpr_Userupddate_Nullable
      {
         get
         {
            if (gxTv_SdtUser_Userupddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUser_Userupddate).value ;
         }

         set {
            // Round trip: after SetNull the getter returns null, and writing that null back gives
            // MinValue with _N at 0, not the 1 that SetNull left.
            gxTv_SdtUser_Userupddate_N = 0;
            if (value == null || (value==GxDatetimeString.NullValue) )
               gxTv_SdtUser_Userupddate = DateTime.MinValue;
            else
               gxTv_SdtUser_Userupddate = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime twin of UserUpdDate for code, not serialized, and backed by the same field as the
      /// wrapper.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Userupddate
      {
         get {
            return gxTv_SdtUser_Userupddate ;
         }

         set {
            // Clears the flag before storing, the same order as the other flagged setters.
            gxTv_SdtUser_Userupddate_N = 0;
            gxTv_SdtUser_Userupddate = value;
         }

      }

      /// <summary>
      /// Sets the flag to 1 and stores MinValue, so the wrapper's getter returns null afterwards.
      /// </summary>
      public void gxTv_SdtUser_Userupddate_SetNull( )
      {
         gxTv_SdtUser_Userupddate_N = 1;
         gxTv_SdtUser_Userupddate = DateTime.MinValue;
         return  ;
      }

      /// <summary>
      /// Returns false in every case; read gxTv_SdtUser_Userupddate_N for the recorded null state.
      /// </summary>
      public bool gxTv_SdtUser_Userupddate_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String field with an _N flag, handled the same way as UserCreUser.
      /// </summary>
      [SoapElement(ElementName="UserUpdUser")]
      [XmlElement(ElementName="UserUpdUser")]
      public string gxTpr_Userupduser
      {
         get {
            return gxTv_SdtUser_Userupduser ;
         }

         set {
            // Any write, including an empty string, marks the field as not null.
            gxTv_SdtUser_Userupduser_N = 0;
            gxTv_SdtUser_Userupduser = value;
         }

      }

      /// <summary>
      /// Sets the flag to 1 before emptying the value.
      /// </summary>
      public void gxTv_SdtUser_Userupduser_SetNull( )
      {
         gxTv_SdtUser_Userupduser_N = 1;
         gxTv_SdtUser_Userupduser = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userupduser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Serialized as a plain string with no null flag; nothing in this class checks or limits its
      /// contents.
      /// </summary>
      [SoapElement(ElementName="Mode")]
      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUser_Mode ;
         }

         set {
            gxTv_SdtUser_Mode = value;
         }

      }

      public void gxTv_SdtUser_Mode_SetNull( )
      {
         // Only empties the text; there is no flag to set.
         gxTv_SdtUser_Mode = "";
         return  ;
      }

      public bool gxTv_SdtUser_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// A short carried in the payload; nothing in this class reads it for any decision.
      /// </summary>
      [SoapElement(ElementName="Initialized")]
      [XmlElement(ElementName="Initialized")]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtUser_Initialized ;
         }

         set {
            gxTv_SdtUser_Initialized = value;
         }

      }

      public void gxTv_SdtUser_Initialized_SetNull( )
      {
         // Resets the field to 0, which is also what a null request leaves behind.
         gxTv_SdtUser_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtUser_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// First of the _Z properties. Each carries its own value under an element name ending in _Z,
      /// and its setter changes no _N flag.
      /// </summary>
      [SoapElement(ElementName="UserGUID_Z")]
      [XmlElement(ElementName="UserGUID_Z")]
      public string gxTpr_Userguid_Z
      {
         get {
            return gxTv_SdtUser_Userguid_Z ;
         }

         set {
            gxTv_SdtUser_Userguid_Z = value;
         }

      }

      public void gxTv_SdtUser_Userguid_Z_SetNull( )
      {
         // Empties the text only; IsNull below still returns false.
         gxTv_SdtUser_Userguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userguid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property, handled like UserGUID_Z.
      /// </summary>
      [SoapElement(ElementName="UserNameSpace_Z")]
      [XmlElement(ElementName="UserNameSpace_Z")]
      public string gxTpr_Usernamespace_Z
      {
         get {
            return gxTv_SdtUser_Usernamespace_Z ;
         }

         set {
            gxTv_SdtUser_Usernamespace_Z = value;
         }

      }

      public void gxTv_SdtUser_Usernamespace_Z_SetNull( )
      {
         gxTv_SdtUser_Usernamespace_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Usernamespace_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property with no null flag; the setter stores whatever it receives, null
      /// included.
      /// </summary>
      [SoapElement(ElementName="UserAutTypeName_Z")]
      [XmlElement(ElementName="UserAutTypeName_Z")]
      public string gxTpr_Userauttypename_Z
      {
         get {
            return gxTv_SdtUser_Userauttypename_Z ;
         }

         set {
            gxTv_SdtUser_Userauttypename_Z = value;
         }

      }

      public void gxTv_SdtUser_Userauttypename_Z_SetNull( )
      {
         gxTv_SdtUser_Userauttypename_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userauttypename_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same pattern: the getter and setter go straight to gxTv_SdtUser_Username_Z.
      /// </summary>
      [SoapElement(ElementName="UserName_Z")]
      [XmlElement(ElementName="UserName_Z")]
      public string gxTpr_Username_Z
      {
         get {
            return gxTv_SdtUser_Username_Z ;
         }

         set {
            gxTv_SdtUser_Username_Z = value;
         }

      }

      public void gxTv_SdtUser_Username_Z_SetNull( )
      {
         gxTv_SdtUser_Username_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Username_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property; after SetNull it holds an empty string.
      /// </summary>
      [SoapElement(ElementName="UserLogin_Z")]
      [XmlElement(ElementName="UserLogin_Z")]
      public string gxTpr_Userlogin_Z
      {
         get {
            return gxTv_SdtUser_Userlogin_Z ;
         }

         set {
            gxTv_SdtUser_Userlogin_Z = value;
         }

      }

      public void gxTv_SdtUser_Userlogin_Z_SetNull( )
      {
         gxTv_SdtUser_Userlogin_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userlogin_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same string _Z pattern as the properties above.
      /// </summary>
      [SoapElement(ElementName="UserExtId_Z")]
      [XmlElement(ElementName="UserExtId_Z")]
      public string gxTpr_Userextid_Z
      {
         get {
            return gxTv_SdtUser_Userextid_Z ;
         }

         set {
            gxTv_SdtUser_Userextid_Z = value;
         }

      }

      public void gxTv_SdtUser_Userextid_Z_SetNull( )
      {
         gxTv_SdtUser_Userextid_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userextid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Stored and serialized as given; nothing in this class checks its format.
      /// </summary>
      [SoapElement(ElementName="UserEMail_Z")]
      [XmlElement(ElementName="UserEMail_Z")]
      public string gxTpr_Useremail_Z
      {
         get {
            return gxTv_SdtUser_Useremail_Z ;
         }

         set {
            gxTv_SdtUser_Useremail_Z = value;
         }

      }

      public void gxTv_SdtUser_Useremail_Z_SetNull( )
      {
         gxTv_SdtUser_Useremail_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Useremail_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Held as plain text like the other string _Z fields; this class does not transform it on
      /// the way to or from XML.
      /// </summary>
      [SoapElement(ElementName="UserPwd_Z")]
      [XmlElement(ElementName="UserPwd_Z")]
      public string gxTpr_Userpwd_Z
      {
         get {
            return gxTv_SdtUser_Userpwd_Z ;
         }

         set {
            gxTv_SdtUser_Userpwd_Z = value;
         }

      }

      public void gxTv_SdtUser_Userpwd_Z_SetNull( )
      {
         gxTv_SdtUser_Userpwd_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userpwd_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property for the first-name element.
      /// </summary>
      [SoapElement(ElementName="UserFirstName_Z")]
      [XmlElement(ElementName="UserFirstName_Z")]
      public string gxTpr_Userfirstname_Z
      {
         get {
            return gxTv_SdtUser_Userfirstname_Z ;
         }

         set {
            gxTv_SdtUser_Userfirstname_Z = value;
         }

      }

      public void gxTv_SdtUser_Userfirstname_Z_SetNull( )
      {
         gxTv_SdtUser_Userfirstname_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userfirstname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property for the last-name element.
      /// </summary>
      [SoapElement(ElementName="UserLastName_Z")]
      [XmlElement(ElementName="UserLastName_Z")]
      public string gxTpr_Userlastname_Z
      {
         get {
            return gxTv_SdtUser_Userlastname_Z ;
         }

         set {
            gxTv_SdtUser_Userlastname_Z = value;
         }

      }

      public void gxTv_SdtUser_Userlastname_Z_SetNull( )
      {
         gxTv_SdtUser_Userlastname_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userlastname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Date-only wrapper: the getter formats through GxDateString and casts the result to
      /// GxDatetimeString to read its value.
      /// </summary>
      [SoapElement(ElementName="UserBirthday_Z")]
      [XmlElement(ElementName="UserBirthday_Z" , IsNullable=true )]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233")]
      public string gxTpr_Userbirthday_Z_Nullable
      {
         get
         {
            if (gxTv_SdtUser_Userbirthday_Z == DateTime.MinValue)
               return null;
            return ((GxDatetimeString)new GxDateString(gxTv_SdtUser_Userbirthday_Z)).value ;
         }

         set {
            // Unlike the flagged wrappers, no flag is changed here. Null or GxDateString.NullValue
            // becomes MinValue, and any other text goes through culture-dependent DateTime.Parse.
            if (value == null || (value==GxDateString.NullValue) )
               gxTv_SdtUser_Userbirthday_Z = DateTime.MinValue;
            else
               gxTv_SdtUser_Userbirthday_Z = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime form of UserBirthday_Z for code, hidden from XML and SOAP.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Userbirthday_Z
      {
         get {
            return gxTv_SdtUser_Userbirthday_Z ;
         }

         set {
            gxTv_SdtUser_Userbirthday_Z = value;
         }

      }

      /// <summary>
      /// Only stores MinValue, which the wrapper above then writes as nil.
      /// </summary>
      public void gxTv_SdtUser_Userbirthday_Z_SetNull( )
      {
         gxTv_SdtUser_Userbirthday_Z = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUser_Userbirthday_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property, handled like the earlier text fields.
      /// </summary>
      [SoapElement(ElementName="UserGender_Z")]
      [XmlElement(ElementName="UserGender_Z")]
      public string gxTpr_Usergender_Z
      {
         get {
            return gxTv_SdtUser_Usergender_Z ;
         }

         set {
            gxTv_SdtUser_Usergender_Z = value;
         }

      }

      public void gxTv_SdtUser_Usergender_Z_SetNull( )
      {
         gxTv_SdtUser_Usergender_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Usergender_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property; the URL text is stored without any checks.
      /// </summary>
      [SoapElement(ElementName="UserURLImage_Z")]
      [XmlElement(ElementName="UserURLImage_Z")]
      public string gxTpr_Userurlimage_Z
      {
         get {
            return gxTv_SdtUser_Userurlimage_Z ;
         }

         set {
            gxTv_SdtUser_Userurlimage_Z = value;
         }

      }

      public void gxTv_SdtUser_Userurlimage_Z_SetNull( )
      {
         gxTv_SdtUser_Userurlimage_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userurlimage_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same pattern as UserURLImage_Z.
      /// </summary>
      [SoapElement(ElementName="UserURLProf_Z")]
      [XmlElement(ElementName="UserURLProf_Z")]
      public string gxTpr_Userurlprof_Z
      {
         get {
            return gxTv_SdtUser_Userurlprof_Z ;
         }

         set {
            gxTv_SdtUser_Userurlprof_Z = value;
         }

      }

      public void gxTv_SdtUser_Userurlprof_Z_SetNull( )
      {
         gxTv_SdtUser_Userurlprof_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userurlprof_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property; SetNull leaves it empty.
      /// </summary>
      [SoapElement(ElementName="UserPhone_Z")]
      [XmlElement(ElementName="UserPhone_Z")]
      public string gxTpr_Userphone_Z
      {
         get {
            return gxTv_SdtUser_Userphone_Z ;
         }

         set {
            gxTv_SdtUser_Userphone_Z = value;
         }

      }

      public void gxTv_SdtUser_Userphone_Z_SetNull( )
      {
         gxTv_SdtUser_Userphone_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userphone_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property for the first address line.
      /// </summary>
      [SoapElement(ElementName="UserAddress_Z")]
      [XmlElement(ElementName="UserAddress_Z")]
      public string gxTpr_Useraddress_Z
      {
         get {
            return gxTv_SdtUser_Useraddress_Z ;
         }

         set {
            gxTv_SdtUser_Useraddress_Z = value;
         }

      }

      public void gxTv_SdtUser_Useraddress_Z_SetNull( )
      {
         gxTv_SdtUser_Useraddress_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Useraddress_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property for the second address line, handled the same way.
      /// </summary>
      [SoapElement(ElementName="UserAddress2_Z")]
      [XmlElement(ElementName="UserAddress2_Z")]
      public string gxTpr_Useraddress2_Z
      {
         get {
            return gxTv_SdtUser_Useraddress2_Z ;
         }

         set {
            gxTv_SdtUser_Useraddress2_Z = value;
         }

      }

      public void gxTv_SdtUser_Useraddress2_Z_SetNull( )
      {
         gxTv_SdtUser_Useraddress2_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Useraddress2_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property for the city element.
      /// </summary>
      [SoapElement(ElementName="UserCity_Z")]
      [XmlElement(ElementName="UserCity_Z")]
      public string gxTpr_Usercity_Z
      {
         get {
            return gxTv_SdtUser_Usercity_Z ;
         }

         set {
            gxTv_SdtUser_Usercity_Z = value;
         }

      }

      public void gxTv_SdtUser_Usercity_Z_SetNull( )
      {
         gxTv_SdtUser_Usercity_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Usercity_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property for the state element.
      /// </summary>
      [SoapElement(ElementName="UserState_Z")]
      [XmlElement(ElementName="UserState_Z")]
      public string gxTpr_Userstate_Z
      {
         get {
            return gxTv_SdtUser_Userstate_Z ;
         }

         set {
            gxTv_SdtUser_Userstate_Z = value;
         }

      }

      public void gxTv_SdtUser_Userstate_Z_SetNull( )
      {
         gxTv_SdtUser_Userstate_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userstate_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property; the id is kept as text, not a number.
      /// </summary>
      [SoapElement(ElementName="CountryId_Z")]
      [XmlElement(ElementName="CountryId_Z")]
      public string gxTpr_Countryid_Z
      {
         get {
            return gxTv_SdtUser_Countryid_Z ;
         }

         set {
            gxTv_SdtUser_Countryid_Z = value;
         }

      }

      public void gxTv_SdtUser_Countryid_Z_SetNull( )
      {
         gxTv_SdtUser_Countryid_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Countryid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property; no format is checked.
      /// </summary>
      [SoapElement(ElementName="UserPostCode_Z")]
      [XmlElement(ElementName="UserPostCode_Z")]
      public string gxTpr_Userpostcode_Z
      {
         get {
            return gxTv_SdtUser_Userpostcode_Z ;
         }

         set {
            gxTv_SdtUser_Userpostcode_Z = value;
         }

      }

      public void gxTv_SdtUser_Userpostcode_Z_SetNull( )
      {
         gxTv_SdtUser_Userpostcode_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userpostcode_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property, handled like the others.
      /// </summary>
      [SoapElement(ElementName="UserLng_Z")]
      [XmlElement(ElementName="UserLng_Z")]
      public string gxTpr_Userlng_Z
      {
         get {
            return gxTv_SdtUser_Userlng_Z ;
         }

         set {
            gxTv_SdtUser_Userlng_Z = value;
         }

      }

      public void gxTv_SdtUser_Userlng_Z_SetNull( )
      {
         gxTv_SdtUser_Userlng_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userlng_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Stored as plain text; this class does not parse or check the time zone.
      /// </summary>
      [SoapElement(ElementName="UserTimeZone_Z")]
      [XmlElement(ElementName="UserTimeZone_Z")]
      public string gxTpr_Usertimezone_Z
      {
         get {
            return gxTv_SdtUser_Usertimezone_Z ;
         }

         set {
            gxTv_SdtUser_Usertimezone_Z = value;
         }

      }

      public void gxTv_SdtUser_Usertimezone_Z_SetNull( )
      {
         gxTv_SdtUser_Usertimezone_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Usertimezone_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Boolean _Z fields have no nil form, so the false that SetNull stores cannot be told apart
      /// from a real false.
      /// </summary>
      [SoapElement(ElementName="UserNotRcvInf_Z")]
      [XmlElement(ElementName="UserNotRcvInf_Z")]
      public bool gxTpr_Usernotrcvinf_Z
      {
         get {
            return gxTv_SdtUser_Usernotrcvinf_Z ;
         }

         set {
            gxTv_SdtUser_Usernotrcvinf_Z = value;
         }

      }

      public void gxTv_SdtUser_Usernotrcvinf_Z_SetNull( )
      {
         gxTv_SdtUser_Usernotrcvinf_Z = false;
         return  ;
      }

      public bool gxTv_SdtUser_Usernotrcvinf_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Boolean _Z property; SetNull stores false.
      /// </summary>
      [SoapElement(ElementName="UserIsBlk_Z")]
      [XmlElement(ElementName="UserIsBlk_Z")]
      public bool gxTpr_Userisblk_Z
      {
         get {
            return gxTv_SdtUser_Userisblk_Z ;
         }

         set {
            gxTv_SdtUser_Userisblk_Z = value;
         }

      }

      public void gxTv_SdtUser_Userisblk_Z_SetNull( )
      {
         gxTv_SdtUser_Userisblk_Z = false;
         return  ;
      }

      public bool gxTv_SdtUser_Userisblk_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Datetime wrapper shaped like UserCreDate's, but it changes no flag, so MinValue, sent as
      /// nil, is the only null form.
      /// </summary>
      [SoapElement(ElementName="UserBlkLastDate_Z")]
      [XmlElement(ElementName="UserBlkLastDate_Z" , IsNullable=true )]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233")]
      public string gxTpr_Userblklastdate_Z_Nullable
      {
         get
         {
            if (gxTv_SdtUser_Userblklastdate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUser_Userblklastdate_Z).value ;
         }

         set {
            // Null or GxDatetimeString.NullValue gives MinValue; a FormatException from
            // DateTime.Parse passes straight through this setter.
            if (value == null || (value==GxDatetimeString.NullValue) )
               gxTv_SdtUser_Userblklastdate_Z = DateTime.MinValue;
            else
               gxTv_SdtUser_Userblklastdate_Z = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime twin of UserBlkLastDate_Z, not serialized.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Userblklastdate_Z
      {
         get {
            return gxTv_SdtUser_Userblklastdate_Z ;
         }

         set {
            gxTv_SdtUser_Userblklastdate_Z = value;
         }

      }

      /// <summary>
      /// Resets to MinValue, which the wrapper then reports as null.
      /// </summary>
      public void gxTv_SdtUser_Userblklastdate_Z_SetNull( )
      {
         gxTv_SdtUser_Userblklastdate_Z = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUser_Userblklastdate_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Boolean _Z property; SetNull stores false.
      /// </summary>
      [SoapElement(ElementName="UserIsAct_Z")]
      [XmlElement(ElementName="UserIsAct_Z")]
      public bool gxTpr_Userisact_Z
      {
         get {
            return gxTv_SdtUser_Userisact_Z ;
         }

         set {
            gxTv_SdtUser_Userisact_Z = value;
         }

      }

      public void gxTv_SdtUser_Userisact_Z_SetNull( )
      {
         gxTv_SdtUser_Userisact_Z = false;
         return  ;
      }

      public bool gxTv_SdtUser_Userisact_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String _Z property; SetNull empties it.
      /// </summary>
      [SoapElement(ElementName="UserActKey_Z")]
      [XmlElement(ElementName="UserActKey_Z")]
      public string gxTpr_Useractkey_Z
      {
         get {
            return gxTv_SdtUser_Useractkey_Z ;
         }

         set {
            gxTv_SdtUser_Useractkey_Z = value;
         }

      }

      public void gxTv_SdtUser_Useractkey_Z_SetNull( )
      {
         gxTv_SdtUser_Useractkey_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Useractkey_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Works like the UserBlkLastDate_Z wrapper: MinValue goes out as nil, and null or NullValue
      /// comes back as MinValue.
      /// </summary>
      [SoapElement(ElementName="UserActDate_Z")]
      [XmlElement(ElementName="UserActDate_Z" , IsNullable=true )]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233")]
      public string gxTpr_Useractdate_Z_Nullable
      {
         get
         {
            if (gxTv_SdtUser_Useractdate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUser_Useractdate_Z).value ;
         }

         set {
            if (value == null || (value==GxDatetimeString.NullValue) )
               gxTv_SdtUser_Useractdate_Z = DateTime.MinValue;
            else
               gxTv_SdtUser_Useractdate_Z = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime twin of UserActDate_Z for code, not serialized.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Useractdate_Z
      {
         get {
            return gxTv_SdtUser_Useractdate_Z ;
         }

         set {
            gxTv_SdtUser_Useractdate_Z = value;
         }

      }

      /// <summary>
      /// Stores MinValue only; there is no flag to raise.
      /// </summary>
      public void gxTv_SdtUser_Useractdate_Z_SetNull( )
      {
         gxTv_SdtUser_Useractdate_Z = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUser_Useractdate_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Boolean _Z property; false is both its default after SetNull and a real value.
      /// </summary>
      [SoapElement(ElementName="UserNotChgPwd_Z")]
      [XmlElement(ElementName="UserNotChgPwd_Z")]
      public bool gxTpr_Usernotchgpwd_Z
      {
         get {
            return gxTv_SdtUser_Usernotchgpwd_Z ;
         }

         set {
            gxTv_SdtUser_Usernotchgpwd_Z = value;
         }

      }

      public void gxTv_SdtUser_Usernotchgpwd_Z_SetNull( )
      {
         gxTv_SdtUser_Usernotchgpwd_Z = false;
         return  ;
      }

      public bool gxTv_SdtUser_Usernotchgpwd_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Boolean _Z property, handled like UserNotChgPwd_Z.
      /// </summary>
      [SoapElement(ElementName="UserChgPwdNexLog_Z")]
      [XmlElement(ElementName="UserChgPwdNexLog_Z")]
      public bool gxTpr_Userchgpwdnexlog_Z
      {
         get {
            return gxTv_SdtUser_Userchgpwdnexlog_Z ;
         }

         set {
            gxTv_SdtUser_Userchgpwdnexlog_Z = value;
         }

      }

      public void gxTv_SdtUser_Userchgpwdnexlog_Z_SetNull( )
      {
         gxTv_SdtUser_Userchgpwdnexlog_Z = false;
         return  ;
      }

      public bool gxTv_SdtUser_Userchgpwdnexlog_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Boolean _Z property; SetNull stores false.
      /// </summary>
      [SoapElement(ElementName="UserPwdNevExp_Z")]
      [XmlElement(ElementName="UserPwdNevExp_Z")]
      public bool gxTpr_Userpwdnevexp_Z
      {
         get {
            return gxTv_SdtUser_Userpwdnevexp_Z ;
         }

         set {
            gxTv_SdtUser_Userpwdnevexp_Z = value;
         }

      }

      public void gxTv_SdtUser_Userpwdnevexp_Z_SetNull( )
      {
         gxTv_SdtUser_Userpwdnevexp_Z = false;
         return  ;
      }

      public bool gxTv_SdtUser_Userpwdnevexp_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Last _Z property: plain text, emptied by SetNull, with IsNull returning false.
      /// </summary>
      [SoapElement(ElementName="UserRecPwdKey_Z")]
      [XmlElement(ElementName="UserRecPwdKey_Z")]
      public string gxTpr_Userrecpwdkey_Z
      {
         get {
            return gxTv_SdtUser_Userrecpwdkey_Z ;
         }

         set {
            gxTv_SdtUser_Userrecpwdkey_Z = value;
         }

      }

      public void gxTv_SdtUser_Userrecpwdkey_Z_SetNull( )
      {
         gxTv_SdtUser_Userrecpwdkey_Z = "";
         return  ;
      }

      public bool gxTv_SdtUser_Userrecpwdkey_Z_IsNull( )
      {
         // Returns false in every case, like each scalar IsNull in this class.
         return false ;
      }

   }

}
