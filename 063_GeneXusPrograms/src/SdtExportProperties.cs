using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What an export file says about itself (ExportProperties.json): the format's version, the
   /// repository and collation it came from, the metadata's name, who exported it and when.
   /// </summary>
   [XmlRoot(ElementName="ExportProperties")]
   [XmlType(TypeName="ExportProperties" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtExportProperties : GxUserType
   {
      public SdtExportProperties( )
      {
         /* Constructor for serialization */
         gxTv_SdtExportProperties_Version = 0;
         gxTv_SdtExportProperties_Repositoryguid = "";
         gxTv_SdtExportProperties_Collation = "";
         gxTv_SdtExportProperties_Metaname = "";
         gxTv_SdtExportProperties_Exportedusername = "";
         gxTv_SdtExportProperties_Time = DateTime.MinValue;
      }

      public SdtExportProperties(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Version")]
      [XmlElement(ElementName="Version")]
      public short gxTpr_Version
      {
         get {
            return gxTv_SdtExportProperties_Version ;
         }

         set {
            gxTv_SdtExportProperties_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="RepositoryGUID")]
      [XmlElement(ElementName="RepositoryGUID")]
      public string gxTpr_Repositoryguid
      {
         get {
            return gxTv_SdtExportProperties_Repositoryguid ;
         }

         set {
            gxTv_SdtExportProperties_Repositoryguid = value;
            SetDirty("Repositoryguid");
         }

      }

      [SoapElement(ElementName="Collation")]
      [XmlElement(ElementName="Collation")]
      public string gxTpr_Collation
      {
         get {
            return gxTv_SdtExportProperties_Collation ;
         }

         set {
            gxTv_SdtExportProperties_Collation = value;
            SetDirty("Collation");
         }

      }

      [SoapElement(ElementName="MetaName")]
      [XmlElement(ElementName="MetaName")]
      public string gxTpr_Metaname
      {
         get {
            return gxTv_SdtExportProperties_Metaname ;
         }

         set {
            gxTv_SdtExportProperties_Metaname = value;
            SetDirty("Metaname");
         }

      }

      [SoapElement(ElementName="ExportedUserName")]
      [XmlElement(ElementName="ExportedUserName")]
      public string gxTpr_Exportedusername
      {
         get {
            return gxTv_SdtExportProperties_Exportedusername ;
         }

         set {
            gxTv_SdtExportProperties_Exportedusername = value;
            SetDirty("Exportedusername");
         }

      }

      [SoapElement(ElementName="Time")]
      [XmlElement(ElementName="Time")]
      public DateTime gxTpr_Time
      {
         get {
            return gxTv_SdtExportProperties_Time ;
         }

         set {
            gxTv_SdtExportProperties_Time = value;
            SetDirty("Time");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtExportProperties_Version = 0;
         gxTv_SdtExportProperties_Repositoryguid = "";
         gxTv_SdtExportProperties_Collation = "";
         gxTv_SdtExportProperties_Metaname = "";
         gxTv_SdtExportProperties_Exportedusername = "";
         gxTv_SdtExportProperties_Time = DateTime.MinValue;
      }

      protected short gxTv_SdtExportProperties_Version ;
      protected string gxTv_SdtExportProperties_Repositoryguid ;
      protected string gxTv_SdtExportProperties_Collation ;
      protected string gxTv_SdtExportProperties_Metaname ;
      protected string gxTv_SdtExportProperties_Exportedusername ;
      protected DateTime gxTv_SdtExportProperties_Time ;
   }

}
