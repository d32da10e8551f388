using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the MetadataRestrictions popup is opened with (metaid).
   /// </summary>
   [XmlRoot(ElementName="MetadataRestrictionsPopupParameters")]
   [XmlType(TypeName="MetadataRestrictionsPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMetadataRestrictionsPopupParameters : GxUserType
   {
      public SdtMetadataRestrictionsPopupParameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtMetadataRestrictionsPopupParameters_Metaid = "";
      }

      public SdtMetadataRestrictionsPopupParameters(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="MetaId")]
      [XmlElement(ElementName="MetaId")]
      public string gxTpr_Metaid
      {
         get {
            return gxTv_SdtMetadataRestrictionsPopupParameters_Metaid ;
         }

         set {
            gxTv_SdtMetadataRestrictionsPopupParameters_Metaid = value;
            SetDirty("Metaid");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtMetadataRestrictionsPopupParameters_Metaid = "";
      }

      protected string gxTv_SdtMetadataRestrictionsPopupParameters_Metaid ;
   }

}
