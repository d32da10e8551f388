using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent by the filter editor after the filter structure is edited: the caller and the new structure.
   /// </summary>
   [XmlRoot(ElementName="AfterEditFilterStructureEventInfo")]
   [XmlType(TypeName="AfterEditFilterStructureEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterEditFilterStructureEventInfo : GxUserType
   {
      public SdtAfterEditFilterStructureEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAfterEditFilterStructureEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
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
            return gxTv_SdtAfterEditFilterStructureEventInfo_Caller ;
         }

         set {
            gxTv_SdtAfterEditFilterStructureEventInfo_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="Structure")]
      public string gxTpr_Structure
      {
         get {
            return gxTv_SdtAfterEditFilterStructureEventInfo_Structure ;
         }

         set {
            gxTv_SdtAfterEditFilterStructureEventInfo_Structure = value;
            SetDirty("Structure");
         }

      }

      public void initialize( )
      {
         gxTv_SdtAfterEditFilterStructureEventInfo_Caller = "";
         gxTv_SdtAfterEditFilterStructureEventInfo_Structure = "";
      }

      protected string gxTv_SdtAfterEditFilterStructureEventInfo_Caller ;
      protected string gxTv_SdtAfterEditFilterStructureEventInfo_Structure ;
   }

}
