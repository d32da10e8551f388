using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One UserMemRoles_Gam3 record of the access manager's JSON export, with the fields that sdtusermemroles_gam3_restinterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "UserMemRoles_Gam3", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "UserMemRoles_Gam3")]
   public class SdtUserMemRoles_Gam3 : GxUserType
   {
      private static Hashtable mapper;
      protected string gxTv_SdtUserMemRoles_Gam3_Userguid;
      protected string gxTv_SdtUserMemRoles_Gam3_Repid;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleroleid;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid;
      protected DateTime gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser;
      protected DateTime gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser;
      protected string gxTv_SdtUserMemRoles_Gam3_Mode;
      protected decimal gxTv_SdtUserMemRoles_Gam3_Initialized;
      protected string gxTv_SdtUserMemRoles_Gam3_Userguid_z;
      protected string gxTv_SdtUserMemRoles_Gam3_Repid_z;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleroleid_z;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid_z;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc_z;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid_z;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename_z;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid_z;
      protected DateTime gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate_z;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser_z;
      protected DateTime gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate_z;
      protected string gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser_z;
      protected short gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid_n;
      protected short gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc_n;
      protected short gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid_n;
      protected short gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename_n;
      protected short gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid_n;
      protected short gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate_n;
      protected short gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser_n;
      protected short gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate_n;
      protected short gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser_n;

      public SdtUserMemRoles_Gam3( )
      {
         gxTv_SdtUserMemRoles_Gam3_Userguid = "";
         gxTv_SdtUserMemRoles_Gam3_Repid = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleroleid = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser = "";
         gxTv_SdtUserMemRoles_Gam3_Mode = "";
         gxTv_SdtUserMemRoles_Gam3_Userguid_z = "";
         gxTv_SdtUserMemRoles_Gam3_Repid_z = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleroleid_z = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid_z = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc_z = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid_z = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename_z = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid_z = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate_z = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser_z = "";
         gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate_z = DateTime.MinValue;
         gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser_z = "";
      }

      public SdtUserMemRoles_Gam3( IGxContext context ) : this()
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
         AddObjectProperty("UserGUID", gxTpr_Userguid, false);
         AddObjectProperty("RepId", gxTpr_Repid, false);
         AddObjectProperty("UserMemRoleRoleId", gxTpr_Usermemroleroleid, false);
         AddObjectProperty("UserMemRoleRoleGUID", gxTpr_Usermemroleroleguid, false);
         AddObjectProperty("UserMemRoleRoleDsc", gxTpr_Usermemroleroledsc, false);
         AddObjectProperty("UserMemRoleRoleExtId", gxTpr_Usermemroleroleextid, false);
         AddObjectProperty("UserMemRoleRoleName", gxTpr_Usermemrolerolename, false);
         AddObjectProperty("UserMemRoleRoleSecPolId", gxTpr_Usermemrolerolesecpolid, false);
         AddObjectProperty("UserMemRoleCreDate", gxTpr_Usermemrolecredate, false);
         AddObjectProperty("UserMemRoleCreUser", gxTpr_Usermemrolecreuser, false);
         AddObjectProperty("UserMemRoleUpdDate", gxTpr_Usermemroleupddate, false);
         AddObjectProperty("UserMemRoleUpdUser", gxTpr_Usermemroleupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("UserGUID_Z", gxTpr_Userguid_z, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("UserMemRoleRoleId_Z", gxTpr_Usermemroleroleid_z, false);
         AddObjectProperty("UserMemRoleRoleGUID_Z", gxTpr_Usermemroleroleguid_z, false);
         AddObjectProperty("UserMemRoleRoleDsc_Z", gxTpr_Usermemroleroledsc_z, false);
         AddObjectProperty("UserMemRoleRoleExtId_Z", gxTpr_Usermemroleroleextid_z, false);
         AddObjectProperty("UserMemRoleRoleName_Z", gxTpr_Usermemrolerolename_z, false);
         AddObjectProperty("UserMemRoleRoleSecPolId_Z", gxTpr_Usermemrolerolesecpolid_z, false);
         AddObjectProperty("UserMemRoleCreDate_Z", gxTpr_Usermemrolecredate_z, false);
         AddObjectProperty("UserMemRoleCreUser_Z", gxTpr_Usermemrolecreuser_z, false);
         AddObjectProperty("UserMemRoleUpdDate_Z", gxTpr_Usermemroleupddate_z, false);
         AddObjectProperty("UserMemRoleUpdUser_Z", gxTpr_Usermemroleupduser_z, false);
         AddObjectProperty("UserMemRoleRoleGUID_N", gxTpr_Usermemroleroleguid_n, false);
         AddObjectProperty("UserMemRoleRoleDsc_N", gxTpr_Usermemroleroledsc_n, false);
         AddObjectProperty("UserMemRoleRoleExtId_N", gxTpr_Usermemroleroleextid_n, false);
         AddObjectProperty("UserMemRoleRoleName_N", gxTpr_Usermemrolerolename_n, false);
         AddObjectProperty("UserMemRoleRoleSecPolId_N", gxTpr_Usermemrolerolesecpolid_n, false);
         AddObjectProperty("UserMemRoleCreDate_N", gxTpr_Usermemrolecredate_n, false);
         AddObjectProperty("UserMemRoleCreUser_N", gxTpr_Usermemrolecreuser_n, false);
         AddObjectProperty("UserMemRoleUpdDate_N", gxTpr_Usermemroleupddate_n, false);
         AddObjectProperty("UserMemRoleUpdUser_N", gxTpr_Usermemroleupduser_n, false);
      }

      [SoapElement(ElementName = "UserGUID")]
      [XmlElement(ElementName = "UserGUID")]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Userguid;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Userguid = value;
            SetDirty("Userguid");
         }
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public string gxTpr_Repid
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Repid;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleId")]
      [XmlElement(ElementName = "UserMemRoleRoleId")]
      public string gxTpr_Usermemroleroleid
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroleid;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroleid = value;
            SetDirty("Usermemroleroleid");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleGUID")]
      [XmlElement(ElementName = "UserMemRoleRoleGUID")]
      public string gxTpr_Usermemroleroleguid
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid = value;
            SetDirty("Usermemroleroleguid");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleDsc")]
      [XmlElement(ElementName = "UserMemRoleRoleDsc")]
      public string gxTpr_Usermemroleroledsc
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc = value;
            SetDirty("Usermemroleroledsc");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleExtId")]
      [XmlElement(ElementName = "UserMemRoleRoleExtId")]
      public string gxTpr_Usermemroleroleextid
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid = value;
            SetDirty("Usermemroleroleextid");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleName")]
      [XmlElement(ElementName = "UserMemRoleRoleName")]
      public string gxTpr_Usermemrolerolename
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename = value;
            SetDirty("Usermemrolerolename");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleSecPolId")]
      [XmlElement(ElementName = "UserMemRoleRoleSecPolId")]
      public string gxTpr_Usermemrolerolesecpolid
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid = value;
            SetDirty("Usermemrolerolesecpolid");
         }
      }

      [SoapElement(ElementName = "UserMemRoleCreDate")]
      [XmlElement(ElementName = "UserMemRoleCreDate")]
      public DateTime gxTpr_Usermemrolecredate
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate = value;
            SetDirty("Usermemrolecredate");
         }
      }

      [SoapElement(ElementName = "UserMemRoleCreUser")]
      [XmlElement(ElementName = "UserMemRoleCreUser")]
      public string gxTpr_Usermemrolecreuser
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser = value;
            SetDirty("Usermemrolecreuser");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdDate")]
      [XmlElement(ElementName = "UserMemRoleUpdDate")]
      public DateTime gxTpr_Usermemroleupddate
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate = value;
            SetDirty("Usermemroleupddate");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdUser")]
      [XmlElement(ElementName = "UserMemRoleUpdUser")]
      public string gxTpr_Usermemroleupduser
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser = value;
            SetDirty("Usermemroleupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Mode;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Initialized;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "UserGUID_Z")]
      [XmlElement(ElementName = "UserGUID_Z")]
      public string gxTpr_Userguid_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Userguid_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Userguid_z = value;
            SetDirty("Userguid_z");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public string gxTpr_Repid_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Repid_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleId_Z")]
      [XmlElement(ElementName = "UserMemRoleRoleId_Z")]
      public string gxTpr_Usermemroleroleid_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroleid_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroleid_z = value;
            SetDirty("Usermemroleroleid_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleGUID_Z")]
      [XmlElement(ElementName = "UserMemRoleRoleGUID_Z")]
      public string gxTpr_Usermemroleroleguid_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid_z = value;
            SetDirty("Usermemroleroleguid_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleDsc_Z")]
      [XmlElement(ElementName = "UserMemRoleRoleDsc_Z")]
      public string gxTpr_Usermemroleroledsc_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc_z = value;
            SetDirty("Usermemroleroledsc_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleExtId_Z")]
      [XmlElement(ElementName = "UserMemRoleRoleExtId_Z")]
      public string gxTpr_Usermemroleroleextid_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid_z = value;
            SetDirty("Usermemroleroleextid_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleName_Z")]
      [XmlElement(ElementName = "UserMemRoleRoleName_Z")]
      public string gxTpr_Usermemrolerolename_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename_z = value;
            SetDirty("Usermemrolerolename_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleSecPolId_Z")]
      [XmlElement(ElementName = "UserMemRoleRoleSecPolId_Z")]
      public string gxTpr_Usermemrolerolesecpolid_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid_z = value;
            SetDirty("Usermemrolerolesecpolid_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleCreDate_Z")]
      [XmlElement(ElementName = "UserMemRoleCreDate_Z")]
      public DateTime gxTpr_Usermemrolecredate_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate_z = value;
            SetDirty("Usermemrolecredate_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleCreUser_Z")]
      [XmlElement(ElementName = "UserMemRoleCreUser_Z")]
      public string gxTpr_Usermemrolecreuser_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser_z = value;
            SetDirty("Usermemrolecreuser_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdDate_Z")]
      [XmlElement(ElementName = "UserMemRoleUpdDate_Z")]
      public DateTime gxTpr_Usermemroleupddate_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate_z = value;
            SetDirty("Usermemroleupddate_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdUser_Z")]
      [XmlElement(ElementName = "UserMemRoleUpdUser_Z")]
      public string gxTpr_Usermemroleupduser_z
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser_z;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser_z = value;
            SetDirty("Usermemroleupduser_z");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleGUID_N")]
      [XmlElement(ElementName = "UserMemRoleRoleGUID_N")]
      public short gxTpr_Usermemroleroleguid_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroleguid_n = value;
            SetDirty("Usermemroleroleguid_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleDsc_N")]
      [XmlElement(ElementName = "UserMemRoleRoleDsc_N")]
      public short gxTpr_Usermemroleroledsc_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroledsc_n = value;
            SetDirty("Usermemroleroledsc_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleExtId_N")]
      [XmlElement(ElementName = "UserMemRoleRoleExtId_N")]
      public short gxTpr_Usermemroleroleextid_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleroleextid_n = value;
            SetDirty("Usermemroleroleextid_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleName_N")]
      [XmlElement(ElementName = "UserMemRoleRoleName_N")]
      public short gxTpr_Usermemrolerolename_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolerolename_n = value;
            SetDirty("Usermemrolerolename_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleRoleSecPolId_N")]
      [XmlElement(ElementName = "UserMemRoleRoleSecPolId_N")]
      public short gxTpr_Usermemrolerolesecpolid_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolerolesecpolid_n = value;
            SetDirty("Usermemrolerolesecpolid_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleCreDate_N")]
      [XmlElement(ElementName = "UserMemRoleCreDate_N")]
      public short gxTpr_Usermemrolecredate_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolecredate_n = value;
            SetDirty("Usermemrolecredate_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleCreUser_N")]
      [XmlElement(ElementName = "UserMemRoleCreUser_N")]
      public short gxTpr_Usermemrolecreuser_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemrolecreuser_n = value;
            SetDirty("Usermemrolecreuser_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdDate_N")]
      [XmlElement(ElementName = "UserMemRoleUpdDate_N")]
      public short gxTpr_Usermemroleupddate_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleupddate_n = value;
            SetDirty("Usermemroleupddate_n");
         }
      }

      [SoapElement(ElementName = "UserMemRoleUpdUser_N")]
      [XmlElement(ElementName = "UserMemRoleUpdUser_N")]
      public short gxTpr_Usermemroleupduser_n
      {
         get {
            return gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser_n;
         }
         set {
            gxTv_SdtUserMemRoles_Gam3_Usermemroleupduser_n = value;
            SetDirty("Usermemroleupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
