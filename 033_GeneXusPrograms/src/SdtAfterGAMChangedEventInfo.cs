using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the page is told after the GAM settings changed: whether an external GAM is used, the
   /// default repository's GUID and connection name, the data store (as JSON) and the connection (as
   /// XML).
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="AfterGAMChangedEventInfo")]
   [XmlType(TypeName="AfterGAMChangedEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAfterGAMChangedEventInfo : GxUserType
   {
      public SdtAfterGAMChangedEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAfterGAMChangedEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="UseExternalGAM")]
      [XmlElement(ElementName="UseExternalGAM")]
      public bool gxTpr_Useexternalgam
      {
         get {
            return gxTv_SdtAfterGAMChangedEventInfo_Useexternalgam ;
         }

         set {
            gxTv_SdtAfterGAMChangedEventInfo_Useexternalgam = value;
            SetDirty("Useexternalgam");
         }

      }

      [SoapElement(ElementName="DefaultRepositoryGUID")]
      [XmlElement(ElementName="DefaultRepositoryGUID")]
      public string gxTpr_Defaultrepositoryguid
      {
         get {
            return gxTv_SdtAfterGAMChangedEventInfo_Defaultrepositoryguid ;
         }

         set {
            gxTv_SdtAfterGAMChangedEventInfo_Defaultrepositoryguid = value;
            SetDirty("Defaultrepositoryguid");
         }

      }

      [SoapElement(ElementName="DefaultRepositoryConnectionName")]
      [XmlElement(ElementName="DefaultRepositoryConnectionName")]
      public string gxTpr_Defaultrepositoryconnectionname
      {
         get {
            return gxTv_SdtAfterGAMChangedEventInfo_Defaultrepositoryconnectionname ;
         }

         set {
            gxTv_SdtAfterGAMChangedEventInfo_Defaultrepositoryconnectionname = value;
            SetDirty("Defaultrepositoryconnectionname");
         }

      }

      [SoapElement(ElementName="DataStoreJSON")]
      [XmlElement(ElementName="DataStoreJSON")]
      public string gxTpr_Datastorejson
      {
         get {
            return gxTv_SdtAfterGAMChangedEventInfo_Datastorejson ;
         }

         set {
            gxTv_SdtAfterGAMChangedEventInfo_Datastorejson = value;
            SetDirty("Datastorejson");
         }

      }

      [SoapElement(ElementName="ConnectionXML")]
      [XmlElement(ElementName="ConnectionXML")]
      public string gxTpr_Connectionxml
      {
         get {
            return gxTv_SdtAfterGAMChangedEventInfo_Connectionxml ;
         }

         set {
            gxTv_SdtAfterGAMChangedEventInfo_Connectionxml = value;
            SetDirty("Connectionxml");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtAfterGAMChangedEventInfo_Useexternalgam = false;
         gxTv_SdtAfterGAMChangedEventInfo_Defaultrepositoryguid = "";
         gxTv_SdtAfterGAMChangedEventInfo_Defaultrepositoryconnectionname = "";
         gxTv_SdtAfterGAMChangedEventInfo_Datastorejson = "";
         gxTv_SdtAfterGAMChangedEventInfo_Connectionxml = "";
      }

      protected bool gxTv_SdtAfterGAMChangedEventInfo_Useexternalgam ;
      protected string gxTv_SdtAfterGAMChangedEventInfo_Defaultrepositoryguid ;
      protected string gxTv_SdtAfterGAMChangedEventInfo_Defaultrepositoryconnectionname ;
      protected string gxTv_SdtAfterGAMChangedEventInfo_Datastorejson ;
      protected string gxTv_SdtAfterGAMChangedEventInfo_Connectionxml ;
   }

}
