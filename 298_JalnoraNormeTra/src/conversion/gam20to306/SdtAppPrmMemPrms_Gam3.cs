using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One AppPrmMemPrms_Gam3 record of the access manager's JSON export, with the fields that SdtAppPrmMemPrms_Gam3_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "AppPrmMemPrms_Gam3", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "AppPrmMemPrms_Gam3")]
   public class SdtAppPrmMemPrms_Gam3 : GxUserType
   {
      private static Hashtable mapper;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Repid;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appid;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmparent;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmchild;
      protected DateTime gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser;
      protected DateTime gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Mode;
      protected decimal gxTv_SdtAppPrmMemPrms_Gam3_Initialized;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Repid_z;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appid_z;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmparent_z;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmchild_z;
      protected DateTime gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate_z;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser_z;
      protected DateTime gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate_z;
      protected string gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser_z;
      protected short gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate_n;
      protected short gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser_n;
      protected short gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate_n;
      protected short gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser_n;

      public SdtAppPrmMemPrms_Gam3( )
      {
         gxTv_SdtAppPrmMemPrms_Gam3_Repid = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appid = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmparent = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmchild = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate = DateTime.MinValue;
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate = DateTime.MinValue;
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Mode = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Repid_z = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appid_z = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmparent_z = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmchild_z = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate_z = DateTime.MinValue;
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser_z = "";
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate_z = DateTime.MinValue;
         gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser_z = "";
      }

      public SdtAppPrmMemPrms_Gam3( IGxContext context ) : this()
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
         AddObjectProperty("AppId", gxTpr_Appid, false);
         AddObjectProperty("AppPrmMemPrmParent", gxTpr_Appprmmemprmparent, false);
         AddObjectProperty("AppPrmMemPrmChild", gxTpr_Appprmmemprmchild, false);
         AddObjectProperty("AppPrmMemPrmCreDate", gxTpr_Appprmmemprmcredate, false);
         AddObjectProperty("AppPrmMemPrmCreUser", gxTpr_Appprmmemprmcreuser, false);
         AddObjectProperty("AppPrmMemPrmUpdDate", gxTpr_Appprmmemprmupddate, false);
         AddObjectProperty("AppPrmMemPrmUpdUser", gxTpr_Appprmmemprmupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);
         AddObjectProperty("AppId_Z", gxTpr_Appid_z, false);
         AddObjectProperty("AppPrmMemPrmParent_Z", gxTpr_Appprmmemprmparent_z, false);
         AddObjectProperty("AppPrmMemPrmChild_Z", gxTpr_Appprmmemprmchild_z, false);
         AddObjectProperty("AppPrmMemPrmCreDate_Z", gxTpr_Appprmmemprmcredate_z, false);
         AddObjectProperty("AppPrmMemPrmCreUser_Z", gxTpr_Appprmmemprmcreuser_z, false);
         AddObjectProperty("AppPrmMemPrmUpdDate_Z", gxTpr_Appprmmemprmupddate_z, false);
         AddObjectProperty("AppPrmMemPrmUpdUser_Z", gxTpr_Appprmmemprmupduser_z, false);
         AddObjectProperty("AppPrmMemPrmCreDate_N", gxTpr_Appprmmemprmcredate_n, false);
         AddObjectProperty("AppPrmMemPrmCreUser_N", gxTpr_Appprmmemprmcreuser_n, false);
         AddObjectProperty("AppPrmMemPrmUpdDate_N", gxTpr_Appprmmemprmupddate_n, false);
         AddObjectProperty("AppPrmMemPrmUpdUser_N", gxTpr_Appprmmemprmupduser_n, false);
      }

      [SoapElement(ElementName = "RepId")]
      [XmlElement(ElementName = "RepId")]
      public string gxTpr_Repid
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Repid;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Repid = value;
            SetDirty("Repid");
         }
      }

      [SoapElement(ElementName = "AppId")]
      [XmlElement(ElementName = "AppId")]
      public string gxTpr_Appid
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appid;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appid = value;
            SetDirty("Appid");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmParent")]
      [XmlElement(ElementName = "AppPrmMemPrmParent")]
      public string gxTpr_Appprmmemprmparent
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmparent;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmparent = value;
            SetDirty("Appprmmemprmparent");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmChild")]
      [XmlElement(ElementName = "AppPrmMemPrmChild")]
      public string gxTpr_Appprmmemprmchild
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmchild;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmchild = value;
            SetDirty("Appprmmemprmchild");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmCreDate")]
      [XmlElement(ElementName = "AppPrmMemPrmCreDate")]
      public DateTime gxTpr_Appprmmemprmcredate
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate = value;
            SetDirty("Appprmmemprmcredate");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmCreUser")]
      [XmlElement(ElementName = "AppPrmMemPrmCreUser")]
      public string gxTpr_Appprmmemprmcreuser
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser = value;
            SetDirty("Appprmmemprmcreuser");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmUpdDate")]
      [XmlElement(ElementName = "AppPrmMemPrmUpdDate")]
      public DateTime gxTpr_Appprmmemprmupddate
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate = value;
            SetDirty("Appprmmemprmupddate");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmUpdUser")]
      [XmlElement(ElementName = "AppPrmMemPrmUpdUser")]
      public string gxTpr_Appprmmemprmupduser
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser = value;
            SetDirty("Appprmmemprmupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Mode;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Initialized;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "RepId_Z")]
      [XmlElement(ElementName = "RepId_Z")]
      public string gxTpr_Repid_z
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Repid_z;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Repid_z = value;
            SetDirty("Repid_z");
         }
      }

      [SoapElement(ElementName = "AppId_Z")]
      [XmlElement(ElementName = "AppId_Z")]
      public string gxTpr_Appid_z
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appid_z;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appid_z = value;
            SetDirty("Appid_z");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmParent_Z")]
      [XmlElement(ElementName = "AppPrmMemPrmParent_Z")]
      public string gxTpr_Appprmmemprmparent_z
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmparent_z;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmparent_z = value;
            SetDirty("Appprmmemprmparent_z");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmChild_Z")]
      [XmlElement(ElementName = "AppPrmMemPrmChild_Z")]
      public string gxTpr_Appprmmemprmchild_z
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmchild_z;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmchild_z = value;
            SetDirty("Appprmmemprmchild_z");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmCreDate_Z")]
      [XmlElement(ElementName = "AppPrmMemPrmCreDate_Z")]
      public DateTime gxTpr_Appprmmemprmcredate_z
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate_z;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate_z = value;
            SetDirty("Appprmmemprmcredate_z");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmCreUser_Z")]
      [XmlElement(ElementName = "AppPrmMemPrmCreUser_Z")]
      public string gxTpr_Appprmmemprmcreuser_z
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser_z;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser_z = value;
            SetDirty("Appprmmemprmcreuser_z");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmUpdDate_Z")]
      [XmlElement(ElementName = "AppPrmMemPrmUpdDate_Z")]
      public DateTime gxTpr_Appprmmemprmupddate_z
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate_z;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate_z = value;
            SetDirty("Appprmmemprmupddate_z");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmUpdUser_Z")]
      [XmlElement(ElementName = "AppPrmMemPrmUpdUser_Z")]
      public string gxTpr_Appprmmemprmupduser_z
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser_z;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser_z = value;
            SetDirty("Appprmmemprmupduser_z");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmCreDate_N")]
      [XmlElement(ElementName = "AppPrmMemPrmCreDate_N")]
      public short gxTpr_Appprmmemprmcredate_n
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate_n;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcredate_n = value;
            SetDirty("Appprmmemprmcredate_n");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmCreUser_N")]
      [XmlElement(ElementName = "AppPrmMemPrmCreUser_N")]
      public short gxTpr_Appprmmemprmcreuser_n
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser_n;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmcreuser_n = value;
            SetDirty("Appprmmemprmcreuser_n");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmUpdDate_N")]
      [XmlElement(ElementName = "AppPrmMemPrmUpdDate_N")]
      public short gxTpr_Appprmmemprmupddate_n
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate_n;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupddate_n = value;
            SetDirty("Appprmmemprmupddate_n");
         }
      }

      [SoapElement(ElementName = "AppPrmMemPrmUpdUser_N")]
      [XmlElement(ElementName = "AppPrmMemPrmUpdUser_N")]
      public short gxTpr_Appprmmemprmupduser_n
      {
         get {
            return gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser_n;
         }
         set {
            gxTv_SdtAppPrmMemPrms_Gam3_Appprmmemprmupduser_n = value;
            SetDirty("Appprmmemprmupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
