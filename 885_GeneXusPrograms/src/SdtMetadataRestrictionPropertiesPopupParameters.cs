using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the MetadataRestrictionProperties popup is opened with (metaid, attname, valuesjson).
   /// </summary>
   [XmlRoot(ElementName="MetadataRestrictionPropertiesPopupParameters")]
   [XmlType(TypeName="MetadataRestrictionPropertiesPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMetadataRestrictionPropertiesPopupParameters : GxUserType
   {
      public SdtMetadataRestrictionPropertiesPopupParameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Metaid = "";
         gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Attname = "";
         gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Valuesjson = "";
      }

      public SdtMetadataRestrictionPropertiesPopupParameters(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="MetaId")]
      [XmlElement(ElementName="MetaId")]
      public string gxTpr_Metaid
      {
         get {
            return gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Metaid ;
         }

         set {
            gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Metaid = value;
            SetDirty("Metaid");
         }

      }

      [SoapElement(ElementName="AttName")]
      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Attname ;
         }

         set {
            gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Attname = value;
            SetDirty("Attname");
         }

      }

      [SoapElement(ElementName="ValuesJson")]
      [XmlElement(ElementName="ValuesJson")]
      public string gxTpr_Valuesjson
      {
         get {
            return gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Valuesjson ;
         }

         set {
            gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Valuesjson = value;
            SetDirty("Valuesjson");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Metaid = "";
         gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Attname = "";
         gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Valuesjson = "";
      }

      protected string gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Metaid ;
      protected string gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Attname ;
      protected string gxTv_SdtMetadataRestrictionPropertiesPopupParameters_Valuesjson ;
   }

}
