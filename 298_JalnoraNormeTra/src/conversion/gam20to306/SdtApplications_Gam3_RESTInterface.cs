/*
 * Exposes an SdtApplications_Gam3 object to a data-contract serializer as a flat set of named
 * members, so it can be read from and written to a REST payload. Every property forwards to the
 * wrapped object reached through the sdt property, which casts the instance held by the
 * GxGenericCollectionItem base; no property keeps state of its own. Most values pass through
 * unchanged, while timestamps travel as text through the DateTimeUtil pair, the two numeric
 * members travel as trimmed decimal strings, and Prop is wrapped in a collection of item
 * interfaces. Members fall into three groups by Order: plain names 0 to 38, _Z names 39 to 75 and
 * short-typed _N names 76 to 100. Before deserialization fills any member, checkSdt makes sure a
 * wrapped object exists for the setters to write into.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;

namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The Name and Namespace given here form the data contract name the serializer uses for this
   /// type, independent of the C# class name.
   /// </summary>
   [DataContract(Name = @"Applications_Gam3", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson]
   public class SdtApplications_Gam3_RESTInterface : GxGenericCollectionItem<SdtApplications_Gam3>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped instance to the base constructor. The data-contract serializer does not
      /// run constructors when it builds an object, which is why checkSdt creates the wrapped
      /// object on the deserialization path.
      /// </summary>
      public SdtApplications_Gam3_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Hands psdt to the base, after which every property get and set goes through the sdt
      /// property to that base-held instance.
      /// </summary>
      public SdtApplications_Gam3_RESTInterface( SdtApplications_Gam3 psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// Every scalar member follows this pattern: the getter reads the matching field on sdt and
      /// the setter writes it, with no validation or defaulting here. The JSON name comes from Name
      /// rather than the property name, and Order fixes the position, 0 being first.
      /// </summary>
      [DataMember( Name = "RepId" , Order = 0 )]
      public  string gxTpr_Repid
      {
         get { 
            // If no wrapped object is present this dereference throws, so reads assume a
            // constructor with an argument, the sdt setter or checkSdt has supplied one.
            return sdt.gxTpr_Repid ;
         }

         set { 
            sdt.gxTpr_Repid = (string)(value);
         }

      }

      /// <summary>
      /// Order values rise by exactly one from member to member through the whole class, from 0
      /// here to 100 on the last _N member, so a new member placed between two others needs the
      /// later numbers shifted.
      /// </summary>
      [DataMember( Name = "AppId" , Order = 1 )]
      public  string gxTpr_Appid
      {
         get { 
            return sdt.gxTpr_Appid ;
         }

         set { 
            sdt.gxTpr_Appid = (string)(value);
         }

      }

      [DataMember( Name = "AppGUID" , Order = 2 )]
      public  string gxTpr_Appguid
      {
         get { 
            return sdt.gxTpr_Appguid ;
         }

         set { 
            sdt.gxTpr_Appguid = (string)(value);
         }

      }

      [DataMember( Name = "AppVer" , Order = 3 )]
      public  string gxTpr_Appver
      {
         get { 
            return sdt.gxTpr_Appver ;
         }

         set { 
            sdt.gxTpr_Appver = (string)(value);
         }

      }

      [DataMember( Name = "AppName" , Order = 4 )]
      public  string gxTpr_Appname
      {
         get { 
            return sdt.gxTpr_Appname ;
         }

         set { 
            sdt.gxTpr_Appname = (string)(value);
         }

      }

      [DataMember( Name = "AppDsc" , Order = 5 )]
      public  string gxTpr_Appdsc
      {
         get { 
            return sdt.gxTpr_Appdsc ;
         }

         set { 
            sdt.gxTpr_Appdsc = (string)(value);
         }

      }

      /// <summary>
      /// Passed through as text; nothing here checks that the value names an existing entry.
      /// </summary>
      [DataMember( Name = "AppCurEnvId" , Order = 6 )]
      public  string gxTpr_Appcurenvid
      {
         get { 
            return sdt.gxTpr_Appcurenvid ;
         }

         set { 
            sdt.gxTpr_Appcurenvid = (string)(value);
         }

      }

      [DataMember( Name = "AppComName" , Order = 7 )]
      public  string gxTpr_Appcomname
      {
         get { 
            return sdt.gxTpr_Appcomname ;
         }

         set { 
            sdt.gxTpr_Appcomname = (string)(value);
         }

      }

      [DataMember( Name = "AppCopyright" , Order = 8 )]
      public  string gxTpr_Appcopyright
      {
         get { 
            return sdt.gxTpr_Appcopyright ;
         }

         set { 
            sdt.gxTpr_Appcopyright = (string)(value);
         }

      }

      /// <summary>
      /// Like the other ids, carried as a plain string in both directions.
      /// </summary>
      [DataMember( Name = "AppParAppId" , Order = 9 )]
      public  string gxTpr_Appparappid
      {
         get { 
            return sdt.gxTpr_Appparappid ;
         }

         set { 
            sdt.gxTpr_Appparappid = (string)(value);
         }

      }

      [DataMember( Name = "AppBaseAppId" , Order = 10 )]
      public  string gxTpr_Appbaseappid
      {
         get { 
            return sdt.gxTpr_Appbaseappid ;
         }

         set { 
            sdt.gxTpr_Appbaseappid = (string)(value);
         }

      }

      /// <summary>
      /// Booleans pass through with no conversion, so the serializer writes them as JSON true or
      /// false.
      /// </summary>
      [DataMember( Name = "AppRetMnuOptWithoutPrm" , Order = 11 )]
      public  bool gxTpr_Appretmnuoptwithoutprm
      {
         get { 
            return sdt.gxTpr_Appretmnuoptwithoutprm ;
         }

         set { 
            sdt.gxTpr_Appretmnuoptwithoutprm = (bool)(value);
         }

      }

      [DataMember( Name = "AppAccessReqPrm" , Order = 12 )]
      public  bool gxTpr_Appaccessreqprm
      {
         get { 
            return sdt.gxTpr_Appaccessreqprm ;
         }

         set { 
            sdt.gxTpr_Appaccessreqprm = (bool)(value);
         }

      }

      /// <summary>
      /// Unlike AppType this member is declared as a string, so it goes out exactly as stored, with
      /// no numeric formatting or trimming.
      /// </summary>
      [DataMember( Name = "AppOrder" , Order = 13 )]
      public  string gxTpr_Apporder
      {
         get { 
            return sdt.gxTpr_Apporder ;
         }

         set { 
            sdt.gxTpr_Apporder = (string)(value);
         }

      }

      [DataMember( Name = "AppIsBaseApplication" , Order = 14 )]
      public  bool gxTpr_Appisbaseapplication
      {
         get { 
            return sdt.gxTpr_Appisbaseapplication ;
         }

         set { 
            sdt.gxTpr_Appisbaseapplication = (bool)(value);
         }

      }

      [DataMember( Name = "AppCliId" , Order = 15 )]
      public  string gxTpr_Appcliid
      {
         get { 
            return sdt.gxTpr_Appcliid ;
         }

         set { 
            sdt.gxTpr_Appcliid = (string)(value);
         }

      }

      /// <summary>
      /// Handled like every other string member: copied to and from the wrapped object with no
      /// transformation in this class.
      /// </summary>
      [DataMember( Name = "AppCliSecret" , Order = 16 )]
      public  string gxTpr_Appclisecret
      {
         get { 
            return sdt.gxTpr_Appclisecret ;
         }

         set { 
            sdt.gxTpr_Appclisecret = (string)(value);
         }

      }

      [DataMember( Name = "AppCliAccessUniqueByUser" , Order = 17 )]
      public  bool gxTpr_Appcliaccessuniquebyuser
      {
         get { 
            return sdt.gxTpr_Appcliaccessuniquebyuser ;
         }

         set { 
            sdt.gxTpr_Appcliaccessuniquebyuser = (bool)(value);
         }

      }

      /// <summary>
      /// A timestamp is exposed as text. TToC2 turns the stored value into a string on read and
      /// CToT2 parses a string back on write; the two calls are used as a pair in every date member
      /// here, so text produced by a getter is meant to be accepted by the matching setter.
      /// </summary>
      [DataMember( Name = "AppCliRevoked" , Order = 18 )]
      public  string gxTpr_Appclirevoked
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Appclirevoked ) ;
         }

         set { 
            // The incoming value is parsed before it is stored, so the wrapped object only ever
            // receives a timestamp, never the raw text.
            sdt.gxTpr_Appclirevoked = DateTimeUtil.CToT2((string)value);
         }

      }

      [DataMember( Name = "AppCliAllowRemoteAuth" , Order = 19 )]
      public  bool gxTpr_Appcliallowremoteauth
      {
         get { 
            return sdt.gxTpr_Appcliallowremoteauth ;
         }

         set { 
            sdt.gxTpr_Appcliallowremoteauth = (bool)(value);
         }

      }

      [DataMember( Name = "AppCliAllowGetUserRoles" , Order = 20 )]
      public  bool gxTpr_Appcliallowgetuserroles
      {
         get { 
            return sdt.gxTpr_Appcliallowgetuserroles ;
         }

         set { 
            sdt.gxTpr_Appcliallowgetuserroles = (bool)(value);
         }

      }

      [DataMember( Name = "AppCliAllowGetUserAdditionalData" , Order = 21 )]
      public  bool gxTpr_Appcliallowgetuseradditionaldata
      {
         get { 
            return sdt.gxTpr_Appcliallowgetuseradditionaldata ;
         }

         set { 
            sdt.gxTpr_Appcliallowgetuseradditionaldata = (bool)(value);
         }

      }

      /// <summary>
      /// URLs and domains are plain strings here; no format check happens in this class.
      /// </summary>
      [DataMember( Name = "AppCliLocalLoginURL" , Order = 22 )]
      public  string gxTpr_Appclilocalloginurl
      {
         get { 
            return sdt.gxTpr_Appclilocalloginurl ;
         }

         set { 
            sdt.gxTpr_Appclilocalloginurl = (string)(value);
         }

      }

      [DataMember( Name = "AppCliSiteDomain" , Order = 23 )]
      public  string gxTpr_Appclisitedomain
      {
         get { 
            return sdt.gxTpr_Appclisitedomain ;
         }

         set { 
            sdt.gxTpr_Appclisitedomain = (string)(value);
         }

      }

      [DataMember( Name = "AppCliSiteURL" , Order = 24 )]
      public  string gxTpr_Appclisiteurl
      {
         get { 
            return sdt.gxTpr_Appclisiteurl ;
         }

         set { 
            sdt.gxTpr_Appclisiteurl = (string)(value);
         }

      }

      [DataMember( Name = "AppCliImageURL" , Order = 25 )]
      public  string gxTpr_Appcliimageurl
      {
         get { 
            return sdt.gxTpr_Appcliimageurl ;
         }

         set { 
            sdt.gxTpr_Appcliimageurl = (string)(value);
         }

      }

      [DataMember( Name = "AppCliEncKey" , Order = 26 )]
      public  string gxTpr_Appclienckey
      {
         get { 
            return sdt.gxTpr_Appclienckey ;
         }

         set { 
            sdt.gxTpr_Appclienckey = (string)(value);
         }

      }

      [DataMember( Name = "AppCliUserGUID" , Order = 27 )]
      public  string gxTpr_Appcliuserguid
      {
         get { 
            return sdt.gxTpr_Appcliuserguid ;
         }

         set { 
            sdt.gxTpr_Appcliuserguid = (string)(value);
         }

      }

      [DataMember( Name = "AppCliAutoRegAnomymousUser" , Order = 28 )]
      public  bool gxTpr_Appcliautoreganomymoususer
      {
         get { 
            return sdt.gxTpr_Appcliautoreganomymoususer ;
         }

         set { 
            sdt.gxTpr_Appcliautoreganomymoususer = (bool)(value);
         }

      }

      [DataMember( Name = "AppCliDefPrmGUID" , Order = 29 )]
      public  string gxTpr_Appclidefprmguid
      {
         get { 
            return sdt.gxTpr_Appclidefprmguid ;
         }

         set { 
            sdt.gxTpr_Appclidefprmguid = (string)(value);
         }

      }

      /// <summary>
      /// A numeric field exposed as a string so its decimal form is fixed by this code rather than
      /// by the serializer's number handling.
      /// </summary>
      [DataMember( Name = "AppType" , Order = 30 )]
      public  string gxTpr_Apptype
      {
         get { 
            // Str formats the value to width 10 with 5 decimals, right-aligned, and LTrim strips
            // the left padding; for example 2 becomes a ten-character field holding 2.00000, which
            // LTrim reduces to 2.00000 with no leading spaces.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptype), 10, 5)) ;
         }

         set { 
            // Val parses with the dot passed explicitly as decimal separator, matching the text
            // the getter produces, so 2.00000 read back yields 2.
            sdt.gxTpr_Apptype = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Carried as a string, separate from the numeric AppType above and handled without any
      /// conversion.
      /// </summary>
      [DataMember( Name = "AppTypeId" , Order = 31 )]
      public  string gxTpr_Apptypeid
      {
         get { 
            return sdt.gxTpr_Apptypeid ;
         }

         set { 
            sdt.gxTpr_Apptypeid = (string)(value);
         }

      }

      /// <summary>
      /// EmitDefaultValue false tells the serializer to skip this member when its value is the
      /// default, which for this reference type is null.
      /// </summary>
      [DataMember( Name = "Prop" , Order = 32 , EmitDefaultValue = false )]
      public GxGenericCollection<SdtApplications_Gam3_PropItem_RESTInterface> gxTpr_Prop
      {
         get {
            // The wrapped object decides whether its Prop collection should appear in JSON output;
            // only when it agrees is a wrapper built.
            if ( sdt.ShouldSerializegxTpr_Prop_GxSimpleCollection_Json() )
            {
               // A new GxGenericCollection of item interfaces is built over sdt.gxTpr_Prop on
               // every read, so two reads return two different wrapper objects.
               return new GxGenericCollection<SdtApplications_Gam3_PropItem_RESTInterface>(sdt.gxTpr_Prop);
            }
            // Returning null here is what lets EmitDefaultValue omit Prop from the output
            // entirely.
            return null;
         }

         set {
            // On write the incoming collection loads its items into the wrapped object's Prop
            // collection, so the data ends up in sdt.gxTpr_Prop rather than in this wrapper.
            value.LoadCollection(sdt.gxTpr_Prop);
         }
      }


      /// <summary>
      /// Same text conversion as AppCliRevoked: TToC2 on read, CToT2 on write.
      /// </summary>
      [DataMember( Name = "AppCreDate" , Order = 33 )]
      public  string gxTpr_Appcredate
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Appcredate ) ;
         }

         set { 
            sdt.gxTpr_Appcredate = DateTimeUtil.CToT2((string)value);
         }

      }

      [DataMember( Name = "AppCreUser" , Order = 34 )]
      public  string gxTpr_Appcreuser
      {
         get { 
            return sdt.gxTpr_Appcreuser ;
         }

         set { 
            sdt.gxTpr_Appcreuser = (string)(value);
         }

      }

      /// <summary>
      /// Update timestamp, converted to and from text exactly like the creation timestamp above.
      /// </summary>
      [DataMember( Name = "AppUpdDate" , Order = 35 )]
      public  string gxTpr_Appupddate
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Appupddate ) ;
         }

         set { 
            sdt.gxTpr_Appupddate = DateTimeUtil.CToT2((string)value);
         }

      }

      [DataMember( Name = "AppUpdUser" , Order = 36 )]
      public  string gxTpr_Appupduser
      {
         get { 
            return sdt.gxTpr_Appupduser ;
         }

         set { 
            sdt.gxTpr_Appupduser = (string)(value);
         }

      }

      /// <summary>
      /// Passed through as a plain string; this class places no limit on the values it may take.
      /// </summary>
      [DataMember( Name = "Mode" , Order = 37 )]
      public  string gxTpr_Mode
      {
         get { 
            return sdt.gxTpr_Mode ;
         }

         set { 
            sdt.gxTpr_Mode = (string)(value);
         }

      }

      /// <summary>
      /// Formatted like AppType: width 10, 5 decimals, left-trimmed on read; parsed with a dot
      /// separator on write.
      /// </summary>
      [DataMember( Name = "Initialized" , Order = 38 )]
      public  string gxTpr_Initialized
      {
         get { 
            // For example, a stored 1 leaves this getter as 1.00000.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Initialized), 10, 5)) ;
         }

         set { 
            sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Start of the _Z group, Orders 39 to 75. Each member here pairs with an unsuffixed member
      /// above and uses the same type and the same conversion, so timestamps still go through TToC2
      /// and CToT2 and AppType_Z gets the trimmed decimal format.
      /// </summary>
      [DataMember( Name = "RepId_Z" , Order = 39 )]
      public  string gxTpr_Repid_z
      {
         get { 
            return sdt.gxTpr_Repid_z ;
         }

         set { 
            sdt.gxTpr_Repid_z = (string)(value);
         }

      }

      [DataMember( Name = "AppId_Z" , Order = 40 )]
      public  string gxTpr_Appid_z
      {
         get { 
            return sdt.gxTpr_Appid_z ;
         }

         set { 
            sdt.gxTpr_Appid_z = (string)(value);
         }

      }

      [DataMember( Name = "AppGUID_Z" , Order = 41 )]
      public  string gxTpr_Appguid_z
      {
         get { 
            return sdt.gxTpr_Appguid_z ;
         }

         set { 
            sdt.gxTpr_Appguid_z = (string)(value);
         }

      }

      [DataMember( Name = "AppVer_Z" , Order = 42 )]
      public  string gxTpr_Appver_z
      {
         get { 
            return sdt.gxTpr_Appver_z ;
         }

         set { 
            sdt.gxTpr_Appver_z = (string)(value);
         }

      }

      [DataMember( Name = "AppName_Z" , Order = 43 )]
      public  string gxTpr_Appname_z
      {
         get { 
            return sdt.gxTpr_Appname_z ;
         }

         set { 
            sdt.gxTpr_Appname_z = (string)(value);
         }

      }

      [DataMember( Name = "AppDsc_Z" , Order = 44 )]
      public  string gxTpr_Appdsc_z
      {
         get { 
            return sdt.gxTpr_Appdsc_z ;
         }

         set { 
            sdt.gxTpr_Appdsc_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCurEnvId_Z" , Order = 45 )]
      public  string gxTpr_Appcurenvid_z
      {
         get { 
            return sdt.gxTpr_Appcurenvid_z ;
         }

         set { 
            sdt.gxTpr_Appcurenvid_z = (string)(value);
         }

      }

      /// <summary>
      /// Plain string pass-through; among this class's members the name appears only with the _Z
      /// and _N suffixes.
      /// </summary>
      [DataMember( Name = "AppCurEnvOrder_Z" , Order = 46 )]
      public  string gxTpr_Appcurenvorder_z
      {
         get { 
            return sdt.gxTpr_Appcurenvorder_z ;
         }

         set { 
            sdt.gxTpr_Appcurenvorder_z = (string)(value);
         }

      }

      [DataMember( Name = "AppComName_Z" , Order = 47 )]
      public  string gxTpr_Appcomname_z
      {
         get { 
            return sdt.gxTpr_Appcomname_z ;
         }

         set { 
            sdt.gxTpr_Appcomname_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCopyright_Z" , Order = 48 )]
      public  string gxTpr_Appcopyright_z
      {
         get { 
            return sdt.gxTpr_Appcopyright_z ;
         }

         set { 
            sdt.gxTpr_Appcopyright_z = (string)(value);
         }

      }

      [DataMember( Name = "AppParAppId_Z" , Order = 49 )]
      public  string gxTpr_Appparappid_z
      {
         get { 
            return sdt.gxTpr_Appparappid_z ;
         }

         set { 
            sdt.gxTpr_Appparappid_z = (string)(value);
         }

      }

      [DataMember( Name = "AppBaseAppId_Z" , Order = 50 )]
      public  string gxTpr_Appbaseappid_z
      {
         get { 
            return sdt.gxTpr_Appbaseappid_z ;
         }

         set { 
            sdt.gxTpr_Appbaseappid_z = (string)(value);
         }

      }

      /// <summary>
      /// Booleans in the _Z group pass through unconverted, like their unsuffixed partners.
      /// </summary>
      [DataMember( Name = "AppRetMnuOptWithoutPrm_Z" , Order = 51 )]
      public  bool gxTpr_Appretmnuoptwithoutprm_z
      {
         get { 
            return sdt.gxTpr_Appretmnuoptwithoutprm_z ;
         }

         set { 
            sdt.gxTpr_Appretmnuoptwithoutprm_z = (bool)(value);
         }

      }

      [DataMember( Name = "AppAccessReqPrm_Z" , Order = 52 )]
      public  bool gxTpr_Appaccessreqprm_z
      {
         get { 
            return sdt.gxTpr_Appaccessreqprm_z ;
         }

         set { 
            sdt.gxTpr_Appaccessreqprm_z = (bool)(value);
         }

      }

      [DataMember( Name = "AppOrder_Z" , Order = 53 )]
      public  string gxTpr_Apporder_z
      {
         get { 
            return sdt.gxTpr_Apporder_z ;
         }

         set { 
            sdt.gxTpr_Apporder_z = (string)(value);
         }

      }

      [DataMember( Name = "AppIsBaseApplication_Z" , Order = 54 )]
      public  bool gxTpr_Appisbaseapplication_z
      {
         get { 
            return sdt.gxTpr_Appisbaseapplication_z ;
         }

         set { 
            sdt.gxTpr_Appisbaseapplication_z = (bool)(value);
         }

      }

      [DataMember( Name = "AppCliId_Z" , Order = 55 )]
      public  string gxTpr_Appcliid_z
      {
         get { 
            return sdt.gxTpr_Appcliid_z ;
         }

         set { 
            sdt.gxTpr_Appcliid_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCliSecret_Z" , Order = 56 )]
      public  string gxTpr_Appclisecret_z
      {
         get { 
            return sdt.gxTpr_Appclisecret_z ;
         }

         set { 
            sdt.gxTpr_Appclisecret_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCliAccessUniqueByUser_Z" , Order = 57 )]
      public  bool gxTpr_Appcliaccessuniquebyuser_z
      {
         get { 
            return sdt.gxTpr_Appcliaccessuniquebyuser_z ;
         }

         set { 
            sdt.gxTpr_Appcliaccessuniquebyuser_z = (bool)(value);
         }

      }

      /// <summary>
      /// Converted to and from text with the same DateTimeUtil pair as AppCliRevoked.
      /// </summary>
      [DataMember( Name = "AppCliRevoked_Z" , Order = 58 )]
      public  string gxTpr_Appclirevoked_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Appclirevoked_z ) ;
         }

         set { 
            sdt.gxTpr_Appclirevoked_z = DateTimeUtil.CToT2((string)value);
         }

      }

      [DataMember( Name = "AppCliAllowRemoteAuth_Z" , Order = 59 )]
      public  bool gxTpr_Appcliallowremoteauth_z
      {
         get { 
            return sdt.gxTpr_Appcliallowremoteauth_z ;
         }

         set { 
            sdt.gxTpr_Appcliallowremoteauth_z = (bool)(value);
         }

      }

      [DataMember( Name = "AppCliAllowGetUserRoles_Z" , Order = 60 )]
      public  bool gxTpr_Appcliallowgetuserroles_z
      {
         get { 
            return sdt.gxTpr_Appcliallowgetuserroles_z ;
         }

         set { 
            sdt.gxTpr_Appcliallowgetuserroles_z = (bool)(value);
         }

      }

      [DataMember( Name = "AppCliAllowGetUserAdditionalData_Z" , Order = 61 )]
      public  bool gxTpr_Appcliallowgetuseradditionaldata_z
      {
         get { 
            return sdt.gxTpr_Appcliallowgetuseradditionaldata_z ;
         }

         set { 
            sdt.gxTpr_Appcliallowgetuseradditionaldata_z = (bool)(value);
         }

      }

      [DataMember( Name = "AppCliLocalLoginURL_Z" , Order = 62 )]
      public  string gxTpr_Appclilocalloginurl_z
      {
         get { 
            return sdt.gxTpr_Appclilocalloginurl_z ;
         }

         set { 
            sdt.gxTpr_Appclilocalloginurl_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCliSiteDomain_Z" , Order = 63 )]
      public  string gxTpr_Appclisitedomain_z
      {
         get { 
            return sdt.gxTpr_Appclisitedomain_z ;
         }

         set { 
            sdt.gxTpr_Appclisitedomain_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCliSiteURL_Z" , Order = 64 )]
      public  string gxTpr_Appclisiteurl_z
      {
         get { 
            return sdt.gxTpr_Appclisiteurl_z ;
         }

         set { 
            sdt.gxTpr_Appclisiteurl_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCliImageURL_Z" , Order = 65 )]
      public  string gxTpr_Appcliimageurl_z
      {
         get { 
            return sdt.gxTpr_Appcliimageurl_z ;
         }

         set { 
            sdt.gxTpr_Appcliimageurl_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCliEncKey_Z" , Order = 66 )]
      public  string gxTpr_Appclienckey_z
      {
         get { 
            return sdt.gxTpr_Appclienckey_z ;
         }

         set { 
            sdt.gxTpr_Appclienckey_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCliUserGUID_Z" , Order = 67 )]
      public  string gxTpr_Appcliuserguid_z
      {
         get { 
            return sdt.gxTpr_Appcliuserguid_z ;
         }

         set { 
            sdt.gxTpr_Appcliuserguid_z = (string)(value);
         }

      }

      [DataMember( Name = "AppCliAutoRegAnomymousUser_Z" , Order = 68 )]
      public  bool gxTpr_Appcliautoreganomymoususer_z
      {
         get { 
            return sdt.gxTpr_Appcliautoreganomymoususer_z ;
         }

         set { 
            sdt.gxTpr_Appcliautoreganomymoususer_z = (bool)(value);
         }

      }

      [DataMember( Name = "AppCliDefPrmGUID_Z" , Order = 69 )]
      public  string gxTpr_Appclidefprmguid_z
      {
         get { 
            return sdt.gxTpr_Appclidefprmguid_z ;
         }

         set { 
            sdt.gxTpr_Appclidefprmguid_z = (string)(value);
         }

      }

      /// <summary>
      /// Same width 10, 5 decimal, left-trimmed format as AppType, and the same dot-separated parse
      /// on write.
      /// </summary>
      [DataMember( Name = "AppType_Z" , Order = 70 )]
      public  string gxTpr_Apptype_z
      {
         get { 
            // A stored 3 goes out as 3.00000.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptype_z), 10, 5)) ;
         }

         set { 
            sdt.gxTpr_Apptype_z = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "AppTypeId_Z" , Order = 71 )]
      public  string gxTpr_Apptypeid_z
      {
         get { 
            return sdt.gxTpr_Apptypeid_z ;
         }

         set { 
            sdt.gxTpr_Apptypeid_z = (string)(value);
         }

      }

      /// <summary>
      /// Text conversion through TToC2 on read and CToT2 on write, as for every timestamp member.
      /// </summary>
      [DataMember( Name = "AppCreDate_Z" , Order = 72 )]
      public  string gxTpr_Appcredate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Appcredate_z ) ;
         }

         set { 
            sdt.gxTpr_Appcredate_z = DateTimeUtil.CToT2((string)value);
         }

      }

      [DataMember( Name = "AppCreUser_Z" , Order = 73 )]
      public  string gxTpr_Appcreuser_z
      {
         get { 
            return sdt.gxTpr_Appcreuser_z ;
         }

         set { 
            sdt.gxTpr_Appcreuser_z = (string)(value);
         }

      }

      /// <summary>
      /// Same text conversion as AppUpdDate.
      /// </summary>
      [DataMember( Name = "AppUpdDate_Z" , Order = 74 )]
      public  string gxTpr_Appupddate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Appupddate_z ) ;
         }

         set { 
            sdt.gxTpr_Appupddate_z = DateTimeUtil.CToT2((string)value);
         }

      }

      /// <summary>
      /// Last member of the _Z group at Order 75; the _N group follows from 76.
      /// </summary>
      [DataMember( Name = "AppUpdUser_Z" , Order = 75 )]
      public  string gxTpr_Appupduser_z
      {
         get { 
            return sdt.gxTpr_Appupduser_z ;
         }

         set { 
            sdt.gxTpr_Appupduser_z = (string)(value);
         }

      }

      /// <summary>
      /// Start of the _N group, Orders 76 to 100. These members are short integers passed straight
      /// through, so the serializer writes them as JSON numbers. Not every field has an _N partner:
      /// RepId, AppId, AppGUID and AppVer, for example, have none.
      /// </summary>
      [DataMember( Name = "AppName_N" , Order = 76 )]
      public  short gxTpr_Appname_n
      {
         get { 
            return sdt.gxTpr_Appname_n ;
         }

         set { 
            // The value already has type short, so this cast changes nothing and cannot truncate.
            sdt.gxTpr_Appname_n = (short)(value);
         }

      }

      [DataMember( Name = "AppDsc_N" , Order = 77 )]
      public  short gxTpr_Appdsc_n
      {
         get { 
            return sdt.gxTpr_Appdsc_n ;
         }

         set { 
            sdt.gxTpr_Appdsc_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCurEnvId_N" , Order = 78 )]
      public  short gxTpr_Appcurenvid_n
      {
         get { 
            return sdt.gxTpr_Appcurenvid_n ;
         }

         set { 
            sdt.gxTpr_Appcurenvid_n = (short)(value);
         }

      }

      /// <summary>
      /// Has no unsuffixed partner in this class, only the _Z member at Order 46.
      /// </summary>
      [DataMember( Name = "AppCurEnvOrder_N" , Order = 79 )]
      public  short gxTpr_Appcurenvorder_n
      {
         get { 
            return sdt.gxTpr_Appcurenvorder_n ;
         }

         set { 
            sdt.gxTpr_Appcurenvorder_n = (short)(value);
         }

      }

      [DataMember( Name = "AppComName_N" , Order = 80 )]
      public  short gxTpr_Appcomname_n
      {
         get { 
            return sdt.gxTpr_Appcomname_n ;
         }

         set { 
            sdt.gxTpr_Appcomname_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCopyright_N" , Order = 81 )]
      public  short gxTpr_Appcopyright_n
      {
         get { 
            return sdt.gxTpr_Appcopyright_n ;
         }

         set { 
            sdt.gxTpr_Appcopyright_n = (short)(value);
         }

      }

      [DataMember( Name = "AppParAppId_N" , Order = 82 )]
      public  short gxTpr_Appparappid_n
      {
         get { 
            return sdt.gxTpr_Appparappid_n ;
         }

         set { 
            sdt.gxTpr_Appparappid_n = (short)(value);
         }

      }

      [DataMember( Name = "AppBaseAppId_N" , Order = 83 )]
      public  short gxTpr_Appbaseappid_n
      {
         get { 
            return sdt.gxTpr_Appbaseappid_n ;
         }

         set { 
            sdt.gxTpr_Appbaseappid_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliId_N" , Order = 84 )]
      public  short gxTpr_Appcliid_n
      {
         get { 
            return sdt.gxTpr_Appcliid_n ;
         }

         set { 
            sdt.gxTpr_Appcliid_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliSecret_N" , Order = 85 )]
      public  short gxTpr_Appclisecret_n
      {
         get { 
            return sdt.gxTpr_Appclisecret_n ;
         }

         set { 
            sdt.gxTpr_Appclisecret_n = (short)(value);
         }

      }

      /// <summary>
      /// Declared short, whereas AppCliRevoked itself travels as text, so the two members are
      /// serialized in different forms.
      /// </summary>
      [DataMember( Name = "AppCliRevoked_N" , Order = 86 )]
      public  short gxTpr_Appclirevoked_n
      {
         get { 
            return sdt.gxTpr_Appclirevoked_n ;
         }

         set { 
            sdt.gxTpr_Appclirevoked_n = (short)(value);
         }

      }

      /// <summary>
      /// The _N partners of boolean fields are still shorts, not booleans.
      /// </summary>
      [DataMember( Name = "AppCliAllowRemoteAuth_N" , Order = 87 )]
      public  short gxTpr_Appcliallowremoteauth_n
      {
         get { 
            return sdt.gxTpr_Appcliallowremoteauth_n ;
         }

         set { 
            sdt.gxTpr_Appcliallowremoteauth_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliAllowGetUserRoles_N" , Order = 88 )]
      public  short gxTpr_Appcliallowgetuserroles_n
      {
         get { 
            return sdt.gxTpr_Appcliallowgetuserroles_n ;
         }

         set { 
            sdt.gxTpr_Appcliallowgetuserroles_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliAllowGetUserAdditionalData_N" , Order = 89 )]
      public  short gxTpr_Appcliallowgetuseradditionaldata_n
      {
         get { 
            return sdt.gxTpr_Appcliallowgetuseradditionaldata_n ;
         }

         set { 
            sdt.gxTpr_Appcliallowgetuseradditionaldata_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliLocalLoginURL_N" , Order = 90 )]
      public  short gxTpr_Appclilocalloginurl_n
      {
         get { 
            return sdt.gxTpr_Appclilocalloginurl_n ;
         }

         set { 
            sdt.gxTpr_Appclilocalloginurl_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliSiteDomain_N" , Order = 91 )]
      public  short gxTpr_Appclisitedomain_n
      {
         get { 
            return sdt.gxTpr_Appclisitedomain_n ;
         }

         set { 
            sdt.gxTpr_Appclisitedomain_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliSiteURL_N" , Order = 92 )]
      public  short gxTpr_Appclisiteurl_n
      {
         get { 
            return sdt.gxTpr_Appclisiteurl_n ;
         }

         set { 
            sdt.gxTpr_Appclisiteurl_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliImageURL_N" , Order = 93 )]
      public  short gxTpr_Appcliimageurl_n
      {
         get { 
            return sdt.gxTpr_Appcliimageurl_n ;
         }

         set { 
            sdt.gxTpr_Appcliimageurl_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliUserGUID_N" , Order = 94 )]
      public  short gxTpr_Appcliuserguid_n
      {
         get { 
            return sdt.gxTpr_Appcliuserguid_n ;
         }

         set { 
            sdt.gxTpr_Appcliuserguid_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCliDefPrmGUID_N" , Order = 95 )]
      public  short gxTpr_Appclidefprmguid_n
      {
         get { 
            return sdt.gxTpr_Appclidefprmguid_n ;
         }

         set { 
            sdt.gxTpr_Appclidefprmguid_n = (short)(value);
         }

      }

      [DataMember( Name = "AppTypeId_N" , Order = 96 )]
      public  short gxTpr_Apptypeid_n
      {
         get { 
            return sdt.gxTpr_Apptypeid_n ;
         }

         set { 
            sdt.gxTpr_Apptypeid_n = (short)(value);
         }

      }

      /// <summary>
      /// Declared short like the rest of the group, unlike the text form used for AppCreDate.
      /// </summary>
      [DataMember( Name = "AppCreDate_N" , Order = 97 )]
      public  short gxTpr_Appcredate_n
      {
         get { 
            return sdt.gxTpr_Appcredate_n ;
         }

         set { 
            sdt.gxTpr_Appcredate_n = (short)(value);
         }

      }

      [DataMember( Name = "AppCreUser_N" , Order = 98 )]
      public  short gxTpr_Appcreuser_n
      {
         get { 
            return sdt.gxTpr_Appcreuser_n ;
         }

         set { 
            sdt.gxTpr_Appcreuser_n = (short)(value);
         }

      }

      [DataMember( Name = "AppUpdDate_N" , Order = 99 )]
      public  short gxTpr_Appupddate_n
      {
         get { 
            return sdt.gxTpr_Appupddate_n ;
         }

         set { 
            sdt.gxTpr_Appupddate_n = (short)(value);
         }

      }

      /// <summary>
      /// Final member at Order 100; a new member added after it would take Order 101.
      /// </summary>
      [DataMember( Name = "AppUpdUser_N" , Order = 100 )]
      public  short gxTpr_Appupduser_n
      {
         get { 
            return sdt.gxTpr_Appupduser_n ;
         }

         set { 
            sdt.gxTpr_Appupduser_n = (short)(value);
         }

      }

      /// <summary>
      /// Typed view of the base's Sdt value; every property in this class reaches the wrapped
      /// object only through here.
      /// </summary>
      public SdtApplications_Gam3 sdt
      {
         get { 
            // The cast returns null when the base holds null, but throws InvalidCastException if
            // the base holds an object of another type.
            return (SdtApplications_Gam3)Sdt ;
         }

         set { 
            // Replaces the object the base holds, so every later property access reads and writes
            // the new instance.
            Sdt = value ;
         }

      }

      /// <summary>
      /// Runs before the serializer sets any member. Because constructors are skipped during
      /// data-contract deserialization, without this the first property setter would dereference a
      /// null wrapped object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // A new object is created only when none is present, so an instance that already holds
         // one keeps it.
         if ( sdt == null )
         {
            // The fresh object starts in whatever state its own parameterless constructor gives,
            // and incoming members then overwrite fields one by one.
            sdt = new SdtApplications_Gam3() ;
         }
      }

   }
}
