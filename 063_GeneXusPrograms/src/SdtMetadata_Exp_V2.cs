using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The metadata as an export file (format version 2 on) holds it: its name, the source knowledge
   /// base's id and the knowledge base's folder.
   /// </summary>
   [XmlRoot(ElementName="Metadata_Exp_V2")]
   [XmlType(TypeName="Metadata_Exp_V2" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMetadata_Exp_V2 : GxUserType
   {
      public SdtMetadata_Exp_V2( )
      {
         /* Constructor for serialization */
         gxTv_SdtMetadata_Exp_V2_Name = "";
         gxTv_SdtMetadata_Exp_V2_Sourcekbid = "";
         gxTv_SdtMetadata_Exp_V2_Kbdir = "";
      }

      public SdtMetadata_Exp_V2(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtMetadata_Exp_V2_Name ;
         }

         set {
            gxTv_SdtMetadata_Exp_V2_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="SourceKBId")]
      [XmlElement(ElementName="SourceKBId")]
      public string gxTpr_Sourcekbid
      {
         get {
            return gxTv_SdtMetadata_Exp_V2_Sourcekbid ;
         }

         set {
            gxTv_SdtMetadata_Exp_V2_Sourcekbid = value;
            SetDirty("Sourcekbid");
         }

      }

      [SoapElement(ElementName="KBDir")]
      [XmlElement(ElementName="KBDir")]
      public string gxTpr_Kbdir
      {
         get {
            return gxTv_SdtMetadata_Exp_V2_Kbdir ;
         }

         set {
            gxTv_SdtMetadata_Exp_V2_Kbdir = value;
            SetDirty("Kbdir");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtMetadata_Exp_V2_Name = "";
         gxTv_SdtMetadata_Exp_V2_Sourcekbid = "";
         gxTv_SdtMetadata_Exp_V2_Kbdir = "";
      }

      protected string gxTv_SdtMetadata_Exp_V2_Name ;
      protected string gxTv_SdtMetadata_Exp_V2_Sourcekbid ;
      protected string gxTv_SdtMetadata_Exp_V2_Kbdir ;
   }

}
