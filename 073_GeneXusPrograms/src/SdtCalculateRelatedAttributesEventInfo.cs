using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the attributes tree to mark the attributes related to the given ones.
   /// </summary>
   [XmlRoot(ElementName="CalculateRelatedAttributesEventInfo")]
   [XmlType(TypeName="CalculateRelatedAttributesEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtCalculateRelatedAttributesEventInfo : GxUserType
   {
      public SdtCalculateRelatedAttributesEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtCalculateRelatedAttributesEventInfo_Attnames = new GxSimpleCollection();
      }

      public SdtCalculateRelatedAttributesEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("AttNames", gxTpr_Attnames, includeState);
      }

      [XmlElement(ElementName="AttNames")]
      public IGxCollection gxTpr_Attnames
      {
         get {
            return gxTv_SdtCalculateRelatedAttributesEventInfo_Attnames ;
         }

         set {
            gxTv_SdtCalculateRelatedAttributesEventInfo_Attnames = value;
            SetDirty("Attnames");
         }

      }

      public void initialize( )
      {
         gxTv_SdtCalculateRelatedAttributesEventInfo_Attnames = new GxSimpleCollection();
      }

      protected IGxCollection gxTv_SdtCalculateRelatedAttributesEventInfo_Attnames ;
   }

}
