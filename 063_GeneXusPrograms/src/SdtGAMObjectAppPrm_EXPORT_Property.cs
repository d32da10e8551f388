using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A property of an exported permission: its id and value.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="GAMObjectAppPrm_EXPORT.Property")]
   [XmlType(TypeName="GAMObjectAppPrm_EXPORT.Property" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMObjectAppPrm_EXPORT_Property : GxUserType
   {
      public SdtGAMObjectAppPrm_EXPORT_Property( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGAMObjectAppPrm_EXPORT_Property(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtGAMObjectAppPrm_EXPORT_Property_Id ;
         }

         set {
            gxTv_SdtGAMObjectAppPrm_EXPORT_Property_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtGAMObjectAppPrm_EXPORT_Property_Value ;
         }

         set {
            gxTv_SdtGAMObjectAppPrm_EXPORT_Property_Value = value;
            SetDirty("Value");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtGAMObjectAppPrm_EXPORT_Property_Id = "";
         gxTv_SdtGAMObjectAppPrm_EXPORT_Property_Value = "";
      }

      protected string gxTv_SdtGAMObjectAppPrm_EXPORT_Property_Id ;
      protected string gxTv_SdtGAMObjectAppPrm_EXPORT_Property_Value ;
   }

}
