using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One UserMemAppRoles_Gam2 record of the access manager's JSON export, with the fields that SdtUserMemAppRoles_Gam2_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "UserMemAppRoles_Gam2", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "UserMemAppRoles_Gam2")]
   public class SdtUserMemAppRoles_Gam2 : GxUserType
   {
      private static Hashtable mapper;
      protected int gxTv_SdtUserMemAppRoles_Gam2_Userid;
      protected int gxTv_SdtUserMemAppRoles_Gam2_Repid;
      protected int gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleappid;
      protected int gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleroleid;
      protected DateTime gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate;
      protected string gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser;
      protected DateTime gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate;
      protected string gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser;
      protected string gxTv_SdtUserMemAppRoles_Gam2_Mode;
      protected decimal gxTv_SdtUserMemAppRoles_Gam2_Initialized;
      protected int gxTv_SdtUserMemAppRoles_Gam2_Userid_z;
      protected int gxTv_SdtUserMemAppRoles_Gam2_Repid_z;
      protected int gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleappid_z;
      protected int gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleroleid_z;
      protected DateTime gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate_z;
      protected string gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser_z;
      protected DateTime gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate_z;
      protected string gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser_z;
      protected short gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate_n;
      protected short gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser_n;
      protected short gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate_n;
      protected short gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser_n;

      public SdtUserMemAppRoles_Gam2( )
      {
         gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate = DateTime.MinValue;
         gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser = "";
         gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate = DateTime.MinValue;
         gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser = "";
         gxTv_SdtUserMemAppRoles_Gam2_Mode = "";
         gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate_z = DateTime.MinValue;
         gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser_z = "";
         gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate_z = DateTime.MinValue;
         gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser_z = "";
      }

      public SdtUserMemAppRoles_Gam2( IGxContext context ) : this()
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
         AddObjectProperty("UserMemAppRoleAppId", gxTpr_Usermemapproleappid, false);
         AddObjectProperty("UserMemAppRoleRoleId", gxTpr_Usermemapproleroleid, false);
         AddObjectProperty("UserMemAppRoleCreDate", gxTpr_Usermemapprolecredate, false);
         AddObjectProperty("UserMemAppRoleCreUser", gxTpr_Usermemapprolecreuser, false);
         AddObjectProperty("UserMemAppRoleUpdDate", gxTpr_Usermemapproleupddate, false);
         AddObjectProperty("UserMemAppRoleUpdUser", gxTpr_Usermemapproleupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("UserId_Z", gxTpr_Userid_z, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("UserMemAppRoleAppId_Z", gxTpr_Usermemapproleappid_z, false);
         AddObjectProperty("UserMemAppRoleRoleId_Z", gxTpr_Usermemapproleroleid_z, false);
         AddObjectProperty("UserMemAppRoleCreDate_Z", gxTpr_Usermemapprolecredate_z, false);
         AddObjectProperty("UserMemAppRoleCreUser_Z", gxTpr_Usermemapprolecreuser_z, false);
         AddObjectProperty("UserMemAppRoleUpdDate_Z", gxTpr_Usermemapproleupddate_z, false);
         AddObjectProperty("UserMemAppRoleUpdUser_Z", gxTpr_Usermemapproleupduser_z, false);
         AddObjectProperty("UserMemAppRoleCreDate_N", gxTpr_Usermemapprolecredate_n, false);
         AddObjectProperty("UserMemAppRoleCreUser_N", gxTpr_Usermemapprolecreuser_n, false);
         AddObjectProperty("UserMemAppRoleUpdDate_N", gxTpr_Usermemapproleupddate_n, false);
         AddObjectProperty("UserMemAppRoleUpdUser_N", gxTpr_Usermemapproleupduser_n, false);
      }

      [SoapElement(ElementName = "UserId")]
      [XmlElement(ElementName = "UserId")]
      public int gxTpr_Userid
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Userid;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Userid = value;
            SetDirty("Userid");
         }
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Repid;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleAppId")]
      [XmlElement(ElementName = "UserMemAppRoleAppId")]
      public int gxTpr_Usermemapproleappid
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleappid;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleappid = value;
            SetDirty("Usermemapproleappid");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleRoleId")]
      [XmlElement(ElementName = "UserMemAppRoleRoleId")]
      public int gxTpr_Usermemapproleroleid
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleroleid;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleroleid = value;
            SetDirty("Usermemapproleroleid");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleCreDate")]
      [XmlElement(ElementName = "UserMemAppRoleCreDate")]
      public DateTime gxTpr_Usermemapprolecredate
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate = value;
            SetDirty("Usermemapprolecredate");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleCreUser")]
      [XmlElement(ElementName = "UserMemAppRoleCreUser")]
      public string gxTpr_Usermemapprolecreuser
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser = value;
            SetDirty("Usermemapprolecreuser");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleUpdDate")]
      [XmlElement(ElementName = "UserMemAppRoleUpdDate")]
      public DateTime gxTpr_Usermemapproleupddate
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate = value;
            SetDirty("Usermemapproleupddate");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleUpdUser")]
      [XmlElement(ElementName = "UserMemAppRoleUpdUser")]
      public string gxTpr_Usermemapproleupduser
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser = value;
            SetDirty("Usermemapproleupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Mode;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Initialized;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "UserId_Z")]
      [XmlElement(ElementName = "UserId_Z")]
      public int gxTpr_Userid_z
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Userid_z;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Userid_z = value;
            SetDirty("Userid_z");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public int gxTpr_Repid_z
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Repid_z;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleAppId_Z")]
      [XmlElement(ElementName = "UserMemAppRoleAppId_Z")]
      public int gxTpr_Usermemapproleappid_z
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleappid_z;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleappid_z = value;
            SetDirty("Usermemapproleappid_z");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleRoleId_Z")]
      [XmlElement(ElementName = "UserMemAppRoleRoleId_Z")]
      public int gxTpr_Usermemapproleroleid_z
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleroleid_z;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleroleid_z = value;
            SetDirty("Usermemapproleroleid_z");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleCreDate_Z")]
      [XmlElement(ElementName = "UserMemAppRoleCreDate_Z")]
      public DateTime gxTpr_Usermemapprolecredate_z
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate_z;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate_z = value;
            SetDirty("Usermemapprolecredate_z");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleCreUser_Z")]
      [XmlElement(ElementName = "UserMemAppRoleCreUser_Z")]
      public string gxTpr_Usermemapprolecreuser_z
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser_z;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser_z = value;
            SetDirty("Usermemapprolecreuser_z");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleUpdDate_Z")]
      [XmlElement(ElementName = "UserMemAppRoleUpdDate_Z")]
      public DateTime gxTpr_Usermemapproleupddate_z
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate_z;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate_z = value;
            SetDirty("Usermemapproleupddate_z");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleUpdUser_Z")]
      [XmlElement(ElementName = "UserMemAppRoleUpdUser_Z")]
      public string gxTpr_Usermemapproleupduser_z
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser_z;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser_z = value;
            SetDirty("Usermemapproleupduser_z");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleCreDate_N")]
      [XmlElement(ElementName = "UserMemAppRoleCreDate_N")]
      public short gxTpr_Usermemapprolecredate_n
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate_n;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecredate_n = value;
            SetDirty("Usermemapprolecredate_n");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleCreUser_N")]
      [XmlElement(ElementName = "UserMemAppRoleCreUser_N")]
      public short gxTpr_Usermemapprolecreuser_n
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser_n;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapprolecreuser_n = value;
            SetDirty("Usermemapprolecreuser_n");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleUpdDate_N")]
      [XmlElement(ElementName = "UserMemAppRoleUpdDate_N")]
      public short gxTpr_Usermemapproleupddate_n
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate_n;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupddate_n = value;
            SetDirty("Usermemapproleupddate_n");
         }
      }

      [SoapElement(ElementName = "UserMemAppRoleUpdUser_N")]
      [XmlElement(ElementName = "UserMemAppRoleUpdUser_N")]
      public short gxTpr_Usermemapproleupduser_n
      {
         get {
            return gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser_n;
         }
         set {
            gxTv_SdtUserMemAppRoles_Gam2_Usermemapproleupduser_n = value;
            SetDirty("Usermemapproleupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
