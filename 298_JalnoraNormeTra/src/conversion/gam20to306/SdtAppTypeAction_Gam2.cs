using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One AppTypeAction_Gam2 record of the access manager's JSON export, with the fields that SdtAppTypeAction_Gam2_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "AppTypeAction_Gam2", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "AppTypeAction_Gam2")]
   public class SdtAppTypeAction_Gam2 : GxUserType
   {
      private static Hashtable mapper;
      protected int gxTv_SdtAppTypeAction_Gam2_Repid;
      protected int gxTv_SdtAppTypeAction_Gam2_Apptypeid;
      protected int gxTv_SdtAppTypeAction_Gam2_Apptypeactid;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactguid;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactname;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactdsclocalized;
      protected DateTime gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser;
      protected DateTime gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser;
      protected string gxTv_SdtAppTypeAction_Gam2_Mode;
      protected decimal gxTv_SdtAppTypeAction_Gam2_Initialized;
      protected int gxTv_SdtAppTypeAction_Gam2_Repid_z;
      protected int gxTv_SdtAppTypeAction_Gam2_Apptypeid_z;
      protected int gxTv_SdtAppTypeAction_Gam2_Apptypeactid_z;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactguid_z;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactname_z;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc_z;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactdsclocalized_z;
      protected DateTime gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate_z;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser_z;
      protected DateTime gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate_z;
      protected string gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser_z;
      protected short gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc_n;
      protected short gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate_n;
      protected short gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser_n;
      protected short gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate_n;
      protected short gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser_n;

      public SdtAppTypeAction_Gam2( )
      {
         gxTv_SdtAppTypeAction_Gam2_Apptypeactguid = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactname = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactdsclocalized = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate = DateTime.MinValue;
         gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate = DateTime.MinValue;
         gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser = "";
         gxTv_SdtAppTypeAction_Gam2_Mode = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactguid_z = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactname_z = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc_z = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactdsclocalized_z = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate_z = DateTime.MinValue;
         gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser_z = "";
         gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate_z = DateTime.MinValue;
         gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser_z = "";
      }

      public SdtAppTypeAction_Gam2( IGxContext context ) : this()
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
         AddObjectProperty("AppTypeId", gxTpr_Apptypeid, false);
         AddObjectProperty("AppTypeActId", gxTpr_Apptypeactid, false);
         AddObjectProperty("AppTypeActGUID", gxTpr_Apptypeactguid, false);
         AddObjectProperty("AppTypeActName", gxTpr_Apptypeactname, false);
         AddObjectProperty("AppTypeActDsc", gxTpr_Apptypeactdsc, false);
         AddObjectProperty("AppTypeActDscLocalized", gxTpr_Apptypeactdsclocalized, false);
         AddObjectProperty("AppTypeActCreDate", gxTpr_Apptypeactcredate, false);
         AddObjectProperty("AppTypeActCreUser", gxTpr_Apptypeactcreuser, false);
         AddObjectProperty("AppTypeActUpdDate", gxTpr_Apptypeactupddate, false);
         AddObjectProperty("AppTypeActUpdUser", gxTpr_Apptypeactupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("AppTypeId_Z", gxTpr_Apptypeid_z, false);
         AddObjectProperty("AppTypeActId_Z", gxTpr_Apptypeactid_z, false);
         AddObjectProperty("AppTypeActGUID_Z", gxTpr_Apptypeactguid_z, false);
         AddObjectProperty("AppTypeActName_Z", gxTpr_Apptypeactname_z, false);
         AddObjectProperty("AppTypeActDsc_Z", gxTpr_Apptypeactdsc_z, false);
         AddObjectProperty("AppTypeActDscLocalized_Z", gxTpr_Apptypeactdsclocalized_z, false);
         AddObjectProperty("AppTypeActCreDate_Z", gxTpr_Apptypeactcredate_z, false);
         AddObjectProperty("AppTypeActCreUser_Z", gxTpr_Apptypeactcreuser_z, false);
         AddObjectProperty("AppTypeActUpdDate_Z", gxTpr_Apptypeactupddate_z, false);
         AddObjectProperty("AppTypeActUpdUser_Z", gxTpr_Apptypeactupduser_z, false);
         AddObjectProperty("AppTypeActDsc_N", gxTpr_Apptypeactdsc_n, false);
         AddObjectProperty("AppTypeActCreDate_N", gxTpr_Apptypeactcredate_n, false);
         AddObjectProperty("AppTypeActCreUser_N", gxTpr_Apptypeactcreuser_n, false);
         AddObjectProperty("AppTypeActUpdDate_N", gxTpr_Apptypeactupddate_n, false);
         AddObjectProperty("AppTypeActUpdUser_N", gxTpr_Apptypeactupduser_n, false);
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Repid;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "AppTypeId")]
      [XmlElement(ElementName = "AppTypeId")]
      public int gxTpr_Apptypeid
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeid;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeid = value;
            SetDirty("Apptypeid");
         }
      }

      [SoapElement(ElementName = "AppTypeActId")]
      [XmlElement(ElementName = "AppTypeActId")]
      public int gxTpr_Apptypeactid
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactid;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactid = value;
            SetDirty("Apptypeactid");
         }
      }

      [SoapElement(ElementName = "AppTypeActGUID")]
      [XmlElement(ElementName = "AppTypeActGUID")]
      public string gxTpr_Apptypeactguid
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactguid;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactguid = value;
            SetDirty("Apptypeactguid");
         }
      }

      [SoapElement(ElementName = "AppTypeActName")]
      [XmlElement(ElementName = "AppTypeActName")]
      public string gxTpr_Apptypeactname
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactname;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactname = value;
            SetDirty("Apptypeactname");
         }
      }

      [SoapElement(ElementName = "AppTypeActDsc")]
      [XmlElement(ElementName = "AppTypeActDsc")]
      public string gxTpr_Apptypeactdsc
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc = value;
            SetDirty("Apptypeactdsc");
         }
      }

      [SoapElement(ElementName = "AppTypeActDscLocalized")]
      [XmlElement(ElementName = "AppTypeActDscLocalized")]
      public string gxTpr_Apptypeactdsclocalized
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactdsclocalized;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactdsclocalized = value;
            SetDirty("Apptypeactdsclocalized");
         }
      }

      [SoapElement(ElementName = "AppTypeActCreDate")]
      [XmlElement(ElementName = "AppTypeActCreDate")]
      public DateTime gxTpr_Apptypeactcredate
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate = value;
            SetDirty("Apptypeactcredate");
         }
      }

      [SoapElement(ElementName = "AppTypeActCreUser")]
      [XmlElement(ElementName = "AppTypeActCreUser")]
      public string gxTpr_Apptypeactcreuser
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser = value;
            SetDirty("Apptypeactcreuser");
         }
      }

      [SoapElement(ElementName = "AppTypeActUpdDate")]
      [XmlElement(ElementName = "AppTypeActUpdDate")]
      public DateTime gxTpr_Apptypeactupddate
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate = value;
            SetDirty("Apptypeactupddate");
         }
      }

      [SoapElement(ElementName = "AppTypeActUpdUser")]
      [XmlElement(ElementName = "AppTypeActUpdUser")]
      public string gxTpr_Apptypeactupduser
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser = value;
            SetDirty("Apptypeactupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Mode;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Initialized;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public int gxTpr_Repid_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Repid_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "AppTypeId_Z")]
      [XmlElement(ElementName = "AppTypeId_Z")]
      public int gxTpr_Apptypeid_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeid_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeid_z = value;
            SetDirty("Apptypeid_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActId_Z")]
      [XmlElement(ElementName = "AppTypeActId_Z")]
      public int gxTpr_Apptypeactid_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactid_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactid_z = value;
            SetDirty("Apptypeactid_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActGUID_Z")]
      [XmlElement(ElementName = "AppTypeActGUID_Z")]
      public string gxTpr_Apptypeactguid_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactguid_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactguid_z = value;
            SetDirty("Apptypeactguid_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActName_Z")]
      [XmlElement(ElementName = "AppTypeActName_Z")]
      public string gxTpr_Apptypeactname_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactname_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactname_z = value;
            SetDirty("Apptypeactname_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActDsc_Z")]
      [XmlElement(ElementName = "AppTypeActDsc_Z")]
      public string gxTpr_Apptypeactdsc_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc_z = value;
            SetDirty("Apptypeactdsc_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActDscLocalized_Z")]
      [XmlElement(ElementName = "AppTypeActDscLocalized_Z")]
      public string gxTpr_Apptypeactdsclocalized_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactdsclocalized_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactdsclocalized_z = value;
            SetDirty("Apptypeactdsclocalized_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActCreDate_Z")]
      [XmlElement(ElementName = "AppTypeActCreDate_Z")]
      public DateTime gxTpr_Apptypeactcredate_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate_z = value;
            SetDirty("Apptypeactcredate_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActCreUser_Z")]
      [XmlElement(ElementName = "AppTypeActCreUser_Z")]
      public string gxTpr_Apptypeactcreuser_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser_z = value;
            SetDirty("Apptypeactcreuser_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActUpdDate_Z")]
      [XmlElement(ElementName = "AppTypeActUpdDate_Z")]
      public DateTime gxTpr_Apptypeactupddate_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate_z = value;
            SetDirty("Apptypeactupddate_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActUpdUser_Z")]
      [XmlElement(ElementName = "AppTypeActUpdUser_Z")]
      public string gxTpr_Apptypeactupduser_z
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser_z;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser_z = value;
            SetDirty("Apptypeactupduser_z");
         }
      }

      [SoapElement(ElementName = "AppTypeActDsc_N")]
      [XmlElement(ElementName = "AppTypeActDsc_N")]
      public short gxTpr_Apptypeactdsc_n
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc_n;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactdsc_n = value;
            SetDirty("Apptypeactdsc_n");
         }
      }

      [SoapElement(ElementName = "AppTypeActCreDate_N")]
      [XmlElement(ElementName = "AppTypeActCreDate_N")]
      public short gxTpr_Apptypeactcredate_n
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate_n;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactcredate_n = value;
            SetDirty("Apptypeactcredate_n");
         }
      }

      [SoapElement(ElementName = "AppTypeActCreUser_N")]
      [XmlElement(ElementName = "AppTypeActCreUser_N")]
      public short gxTpr_Apptypeactcreuser_n
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser_n;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactcreuser_n = value;
            SetDirty("Apptypeactcreuser_n");
         }
      }

      [SoapElement(ElementName = "AppTypeActUpdDate_N")]
      [XmlElement(ElementName = "AppTypeActUpdDate_N")]
      public short gxTpr_Apptypeactupddate_n
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate_n;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactupddate_n = value;
            SetDirty("Apptypeactupddate_n");
         }
      }

      [SoapElement(ElementName = "AppTypeActUpdUser_N")]
      [XmlElement(ElementName = "AppTypeActUpdUser_N")]
      public short gxTpr_Apptypeactupduser_n
      {
         get {
            return gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser_n;
         }
         set {
            gxTv_SdtAppTypeAction_Gam2_Apptypeactupduser_n = value;
            SetDirty("Apptypeactupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
