using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One Role_Gam2 record of the access manager's JSON export, with the fields that SdtRole_Gam2_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "Role_Gam2", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "Role_Gam2")]
   public class SdtRole_Gam2 : GxUserType
   {
      private static Hashtable mapper;
      protected int gxTv_SdtRole_Gam2_Repid;
      protected int gxTv_SdtRole_Gam2_Roleid;
      protected string gxTv_SdtRole_Gam2_Roleguid;
      protected string gxTv_SdtRole_Gam2_Roleextid;
      protected string gxTv_SdtRole_Gam2_Roledsc;
      protected int gxTv_SdtRole_Gam2_Rolesecpolid;
      protected DateTime gxTv_SdtRole_Gam2_Rolecredate;
      protected string gxTv_SdtRole_Gam2_Rolecreuser;
      protected DateTime gxTv_SdtRole_Gam2_Roleupddate;
      protected string gxTv_SdtRole_Gam2_Roleupduser;
      protected string gxTv_SdtRole_Gam2_Roledsclocalized;
      protected string gxTv_SdtRole_Gam2_Mode;
      protected decimal gxTv_SdtRole_Gam2_Initialized;
      protected int gxTv_SdtRole_Gam2_Repid_z;
      protected int gxTv_SdtRole_Gam2_Roleid_z;
      protected string gxTv_SdtRole_Gam2_Roleguid_z;
      protected string gxTv_SdtRole_Gam2_Roleextid_z;
      protected string gxTv_SdtRole_Gam2_Roledsc_z;
      protected int gxTv_SdtRole_Gam2_Rolesecpolid_z;
      protected DateTime gxTv_SdtRole_Gam2_Rolecredate_z;
      protected string gxTv_SdtRole_Gam2_Rolecreuser_z;
      protected DateTime gxTv_SdtRole_Gam2_Roleupddate_z;
      protected string gxTv_SdtRole_Gam2_Roleupduser_z;
      protected string gxTv_SdtRole_Gam2_Roledsclocalized_z;
      protected short gxTv_SdtRole_Gam2_Roleextid_n;
      protected short gxTv_SdtRole_Gam2_Rolesecpolid_n;
      protected short gxTv_SdtRole_Gam2_Rolecredate_n;
      protected short gxTv_SdtRole_Gam2_Rolecreuser_n;
      protected short gxTv_SdtRole_Gam2_Roleupddate_n;
      protected short gxTv_SdtRole_Gam2_Roleupduser_n;

      public SdtRole_Gam2( )
      {
         gxTv_SdtRole_Gam2_Roleguid = "";
         gxTv_SdtRole_Gam2_Roleextid = "";
         gxTv_SdtRole_Gam2_Roledsc = "";
         gxTv_SdtRole_Gam2_Rolecredate = DateTime.MinValue;
         gxTv_SdtRole_Gam2_Rolecreuser = "";
         gxTv_SdtRole_Gam2_Roleupddate = DateTime.MinValue;
         gxTv_SdtRole_Gam2_Roleupduser = "";
         gxTv_SdtRole_Gam2_Roledsclocalized = "";
         gxTv_SdtRole_Gam2_Mode = "";
         gxTv_SdtRole_Gam2_Roleguid_z = "";
         gxTv_SdtRole_Gam2_Roleextid_z = "";
         gxTv_SdtRole_Gam2_Roledsc_z = "";
         gxTv_SdtRole_Gam2_Rolecredate_z = DateTime.MinValue;
         gxTv_SdtRole_Gam2_Rolecreuser_z = "";
         gxTv_SdtRole_Gam2_Roleupddate_z = DateTime.MinValue;
         gxTv_SdtRole_Gam2_Roleupduser_z = "";
         gxTv_SdtRole_Gam2_Roledsclocalized_z = "";
      }

      public SdtRole_Gam2( IGxContext context ) : this()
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
         AddObjectProperty("RoleGUID", gxTpr_Roleguid, false);
         AddObjectProperty("RoleExtId", gxTpr_Roleextid, false);
         AddObjectProperty("RoleDsc", gxTpr_Roledsc, false);
         AddObjectProperty("RoleSecPolId", gxTpr_Rolesecpolid, false);
         AddObjectProperty("RoleCreDate", gxTpr_Rolecredate, false);
         AddObjectProperty("RoleCreUser", gxTpr_Rolecreuser, false);
         AddObjectProperty("RoleUpdDate", gxTpr_Roleupddate, false);
         AddObjectProperty("RoleUpdUser", gxTpr_Roleupduser, false);
         AddObjectProperty("RoleDscLocalized", gxTpr_Roledsclocalized, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("RoleId_Z", gxTpr_Roleid_z, false);
         AddObjectProperty("RoleGUID_Z", gxTpr_Roleguid_z, false);
         AddObjectProperty("RoleExtId_Z", gxTpr_Roleextid_z, false);
         AddObjectProperty("RoleDsc_Z", gxTpr_Roledsc_z, false);
         AddObjectProperty("RoleSecPolId_Z", gxTpr_Rolesecpolid_z, false);
         AddObjectProperty("RoleCreDate_Z", gxTpr_Rolecredate_z, false);
         AddObjectProperty("RoleCreUser_Z", gxTpr_Rolecreuser_z, false);
         AddObjectProperty("RoleUpdDate_Z", gxTpr_Roleupddate_z, false);
         AddObjectProperty("RoleUpdUser_Z", gxTpr_Roleupduser_z, false);
         AddObjectProperty("RoleDscLocalized_Z", gxTpr_Roledsclocalized_z, false);
         AddObjectProperty("RoleExtId_N", gxTpr_Roleextid_n, false);
         AddObjectProperty("RoleSecPolId_N", gxTpr_Rolesecpolid_n, false);
         AddObjectProperty("RoleCreDate_N", gxTpr_Rolecredate_n, false);
         AddObjectProperty("RoleCreUser_N", gxTpr_Rolecreuser_n, false);
         AddObjectProperty("RoleUpdDate_N", gxTpr_Roleupddate_n, false);
         AddObjectProperty("RoleUpdUser_N", gxTpr_Roleupduser_n, false);
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRole_Gam2_Repid;
         }
         set {
            gxTv_SdtRole_Gam2_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "RoleId")]
      [XmlElement(ElementName = "RoleId")]
      public int gxTpr_Roleid
      {
         get {
            return gxTv_SdtRole_Gam2_Roleid;
         }
         set {
            gxTv_SdtRole_Gam2_Roleid = value;
            SetDirty("Roleid");
         }
      }

      [SoapElement(ElementName = "RoleGUID")]
      [XmlElement(ElementName = "RoleGUID")]
      public string gxTpr_Roleguid
      {
         get {
            return gxTv_SdtRole_Gam2_Roleguid;
         }
         set {
            gxTv_SdtRole_Gam2_Roleguid = value;
            SetDirty("Roleguid");
         }
      }

      [SoapElement(ElementName = "RoleExtId")]
      [XmlElement(ElementName = "RoleExtId")]
      public string gxTpr_Roleextid
      {
         get {
            return gxTv_SdtRole_Gam2_Roleextid;
         }
         set {
            gxTv_SdtRole_Gam2_Roleextid = value;
            SetDirty("Roleextid");
         }
      }

      [SoapElement(ElementName = "RoleDsc")]
      [XmlElement(ElementName = "RoleDsc")]
      public string gxTpr_Roledsc
      {
         get {
            return gxTv_SdtRole_Gam2_Roledsc;
         }
         set {
            gxTv_SdtRole_Gam2_Roledsc = value;
            SetDirty("Roledsc");
         }
      }

      [SoapElement(ElementName = "RoleSecPolId")]
      [XmlElement(ElementName = "RoleSecPolId")]
      public int gxTpr_Rolesecpolid
      {
         get {
            return gxTv_SdtRole_Gam2_Rolesecpolid;
         }
         set {
            gxTv_SdtRole_Gam2_Rolesecpolid = value;
            SetDirty("Rolesecpolid");
         }
      }

      [SoapElement(ElementName = "RoleCreDate")]
      [XmlElement(ElementName = "RoleCreDate")]
      public DateTime gxTpr_Rolecredate
      {
         get {
            return gxTv_SdtRole_Gam2_Rolecredate;
         }
         set {
            gxTv_SdtRole_Gam2_Rolecredate = value;
            SetDirty("Rolecredate");
         }
      }

      [SoapElement(ElementName = "RoleCreUser")]
      [XmlElement(ElementName = "RoleCreUser")]
      public string gxTpr_Rolecreuser
      {
         get {
            return gxTv_SdtRole_Gam2_Rolecreuser;
         }
         set {
            gxTv_SdtRole_Gam2_Rolecreuser = value;
            SetDirty("Rolecreuser");
         }
      }

      [SoapElement(ElementName = "RoleUpdDate")]
      [XmlElement(ElementName = "RoleUpdDate")]
      public DateTime gxTpr_Roleupddate
      {
         get {
            return gxTv_SdtRole_Gam2_Roleupddate;
         }
         set {
            gxTv_SdtRole_Gam2_Roleupddate = value;
            SetDirty("Roleupddate");
         }
      }

      [SoapElement(ElementName = "RoleUpdUser")]
      [XmlElement(ElementName = "RoleUpdUser")]
      public string gxTpr_Roleupduser
      {
         get {
            return gxTv_SdtRole_Gam2_Roleupduser;
         }
         set {
            gxTv_SdtRole_Gam2_Roleupduser = value;
            SetDirty("Roleupduser");
         }
      }

      [SoapElement(ElementName = "RoleDscLocalized")]
      [XmlElement(ElementName = "RoleDscLocalized")]
      public string gxTpr_Roledsclocalized
      {
         get {
            return gxTv_SdtRole_Gam2_Roledsclocalized;
         }
         set {
            gxTv_SdtRole_Gam2_Roledsclocalized = value;
            SetDirty("Roledsclocalized");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRole_Gam2_Mode;
         }
         set {
            gxTv_SdtRole_Gam2_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtRole_Gam2_Initialized;
         }
         set {
            gxTv_SdtRole_Gam2_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public int gxTpr_Repid_z
      {
         get {
            return gxTv_SdtRole_Gam2_Repid_z;
         }
         set {
            gxTv_SdtRole_Gam2_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "RoleId_Z")]
      [XmlElement(ElementName = "RoleId_Z")]
      public int gxTpr_Roleid_z
      {
         get {
            return gxTv_SdtRole_Gam2_Roleid_z;
         }
         set {
            gxTv_SdtRole_Gam2_Roleid_z = value;
            SetDirty("Roleid_z");
         }
      }

      [SoapElement(ElementName = "RoleGUID_Z")]
      [XmlElement(ElementName = "RoleGUID_Z")]
      public string gxTpr_Roleguid_z
      {
         get {
            return gxTv_SdtRole_Gam2_Roleguid_z;
         }
         set {
            gxTv_SdtRole_Gam2_Roleguid_z = value;
            SetDirty("Roleguid_z");
         }
      }

      [SoapElement(ElementName = "RoleExtId_Z")]
      [XmlElement(ElementName = "RoleExtId_Z")]
      public string gxTpr_Roleextid_z
      {
         get {
            return gxTv_SdtRole_Gam2_Roleextid_z;
         }
         set {
            gxTv_SdtRole_Gam2_Roleextid_z = value;
            SetDirty("Roleextid_z");
         }
      }

      [SoapElement(ElementName = "RoleDsc_Z")]
      [XmlElement(ElementName = "RoleDsc_Z")]
      public string gxTpr_Roledsc_z
      {
         get {
            return gxTv_SdtRole_Gam2_Roledsc_z;
         }
         set {
            gxTv_SdtRole_Gam2_Roledsc_z = value;
            SetDirty("Roledsc_z");
         }
      }

      [SoapElement(ElementName = "RoleSecPolId_Z")]
      [XmlElement(ElementName = "RoleSecPolId_Z")]
      public int gxTpr_Rolesecpolid_z
      {
         get {
            return gxTv_SdtRole_Gam2_Rolesecpolid_z;
         }
         set {
            gxTv_SdtRole_Gam2_Rolesecpolid_z = value;
            SetDirty("Rolesecpolid_z");
         }
      }

      [SoapElement(ElementName = "RoleCreDate_Z")]
      [XmlElement(ElementName = "RoleCreDate_Z")]
      public DateTime gxTpr_Rolecredate_z
      {
         get {
            return gxTv_SdtRole_Gam2_Rolecredate_z;
         }
         set {
            gxTv_SdtRole_Gam2_Rolecredate_z = value;
            SetDirty("Rolecredate_z");
         }
      }

      [SoapElement(ElementName = "RoleCreUser_Z")]
      [XmlElement(ElementName = "RoleCreUser_Z")]
      public string gxTpr_Rolecreuser_z
      {
         get {
            return gxTv_SdtRole_Gam2_Rolecreuser_z;
         }
         set {
            gxTv_SdtRole_Gam2_Rolecreuser_z = value;
            SetDirty("Rolecreuser_z");
         }
      }

      [SoapElement(ElementName = "RoleUpdDate_Z")]
      [XmlElement(ElementName = "RoleUpdDate_Z")]
      public DateTime gxTpr_Roleupddate_z
      {
         get {
            return gxTv_SdtRole_Gam2_Roleupddate_z;
         }
         set {
            gxTv_SdtRole_Gam2_Roleupddate_z = value;
            SetDirty("Roleupddate_z");
         }
      }

      [SoapElement(ElementName = "RoleUpdUser_Z")]
      [XmlElement(ElementName = "RoleUpdUser_Z")]
      public string gxTpr_Roleupduser_z
      {
         get {
            return gxTv_SdtRole_Gam2_Roleupduser_z;
         }
         set {
            gxTv_SdtRole_Gam2_Roleupduser_z = value;
            SetDirty("Roleupduser_z");
         }
      }

      [SoapElement(ElementName = "RoleDscLocalized_Z")]
      [XmlElement(ElementName = "RoleDscLocalized_Z")]
      public string gxTpr_Roledsclocalized_z
      {
         get {
            return gxTv_SdtRole_Gam2_Roledsclocalized_z;
         }
         set {
            gxTv_SdtRole_Gam2_Roledsclocalized_z = value;
            SetDirty("Roledsclocalized_z");
         }
      }

      [SoapElement(ElementName = "RoleExtId_N")]
      [XmlElement(ElementName = "RoleExtId_N")]
      public short gxTpr_Roleextid_n
      {
         get {
            return gxTv_SdtRole_Gam2_Roleextid_n;
         }
         set {
            gxTv_SdtRole_Gam2_Roleextid_n = value;
            SetDirty("Roleextid_n");
         }
      }

      [SoapElement(ElementName = "RoleSecPolId_N")]
      [XmlElement(ElementName = "RoleSecPolId_N")]
      public short gxTpr_Rolesecpolid_n
      {
         get {
            return gxTv_SdtRole_Gam2_Rolesecpolid_n;
         }
         set {
            gxTv_SdtRole_Gam2_Rolesecpolid_n = value;
            SetDirty("Rolesecpolid_n");
         }
      }

      [SoapElement(ElementName = "RoleCreDate_N")]
      [XmlElement(ElementName = "RoleCreDate_N")]
      public short gxTpr_Rolecredate_n
      {
         get {
            return gxTv_SdtRole_Gam2_Rolecredate_n;
         }
         set {
            gxTv_SdtRole_Gam2_Rolecredate_n = value;
            SetDirty("Rolecredate_n");
         }
      }

      [SoapElement(ElementName = "RoleCreUser_N")]
      [XmlElement(ElementName = "RoleCreUser_N")]
      public short gxTpr_Rolecreuser_n
      {
         get {
            return gxTv_SdtRole_Gam2_Rolecreuser_n;
         }
         set {
            gxTv_SdtRole_Gam2_Rolecreuser_n = value;
            SetDirty("Rolecreuser_n");
         }
      }

      [SoapElement(ElementName = "RoleUpdDate_N")]
      [XmlElement(ElementName = "RoleUpdDate_N")]
      public short gxTpr_Roleupddate_n
      {
         get {
            return gxTv_SdtRole_Gam2_Roleupddate_n;
         }
         set {
            gxTv_SdtRole_Gam2_Roleupddate_n = value;
            SetDirty("Roleupddate_n");
         }
      }

      [SoapElement(ElementName = "RoleUpdUser_N")]
      [XmlElement(ElementName = "RoleUpdUser_N")]
      public short gxTpr_Roleupduser_n
      {
         get {
            return gxTv_SdtRole_Gam2_Roleupduser_n;
         }
         set {
            gxTv_SdtRole_Gam2_Roleupduser_n = value;
            SetDirty("Roleupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
