using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the query structure and filter editors tell their listeners when a filter is added to a query: its structure and where it was dropped.
   /// </summary>
   [XmlRoot(ElementName="NewFilterEventInfo")]
   [XmlType(TypeName="NewFilterEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtNewFilterEventInfo : GxUserType
   {
      public SdtNewFilterEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtNewFilterEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTv_SdtNewFilterEventInfo_Queryname, includeState);
         AddObjectProperty("OutputFormatId", gxTv_SdtNewFilterEventInfo_Outputformatid, includeState);
         AddObjectProperty("DropSectorNodeId", gxTv_SdtNewFilterEventInfo_Dropsectornodeid, includeState);
         AddObjectProperty("OriginalDropSectorNodeId", gxTv_SdtNewFilterEventInfo_Originaldropsectornodeid, includeState);
         AddObjectProperty("Structure", gxTv_SdtNewFilterEventInfo_Structure, includeState);
         AddObjectProperty("UpdateRelatedAttributes", gxTv_SdtNewFilterEventInfo_Updaterelatedattributes, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtNewFilterEventInfo_Queryname ;
         }

         set {
            gxTv_SdtNewFilterEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="OutputFormatId")]
      public string gxTpr_Outputformatid
      {
         get {
            return gxTv_SdtNewFilterEventInfo_Outputformatid ;
         }

         set {
            gxTv_SdtNewFilterEventInfo_Outputformatid = value;
            SetDirty("Outputformatid");
         }

      }

      [XmlElement(ElementName="DropSectorNodeId")]
      public string gxTpr_Dropsectornodeid
      {
         get {
            return gxTv_SdtNewFilterEventInfo_Dropsectornodeid ;
         }

         set {
            gxTv_SdtNewFilterEventInfo_Dropsectornodeid = value;
            SetDirty("Dropsectornodeid");
         }

      }

      [XmlElement(ElementName="OriginalDropSectorNodeId")]
      public string gxTpr_Originaldropsectornodeid
      {
         get {
            return gxTv_SdtNewFilterEventInfo_Originaldropsectornodeid ;
         }

         set {
            gxTv_SdtNewFilterEventInfo_Originaldropsectornodeid = value;
            SetDirty("Originaldropsectornodeid");
         }

      }

      [XmlElement(ElementName="Structure")]
      public string gxTpr_Structure
      {
         get {
            return gxTv_SdtNewFilterEventInfo_Structure ;
         }

         set {
            gxTv_SdtNewFilterEventInfo_Structure = value;
            SetDirty("Structure");
         }

      }

      [XmlElement(ElementName="UpdateRelatedAttributes")]
      public bool gxTpr_Updaterelatedattributes
      {
         get {
            return gxTv_SdtNewFilterEventInfo_Updaterelatedattributes ;
         }

         set {
            gxTv_SdtNewFilterEventInfo_Updaterelatedattributes = value;
            SetDirty("Updaterelatedattributes");
         }

      }

      public void initialize( )
      {
         gxTv_SdtNewFilterEventInfo_Queryname = "";
         gxTv_SdtNewFilterEventInfo_Outputformatid = "";
         gxTv_SdtNewFilterEventInfo_Dropsectornodeid = "";
         gxTv_SdtNewFilterEventInfo_Originaldropsectornodeid = "";
         gxTv_SdtNewFilterEventInfo_Structure = "";
         gxTv_SdtNewFilterEventInfo_Updaterelatedattributes = false;
      }

      protected string gxTv_SdtNewFilterEventInfo_Queryname ;
      protected string gxTv_SdtNewFilterEventInfo_Outputformatid ;
      protected string gxTv_SdtNewFilterEventInfo_Dropsectornodeid ;
      protected string gxTv_SdtNewFilterEventInfo_Originaldropsectornodeid ;
      protected string gxTv_SdtNewFilterEventInfo_Structure ;
      protected bool gxTv_SdtNewFilterEventInfo_Updaterelatedattributes ;
   }

}
