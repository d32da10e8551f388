using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One UserRepositories_Gam2 record of the access manager's JSON export, with the fields that SdtUserRepositories_Gam2_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "UserRepositories_Gam2", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "UserRepositories_Gam2")]
   public class SdtUserRepositories_Gam2 : GxUserType
   {
      private static Hashtable mapper;
      protected int gxTv_SdtUserRepositories_Gam2_Userid;
      protected int gxTv_SdtUserRepositories_Gam2_Repid;
      protected int gxTv_SdtUserRepositories_Gam2_Usersecpolid;
      protected int gxTv_SdtUserRepositories_Gam2_Userroleid;
      protected DateTime gxTv_SdtUserRepositories_Gam2_Userrepcredate;
      protected string gxTv_SdtUserRepositories_Gam2_Userrepcreuser;
      protected DateTime gxTv_SdtUserRepositories_Gam2_Userrepupddate;
      protected string gxTv_SdtUserRepositories_Gam2_Userrepupduser;
      protected string gxTv_SdtUserRepositories_Gam2_Mode;
      protected decimal gxTv_SdtUserRepositories_Gam2_Initialized;
      protected int gxTv_SdtUserRepositories_Gam2_Userid_z;
      protected int gxTv_SdtUserRepositories_Gam2_Repid_z;
      protected int gxTv_SdtUserRepositories_Gam2_Usersecpolid_z;
      protected int gxTv_SdtUserRepositories_Gam2_Userroleid_z;
      protected DateTime gxTv_SdtUserRepositories_Gam2_Userrepcredate_z;
      protected string gxTv_SdtUserRepositories_Gam2_Userrepcreuser_z;
      protected DateTime gxTv_SdtUserRepositories_Gam2_Userrepupddate_z;
      protected string gxTv_SdtUserRepositories_Gam2_Userrepupduser_z;
      protected short gxTv_SdtUserRepositories_Gam2_Usersecpolid_n;
      protected short gxTv_SdtUserRepositories_Gam2_Userroleid_n;
      protected short gxTv_SdtUserRepositories_Gam2_Userrepcredate_n;
      protected short gxTv_SdtUserRepositories_Gam2_Userrepcreuser_n;
      protected short gxTv_SdtUserRepositories_Gam2_Userrepupddate_n;
      protected short gxTv_SdtUserRepositories_Gam2_Userrepupduser_n;

      public SdtUserRepositories_Gam2( )
      {
         gxTv_SdtUserRepositories_Gam2_Userrepcredate = DateTime.MinValue;
         gxTv_SdtUserRepositories_Gam2_Userrepcreuser = "";
         gxTv_SdtUserRepositories_Gam2_Userrepupddate = DateTime.MinValue;
         gxTv_SdtUserRepositories_Gam2_Userrepupduser = "";
         gxTv_SdtUserRepositories_Gam2_Mode = "";
         gxTv_SdtUserRepositories_Gam2_Userrepcredate_z = DateTime.MinValue;
         gxTv_SdtUserRepositories_Gam2_Userrepcreuser_z = "";
         gxTv_SdtUserRepositories_Gam2_Userrepupddate_z = DateTime.MinValue;
         gxTv_SdtUserRepositories_Gam2_Userrepupduser_z = "";
      }

      public SdtUserRepositories_Gam2( IGxContext context ) : this()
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
         AddObjectProperty("UserId", gxTpr_Userid, false);
         AddObjectProperty("RepId", gxTpr_Repid, false);
         AddObjectProperty("UserSecPolId", gxTpr_Usersecpolid, false);
         AddObjectProperty("UserRoleId", gxTpr_Userroleid, false);
         AddObjectProperty("UserRepCreDate", gxTpr_Userrepcredate, false);
         AddObjectProperty("UserRepCreUser", gxTpr_Userrepcreuser, false);
         AddObjectProperty("UserRepUpdDate", gxTpr_Userrepupddate, false);
         AddObjectProperty("UserRepUpdUser", gxTpr_Userrepupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("UserId_Z", gxTpr_Userid_z, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("UserSecPolId_Z", gxTpr_Usersecpolid_z, false);
         AddObjectProperty("UserRoleId_Z", gxTpr_Userroleid_z, false);
         AddObjectProperty("UserRepCreDate_Z", gxTpr_Userrepcredate_z, false);
         AddObjectProperty("UserRepCreUser_Z", gxTpr_Userrepcreuser_z, false);
         AddObjectProperty("UserRepUpdDate_Z", gxTpr_Userrepupddate_z, false);
         AddObjectProperty("UserRepUpdUser_Z", gxTpr_Userrepupduser_z, false);
         AddObjectProperty("UserSecPolId_N", gxTpr_Usersecpolid_n, false);
         AddObjectProperty("UserRoleId_N", gxTpr_Userroleid_n, false);
         AddObjectProperty("UserRepCreDate_N", gxTpr_Userrepcredate_n, false);
         AddObjectProperty("UserRepCreUser_N", gxTpr_Userrepcreuser_n, false);
         AddObjectProperty("UserRepUpdDate_N", gxTpr_Userrepupddate_n, false);
         AddObjectProperty("UserRepUpdUser_N", gxTpr_Userrepupduser_n, false);
      }

      [SoapElement(ElementName = "UserId")]
      [XmlElement(ElementName = "UserId")]
      public int gxTpr_Userid
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userid;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userid = value;
            SetDirty("Userid");
         }
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Repid;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "UserSecPolId")]
      [XmlElement(ElementName = "UserSecPolId")]
      public int gxTpr_Usersecpolid
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Usersecpolid;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Usersecpolid = value;
            SetDirty("Usersecpolid");
         }
      }

      [SoapElement(ElementName = "UserRoleId")]
      [XmlElement(ElementName = "UserRoleId")]
      public int gxTpr_Userroleid
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userroleid;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userroleid = value;
            SetDirty("Userroleid");
         }
      }

      [SoapElement(ElementName = "UserRepCreDate")]
      [XmlElement(ElementName = "UserRepCreDate")]
      public DateTime gxTpr_Userrepcredate
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepcredate;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepcredate = value;
            SetDirty("Userrepcredate");
         }
      }

      [SoapElement(ElementName = "UserRepCreUser")]
      [XmlElement(ElementName = "UserRepCreUser")]
      public string gxTpr_Userrepcreuser
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepcreuser;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepcreuser = value;
            SetDirty("Userrepcreuser");
         }
      }

      [SoapElement(ElementName = "UserRepUpdDate")]
      [XmlElement(ElementName = "UserRepUpdDate")]
      public DateTime gxTpr_Userrepupddate
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepupddate;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepupddate = value;
            SetDirty("Userrepupddate");
         }
      }

      [SoapElement(ElementName = "UserRepUpdUser")]
      [XmlElement(ElementName = "UserRepUpdUser")]
      public string gxTpr_Userrepupduser
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepupduser;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepupduser = value;
            SetDirty("Userrepupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Mode;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Initialized;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "UserId_Z")]
      [XmlElement(ElementName = "UserId_Z")]
      public int gxTpr_Userid_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userid_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userid_z = value;
            SetDirty("Userid_z");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public int gxTpr_Repid_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Repid_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "UserSecPolId_Z")]
      [XmlElement(ElementName = "UserSecPolId_Z")]
      public int gxTpr_Usersecpolid_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Usersecpolid_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Usersecpolid_z = value;
            SetDirty("Usersecpolid_z");
         }
      }

      [SoapElement(ElementName = "UserRoleId_Z")]
      [XmlElement(ElementName = "UserRoleId_Z")]
      public int gxTpr_Userroleid_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userroleid_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userroleid_z = value;
            SetDirty("Userroleid_z");
         }
      }

      [SoapElement(ElementName = "UserRepCreDate_Z")]
      [XmlElement(ElementName = "UserRepCreDate_Z")]
      public DateTime gxTpr_Userrepcredate_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepcredate_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepcredate_z = value;
            SetDirty("Userrepcredate_z");
         }
      }

      [SoapElement(ElementName = "UserRepCreUser_Z")]
      [XmlElement(ElementName = "UserRepCreUser_Z")]
      public string gxTpr_Userrepcreuser_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepcreuser_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepcreuser_z = value;
            SetDirty("Userrepcreuser_z");
         }
      }

      [SoapElement(ElementName = "UserRepUpdDate_Z")]
      [XmlElement(ElementName = "UserRepUpdDate_Z")]
      public DateTime gxTpr_Userrepupddate_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepupddate_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepupddate_z = value;
            SetDirty("Userrepupddate_z");
         }
      }

      [SoapElement(ElementName = "UserRepUpdUser_Z")]
      [XmlElement(ElementName = "UserRepUpdUser_Z")]
      public string gxTpr_Userrepupduser_z
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepupduser_z;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepupduser_z = value;
            SetDirty("Userrepupduser_z");
         }
      }

      [SoapElement(ElementName = "UserSecPolId_N")]
      [XmlElement(ElementName = "UserSecPolId_N")]
      public short gxTpr_Usersecpolid_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Usersecpolid_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Usersecpolid_n = value;
            SetDirty("Usersecpolid_n");
         }
      }

      [SoapElement(ElementName = "UserRoleId_N")]
      [XmlElement(ElementName = "UserRoleId_N")]
      public short gxTpr_Userroleid_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userroleid_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userroleid_n = value;
            SetDirty("Userroleid_n");
         }
      }

      [SoapElement(ElementName = "UserRepCreDate_N")]
      [XmlElement(ElementName = "UserRepCreDate_N")]
      public short gxTpr_Userrepcredate_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepcredate_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepcredate_n = value;
            SetDirty("Userrepcredate_n");
         }
      }

      [SoapElement(ElementName = "UserRepCreUser_N")]
      [XmlElement(ElementName = "UserRepCreUser_N")]
      public short gxTpr_Userrepcreuser_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepcreuser_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepcreuser_n = value;
            SetDirty("Userrepcreuser_n");
         }
      }

      [SoapElement(ElementName = "UserRepUpdDate_N")]
      [XmlElement(ElementName = "UserRepUpdDate_N")]
      public short gxTpr_Userrepupddate_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepupddate_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepupddate_n = value;
            SetDirty("Userrepupddate_n");
         }
      }

      [SoapElement(ElementName = "UserRepUpdUser_N")]
      [XmlElement(ElementName = "UserRepUpdUser_N")]
      public short gxTpr_Userrepupduser_n
      {
         get {
            return gxTv_SdtUserRepositories_Gam2_Userrepupduser_n;
         }
         set {
            gxTv_SdtUserRepositories_Gam2_Userrepupduser_n = value;
            SetDirty("Userrepupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
