using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One RoleAppPrms_Gam2 record of the access manager's JSON export, with the fields that SdtRoleAppPrms_Gam2_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "RoleAppPrms_Gam2", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "RoleAppPrms_Gam2")]
   public class SdtRoleAppPrms_Gam2 : GxUserType
   {
      private static Hashtable mapper;
      protected int gxTv_SdtRoleAppPrms_Gam2_Repid;
      protected int gxTv_SdtRoleAppPrms_Gam2_Roleid;
      protected int gxTv_SdtRoleAppPrms_Gam2_Appid;
      protected int gxTv_SdtRoleAppPrms_Gam2_Apptypeprmid;
      protected string gxTv_SdtRoleAppPrms_Gam2_Apptypeprmname;
      protected string gxTv_SdtRoleAppPrms_Gam2_Roleappprmtype;
      protected bool gxTv_SdtRoleAppPrms_Gam2_Roleappprminh;
      protected bool gxTv_SdtRoleAppPrms_Gam2_Roleappprmallitems;
      protected DateTime gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate;
      protected string gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser;
      protected DateTime gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate;
      protected string gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser;
      protected string gxTv_SdtRoleAppPrms_Gam2_Mode;
      protected decimal gxTv_SdtRoleAppPrms_Gam2_Initialized;
      protected int gxTv_SdtRoleAppPrms_Gam2_Repid_z;
      protected int gxTv_SdtRoleAppPrms_Gam2_Roleid_z;
      protected int gxTv_SdtRoleAppPrms_Gam2_Appid_z;
      protected int gxTv_SdtRoleAppPrms_Gam2_Apptypeprmid_z;
      protected string gxTv_SdtRoleAppPrms_Gam2_Apptypeprmname_z;
      protected string gxTv_SdtRoleAppPrms_Gam2_Roleappprmtype_z;
      protected bool gxTv_SdtRoleAppPrms_Gam2_Roleappprminh_z;
      protected bool gxTv_SdtRoleAppPrms_Gam2_Roleappprmallitems_z;
      protected DateTime gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate_z;
      protected string gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser_z;
      protected DateTime gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate_z;
      protected string gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser_z;
      protected short gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate_n;
      protected short gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser_n;
      protected short gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate_n;
      protected short gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser_n;

      public SdtRoleAppPrms_Gam2( )
      {
         gxTv_SdtRoleAppPrms_Gam2_Apptypeprmname = "";
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmtype = "";
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate = DateTime.MinValue;
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser = "";
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate = DateTime.MinValue;
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser = "";
         gxTv_SdtRoleAppPrms_Gam2_Mode = "";
         gxTv_SdtRoleAppPrms_Gam2_Apptypeprmname_z = "";
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmtype_z = "";
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate_z = DateTime.MinValue;
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser_z = "";
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate_z = DateTime.MinValue;
         gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser_z = "";
      }

      public SdtRoleAppPrms_Gam2( IGxContext context ) : this()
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
         AddObjectProperty("RoleId", gxTpr_Roleid, false);
         AddObjectProperty("AppId", gxTpr_Appid, false);
         AddObjectProperty("AppTypePrmId", gxTpr_Apptypeprmid, false);
         AddObjectProperty("AppTypePrmName", gxTpr_Apptypeprmname, false);
         AddObjectProperty("RoleAppPrmType", gxTpr_Roleappprmtype, false);
         AddObjectProperty("RoleAppPrmInh", gxTpr_Roleappprminh, false);
         AddObjectProperty("RoleAppPrmAllItems", gxTpr_Roleappprmallitems, false);
         AddObjectProperty("RoleAppPrmCreDate", gxTpr_Roleappprmcredate, false);
         AddObjectProperty("RoleAppPrmCreUser", gxTpr_Roleappprmcreuser, false);
         AddObjectProperty("RoleAppPrmUpdDate", gxTpr_Roleappprmupddate, false);
         AddObjectProperty("RoleAppPrmUpdUser", gxTpr_Roleappprmupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("RoleId_Z", gxTpr_Roleid_z, false);
         AddObjectProperty("AppId_Z", gxTpr_Appid_z, false);
         AddObjectProperty("AppTypePrmId_Z", gxTpr_Apptypeprmid_z, false);
         AddObjectProperty("AppTypePrmName_Z", gxTpr_Apptypeprmname_z, false);
         AddObjectProperty("RoleAppPrmType_Z", gxTpr_Roleappprmtype_z, false);
         AddObjectProperty("RoleAppPrmInh_Z", gxTpr_Roleappprminh_z, false);
         AddObjectProperty("RoleAppPrmAllItems_Z", gxTpr_Roleappprmallitems_z, false);
         AddObjectProperty("RoleAppPrmCreDate_Z", gxTpr_Roleappprmcredate_z, false);
         AddObjectProperty("RoleAppPrmCreUser_Z", gxTpr_Roleappprmcreuser_z, false);
         AddObjectProperty("RoleAppPrmUpdDate_Z", gxTpr_Roleappprmupddate_z, false);
         AddObjectProperty("RoleAppPrmUpdUser_Z", gxTpr_Roleappprmupduser_z, false);
         AddObjectProperty("RoleAppPrmCreDate_N", gxTpr_Roleappprmcredate_n, false);
         AddObjectProperty("RoleAppPrmCreUser_N", gxTpr_Roleappprmcreuser_n, false);
         AddObjectProperty("RoleAppPrmUpdDate_N", gxTpr_Roleappprmupddate_n, false);
         AddObjectProperty("RoleAppPrmUpdUser_N", gxTpr_Roleappprmupduser_n, false);
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Repid;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "RoleId")]
      [XmlElement(ElementName = "RoleId")]
      public int gxTpr_Roleid
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleid;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleid = value;
            SetDirty("Roleid");
         }
      }

      [SoapElement(ElementName = "AppId")]
      [XmlElement(ElementName = "AppId")]
      public int gxTpr_Appid
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Appid;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Appid = value;
            SetDirty("Appid");
         }
      }

      [SoapElement(ElementName = "AppTypePrmId")]
      [XmlElement(ElementName = "AppTypePrmId")]
      public int gxTpr_Apptypeprmid
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Apptypeprmid;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Apptypeprmid = value;
            SetDirty("Apptypeprmid");
         }
      }

      [SoapElement(ElementName = "AppTypePrmName")]
      [XmlElement(ElementName = "AppTypePrmName")]
      public string gxTpr_Apptypeprmname
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Apptypeprmname;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Apptypeprmname = value;
            SetDirty("Apptypeprmname");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmType")]
      [XmlElement(ElementName = "RoleAppPrmType")]
      public string gxTpr_Roleappprmtype
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmtype;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmtype = value;
            SetDirty("Roleappprmtype");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmInh")]
      [XmlElement(ElementName = "RoleAppPrmInh")]
      public bool gxTpr_Roleappprminh
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprminh;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprminh = value;
            SetDirty("Roleappprminh");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmAllItems")]
      [XmlElement(ElementName = "RoleAppPrmAllItems")]
      public bool gxTpr_Roleappprmallitems
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmallitems;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmallitems = value;
            SetDirty("Roleappprmallitems");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmCreDate")]
      [XmlElement(ElementName = "RoleAppPrmCreDate")]
      public DateTime gxTpr_Roleappprmcredate
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate = value;
            SetDirty("Roleappprmcredate");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmCreUser")]
      [XmlElement(ElementName = "RoleAppPrmCreUser")]
      public string gxTpr_Roleappprmcreuser
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser = value;
            SetDirty("Roleappprmcreuser");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmUpdDate")]
      [XmlElement(ElementName = "RoleAppPrmUpdDate")]
      public DateTime gxTpr_Roleappprmupddate
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate = value;
            SetDirty("Roleappprmupddate");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmUpdUser")]
      [XmlElement(ElementName = "RoleAppPrmUpdUser")]
      public string gxTpr_Roleappprmupduser
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser = value;
            SetDirty("Roleappprmupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Mode;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Initialized;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public int gxTpr_Repid_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Repid_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "RoleId_Z")]
      [XmlElement(ElementName = "RoleId_Z")]
      public int gxTpr_Roleid_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleid_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleid_z = value;
            SetDirty("Roleid_z");
         }
      }

      [SoapElement(ElementName = "AppId_Z")]
      [XmlElement(ElementName = "AppId_Z")]
      public int gxTpr_Appid_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Appid_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Appid_z = value;
            SetDirty("Appid_z");
         }
      }

      [SoapElement(ElementName = "AppTypePrmId_Z")]
      [XmlElement(ElementName = "AppTypePrmId_Z")]
      public int gxTpr_Apptypeprmid_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Apptypeprmid_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Apptypeprmid_z = value;
            SetDirty("Apptypeprmid_z");
         }
      }

      [SoapElement(ElementName = "AppTypePrmName_Z")]
      [XmlElement(ElementName = "AppTypePrmName_Z")]
      public string gxTpr_Apptypeprmname_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Apptypeprmname_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Apptypeprmname_z = value;
            SetDirty("Apptypeprmname_z");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmType_Z")]
      [XmlElement(ElementName = "RoleAppPrmType_Z")]
      public string gxTpr_Roleappprmtype_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmtype_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmtype_z = value;
            SetDirty("Roleappprmtype_z");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmInh_Z")]
      [XmlElement(ElementName = "RoleAppPrmInh_Z")]
      public bool gxTpr_Roleappprminh_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprminh_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprminh_z = value;
            SetDirty("Roleappprminh_z");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmAllItems_Z")]
      [XmlElement(ElementName = "RoleAppPrmAllItems_Z")]
      public bool gxTpr_Roleappprmallitems_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmallitems_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmallitems_z = value;
            SetDirty("Roleappprmallitems_z");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmCreDate_Z")]
      [XmlElement(ElementName = "RoleAppPrmCreDate_Z")]
      public DateTime gxTpr_Roleappprmcredate_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate_z = value;
            SetDirty("Roleappprmcredate_z");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmCreUser_Z")]
      [XmlElement(ElementName = "RoleAppPrmCreUser_Z")]
      public string gxTpr_Roleappprmcreuser_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser_z = value;
            SetDirty("Roleappprmcreuser_z");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmUpdDate_Z")]
      [XmlElement(ElementName = "RoleAppPrmUpdDate_Z")]
      public DateTime gxTpr_Roleappprmupddate_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate_z = value;
            SetDirty("Roleappprmupddate_z");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmUpdUser_Z")]
      [XmlElement(ElementName = "RoleAppPrmUpdUser_Z")]
      public string gxTpr_Roleappprmupduser_z
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser_z;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser_z = value;
            SetDirty("Roleappprmupduser_z");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmCreDate_N")]
      [XmlElement(ElementName = "RoleAppPrmCreDate_N")]
      public short gxTpr_Roleappprmcredate_n
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate_n;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmcredate_n = value;
            SetDirty("Roleappprmcredate_n");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmCreUser_N")]
      [XmlElement(ElementName = "RoleAppPrmCreUser_N")]
      public short gxTpr_Roleappprmcreuser_n
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser_n;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmcreuser_n = value;
            SetDirty("Roleappprmcreuser_n");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmUpdDate_N")]
      [XmlElement(ElementName = "RoleAppPrmUpdDate_N")]
      public short gxTpr_Roleappprmupddate_n
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate_n;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmupddate_n = value;
            SetDirty("Roleappprmupddate_n");
         }
      }

      [SoapElement(ElementName = "RoleAppPrmUpdUser_N")]
      [XmlElement(ElementName = "RoleAppPrmUpdUser_N")]
      public short gxTpr_Roleappprmupduser_n
      {
         get {
            return gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser_n;
         }
         set {
            gxTv_SdtRoleAppPrms_Gam2_Roleappprmupduser_n = value;
            SetDirty("Roleappprmupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
