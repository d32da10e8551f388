using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One UserAppPrms_Gam3 record of the access manager's JSON export, with the fields that SdtUserAppPrms_Gam3_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "UserAppPrms_Gam3", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "UserAppPrms_Gam3")]
   public class SdtUserAppPrms_Gam3 : GxUserType
   {
      private static Hashtable mapper;
      protected string gxTv_SdtUserAppPrms_Gam3_Repid;
      protected string gxTv_SdtUserAppPrms_Gam3_Userguid;
      protected string gxTv_SdtUserAppPrms_Gam3_Appid;
      protected string gxTv_SdtUserAppPrms_Gam3_Appprmguid;
      protected string gxTv_SdtUserAppPrms_Gam3_Appprmname;
      protected string gxTv_SdtUserAppPrms_Gam3_Appprmdsc;
      protected string gxTv_SdtUserAppPrms_Gam3_Userappprmtoken;
      protected string gxTv_SdtUserAppPrms_Gam3_Userappprmtype;
      protected bool gxTv_SdtUserAppPrms_Gam3_Userappprminh;
      protected DateTime gxTv_SdtUserAppPrms_Gam3_Userappprmcredate;
      protected string gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser;
      protected DateTime gxTv_SdtUserAppPrms_Gam3_Userappprmupddate;
      protected string gxTv_SdtUserAppPrms_Gam3_Userappprmupduser;
      protected string gxTv_SdtUserAppPrms_Gam3_Mode;
      protected decimal gxTv_SdtUserAppPrms_Gam3_Initialized;
      protected string gxTv_SdtUserAppPrms_Gam3_Repid_z;
      protected string gxTv_SdtUserAppPrms_Gam3_Userguid_z;
      protected string gxTv_SdtUserAppPrms_Gam3_Appid_z;
      protected string gxTv_SdtUserAppPrms_Gam3_Appprmguid_z;
      protected string gxTv_SdtUserAppPrms_Gam3_Appprmname_z;
      protected string gxTv_SdtUserAppPrms_Gam3_Appprmdsc_z;
      protected string gxTv_SdtUserAppPrms_Gam3_Userappprmtoken_z;
      protected string gxTv_SdtUserAppPrms_Gam3_Userappprmtype_z;
      protected bool gxTv_SdtUserAppPrms_Gam3_Userappprminh_z;
      protected DateTime gxTv_SdtUserAppPrms_Gam3_Userappprmcredate_z;
      protected string gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser_z;
      protected DateTime gxTv_SdtUserAppPrms_Gam3_Userappprmupddate_z;
      protected string gxTv_SdtUserAppPrms_Gam3_Userappprmupduser_z;
      protected short gxTv_SdtUserAppPrms_Gam3_Appprmdsc_n;
      protected short gxTv_SdtUserAppPrms_Gam3_Userappprmcredate_n;
      protected short gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser_n;
      protected short gxTv_SdtUserAppPrms_Gam3_Userappprmupddate_n;
      protected short gxTv_SdtUserAppPrms_Gam3_Userappprmupduser_n;

      public SdtUserAppPrms_Gam3( )
      {
         gxTv_SdtUserAppPrms_Gam3_Repid = "";
         gxTv_SdtUserAppPrms_Gam3_Userguid = "";
         gxTv_SdtUserAppPrms_Gam3_Appid = "";
         gxTv_SdtUserAppPrms_Gam3_Appprmguid = "";
         gxTv_SdtUserAppPrms_Gam3_Appprmname = "";
         gxTv_SdtUserAppPrms_Gam3_Appprmdsc = "";
         gxTv_SdtUserAppPrms_Gam3_Userappprmtoken = "";
         gxTv_SdtUserAppPrms_Gam3_Userappprmtype = "";
         gxTv_SdtUserAppPrms_Gam3_Userappprmcredate = DateTime.MinValue;
         gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser = "";
         gxTv_SdtUserAppPrms_Gam3_Userappprmupddate = DateTime.MinValue;
         gxTv_SdtUserAppPrms_Gam3_Userappprmupduser = "";
         gxTv_SdtUserAppPrms_Gam3_Mode = "";
         gxTv_SdtUserAppPrms_Gam3_Repid_z = "";
         gxTv_SdtUserAppPrms_Gam3_Userguid_z = "";
         gxTv_SdtUserAppPrms_Gam3_Appid_z = "";
         gxTv_SdtUserAppPrms_Gam3_Appprmguid_z = "";
         gxTv_SdtUserAppPrms_Gam3_Appprmname_z = "";
         gxTv_SdtUserAppPrms_Gam3_Appprmdsc_z = "";
         gxTv_SdtUserAppPrms_Gam3_Userappprmtoken_z = "";
         gxTv_SdtUserAppPrms_Gam3_Userappprmtype_z = "";
         gxTv_SdtUserAppPrms_Gam3_Userappprmcredate_z = DateTime.MinValue;
         gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser_z = "";
         gxTv_SdtUserAppPrms_Gam3_Userappprmupddate_z = DateTime.MinValue;
         gxTv_SdtUserAppPrms_Gam3_Userappprmupduser_z = "";
      }

      public SdtUserAppPrms_Gam3( IGxContext context ) : this()
      {
         this.context = context;
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true);
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("RepId", gxTpr_Repid, false);
         AddObjectProperty("UserGUID", gxTpr_Userguid, false);
         AddObjectProperty("AppId", gxTpr_Appid, false);
         AddObjectProperty("AppPrmGUID", gxTpr_Appprmguid, false);
         AddObjectProperty("AppPrmName", gxTpr_Appprmname, false);
         AddObjectProperty("AppPrmDsc", gxTpr_Appprmdsc, false);
         AddObjectProperty("UserAppPrmToken", gxTpr_Userappprmtoken, false);
         AddObjectProperty("UserAppPrmType", gxTpr_Userappprmtype, false);
         AddObjectProperty("UserAppPrmInh", gxTpr_Userappprminh, false);
         AddObjectProperty("UserAppPrmCreDate", gxTpr_Userappprmcredate, false);
         AddObjectProperty("UserAppPrmCreUser", gxTpr_Userappprmcreuser, false);
         AddObjectProperty("UserAppPrmUpdDate", gxTpr_Userappprmupddate, false);
         AddObjectProperty("UserAppPrmUpdUser", gxTpr_Userappprmupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("UserGUID_Z", gxTpr_Userguid_z, false);
         AddObjectProperty("AppId_Z", gxTpr_Appid_z, false);
         AddObjectProperty("AppPrmGUID_Z", gxTpr_Appprmguid_z, false);
         AddObjectProperty("AppPrmName_Z", gxTpr_Appprmname_z, false);
         AddObjectProperty("AppPrmDsc_Z", gxTpr_Appprmdsc_z, false);
         AddObjectProperty("UserAppPrmToken_Z", gxTpr_Userappprmtoken_z, false);
         AddObjectProperty("UserAppPrmType_Z", gxTpr_Userappprmtype_z, false);
         AddObjectProperty("UserAppPrmInh_Z", gxTpr_Userappprminh_z, false);
         AddObjectProperty("UserAppPrmCreDate_Z", gxTpr_Userappprmcredate_z, false);
         AddObjectProperty("UserAppPrmCreUser_Z", gxTpr_Userappprmcreuser_z, false);
         AddObjectProperty("UserAppPrmUpdDate_Z", gxTpr_Userappprmupddate_z, false);
         AddObjectProperty("UserAppPrmUpdUser_Z", gxTpr_Userappprmupduser_z, false);
         AddObjectProperty("AppPrmDsc_N", gxTpr_Appprmdsc_n, false);
         AddObjectProperty("UserAppPrmCreDate_N", gxTpr_Userappprmcredate_n, false);
         AddObjectProperty("UserAppPrmCreUser_N", gxTpr_Userappprmcreuser_n, false);
         AddObjectProperty("UserAppPrmUpdDate_N", gxTpr_Userappprmupddate_n, false);
         AddObjectProperty("UserAppPrmUpdUser_N", gxTpr_Userappprmupduser_n, false);
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public string gxTpr_Repid
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Repid;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "UserGUID")]
      [XmlElement(ElementName = "UserGUID")]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userguid;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userguid = value;
            SetDirty("Userguid");
         }
      }

      [SoapElement(ElementName = "AppId")]
      [XmlElement(ElementName = "AppId")]
      public string gxTpr_Appid
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Appid;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Appid = value;
            SetDirty("Appid");
         }
      }

      [SoapElement(ElementName = "AppPrmGUID")]
      [XmlElement(ElementName = "AppPrmGUID")]
      public string gxTpr_Appprmguid
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Appprmguid;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Appprmguid = value;
            SetDirty("Appprmguid");
         }
      }

      [SoapElement(ElementName = "AppPrmName")]
      [XmlElement(ElementName = "AppPrmName")]
      public string gxTpr_Appprmname
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Appprmname;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Appprmname = value;
            SetDirty("Appprmname");
         }
      }

      [SoapElement(ElementName = "AppPrmDsc")]
      [XmlElement(ElementName = "AppPrmDsc")]
      public string gxTpr_Appprmdsc
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Appprmdsc;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Appprmdsc = value;
            SetDirty("Appprmdsc");
         }
      }

      [SoapElement(ElementName = "UserAppPrmToken")]
      [XmlElement(ElementName = "UserAppPrmToken")]
      public string gxTpr_Userappprmtoken
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmtoken;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmtoken = value;
            SetDirty("Userappprmtoken");
         }
      }

      [SoapElement(ElementName = "UserAppPrmType")]
      [XmlElement(ElementName = "UserAppPrmType")]
      public string gxTpr_Userappprmtype
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmtype;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmtype = value;
            SetDirty("Userappprmtype");
         }
      }

      [SoapElement(ElementName = "UserAppPrmInh")]
      [XmlElement(ElementName = "UserAppPrmInh")]
      public bool gxTpr_Userappprminh
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprminh;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprminh = value;
            SetDirty("Userappprminh");
         }
      }

      [SoapElement(ElementName = "UserAppPrmCreDate")]
      [XmlElement(ElementName = "UserAppPrmCreDate")]
      public DateTime gxTpr_Userappprmcredate
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmcredate;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmcredate = value;
            SetDirty("Userappprmcredate");
         }
      }

      [SoapElement(ElementName = "UserAppPrmCreUser")]
      [XmlElement(ElementName = "UserAppPrmCreUser")]
      public string gxTpr_Userappprmcreuser
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser = value;
            SetDirty("Userappprmcreuser");
         }
      }

      [SoapElement(ElementName = "UserAppPrmUpdDate")]
      [XmlElement(ElementName = "UserAppPrmUpdDate")]
      public DateTime gxTpr_Userappprmupddate
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmupddate;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmupddate = value;
            SetDirty("Userappprmupddate");
         }
      }

      [SoapElement(ElementName = "UserAppPrmUpdUser")]
      [XmlElement(ElementName = "UserAppPrmUpdUser")]
      public string gxTpr_Userappprmupduser
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmupduser;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmupduser = value;
            SetDirty("Userappprmupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Mode;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Initialized;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public string gxTpr_Repid_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Repid_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "UserGUID_Z")]
      [XmlElement(ElementName = "UserGUID_Z")]
      public string gxTpr_Userguid_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userguid_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userguid_z = value;
            SetDirty("Userguid_z");
         }
      }

      [SoapElement(ElementName = "AppId_Z")]
      [XmlElement(ElementName = "AppId_Z")]
      public string gxTpr_Appid_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Appid_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Appid_z = value;
            SetDirty("Appid_z");
         }
      }

      [SoapElement(ElementName = "AppPrmGUID_Z")]
      [XmlElement(ElementName = "AppPrmGUID_Z")]
      public string gxTpr_Appprmguid_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Appprmguid_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Appprmguid_z = value;
            SetDirty("Appprmguid_z");
         }
      }

      [SoapElement(ElementName = "AppPrmName_Z")]
      [XmlElement(ElementName = "AppPrmName_Z")]
      public string gxTpr_Appprmname_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Appprmname_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Appprmname_z = value;
            SetDirty("Appprmname_z");
         }
      }

      [SoapElement(ElementName = "AppPrmDsc_Z")]
      [XmlElement(ElementName = "AppPrmDsc_Z")]
      public string gxTpr_Appprmdsc_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Appprmdsc_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Appprmdsc_z = value;
            SetDirty("Appprmdsc_z");
         }
      }

      [SoapElement(ElementName = "UserAppPrmToken_Z")]
      [XmlElement(ElementName = "UserAppPrmToken_Z")]
      public string gxTpr_Userappprmtoken_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmtoken_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmtoken_z = value;
            SetDirty("Userappprmtoken_z");
         }
      }

      [SoapElement(ElementName = "UserAppPrmType_Z")]
      [XmlElement(ElementName = "UserAppPrmType_Z")]
      public string gxTpr_Userappprmtype_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmtype_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmtype_z = value;
            SetDirty("Userappprmtype_z");
         }
      }

      [SoapElement(ElementName = "UserAppPrmInh_Z")]
      [XmlElement(ElementName = "UserAppPrmInh_Z")]
      public bool gxTpr_Userappprminh_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprminh_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprminh_z = value;
            SetDirty("Userappprminh_z");
         }
      }

      [SoapElement(ElementName = "UserAppPrmCreDate_Z")]
      [XmlElement(ElementName = "UserAppPrmCreDate_Z")]
      public DateTime gxTpr_Userappprmcredate_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmcredate_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmcredate_z = value;
            SetDirty("Userappprmcredate_z");
         }
      }

      [SoapElement(ElementName = "UserAppPrmCreUser_Z")]
      [XmlElement(ElementName = "UserAppPrmCreUser_Z")]
      public string gxTpr_Userappprmcreuser_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser_z = value;
            SetDirty("Userappprmcreuser_z");
         }
      }

      [SoapElement(ElementName = "UserAppPrmUpdDate_Z")]
      [XmlElement(ElementName = "UserAppPrmUpdDate_Z")]
      public DateTime gxTpr_Userappprmupddate_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmupddate_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmupddate_z = value;
            SetDirty("Userappprmupddate_z");
         }
      }

      [SoapElement(ElementName = "UserAppPrmUpdUser_Z")]
      [XmlElement(ElementName = "UserAppPrmUpdUser_Z")]
      public string gxTpr_Userappprmupduser_z
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmupduser_z;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmupduser_z = value;
            SetDirty("Userappprmupduser_z");
         }
      }

      [SoapElement(ElementName = "AppPrmDsc_N")]
      [XmlElement(ElementName = "AppPrmDsc_N")]
      public short gxTpr_Appprmdsc_n
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Appprmdsc_n;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Appprmdsc_n = value;
            SetDirty("Appprmdsc_n");
         }
      }

      [SoapElement(ElementName = "UserAppPrmCreDate_N")]
      [XmlElement(ElementName = "UserAppPrmCreDate_N")]
      public short gxTpr_Userappprmcredate_n
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmcredate_n;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmcredate_n = value;
            SetDirty("Userappprmcredate_n");
         }
      }

      [SoapElement(ElementName = "UserAppPrmCreUser_N")]
      [XmlElement(ElementName = "UserAppPrmCreUser_N")]
      public short gxTpr_Userappprmcreuser_n
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser_n;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmcreuser_n = value;
            SetDirty("Userappprmcreuser_n");
         }
      }

      [SoapElement(ElementName = "UserAppPrmUpdDate_N")]
      [XmlElement(ElementName = "UserAppPrmUpdDate_N")]
      public short gxTpr_Userappprmupddate_n
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmupddate_n;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmupddate_n = value;
            SetDirty("Userappprmupddate_n");
         }
      }

      [SoapElement(ElementName = "UserAppPrmUpdUser_N")]
      [XmlElement(ElementName = "UserAppPrmUpdUser_N")]
      public short gxTpr_Userappprmupduser_n
      {
         get {
            return gxTv_SdtUserAppPrms_Gam3_Userappprmupduser_n;
         }
         set {
            gxTv_SdtUserAppPrms_Gam3_Userappprmupduser_n = value;
            SetDirty("Userappprmupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
