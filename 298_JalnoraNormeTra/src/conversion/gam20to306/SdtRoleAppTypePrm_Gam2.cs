using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One RoleAppTypePrm_Gam2 record of the access manager's JSON export, with the fields that SdtRoleAppTypePrm_Gam2_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "RoleAppTypePrm_Gam2", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "RoleAppTypePrm_Gam2")]
   public class SdtRoleAppTypePrm_Gam2 : GxUserType
   {
      private static Hashtable mapper;
      protected int gxTv_SdtRoleAppTypePrm_Gam2_Repid;
      protected int gxTv_SdtRoleAppTypePrm_Gam2_Roleid;
      protected int gxTv_SdtRoleAppTypePrm_Gam2_Apptypeid;
      protected int gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmid;
      protected string gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmname;
      protected string gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmtype;
      protected bool gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprminh;
      protected bool gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmallitems;
      protected DateTime gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate;
      protected string gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser;
      protected DateTime gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate;
      protected string gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser;
      protected string gxTv_SdtRoleAppTypePrm_Gam2_Mode;
      protected decimal gxTv_SdtRoleAppTypePrm_Gam2_Initialized;
      protected int gxTv_SdtRoleAppTypePrm_Gam2_Repid_z;
      protected int gxTv_SdtRoleAppTypePrm_Gam2_Roleid_z;
      protected int gxTv_SdtRoleAppTypePrm_Gam2_Apptypeid_z;
      protected int gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmid_z;
      protected string gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmname_z;
      protected string gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmtype_z;
      protected bool gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprminh_z;
      protected bool gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmallitems_z;
      protected DateTime gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate_z;
      protected string gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser_z;
      protected DateTime gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate_z;
      protected string gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser_z;
      protected short gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate_n;
      protected short gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser_n;
      protected short gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate_n;
      protected short gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser_n;

      public SdtRoleAppTypePrm_Gam2( )
      {
         gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmname = "";
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmtype = "";
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate = DateTime.MinValue;
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser = "";
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate = DateTime.MinValue;
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser = "";
         gxTv_SdtRoleAppTypePrm_Gam2_Mode = "";
         gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmname_z = "";
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmtype_z = "";
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate_z = DateTime.MinValue;
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser_z = "";
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate_z = DateTime.MinValue;
         gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser_z = "";
      }

      public SdtRoleAppTypePrm_Gam2( IGxContext context ) : this()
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
         AddObjectProperty("AppTypeId", gxTpr_Apptypeid, false);
         AddObjectProperty("AppTypePrmId", gxTpr_Apptypeprmid, false);
         AddObjectProperty("AppTypePrmName", gxTpr_Apptypeprmname, false);
         AddObjectProperty("RoleAppTypePrmType", gxTpr_Roleapptypeprmtype, false);
         AddObjectProperty("RoleAppTypePrmInh", gxTpr_Roleapptypeprminh, false);
         AddObjectProperty("RoleAppTypePrmAllItems", gxTpr_Roleapptypeprmallitems, false);
         AddObjectProperty("RoleAppTypePrmCreDate", gxTpr_Roleapptypeprmcredate, false);
         AddObjectProperty("RoleAppTypePrmCreUser", gxTpr_Roleapptypeprmcreuser, false);
         AddObjectProperty("RoleAppTypePrmUpdDate", gxTpr_Roleapptypeprmupddate, false);
         AddObjectProperty("RoleAppTypePrmUpdUser", gxTpr_Roleapptypeprmupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("RoleId_Z", gxTpr_Roleid_z, false);
         AddObjectProperty("AppTypeId_Z", gxTpr_Apptypeid_z, false);
         AddObjectProperty("AppTypePrmId_Z", gxTpr_Apptypeprmid_z, false);
         AddObjectProperty("AppTypePrmName_Z", gxTpr_Apptypeprmname_z, false);
         AddObjectProperty("RoleAppTypePrmType_Z", gxTpr_Roleapptypeprmtype_z, false);
         AddObjectProperty("RoleAppTypePrmInh_Z", gxTpr_Roleapptypeprminh_z, false);
         AddObjectProperty("RoleAppTypePrmAllItems_Z", gxTpr_Roleapptypeprmallitems_z, false);
         AddObjectProperty("RoleAppTypePrmCreDate_Z", gxTpr_Roleapptypeprmcredate_z, false);
         AddObjectProperty("RoleAppTypePrmCreUser_Z", gxTpr_Roleapptypeprmcreuser_z, false);
         AddObjectProperty("RoleAppTypePrmUpdDate_Z", gxTpr_Roleapptypeprmupddate_z, false);
         AddObjectProperty("RoleAppTypePrmUpdUser_Z", gxTpr_Roleapptypeprmupduser_z, false);
         AddObjectProperty("RoleAppTypePrmCreDate_N", gxTpr_Roleapptypeprmcredate_n, false);
         AddObjectProperty("RoleAppTypePrmCreUser_N", gxTpr_Roleapptypeprmcreuser_n, false);
         AddObjectProperty("RoleAppTypePrmUpdDate_N", gxTpr_Roleapptypeprmupddate_n, false);
         AddObjectProperty("RoleAppTypePrmUpdUser_N", gxTpr_Roleapptypeprmupduser_n, false);
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Repid;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "RoleId")]
      [XmlElement(ElementName = "RoleId")]
      public int gxTpr_Roleid
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleid;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleid = value;
            SetDirty("Roleid");
         }
      }

      [SoapElement(ElementName = "AppTypeId")]
      [XmlElement(ElementName = "AppTypeId")]
      public int gxTpr_Apptypeid
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Apptypeid;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Apptypeid = value;
            SetDirty("Apptypeid");
         }
      }

      [SoapElement(ElementName = "AppTypePrmId")]
      [XmlElement(ElementName = "AppTypePrmId")]
      public int gxTpr_Apptypeprmid
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmid;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmid = value;
            SetDirty("Apptypeprmid");
         }
      }

      [SoapElement(ElementName = "AppTypePrmName")]
      [XmlElement(ElementName = "AppTypePrmName")]
      public string gxTpr_Apptypeprmname
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmname;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmname = value;
            SetDirty("Apptypeprmname");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmType")]
      [XmlElement(ElementName = "RoleAppTypePrmType")]
      public string gxTpr_Roleapptypeprmtype
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmtype;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmtype = value;
            SetDirty("Roleapptypeprmtype");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmInh")]
      [XmlElement(ElementName = "RoleAppTypePrmInh")]
      public bool gxTpr_Roleapptypeprminh
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprminh;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprminh = value;
            SetDirty("Roleapptypeprminh");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmAllItems")]
      [XmlElement(ElementName = "RoleAppTypePrmAllItems")]
      public bool gxTpr_Roleapptypeprmallitems
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmallitems;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmallitems = value;
            SetDirty("Roleapptypeprmallitems");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmCreDate")]
      [XmlElement(ElementName = "RoleAppTypePrmCreDate")]
      public DateTime gxTpr_Roleapptypeprmcredate
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate = value;
            SetDirty("Roleapptypeprmcredate");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmCreUser")]
      [XmlElement(ElementName = "RoleAppTypePrmCreUser")]
      public string gxTpr_Roleapptypeprmcreuser
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser = value;
            SetDirty("Roleapptypeprmcreuser");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmUpdDate")]
      [XmlElement(ElementName = "RoleAppTypePrmUpdDate")]
      public DateTime gxTpr_Roleapptypeprmupddate
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate = value;
            SetDirty("Roleapptypeprmupddate");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmUpdUser")]
      [XmlElement(ElementName = "RoleAppTypePrmUpdUser")]
      public string gxTpr_Roleapptypeprmupduser
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser = value;
            SetDirty("Roleapptypeprmupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Mode;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Initialized;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public int gxTpr_Repid_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Repid_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "RoleId_Z")]
      [XmlElement(ElementName = "RoleId_Z")]
      public int gxTpr_Roleid_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleid_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleid_z = value;
            SetDirty("Roleid_z");
         }
      }

      [SoapElement(ElementName = "AppTypeId_Z")]
      [XmlElement(ElementName = "AppTypeId_Z")]
      public int gxTpr_Apptypeid_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Apptypeid_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Apptypeid_z = value;
            SetDirty("Apptypeid_z");
         }
      }

      [SoapElement(ElementName = "AppTypePrmId_Z")]
      [XmlElement(ElementName = "AppTypePrmId_Z")]
      public int gxTpr_Apptypeprmid_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmid_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmid_z = value;
            SetDirty("Apptypeprmid_z");
         }
      }

      [SoapElement(ElementName = "AppTypePrmName_Z")]
      [XmlElement(ElementName = "AppTypePrmName_Z")]
      public string gxTpr_Apptypeprmname_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmname_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Apptypeprmname_z = value;
            SetDirty("Apptypeprmname_z");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmType_Z")]
      [XmlElement(ElementName = "RoleAppTypePrmType_Z")]
      public string gxTpr_Roleapptypeprmtype_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmtype_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmtype_z = value;
            SetDirty("Roleapptypeprmtype_z");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmInh_Z")]
      [XmlElement(ElementName = "RoleAppTypePrmInh_Z")]
      public bool gxTpr_Roleapptypeprminh_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprminh_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprminh_z = value;
            SetDirty("Roleapptypeprminh_z");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmAllItems_Z")]
      [XmlElement(ElementName = "RoleAppTypePrmAllItems_Z")]
      public bool gxTpr_Roleapptypeprmallitems_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmallitems_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmallitems_z = value;
            SetDirty("Roleapptypeprmallitems_z");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmCreDate_Z")]
      [XmlElement(ElementName = "RoleAppTypePrmCreDate_Z")]
      public DateTime gxTpr_Roleapptypeprmcredate_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate_z = value;
            SetDirty("Roleapptypeprmcredate_z");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmCreUser_Z")]
      [XmlElement(ElementName = "RoleAppTypePrmCreUser_Z")]
      public string gxTpr_Roleapptypeprmcreuser_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser_z = value;
            SetDirty("Roleapptypeprmcreuser_z");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmUpdDate_Z")]
      [XmlElement(ElementName = "RoleAppTypePrmUpdDate_Z")]
      public DateTime gxTpr_Roleapptypeprmupddate_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate_z = value;
            SetDirty("Roleapptypeprmupddate_z");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmUpdUser_Z")]
      [XmlElement(ElementName = "RoleAppTypePrmUpdUser_Z")]
      public string gxTpr_Roleapptypeprmupduser_z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser_z;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser_z = value;
            SetDirty("Roleapptypeprmupduser_z");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmCreDate_N")]
      [XmlElement(ElementName = "RoleAppTypePrmCreDate_N")]
      public short gxTpr_Roleapptypeprmcredate_n
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate_n;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcredate_n = value;
            SetDirty("Roleapptypeprmcredate_n");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmCreUser_N")]
      [XmlElement(ElementName = "RoleAppTypePrmCreUser_N")]
      public short gxTpr_Roleapptypeprmcreuser_n
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser_n;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmcreuser_n = value;
            SetDirty("Roleapptypeprmcreuser_n");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmUpdDate_N")]
      [XmlElement(ElementName = "RoleAppTypePrmUpdDate_N")]
      public short gxTpr_Roleapptypeprmupddate_n
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate_n;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupddate_n = value;
            SetDirty("Roleapptypeprmupddate_n");
         }
      }

      [SoapElement(ElementName = "RoleAppTypePrmUpdUser_N")]
      [XmlElement(ElementName = "RoleAppTypePrmUpdUser_N")]
      public short gxTpr_Roleapptypeprmupduser_n
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser_n;
         }
         set {
            gxTv_SdtRoleAppTypePrm_Gam2_Roleapptypeprmupduser_n = value;
            SetDirty("Roleapptypeprmupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
