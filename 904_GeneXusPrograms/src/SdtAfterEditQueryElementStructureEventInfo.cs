using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the caller that a query element's structure was edited: the caller it is meant for, the new structure, whether it is the default one, and its data type.
   /// </summary>
   [XmlRoot(ElementName="AfterEditQueryElementStructureEventInfo")]
   [XmlType(TypeName="AfterEditQueryElementStructureEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterEditQueryElementStructureEventInfo : GxUserType
   {
      public SdtAfterEditQueryElementStructureEventInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtAfterEditQueryElementStructureEventInfo( IGxContext context )
      {
         this.context = context;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Caller", gxTpr_Caller, includeState);
         AddObjectProperty("Structure", gxTpr_Structure, includeState);
         AddObjectProperty("IsStructureDefault", gxTpr_Isstructuredefault, includeState);
         AddObjectProperty("GXType", gxTpr_Gxtype, includeState);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtAfterEditQueryElementStructureEventInfo_Caller ;
         }

         set {
            gxTv_SdtAfterEditQueryElementStructureEventInfo_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="Structure")]
      public string gxTpr_Structure
      {
         get {
            return gxTv_SdtAfterEditQueryElementStructureEventInfo_Structure ;
         }

         set {
            gxTv_SdtAfterEditQueryElementStructureEventInfo_Structure = value;
            SetDirty("Structure");
         }

      }

      [XmlElement(ElementName="IsStructureDefault")]
      public bool gxTpr_Isstructuredefault
      {
         get {
            return gxTv_SdtAfterEditQueryElementStructureEventInfo_Isstructuredefault ;
         }

         set {
            gxTv_SdtAfterEditQueryElementStructureEventInfo_Isstructuredefault = value;
            SetDirty("Isstructuredefault");
         }

      }

      [XmlElement(ElementName="GXType")]
      public string gxTpr_Gxtype
      {
         get {
            return gxTv_SdtAfterEditQueryElementStructureEventInfo_Gxtype ;
         }

         set {
            gxTv_SdtAfterEditQueryElementStructureEventInfo_Gxtype = value;
            SetDirty("Gxtype");
         }

      }

      protected string gxTv_SdtAfterEditQueryElementStructureEventInfo_Caller = "" ;
      protected string gxTv_SdtAfterEditQueryElementStructureEventInfo_Structure = "" ;
      protected bool gxTv_SdtAfterEditQueryElementStructureEventInfo_Isstructuredefault ;
      protected string gxTv_SdtAfterEditQueryElementStructureEventInfo_Gxtype = "" ;
   }

}
