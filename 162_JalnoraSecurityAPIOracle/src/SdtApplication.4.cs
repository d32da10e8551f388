using System;
using System.Web;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Xml;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public partial class SdtApplication : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// Serialized view of the Lng collection: written as an array element "Lng" whose items are
      /// "Application.Language" elements of SdtApplication_Language, with null items disallowed. It
      /// shares its backing field with gxTpr_Lng, so both views always see the same collection
      /// object.
      /// </summary>
      [ XmlArray(ElementName="Lng")]
      [ XmlArrayItem(typeof( SdtApplication_Language ), ElementName=  "Application.Language"  , IsNullable=false)]
      [ SoapElement (ElementName="Lng" )]
      public GxSilentTrnGridCollection gxTpr_Lng_GxSilentTrnGridCollection
      {
         // Creates an empty collection on first read, bound to the current context and the
         // "Application.Language" level, so serializers and callers can enumerate it without a
         // null check.
         get {
            if ( gxTv_SdtApplication_Lng == null )
            {
               gxTv_SdtApplication_Lng = new GxSilentTrnGridCollection( context, "Application.Language", "jalnora.security", "SdtApplication_Language", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplication_Lng;
         }
         set {
            // The collection created here is overwritten by value on the next statement, so after
            // the setter the field holds exactly value; assigning null still leaves the field null
            // until the next read.
            if ( gxTv_SdtApplication_Lng == null )
            {
               gxTv_SdtApplication_Lng = new GxSilentTrnGridCollection( context, "Application.Language", "jalnora.security", "SdtApplication_Language", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtApplication_Lng=value;
         }
      }

      /// <summary>
      /// Code-facing view of the same Lng field, hidden from XML and SOAP so the collection is
      /// serialized only once, under "Lng".
      /// </summary>
      [ XmlIgnore]
      [SoapIgnore]
      public GxSilentTrnGridCollection gxTpr_Lng
      {
         // Same lazy creation as the serialized getter, with identical constructor arguments, so
         // whichever view is read first creates the collection.
         get {
            if ( gxTv_SdtApplication_Lng == null )
            {
               gxTv_SdtApplication_Lng = new GxSilentTrnGridCollection( context, "Application.Language", "jalnora.security", "SdtApplication_Language", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplication_Lng;
         }
         // Assigns directly without creating a collection first; the end state matches the
         // serialized setter.
         set {
            gxTv_SdtApplication_Lng=value;
         }
      }

      /// <summary>
      /// Drops the collection reference; the next read through either getter creates a new, empty
      /// collection, so any items previously held are no longer reachable from this object.
      /// </summary>
      public void gxTv_SdtApplication_Lng_SetNull()
      {
         gxTv_SdtApplication_Lng = null;
         return  ;
      }

      /// <summary>
      /// Unlike the scalar IsNull methods below, this one really checks the field: it is true only
      /// after SetNull or a null assignment and before the next getter call, because any read
      /// recreates the collection.
      /// </summary>
      public bool gxTv_SdtApplication_Lng_IsNull()
      {
         if ( gxTv_SdtApplication_Lng == null )
         {
            return true;
         }
         return false ;
      }

      /// <summary>
      /// Serialized view of the Prop collection, written as array element "Prop" with
      /// "Application.Property" items of SdtApplication_Property; it follows the same lazy-create
      /// pattern as Lng.
      /// </summary>
      [ XmlArray(ElementName="Prop")]
      [ XmlArrayItem(typeof( SdtApplication_Property ), ElementName=  "Application.Property"  , IsNullable=false)]
      [ SoapElement (ElementName="Prop" )]
      public GxSilentTrnGridCollection gxTpr_Prop_GxSilentTrnGridCollection
      {
         // First read creates an empty collection for the "Application.Property" level.
         get {
            if ( gxTv_SdtApplication_Prop == null )
            {
               gxTv_SdtApplication_Prop = new GxSilentTrnGridCollection( context, "Application.Property", "jalnora.security", "SdtApplication_Property", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplication_Prop;
         }
         // As with Lng, the instance created here is replaced at once by value.
         set {
            if ( gxTv_SdtApplication_Prop == null )
            {
               gxTv_SdtApplication_Prop = new GxSilentTrnGridCollection( context, "Application.Property", "jalnora.security", "SdtApplication_Property", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtApplication_Prop=value;
         }
      }

      /// <summary>
      /// Code-facing view of the Prop field, hidden from serialization so the items appear only
      /// under "Prop".
      /// </summary>
      [ XmlIgnore]
      [SoapIgnore]
      public GxSilentTrnGridCollection gxTpr_Prop
      {
         get {
            if ( gxTv_SdtApplication_Prop == null )
            {
               gxTv_SdtApplication_Prop = new GxSilentTrnGridCollection( context, "Application.Property", "jalnora.security", "SdtApplication_Property", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplication_Prop;
         }
         set {
            gxTv_SdtApplication_Prop=value;
         }
      }

      /// <summary>
      /// Clears the Prop reference; a later read yields a fresh empty collection.
      /// </summary>
      public void gxTv_SdtApplication_Prop_SetNull()
      {
         gxTv_SdtApplication_Prop = null;
         return  ;
      }

      /// <summary>
      /// True only while the Prop field is a null reference.
      /// </summary>
      public bool gxTv_SdtApplication_Prop_IsNull()
      {
         if ( gxTv_SdtApplication_Prop == null )
         {
            return true;
         }
         return false ;
      }

      /// <summary>
      /// Serialized view of the Num collection, written as array element "Num" with
      /// "Application.Numerator" items of SdtApplication_Numerator; it uses the same lazy-create
      /// pattern.
      /// </summary>
      [ XmlArray(ElementName="Num")]
      [ XmlArrayItem(typeof( SdtApplication_Numerator ), ElementName=  "Application.Numerator"  , IsNullable=false)]
      [ SoapElement (ElementName="Num" )]
      public GxSilentTrnGridCollection gxTpr_Num_GxSilentTrnGridCollection
      {
         // First read creates an empty collection for the "Application.Numerator" level.
         get {
            if ( gxTv_SdtApplication_Num == null )
            {
               gxTv_SdtApplication_Num = new GxSilentTrnGridCollection( context, "Application.Numerator", "jalnora.security", "SdtApplication_Numerator", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplication_Num;
         }
         // The collection created here is replaced at once by value.
         set {
            if ( gxTv_SdtApplication_Num == null )
            {
               gxTv_SdtApplication_Num = new GxSilentTrnGridCollection( context, "Application.Numerator", "jalnora.security", "SdtApplication_Numerator", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtApplication_Num=value;
         }
      }

      /// <summary>
      /// Code-facing view of the Num field, hidden from serialization.
      /// </summary>
      [ XmlIgnore]
      [SoapIgnore]
      public GxSilentTrnGridCollection gxTpr_Num
      {
         get {
            if ( gxTv_SdtApplication_Num == null )
            {
               gxTv_SdtApplication_Num = new GxSilentTrnGridCollection( context, "Application.Numerator", "jalnora.security", "SdtApplication_Numerator", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplication_Num;
         }
         set {
            gxTv_SdtApplication_Num=value;
         }
      }

      /// <summary>
      /// Clears the Num reference; a later read yields a fresh empty collection.
      /// </summary>
      public void gxTv_SdtApplication_Num_SetNull()
      {
         gxTv_SdtApplication_Num = null;
         return  ;
      }

      /// <summary>
      /// True only while the Num field is a null reference.
      /// </summary>
      public bool gxTv_SdtApplication_Num_IsNull()
      {
         if ( gxTv_SdtApplication_Num == null )
         {
            return true;
         }
         return false ;
      }

      /// <summary>
      /// String form of the creation date for XML/SOAP. IsNullable=true lets a null result be
      /// written as a nil element instead of a formatted minimum date.
      /// </summary>
      [ XmlElement(ElementName="AppCreDate" , IsNullable=true )]
      [ SoapElement (ElementName="AppCreDate" )]
      public string gxTpr_Appcredate_Nullable
      {
         get {
            // DateTime.MinValue is the empty marker: an unset or nulled date serializes as nil
            // rather than as a year-one timestamp.
            if ( gxTv_SdtApplication_Appcredate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplication_Appcredate).value ;
         }

         // Clears the _N flag even when the incoming text is null, so reading a nil element leaves
         // the date at MinValue but marked as not null.
         set {
            gxTv_SdtApplication_Appcredate_N = 0;
            // Both null and the GxDatetimeString.NullValue text map back to MinValue, so a value
            // written out as empty round-trips to the same field state.
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtApplication_Appcredate = DateTime.MinValue;
            else
               gxTv_SdtApplication_Appcredate = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime view of the same creation-date field, hidden from serialization so the date is
      /// written only through the string form.
      /// </summary>
      [ XmlIgnore()]
      [SoapIgnore]
      public DateTime gxTpr_Appcredate
      {
         get {
            return gxTv_SdtApplication_Appcredate ;
         }

         set {
            // Any assignment, including DateTime.MinValue, clears the _N flag; the flag records
            // that a value was assigned, not what the value is.
            gxTv_SdtApplication_Appcredate_N = 0;
            gxTv_SdtApplication_Appcredate = value;
         }

      }

      /// <summary>
      /// Raises the _N flag and stores MinValue, so the serialized getter then returns null and the
      /// element is written as nil.
      /// </summary>
      public void gxTv_SdtApplication_Appcredate_SetNull()
      {
         gxTv_SdtApplication_Appcredate_N = 1;
         gxTv_SdtApplication_Appcredate = DateTime.MinValue;
         return  ;
      }

      /// <summary>
      /// Returns false even after SetNull; the _N flag raised there is not read here.
      /// </summary>
      public bool gxTv_SdtApplication_Appcredate_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// The creation user is written as a plain element; a null string is passed through unchanged
      /// by both accessors.
      /// </summary>
      [ XmlElement(ElementName="AppCreUser")]
      [ SoapElement (ElementName="AppCreUser" )]
      public string gxTpr_Appcreuser
      {
         get {
            return gxTv_SdtApplication_Appcreuser ;
         }

         set {
            // Setting any value, including "", clears the _N flag.
            gxTv_SdtApplication_Appcreuser_N = 0;
            gxTv_SdtApplication_Appcreuser = value;
         }

      }

      /// <summary>
      /// Stores "" and raises the flag, so an empty user name alone cannot tell a nulled field from
      /// one set to ""; only the _N flag separates the two cases.
      /// </summary>
      public void gxTv_SdtApplication_Appcreuser_SetNull()
      {
         gxTv_SdtApplication_Appcreuser_N = 1;
         gxTv_SdtApplication_Appcreuser = "";
         return  ;
      }

      /// <summary>
      /// Constant false, independent of the _N flag.
      /// </summary>
      public bool gxTv_SdtApplication_Appcreuser_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// String form of the update date, with the same MinValue-to-nil mapping as the creation
      /// date.
      /// </summary>
      [ XmlElement(ElementName="AppUpdDate" , IsNullable=true )]
      [ SoapElement (ElementName="AppUpdDate" )]
      public string gxTpr_Appupddate_Nullable
      {
         get {
            if ( gxTv_SdtApplication_Appupddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplication_Appupddate).value ;
         }

         set {
            // As with the creation date, the flag is cleared before parsing, and null or NullValue
            // text becomes MinValue.
            gxTv_SdtApplication_Appupddate_N = 0;
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtApplication_Appupddate = DateTime.MinValue;
            else
               gxTv_SdtApplication_Appupddate = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime view of the update date, hidden from serialization.
      /// </summary>
      [ XmlIgnore()]
      [SoapIgnore]
      public DateTime gxTpr_Appupddate
      {
         get {
            return gxTv_SdtApplication_Appupddate ;
         }

         set {
            gxTv_SdtApplication_Appupddate_N = 0;
            gxTv_SdtApplication_Appupddate = value;
         }

      }

      /// <summary>
      /// Raises the _N flag and stores MinValue, so the date serializes as nil afterwards.
      /// </summary>
      public void gxTv_SdtApplication_Appupddate_SetNull()
      {
         gxTv_SdtApplication_Appupddate_N = 1;
         gxTv_SdtApplication_Appupddate = DateTime.MinValue;
         return  ;
      }

      /// <summary>
      /// Constant false; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtApplication_Appupddate_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppUpdUser")]
      [ SoapElement (ElementName="AppUpdUser" )]
      public string gxTpr_Appupduser
      {
         get {
            return gxTv_SdtApplication_Appupduser ;
         }

         set {
            // Any assignment clears the update user's _N flag.
            gxTv_SdtApplication_Appupduser_N = 0;
            gxTv_SdtApplication_Appupduser = value;
         }

      }

      /// <summary>
      /// Stores "" and raises the flag, matching the creation-user behaviour.
      /// </summary>
      public void gxTv_SdtApplication_Appupduser_SetNull()
      {
         gxTv_SdtApplication_Appupduser_N = 1;
         gxTv_SdtApplication_Appupduser = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appupduser_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Mode has no _N flag: the getter and setter only pass the string through, and SetNull just
      /// empties it.
      /// </summary>
      [ XmlElement(ElementName="Mode")]
      [ SoapElement (ElementName="Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtApplication_Mode ;
         }

         set {
            gxTv_SdtApplication_Mode = value;
         }

      }

      /// <summary>
      /// An emptied Mode is indistinguishable from one set to "".
      /// </summary>
      public void gxTv_SdtApplication_Mode_SetNull()
      {
         gxTv_SdtApplication_Mode = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Mode_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Initialized is a short with no null tracking; SetNull resets it to 0, the same value as a
      /// freshly cleared field.
      /// </summary>
      [ XmlElement(ElementName="Initialized")]
      [ SoapElement (ElementName="Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtApplication_Initialized ;
         }

         set {
            gxTv_SdtApplication_Initialized = value;
         }

      }

      public void gxTv_SdtApplication_Initialized_SetNull()
      {
         gxTv_SdtApplication_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Initialized_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// The _Z members from here on are plain pass-through properties with no _N flag. Their
      /// SetNull methods reset the field to the type default (0, "", false or MinValue), and their
      /// IsNull methods always return false.
      /// </summary>
      [ XmlElement(ElementName="RepId_Z")]
      [ SoapElement (ElementName="RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtApplication_Repid_Z ;
         }

         set {
            gxTv_SdtApplication_Repid_Z = value;
         }

      }

      /// <summary>
      /// Zero is used as the reset value, so an id cleared this way cannot be told apart from a
      /// real 0.
      /// </summary>
      public void gxTv_SdtApplication_Repid_Z_SetNull()
      {
         gxTv_SdtApplication_Repid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Repid_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Long-typed, like the other *Id_Z values except Repid_Z, which is an int.
      /// </summary>
      [ XmlElement(ElementName="AppId_Z")]
      [ SoapElement (ElementName="AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtApplication_Appid_Z ;
         }

         set {
            gxTv_SdtApplication_Appid_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appid_Z_SetNull()
      {
         gxTv_SdtApplication_Appid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Appid_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// String _Z fields reset to "" rather than null, so after SetNull they serialize as an empty
      /// element instead of being omitted.
      /// </summary>
      [ XmlElement(ElementName="AppGUID_Z")]
      [ SoapElement (ElementName="AppGUID_Z" )]
      public string gxTpr_Appguid_Z
      {
         get {
            return gxTv_SdtApplication_Appguid_Z ;
         }

         set {
            gxTv_SdtApplication_Appguid_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appguid_Z_SetNull()
      {
         gxTv_SdtApplication_Appguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appguid_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppVer_Z")]
      [ SoapElement (ElementName="AppVer_Z" )]
      public string gxTpr_Appver_Z
      {
         get {
            return gxTv_SdtApplication_Appver_Z ;
         }

         set {
            gxTv_SdtApplication_Appver_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appver_Z_SetNull()
      {
         gxTv_SdtApplication_Appver_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appver_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppName_Z")]
      [ SoapElement (ElementName="AppName_Z" )]
      public string gxTpr_Appname_Z
      {
         get {
            return gxTv_SdtApplication_Appname_Z ;
         }

         set {
            gxTv_SdtApplication_Appname_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appname_Z_SetNull()
      {
         gxTv_SdtApplication_Appname_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appname_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppDsc_Z")]
      [ SoapElement (ElementName="AppDsc_Z" )]
      public string gxTpr_Appdsc_Z
      {
         get {
            return gxTv_SdtApplication_Appdsc_Z ;
         }

         set {
            gxTv_SdtApplication_Appdsc_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appdsc_Z_SetNull()
      {
         gxTv_SdtApplication_Appdsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appdsc_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Pairs with Appcurenvorder_Z below; both reset to 0 independently, so clearing one leaves
      /// the other as it was.
      /// </summary>
      [ XmlElement(ElementName="AppCurEnvId_Z")]
      [ SoapElement (ElementName="AppCurEnvId_Z" )]
      public long gxTpr_Appcurenvid_Z
      {
         get {
            return gxTv_SdtApplication_Appcurenvid_Z ;
         }

         set {
            gxTv_SdtApplication_Appcurenvid_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcurenvid_Z_SetNull()
      {
         gxTv_SdtApplication_Appcurenvid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcurenvid_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCurEnvOrder_Z")]
      [ SoapElement (ElementName="AppCurEnvOrder_Z" )]
      public int gxTpr_Appcurenvorder_Z
      {
         get {
            return gxTv_SdtApplication_Appcurenvorder_Z ;
         }

         set {
            gxTv_SdtApplication_Appcurenvorder_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcurenvorder_Z_SetNull()
      {
         gxTv_SdtApplication_Appcurenvorder_Z = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcurenvorder_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppComName_Z")]
      [ SoapElement (ElementName="AppComName_Z" )]
      public string gxTpr_Appcomname_Z
      {
         get {
            return gxTv_SdtApplication_Appcomname_Z ;
         }

         set {
            gxTv_SdtApplication_Appcomname_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcomname_Z_SetNull()
      {
         gxTv_SdtApplication_Appcomname_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcomname_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCopyright_Z")]
      [ SoapElement (ElementName="AppCopyright_Z" )]
      public string gxTpr_Appcopyright_Z
      {
         get {
            return gxTv_SdtApplication_Appcopyright_Z ;
         }

         set {
            gxTv_SdtApplication_Appcopyright_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcopyright_Z_SetNull()
      {
         gxTv_SdtApplication_Appcopyright_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcopyright_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppParAppId_Z")]
      [ SoapElement (ElementName="AppParAppId_Z" )]
      public long gxTpr_Appparappid_Z
      {
         get {
            return gxTv_SdtApplication_Appparappid_Z ;
         }

         set {
            gxTv_SdtApplication_Appparappid_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appparappid_Z_SetNull()
      {
         gxTv_SdtApplication_Appparappid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Appparappid_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppBaseAppId_Z")]
      [ SoapElement (ElementName="AppBaseAppId_Z" )]
      public long gxTpr_Appbaseappid_Z
      {
         get {
            return gxTv_SdtApplication_Appbaseappid_Z ;
         }

         set {
            gxTv_SdtApplication_Appbaseappid_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appbaseappid_Z_SetNull()
      {
         gxTv_SdtApplication_Appbaseappid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Appbaseappid_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Boolean _Z fields reset to false, so SetNull and assigning false leave the object in the
      /// same state.
      /// </summary>
      [ XmlElement(ElementName="AppRetMnuOptWithoutPrm_Z")]
      [ SoapElement (ElementName="AppRetMnuOptWithoutPrm_Z" )]
      public bool gxTpr_Appretmnuoptwithoutprm_Z
      {
         get {
            return gxTv_SdtApplication_Appretmnuoptwithoutprm_Z ;
         }

         set {
            gxTv_SdtApplication_Appretmnuoptwithoutprm_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appretmnuoptwithoutprm_Z_SetNull()
      {
         gxTv_SdtApplication_Appretmnuoptwithoutprm_Z = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appretmnuoptwithoutprm_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppAccessReqPrm_Z")]
      [ SoapElement (ElementName="AppAccessReqPrm_Z" )]
      public bool gxTpr_Appaccessreqprm_Z
      {
         get {
            return gxTv_SdtApplication_Appaccessreqprm_Z ;
         }

         set {
            gxTv_SdtApplication_Appaccessreqprm_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appaccessreqprm_Z_SetNull()
      {
         gxTv_SdtApplication_Appaccessreqprm_Z = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appaccessreqprm_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppOrder_Z")]
      [ SoapElement (ElementName="AppOrder_Z" )]
      public int gxTpr_Apporder_Z
      {
         get {
            return gxTv_SdtApplication_Apporder_Z ;
         }

         set {
            gxTv_SdtApplication_Apporder_Z = value;
         }

      }

      public void gxTv_SdtApplication_Apporder_Z_SetNull()
      {
         gxTv_SdtApplication_Apporder_Z = 0;
         return  ;
      }

      public bool gxTv_SdtApplication_Apporder_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Boolean like the other flag-style _Z members; false is both its default and its reset
      /// value.
      /// </summary>
      [ XmlElement(ElementName="AppIsBaseApplication_Z")]
      [ SoapElement (ElementName="AppIsBaseApplication_Z" )]
      public bool gxTpr_Appisbaseapplication_Z
      {
         get {
            return gxTv_SdtApplication_Appisbaseapplication_Z ;
         }

         set {
            gxTv_SdtApplication_Appisbaseapplication_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appisbaseapplication_Z_SetNull()
      {
         gxTv_SdtApplication_Appisbaseapplication_Z = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appisbaseapplication_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCliId_Z")]
      [ SoapElement (ElementName="AppCliId_Z" )]
      public string gxTpr_Appcliid_Z
      {
         get {
            return gxTv_SdtApplication_Appcliid_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliid_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcliid_Z_SetNull()
      {
         gxTv_SdtApplication_Appcliid_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliid_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Carried like every other string _Z value: it is serialized as a plain element, and SetNull
      /// only replaces it with "".
      /// </summary>
      [ XmlElement(ElementName="AppCliSecret_Z")]
      [ SoapElement (ElementName="AppCliSecret_Z" )]
      public string gxTpr_Appclisecret_Z
      {
         get {
            return gxTv_SdtApplication_Appclisecret_Z ;
         }

         set {
            gxTv_SdtApplication_Appclisecret_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appclisecret_Z_SetNull()
      {
         gxTv_SdtApplication_Appclisecret_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclisecret_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCliAccessUniqueByUser_Z")]
      [ SoapElement (ElementName="AppCliAccessUniqueByUser_Z" )]
      public bool gxTpr_Appcliaccessuniquebyuser_Z
      {
         get {
            return gxTv_SdtApplication_Appcliaccessuniquebyuser_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliaccessuniquebyuser_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcliaccessuniquebyuser_Z_SetNull()
      {
         gxTv_SdtApplication_Appcliaccessuniquebyuser_Z = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliaccessuniquebyuser_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Unlike the two dates above, this date has no _N flag, so the setter only converts the
      /// text: null or NullValue becomes MinValue, anything else goes through DateTime.Parse.
      /// </summary>
      [ XmlElement(ElementName="AppCliRevoked_Z" , IsNullable=true )]
      [ SoapElement (ElementName="AppCliRevoked_Z" )]
      public string gxTpr_Appclirevoked_Z_Nullable
      {
         get {
            // MinValue is reported as null, so an unset revocation date is written as a nil
            // element.
            if ( gxTv_SdtApplication_Appclirevoked_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplication_Appclirevoked_Z).value ;
         }

         set {
            // Malformed text makes DateTime.Parse throw, as in the other date setters.
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtApplication_Appclirevoked_Z = DateTime.MinValue;
            else
               gxTv_SdtApplication_Appclirevoked_Z = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime view of the same field, hidden from serialization; assigning MinValue here has
      /// the same effect as SetNull.
      /// </summary>
      [ XmlIgnore()]
      [SoapIgnore]
      public DateTime gxTpr_Appclirevoked_Z
      {
         get {
            return gxTv_SdtApplication_Appclirevoked_Z ;
         }

         set {
            gxTv_SdtApplication_Appclirevoked_Z = value;
         }

      }

      /// <summary>
      /// Resets to MinValue with no flag to update, so the string getter returns null afterwards.
      /// </summary>
      public void gxTv_SdtApplication_Appclirevoked_Z_SetNull()
      {
         gxTv_SdtApplication_Appclirevoked_Z = DateTime.MinValue;
         return  ;
      }

      /// <summary>
      /// Constant false even though MinValue is read as null by the string getter.
      /// </summary>
      public bool gxTv_SdtApplication_Appclirevoked_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCliAllowRemoteAuth_Z")]
      [ SoapElement (ElementName="AppCliAllowRemoteAuth_Z" )]
      public bool gxTpr_Appcliallowremoteauth_Z
      {
         get {
            return gxTv_SdtApplication_Appcliallowremoteauth_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliallowremoteauth_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcliallowremoteauth_Z_SetNull()
      {
         gxTv_SdtApplication_Appcliallowremoteauth_Z = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliallowremoteauth_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCliAllowGetUserRoles_Z")]
      [ SoapElement (ElementName="AppCliAllowGetUserRoles_Z" )]
      public bool gxTpr_Appcliallowgetuserroles_Z
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuserroles_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliallowgetuserroles_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcliallowgetuserroles_Z_SetNull()
      {
         gxTv_SdtApplication_Appcliallowgetuserroles_Z = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliallowgetuserroles_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCliAllowGetUserAdditionalData_Z")]
      [ SoapElement (ElementName="AppCliAllowGetUserAdditionalData_Z" )]
      public bool gxTpr_Appcliallowgetuseradditionaldata_Z
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z_SetNull()
      {
         gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z = false;
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// The URL-like _Z strings below are stored as given; no format check is made in either
      /// accessor.
      /// </summary>
      [ XmlElement(ElementName="AppCliLocalLoginURL_Z")]
      [ SoapElement (ElementName="AppCliLocalLoginURL_Z" )]
      public string gxTpr_Appclilocalloginurl_Z
      {
         get {
            return gxTv_SdtApplication_Appclilocalloginurl_Z ;
         }

         set {
            gxTv_SdtApplication_Appclilocalloginurl_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appclilocalloginurl_Z_SetNull()
      {
         gxTv_SdtApplication_Appclilocalloginurl_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclilocalloginurl_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCliSiteDomain_Z")]
      [ SoapElement (ElementName="AppCliSiteDomain_Z" )]
      public string gxTpr_Appclisitedomain_Z
      {
         get {
            return gxTv_SdtApplication_Appclisitedomain_Z ;
         }

         set {
            gxTv_SdtApplication_Appclisitedomain_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appclisitedomain_Z_SetNull()
      {
         gxTv_SdtApplication_Appclisitedomain_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclisitedomain_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCliSiteURL_Z")]
      [ SoapElement (ElementName="AppCliSiteURL_Z" )]
      public string gxTpr_Appclisiteurl_Z
      {
         get {
            return gxTv_SdtApplication_Appclisiteurl_Z ;
         }

         set {
            gxTv_SdtApplication_Appclisiteurl_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appclisiteurl_Z_SetNull()
      {
         gxTv_SdtApplication_Appclisiteurl_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclisiteurl_Z_IsNull()
      {
         return false ;
      }

      [ XmlElement(ElementName="AppCliImageURL_Z")]
      [ SoapElement (ElementName="AppCliImageURL_Z" )]
      public string gxTpr_Appcliimageurl_Z
      {
         get {
            return gxTv_SdtApplication_Appcliimageurl_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliimageurl_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcliimageurl_Z_SetNull()
      {
         gxTv_SdtApplication_Appcliimageurl_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliimageurl_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Serialized as a plain element like the other string _Z values, and reset to "" by SetNull.
      /// </summary>
      [ XmlElement(ElementName="AppCliEncKey_Z")]
      [ SoapElement (ElementName="AppCliEncKey_Z" )]
      public string gxTpr_Appclienckey_Z
      {
         get {
            return gxTv_SdtApplication_Appclienckey_Z ;
         }

         set {
            gxTv_SdtApplication_Appclienckey_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appclienckey_Z_SetNull()
      {
         gxTv_SdtApplication_Appclienckey_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appclienckey_Z_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// The last _Z member, following the same pattern: direct get/set, reset to "", and IsNull
      /// constantly false.
      /// </summary>
      [ XmlElement(ElementName="AppCliUserGUID_Z")]
      [ SoapElement (ElementName="AppCliUserGUID_Z" )]
      public string gxTpr_Appcliuserguid_Z
      {
         get {
            return gxTv_SdtApplication_Appcliuserguid_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliuserguid_Z = value;
         }

      }

      public void gxTv_SdtApplication_Appcliuserguid_Z_SetNull()
      {
         gxTv_SdtApplication_Appcliuserguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtApplication_Appcliuserguid_Z_IsNull()
      {
         return false ;
      }

   }

}
