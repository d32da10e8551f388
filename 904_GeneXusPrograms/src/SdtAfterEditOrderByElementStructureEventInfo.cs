using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the caller that an order-by element's structure was edited: the caller it is meant for and the new structure.
   /// </summary>
   [XmlRoot(ElementName="AfterEditOrderByElementStructureEventInfo")]
   [XmlType(TypeName="AfterEditOrderByElementStructureEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterEditOrderByElementStructureEventInfo : GxUserType
   {
      public SdtAfterEditOrderByElementStructureEventInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtAfterEditOrderByElementStructureEventInfo( IGxContext context )
      {
         this.context = context;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Caller", gxTpr_Caller, includeState);
         AddObjectProperty("Structure", gxTpr_Structure, includeState);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtAfterEditOrderByElementStructureEventInfo_Caller ;
         }

         set {
            gxTv_SdtAfterEditOrderByElementStructureEventInfo_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="Structure")]
      public string gxTpr_Structure
      {
         get {
            return gxTv_SdtAfterEditOrderByElementStructureEventInfo_Structure ;
         }

         set {
            gxTv_SdtAfterEditOrderByElementStructureEventInfo_Structure = value;
            SetDirty("Structure");
         }

      }

      protected string gxTv_SdtAfterEditOrderByElementStructureEventInfo_Caller = "" ;
      protected string gxTv_SdtAfterEditOrderByElementStructureEventInfo_Structure = "" ;
   }

}
