using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One metadata restriction as an export file holds it: the attribute and the values it keeps.
   /// </summary>
   [XmlRoot(ElementName="MetadataRestriction_EXPORT")]
   [XmlType(TypeName="MetadataRestriction_EXPORT" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMetadataRestriction_EXPORT : GxUserType
   {
      public SdtMetadataRestriction_EXPORT( )
      {
         /* Constructor for serialization */
         gxTv_SdtMetadataRestriction_EXPORT_Attname = "";
         gxTv_SdtMetadataRestriction_EXPORT_Attvalues = new GxSimpleCollection<string>();
      }

      public SdtMetadataRestriction_EXPORT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="AttName")]
      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtMetadataRestriction_EXPORT_Attname ;
         }

         set {
            gxTv_SdtMetadataRestriction_EXPORT_Attname = value;
            SetDirty("Attname");
         }

      }

      [SoapElement(ElementName="AttValues")]
      [XmlElement(ElementName="AttValues")]
      public IGxCollection gxTpr_Attvalues
      {
         get {
            return gxTv_SdtMetadataRestriction_EXPORT_Attvalues ;
         }

         set {
            gxTv_SdtMetadataRestriction_EXPORT_Attvalues = value;
            SetDirty("Attvalues");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtMetadataRestriction_EXPORT_Attname = "";
         gxTv_SdtMetadataRestriction_EXPORT_Attvalues = new GxSimpleCollection<string>();
      }

      protected string gxTv_SdtMetadataRestriction_EXPORT_Attname ;
      protected IGxCollection gxTv_SdtMetadataRestriction_EXPORT_Attvalues ;
   }

}
