using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One metadata property as an export file holds it: its id and value.
   /// </summary>
   [XmlRoot(ElementName="MetadataProperty_EXPORT")]
   [XmlType(TypeName="MetadataProperty_EXPORT" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMetadataProperty_EXPORT : GxUserType
   {
      public SdtMetadataProperty_EXPORT( )
      {
         /* Constructor for serialization */
         gxTv_SdtMetadataProperty_EXPORT_Id = "";
         gxTv_SdtMetadataProperty_EXPORT_Value = "";
      }

      public SdtMetadataProperty_EXPORT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtMetadataProperty_EXPORT_Id ;
         }

         set {
            gxTv_SdtMetadataProperty_EXPORT_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtMetadataProperty_EXPORT_Value ;
         }

         set {
            gxTv_SdtMetadataProperty_EXPORT_Value = value;
            SetDirty("Value");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtMetadataProperty_EXPORT_Id = "";
         gxTv_SdtMetadataProperty_EXPORT_Value = "";
      }

      protected string gxTv_SdtMetadataProperty_EXPORT_Id ;
      protected string gxTv_SdtMetadataProperty_EXPORT_Value ;
   }

}
