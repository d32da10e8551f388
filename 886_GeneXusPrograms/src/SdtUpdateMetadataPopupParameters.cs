using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the UpdateMetadata popup is opened with (empty for a new metadata): its id and name.
   /// </summary>
   [XmlRoot(ElementName="UpdateMetadataPopupParameters")]
   [XmlType(TypeName="UpdateMetadataPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtUpdateMetadataPopupParameters : GxUserType
   {
      public SdtUpdateMetadataPopupParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUpdateMetadataPopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("MetaId", gxTpr_Metaid, includeState);
         AddObjectProperty("MetaName", gxTpr_Metaname, includeState);
      }

      [XmlElement(ElementName="MetaId")]
      public string gxTpr_Metaid
      {
         get {
            return gxTv_SdtUpdateMetadataPopupParameters_Metaid ;
         }

         set {
            gxTv_SdtUpdateMetadataPopupParameters_Metaid = value;
            SetDirty("Metaid");
         }

      }

      [XmlElement(ElementName="MetaName")]
      public string gxTpr_Metaname
      {
         get {
            return gxTv_SdtUpdateMetadataPopupParameters_Metaname ;
         }

         set {
            gxTv_SdtUpdateMetadataPopupParameters_Metaname = value;
            SetDirty("Metaname");
         }

      }

      public void initialize( )
      {
         gxTv_SdtUpdateMetadataPopupParameters_Metaid = "";
         gxTv_SdtUpdateMetadataPopupParameters_Metaname = "";
      }

      protected string gxTv_SdtUpdateMetadataPopupParameters_Metaid ;
      protected string gxTv_SdtUpdateMetadataPopupParameters_Metaname ;
   }

}
