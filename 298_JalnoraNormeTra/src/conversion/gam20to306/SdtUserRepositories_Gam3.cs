using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One UserRepositories_Gam3 record of the access manager's JSON export, with the fields that SdtUserRepositories_Gam3_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "UserRepositories_Gam3", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "UserRepositories_Gam3")]
   public class SdtUserRepositories_Gam3 : GxUserType
   {
      private static Hashtable mapper;
      protected string gxTv_SdtUserRepositories_Gam3_Userguid;
      protected string gxTv_SdtUserRepositories_Gam3_Repid;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepsecpolid;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepmainroleid;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepqstuserid;
      protected string gxTv_SdtUserRepositories_Gam3_Userreprecpwdans;
      protected DateTime gxTv_SdtUserRepositories_Gam3_Userrepcredate;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepcreuser;
      protected DateTime gxTv_SdtUserRepositories_Gam3_Userrepupddate;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepupduser;
      protected string gxTv_SdtUserRepositories_Gam3_Mode;
      protected decimal gxTv_SdtUserRepositories_Gam3_Initialized;
      protected string gxTv_SdtUserRepositories_Gam3_Userguid_z;
      protected string gxTv_SdtUserRepositories_Gam3_Repid_z;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepsecpolid_z;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepmainroleid_z;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepqstuserid_z;
      protected string gxTv_SdtUserRepositories_Gam3_Userreprecpwdans_z;
      protected DateTime gxTv_SdtUserRepositories_Gam3_Userrepcredate_z;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepcreuser_z;
      protected DateTime gxTv_SdtUserRepositories_Gam3_Userrepupddate_z;
      protected string gxTv_SdtUserRepositories_Gam3_Userrepupduser_z;
      protected short gxTv_SdtUserRepositories_Gam3_Userguid_n;
      protected short gxTv_SdtUserRepositories_Gam3_Userrepsecpolid_n;
      protected short gxTv_SdtUserRepositories_Gam3_Userrepmainroleid_n;
      protected short gxTv_SdtUserRepositories_Gam3_Userrepqstuserid_n;
      protected short gxTv_SdtUserRepositories_Gam3_Userreprecpwdans_n;
      protected short gxTv_SdtUserRepositories_Gam3_Userrepcredate_n;
      protected short gxTv_SdtUserRepositories_Gam3_Userrepcreuser_n;
      protected short gxTv_SdtUserRepositories_Gam3_Userrepupddate_n;
      protected short gxTv_SdtUserRepositories_Gam3_Userrepupduser_n;

      public SdtUserRepositories_Gam3( )
      {
         gxTv_SdtUserRepositories_Gam3_Userguid = "";
         gxTv_SdtUserRepositories_Gam3_Repid = "";
         gxTv_SdtUserRepositories_Gam3_Userrepsecpolid = "";
         gxTv_SdtUserRepositories_Gam3_Userrepmainroleid = "";
         gxTv_SdtUserRepositories_Gam3_Userrepqstuserid = "";
         gxTv_SdtUserRepositories_Gam3_Userreprecpwdans = "";
         gxTv_SdtUserRepositories_Gam3_Userrepcredate = DateTime.MinValue;
         gxTv_SdtUserRepositories_Gam3_Userrepcreuser = "";
         gxTv_SdtUserRepositories_Gam3_Userrepupddate = DateTime.MinValue;
         gxTv_SdtUserRepositories_Gam3_Userrepupduser = "";
         gxTv_SdtUserRepositories_Gam3_Mode = "";
         gxTv_SdtUserRepositories_Gam3_Userguid_z = "";
         gxTv_SdtUserRepositories_Gam3_Repid_z = "";
         gxTv_SdtUserRepositories_Gam3_Userrepsecpolid_z = "";
         gxTv_SdtUserRepositories_Gam3_Userrepmainroleid_z = "";
         gxTv_SdtUserRepositories_Gam3_Userrepqstuserid_z = "";
         gxTv_SdtUserRepositories_Gam3_Userreprecpwdans_z = "";
         gxTv_SdtUserRepositories_Gam3_Userrepcredate_z = DateTime.MinValue;
         gxTv_SdtUserRepositories_Gam3_Userrepcreuser_z = "";
         gxTv_SdtUserRepositories_Gam3_Userrepupddate_z = DateTime.MinValue;
         gxTv_SdtUserRepositories_Gam3_Userrepupduser_z = "";
      }

      public SdtUserRepositories_Gam3( IGxContext context ) : this()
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
         AddObjectProperty("UserRepSecPolId", gxTpr_Userrepsecpolid, false);
         AddObjectProperty("UserRepMainRoleId", gxTpr_Userrepmainroleid, false);
         AddObjectProperty("UserRepQstUserId", gxTpr_Userrepqstuserid, false);
         AddObjectProperty("UserRepRecPwdAns", gxTpr_Userreprecpwdans, false);
         AddObjectProperty("UserRepCreDate", gxTpr_Userrepcredate, false);
         AddObjectProperty("UserRepCreUser", gxTpr_Userrepcreuser, false);
         AddObjectProperty("UserRepUpdDate", gxTpr_Userrepupddate, false);
         AddObjectProperty("UserRepUpdUser", gxTpr_Userrepupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("UserGUID_Z", gxTpr_Userguid_z, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("UserRepSecPolId_Z", gxTpr_Userrepsecpolid_z, false);
         AddObjectProperty("UserRepMainRoleId_Z", gxTpr_Userrepmainroleid_z, false);
         AddObjectProperty("UserRepQstUserId_Z", gxTpr_Userrepqstuserid_z, false);
         AddObjectProperty("UserRepRecPwdAns_Z", gxTpr_Userreprecpwdans_z, false);
         AddObjectProperty("UserRepCreDate_Z", gxTpr_Userrepcredate_z, false);
         AddObjectProperty("UserRepCreUser_Z", gxTpr_Userrepcreuser_z, false);
         AddObjectProperty("UserRepUpdDate_Z", gxTpr_Userrepupddate_z, false);
         AddObjectProperty("UserRepUpdUser_Z", gxTpr_Userrepupduser_z, false);
         AddObjectProperty("UserGUID_N", gxTpr_Userguid_n, false);
         AddObjectProperty("UserRepSecPolId_N", gxTpr_Userrepsecpolid_n, false);
         AddObjectProperty("UserRepMainRoleId_N", gxTpr_Userrepmainroleid_n, false);
         AddObjectProperty("UserRepQstUserId_N", gxTpr_Userrepqstuserid_n, false);
         AddObjectProperty("UserRepRecPwdAns_N", gxTpr_Userreprecpwdans_n, false);
         AddObjectProperty("UserRepCreDate_N", gxTpr_Userrepcredate_n, false);
         AddObjectProperty("UserRepCreUser_N", gxTpr_Userrepcreuser_n, false);
         AddObjectProperty("UserRepUpdDate_N", gxTpr_Userrepupddate_n, false);
         AddObjectProperty("UserRepUpdUser_N", gxTpr_Userrepupduser_n, false);
      }

      [SoapElement(ElementName = "UserGUID")]
      [XmlElement(ElementName = "UserGUID")]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userguid;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userguid = value;
            SetDirty("Userguid");
         }
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public string gxTpr_Repid
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Repid;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "UserRepSecPolId")]
      [XmlElement(ElementName = "UserRepSecPolId")]
      public string gxTpr_Userrepsecpolid
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepsecpolid;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepsecpolid = value;
            SetDirty("Userrepsecpolid");
         }
      }

      [SoapElement(ElementName = "UserRepMainRoleId")]
      [XmlElement(ElementName = "UserRepMainRoleId")]
      public string gxTpr_Userrepmainroleid
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepmainroleid;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepmainroleid = value;
            SetDirty("Userrepmainroleid");
         }
      }

      [SoapElement(ElementName = "UserRepQstUserId")]
      [XmlElement(ElementName = "UserRepQstUserId")]
      public string gxTpr_Userrepqstuserid
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepqstuserid;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepqstuserid = value;
            SetDirty("Userrepqstuserid");
         }
      }

      [SoapElement(ElementName = "UserRepRecPwdAns")]
      [XmlElement(ElementName = "UserRepRecPwdAns")]
      public string gxTpr_Userreprecpwdans
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userreprecpwdans;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userreprecpwdans = value;
            SetDirty("Userreprecpwdans");
         }
      }

      [SoapElement(ElementName = "UserRepCreDate")]
      [XmlElement(ElementName = "UserRepCreDate")]
      public DateTime gxTpr_Userrepcredate
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepcredate;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepcredate = value;
            SetDirty("Userrepcredate");
         }
      }

      [SoapElement(ElementName = "UserRepCreUser")]
      [XmlElement(ElementName = "UserRepCreUser")]
      public string gxTpr_Userrepcreuser
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepcreuser;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepcreuser = value;
            SetDirty("Userrepcreuser");
         }
      }

      [SoapElement(ElementName = "UserRepUpdDate")]
      [XmlElement(ElementName = "UserRepUpdDate")]
      public DateTime gxTpr_Userrepupddate
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepupddate;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepupddate = value;
            SetDirty("Userrepupddate");
         }
      }

      [SoapElement(ElementName = "UserRepUpdUser")]
      [XmlElement(ElementName = "UserRepUpdUser")]
      public string gxTpr_Userrepupduser
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepupduser;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepupduser = value;
            SetDirty("Userrepupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Mode;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Initialized;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "UserGUID_Z")]
      [XmlElement(ElementName = "UserGUID_Z")]
      public string gxTpr_Userguid_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userguid_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userguid_z = value;
            SetDirty("Userguid_z");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public string gxTpr_Repid_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Repid_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "UserRepSecPolId_Z")]
      [XmlElement(ElementName = "UserRepSecPolId_Z")]
      public string gxTpr_Userrepsecpolid_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepsecpolid_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepsecpolid_z = value;
            SetDirty("Userrepsecpolid_z");
         }
      }

      [SoapElement(ElementName = "UserRepMainRoleId_Z")]
      [XmlElement(ElementName = "UserRepMainRoleId_Z")]
      public string gxTpr_Userrepmainroleid_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepmainroleid_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepmainroleid_z = value;
            SetDirty("Userrepmainroleid_z");
         }
      }

      [SoapElement(ElementName = "UserRepQstUserId_Z")]
      [XmlElement(ElementName = "UserRepQstUserId_Z")]
      public string gxTpr_Userrepqstuserid_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepqstuserid_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepqstuserid_z = value;
            SetDirty("Userrepqstuserid_z");
         }
      }

      [SoapElement(ElementName = "UserRepRecPwdAns_Z")]
      [XmlElement(ElementName = "UserRepRecPwdAns_Z")]
      public string gxTpr_Userreprecpwdans_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userreprecpwdans_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userreprecpwdans_z = value;
            SetDirty("Userreprecpwdans_z");
         }
      }

      [SoapElement(ElementName = "UserRepCreDate_Z")]
      [XmlElement(ElementName = "UserRepCreDate_Z")]
      public DateTime gxTpr_Userrepcredate_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepcredate_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepcredate_z = value;
            SetDirty("Userrepcredate_z");
         }
      }

      [SoapElement(ElementName = "UserRepCreUser_Z")]
      [XmlElement(ElementName = "UserRepCreUser_Z")]
      public string gxTpr_Userrepcreuser_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepcreuser_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepcreuser_z = value;
            SetDirty("Userrepcreuser_z");
         }
      }

      [SoapElement(ElementName = "UserRepUpdDate_Z")]
      [XmlElement(ElementName = "UserRepUpdDate_Z")]
      public DateTime gxTpr_Userrepupddate_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepupddate_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepupddate_z = value;
            SetDirty("Userrepupddate_z");
         }
      }

      [SoapElement(ElementName = "UserRepUpdUser_Z")]
      [XmlElement(ElementName = "UserRepUpdUser_Z")]
      public string gxTpr_Userrepupduser_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepupduser_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepupduser_z = value;
            SetDirty("Userrepupduser_z");
         }
      }

      [SoapElement(ElementName = "UserGUID_N")]
      [XmlElement(ElementName = "UserGUID_N")]
      public short gxTpr_Userguid_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userguid_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userguid_n = value;
            SetDirty("Userguid_n");
         }
      }

      [SoapElement(ElementName = "UserRepSecPolId_N")]
      [XmlElement(ElementName = "UserRepSecPolId_N")]
      public short gxTpr_Userrepsecpolid_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepsecpolid_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepsecpolid_n = value;
            SetDirty("Userrepsecpolid_n");
         }
      }

      [SoapElement(ElementName = "UserRepMainRoleId_N")]
      [XmlElement(ElementName = "UserRepMainRoleId_N")]
      public short gxTpr_Userrepmainroleid_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepmainroleid_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepmainroleid_n = value;
            SetDirty("Userrepmainroleid_n");
         }
      }

      [SoapElement(ElementName = "UserRepQstUserId_N")]
      [XmlElement(ElementName = "UserRepQstUserId_N")]
      public short gxTpr_Userrepqstuserid_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepqstuserid_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepqstuserid_n = value;
            SetDirty("Userrepqstuserid_n");
         }
      }

      [SoapElement(ElementName = "UserRepRecPwdAns_N")]
      [XmlElement(ElementName = "UserRepRecPwdAns_N")]
      public short gxTpr_Userreprecpwdans_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userreprecpwdans_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userreprecpwdans_n = value;
            SetDirty("Userreprecpwdans_n");
         }
      }

      [SoapElement(ElementName = "UserRepCreDate_N")]
      [XmlElement(ElementName = "UserRepCreDate_N")]
      public short gxTpr_Userrepcredate_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepcredate_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepcredate_n = value;
            SetDirty("Userrepcredate_n");
         }
      }

      [SoapElement(ElementName = "UserRepCreUser_N")]
      [XmlElement(ElementName = "UserRepCreUser_N")]
      public short gxTpr_Userrepcreuser_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepcreuser_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepcreuser_n = value;
            SetDirty("Userrepcreuser_n");
         }
      }

      [SoapElement(ElementName = "UserRepUpdDate_N")]
      [XmlElement(ElementName = "UserRepUpdDate_N")]
      public short gxTpr_Userrepupddate_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepupddate_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepupddate_n = value;
            SetDirty("Userrepupddate_n");
         }
      }

      [SoapElement(ElementName = "UserRepUpdUser_N")]
      [XmlElement(ElementName = "UserRepUpdUser_N")]
      public short gxTpr_Userrepupduser_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam3_Userrepupduser_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam3_Userrepupduser_n = value;
            SetDirty("Userrepupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
