/*
 * Serializes an SdtApplication as the Application data contract, with every data member reading
 * from or writing to the wrapped object instead of holding its own field. Int and long fields
 * travel as trimmed digit strings and are parsed back with '.' as the decimal mark, dates travel
 * as text, fixed-width strings lose trailing blanks on output, and booleans pass straight through.
 * The Lng, Prop and Num lists are exposed through the Language, Property and Numerator wrappers,
 * so nested items follow those files' conversions. A cached hash is emitted after the data
 * members, and sdt must exist before any member is touched.
 */
using System;
using System.Net.Sockets;
using System.Net.Security;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
   [DataContract(Name = @"Application", Namespace = "jalnora.security")]
   public class SdtApplication_RESTInterface : GxGenericCollectionItem<SdtApplication>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtApplication_RESTInterface( ) : base()
      {
      }

      public SdtApplication_RESTInterface( SdtApplication psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember( Name = @"RepId" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Repid
      {
         get {
            // Int fields use a 9-character Str field and LTrim removes its leading padding, so
            // RepId 7 becomes "7"; the long ids use width 12 in the same way.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
         }

         set {
            // Parsed with '.' as the decimal mark and cast to int, so any fraction is dropped:
            // "7.8" is stored as 7.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = @"AppId" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Appid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = @"AppGUID" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Appguid
      {
         get {
            // Fixed-width text fields like this one are returned with trailing blanks removed,
            // while the setter stores the client's string exactly as sent.
            return StringUtil.RTrim( sdt.gxTpr_Appguid) ;
         }

         set {
            sdt.gxTpr_Appguid = value;
         }

      }

      [DataMember( Name = @"AppVer" , Order = 3 )]
      [GxSeudo()]
      public  string gxTpr_Appver
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appver) ;
         }

         set {
            sdt.gxTpr_Appver = value;
         }

      }

      [DataMember( Name = @"AppName" , Order = 4 )]
      [GxSeudo()]
      public  string gxTpr_Appname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appname) ;
         }

         set {
            sdt.gxTpr_Appname = value;
         }

      }

      [DataMember( Name = @"AppDsc" , Order = 5 )]
      [GxSeudo()]
      public  string gxTpr_Appdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appdsc) ;
         }

         set {
            sdt.gxTpr_Appdsc = value;
         }

      }

      [DataMember( Name = @"AppCurEnvId" , Order = 6 )]
      [GxSeudo()]
      public  string gxTpr_Appcurenvid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appcurenvid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Appcurenvid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = @"AppCurEnvOrder" , Order = 7 )]
      [GxSeudo()]
      public  string gxTpr_Appcurenvorder
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appcurenvorder), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Appcurenvorder = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = @"AppComName" , Order = 8 )]
      [GxSeudo()]
      public  string gxTpr_Appcomname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appcomname) ;
         }

         set {
            sdt.gxTpr_Appcomname = value;
         }

      }

      [DataMember( Name = @"AppCopyright" , Order = 9 )]
      [GxSeudo()]
      public  string gxTpr_Appcopyright
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appcopyright) ;
         }

         set {
            sdt.gxTpr_Appcopyright = value;
         }

      }

      [DataMember( Name = @"AppParAppId" , Order = 10 )]
      [GxSeudo()]
      public  string gxTpr_Appparappid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appparappid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Appparappid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = @"AppBaseAppId" , Order = 11 )]
      [GxSeudo()]
      public  string gxTpr_Appbaseappid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appbaseappid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Appbaseappid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = @"AppRetMnuOptWithoutPrm" , Order = 12 )]
      [GxSeudo()]
      public bool gxTpr_Appretmnuoptwithoutprm
      {
         get {
            // Booleans need no conversion and map directly onto the wrapped flags.
            return sdt.gxTpr_Appretmnuoptwithoutprm ;
         }

         set {
            sdt.gxTpr_Appretmnuoptwithoutprm = value;
         }

      }

      [DataMember( Name = @"AppAccessReqPrm" , Order = 13 )]
      [GxSeudo()]
      public bool gxTpr_Appaccessreqprm
      {
         get {
            return sdt.gxTpr_Appaccessreqprm ;
         }

         set {
            sdt.gxTpr_Appaccessreqprm = value;
         }

      }

      [DataMember( Name = @"AppOrder" , Order = 14 )]
      [GxSeudo()]
      public  string gxTpr_Apporder
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apporder), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Apporder = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = @"AppIsBaseApplication" , Order = 15 )]
      [GxSeudo()]
      public bool gxTpr_Appisbaseapplication
      {
         get {
            return sdt.gxTpr_Appisbaseapplication ;
         }

         set {
            sdt.gxTpr_Appisbaseapplication = value;
         }

      }

      [DataMember( Name = @"AppCliId" , Order = 16 )]
      [GxSeudo()]
      public  string gxTpr_Appcliid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appcliid) ;
         }

         set {
            sdt.gxTpr_Appcliid = value;
         }

      }

      [DataMember( Name = @"AppCliSecret" , Order = 17 )]
      [GxSeudo()]
      public  string gxTpr_Appclisecret
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appclisecret) ;
         }

         set {
            sdt.gxTpr_Appclisecret = value;
         }

      }

      [DataMember( Name = @"AppCliAccessUniqueByUser" , Order = 18 )]
      [GxSeudo()]
      public bool gxTpr_Appcliaccessuniquebyuser
      {
         get {
            return sdt.gxTpr_Appcliaccessuniquebyuser ;
         }

         set {
            sdt.gxTpr_Appcliaccessuniquebyuser = value;
         }

      }

      [DataMember( Name = @"AppCliRevoked" , Order = 19 )]
      [GxSeudo()]
      public  string gxTpr_Appclirevoked
      {
         get {
            // The revocation timestamp is written out as text by TToC2 and read back by CToT2; the
            // creation and update dates use the same pair.
            return DateTimeUtil.TToC2( sdt.gxTpr_Appclirevoked) ;
         }

         set {
            sdt.gxTpr_Appclirevoked = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = @"AppCliAllowRemoteAuth" , Order = 20 )]
      [GxSeudo()]
      public bool gxTpr_Appcliallowremoteauth
      {
         get {
            return sdt.gxTpr_Appcliallowremoteauth ;
         }

         set {
            sdt.gxTpr_Appcliallowremoteauth = value;
         }

      }

      [DataMember( Name = @"AppCliAllowGetUserRoles" , Order = 21 )]
      [GxSeudo()]
      public bool gxTpr_Appcliallowgetuserroles
      {
         get {
            return sdt.gxTpr_Appcliallowgetuserroles ;
         }

         set {
            sdt.gxTpr_Appcliallowgetuserroles = value;
         }

      }

      [DataMember( Name = @"AppCliAllowGetUserAdditionalData" , Order = 22 )]
      [GxSeudo()]
      public bool gxTpr_Appcliallowgetuseradditionaldata
      {
         get {
            return sdt.gxTpr_Appcliallowgetuseradditionaldata ;
         }

         set {
            sdt.gxTpr_Appcliallowgetuseradditionaldata = value;
         }

      }

      [DataMember( Name = @"AppCliLocalLoginURL" , Order = 23 )]
      [GxSeudo()]
      public  string gxTpr_Appclilocalloginurl
      {
         get {
            // URL and domain strings are returned exactly as stored, without the RTrim applied to
            // the fixed-width fields.
            return sdt.gxTpr_Appclilocalloginurl ;
         }

         set {
            sdt.gxTpr_Appclilocalloginurl = value;
         }

      }

      [DataMember( Name = @"AppCliSiteDomain" , Order = 24 )]
      [GxSeudo()]
      public  string gxTpr_Appclisitedomain
      {
         get {
            return sdt.gxTpr_Appclisitedomain ;
         }

         set {
            sdt.gxTpr_Appclisitedomain = value;
         }

      }

      [DataMember( Name = @"AppCliSiteURL" , Order = 25 )]
      [GxSeudo()]
      public  string gxTpr_Appclisiteurl
      {
         get {
            return sdt.gxTpr_Appclisiteurl ;
         }

         set {
            sdt.gxTpr_Appclisiteurl = value;
         }

      }

      [DataMember( Name = @"AppCliImageURL" , Order = 26 )]
      [GxSeudo()]
      public  string gxTpr_Appcliimageurl
      {
         get {
            return sdt.gxTpr_Appcliimageurl ;
         }

         set {
            sdt.gxTpr_Appcliimageurl = value;
         }

      }

      [DataMember( Name = @"AppCliEncKey" , Order = 27 )]
      [GxSeudo()]
      public  string gxTpr_Appclienckey
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appclienckey) ;
         }

         set {
            sdt.gxTpr_Appclienckey = value;
         }

      }

      [DataMember( Name = @"AppCliUserGUID" , Order = 28 )]
      [GxSeudo()]
      public  string gxTpr_Appcliuserguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appcliuserguid) ;
         }

         set {
            sdt.gxTpr_Appcliuserguid = value;
         }

      }

      [DataMember( Name = @"AppCliAutoRegAnomymousUser" , Order = 29 )]
      [GxSeudo()]
      public bool gxTpr_Appcliautoreganomymoususer
      {
         get {
            return sdt.gxTpr_Appcliautoreganomymoususer ;
         }

         set {
            sdt.gxTpr_Appcliautoreganomymoususer = value;
         }

      }

      [DataMember( Name = @"AppCliDefPrmGUID" , Order = 30 )]
      [GxSeudo()]
      public  string gxTpr_Appclidefprmguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appclidefprmguid) ;
         }

         set {
            sdt.gxTpr_Appclidefprmguid = value;
         }

      }

      [DataMember( Name = @"AppType" , Order = 31 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Apptype
      {
         get {
            // The stored short is widened to a nullable, so the JSON always carries a number here
            // and never null.
            return sdt.gxTpr_Apptype ;
         }

         set {
            // A null AppType from the client is stored as 0 and any given value is kept, so null
            // becomes 0 and 3 stays 3.
            sdt.gxTpr_Apptype = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = @"AppTypeId" , Order = 32 )]
      [GxSeudo()]
      public  string gxTpr_Apptypeid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Apptypeid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = @"Lng" , Order = 33 )]
      public GxGenericCollection<SdtApplication_Language_RESTInterface> gxTpr_Lng
      {
         get {
            // Each read builds a new wrapper collection over sdt.gxTpr_Lng, presenting every
            // language item through SdtApplication_Language_RESTInterface.
            return new GxGenericCollection<SdtApplication_Language_RESTInterface>(sdt.gxTpr_Lng);
         }

         set {
            // The incoming collection loads its items into the wrapped language list, so data
            // written here ends up in sdt and not in this property.
            value.LoadCollection(sdt.gxTpr_Lng);
         }

      }

      [DataMember( Name = @"Prop" , Order = 34 )]
      public GxGenericCollection<SdtApplication_Property_RESTInterface> gxTpr_Prop
      {
         get {
            // Same wrapping as Lng, here for the property list and its
            // SdtApplication_Property_RESTInterface items.
            return new GxGenericCollection<SdtApplication_Property_RESTInterface>(sdt.gxTpr_Prop);
         }

         set {
            // Incoming property items are loaded into sdt.gxTpr_Prop.
            value.LoadCollection(sdt.gxTpr_Prop);
         }

      }

      [DataMember( Name = @"Num" , Order = 35 )]
      public GxGenericCollection<SdtApplication_Numerator_RESTInterface> gxTpr_Num
      {
         get {
            // Same wrapping for the numerator list, through
            // SdtApplication_Numerator_RESTInterface.
            return new GxGenericCollection<SdtApplication_Numerator_RESTInterface>(sdt.gxTpr_Num);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Num);
         }

      }

      [DataMember( Name = @"AppCreDate" , Order = 36 )]
      [GxSeudo()]
      public  string gxTpr_Appcredate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Appcredate) ;
         }

         set {
            sdt.gxTpr_Appcredate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = @"AppCreUser" , Order = 37 )]
      [GxSeudo()]
      public  string gxTpr_Appcreuser
      {
         get {
            // Audit user names are passed through untrimmed in both directions.
            return sdt.gxTpr_Appcreuser ;
         }

         set {
            sdt.gxTpr_Appcreuser = value;
         }

      }

      [DataMember( Name = @"AppUpdDate" , Order = 38 )]
      [GxSeudo()]
      public  string gxTpr_Appupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Appupddate) ;
         }

         set {
            sdt.gxTpr_Appupddate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = @"AppUpdUser" , Order = 39 )]
      [GxSeudo()]
      public  string gxTpr_Appupduser
      {
         get {
            return sdt.gxTpr_Appupduser ;
         }

         set {
            sdt.gxTpr_Appupduser = value;
         }

      }

      /// <summary>
      /// Order 104 places the hash after this class's other members, whose orders run from 0 to 39.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 104 )]
      public string Hash
      {
         get {
            // The hash is computed by getHash only while md5Hash compares equal to null, then kept
            // in the field, so later reads return the same string.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)getHash();
            }
            return md5Hash ;
         }

         set {
            // A hash supplied during deserialization is stored as given and returned by later
            // reads instead of a newly computed one.
            md5Hash = (string)(value);
         }

      }

      #endregion

      /// <summary>
      /// Every member above goes through this typed view of the base class's Sdt.
      /// </summary>
      public SdtApplication sdt
      {
         get {
            return (SdtApplication)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Before the member setters run during deserialization, this supplies an empty
      /// SdtApplication when none is wrapped, since every setter writes through sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtApplication() ;
         }
      }

      /// <summary>
      /// Cache behind Hash: null until the first read or until a value is deserialized into it.
      /// </summary>
      private string md5Hash ;
   }
}
