using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the NewOrEditQueryFilter popup is opened with: the caller, the query, whether the filter is new, its attribute (name, description, type), the structure and the drop sector node it came from.
   /// </summary>
   [XmlRoot(ElementName="NewOrEditQueryFilterPopupParameters")]
   [XmlType(TypeName="NewOrEditQueryFilterPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtNewOrEditQueryFilterPopupParameters : GxUserType
   {
      public SdtNewOrEditQueryFilterPopupParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtNewOrEditQueryFilterPopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Caller", gxTpr_Caller, includeState);
         AddObjectProperty("QueryName", gxTpr_Queryname, includeState);
         AddObjectProperty("IsNewFilter", gxTpr_Isnewfilter, includeState);
         AddObjectProperty("AttName", gxTpr_Attname, includeState);
         AddObjectProperty("AttDsc", gxTpr_Attdsc, includeState);
         AddObjectProperty("AttType", gxTpr_Atttype, includeState);
         AddObjectProperty("Structure", gxTpr_Structure, includeState);
         AddObjectProperty("OriginalDropSectorNodeId", gxTpr_Originaldropsectornodeid, includeState);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtNewOrEditQueryFilterPopupParameters_Caller ;
         }

         set {
            gxTv_SdtNewOrEditQueryFilterPopupParameters_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtNewOrEditQueryFilterPopupParameters_Queryname ;
         }

         set {
            gxTv_SdtNewOrEditQueryFilterPopupParameters_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="IsNewFilter")]
      public bool gxTpr_Isnewfilter
      {
         get {
            return gxTv_SdtNewOrEditQueryFilterPopupParameters_Isnewfilter ;
         }

         set {
            gxTv_SdtNewOrEditQueryFilterPopupParameters_Isnewfilter = value;
            SetDirty("Isnewfilter");
         }

      }

      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtNewOrEditQueryFilterPopupParameters_Attname ;
         }

         set {
            gxTv_SdtNewOrEditQueryFilterPopupParameters_Attname = value;
            SetDirty("Attname");
         }

      }

      [XmlElement(ElementName="AttDsc")]
      public string gxTpr_Attdsc
      {
         get {
            return gxTv_SdtNewOrEditQueryFilterPopupParameters_Attdsc ;
         }

         set {
            gxTv_SdtNewOrEditQueryFilterPopupParameters_Attdsc = value;
            SetDirty("Attdsc");
         }

      }

      [XmlElement(ElementName="AttType")]
      public string gxTpr_Atttype
      {
         get {
            return gxTv_SdtNewOrEditQueryFilterPopupParameters_Atttype ;
         }

         set {
            gxTv_SdtNewOrEditQueryFilterPopupParameters_Atttype = value;
            SetDirty("Atttype");
         }

      }

      [XmlElement(ElementName="Structure")]
      public string gxTpr_Structure
      {
         get {
            return gxTv_SdtNewOrEditQueryFilterPopupParameters_Structure ;
         }

         set {
            gxTv_SdtNewOrEditQueryFilterPopupParameters_Structure = value;
            SetDirty("Structure");
         }

      }

      [XmlElement(ElementName="OriginalDropSectorNodeId")]
      public string gxTpr_Originaldropsectornodeid
      {
         get {
            return gxTv_SdtNewOrEditQueryFilterPopupParameters_Originaldropsectornodeid ;
         }

         set {
            gxTv_SdtNewOrEditQueryFilterPopupParameters_Originaldropsectornodeid = value;
            SetDirty("Originaldropsectornodeid");
         }

      }

      public void initialize( )
      {
         gxTv_SdtNewOrEditQueryFilterPopupParameters_Caller = "";
         gxTv_SdtNewOrEditQueryFilterPopupParameters_Queryname = "";
         gxTv_SdtNewOrEditQueryFilterPopupParameters_Isnewfilter = false;
         gxTv_SdtNewOrEditQueryFilterPopupParameters_Attname = "";
         gxTv_SdtNewOrEditQueryFilterPopupParameters_Attdsc = "";
         gxTv_SdtNewOrEditQueryFilterPopupParameters_Atttype = "";
         gxTv_SdtNewOrEditQueryFilterPopupParameters_Structure = "";
         gxTv_SdtNewOrEditQueryFilterPopupParameters_Originaldropsectornodeid = "";
      }

      protected string gxTv_SdtNewOrEditQueryFilterPopupParameters_Caller ;
      protected string gxTv_SdtNewOrEditQueryFilterPopupParameters_Queryname ;
      protected bool gxTv_SdtNewOrEditQueryFilterPopupParameters_Isnewfilter ;
      protected string gxTv_SdtNewOrEditQueryFilterPopupParameters_Attname ;
      protected string gxTv_SdtNewOrEditQueryFilterPopupParameters_Attdsc ;
      protected string gxTv_SdtNewOrEditQueryFilterPopupParameters_Atttype ;
      protected string gxTv_SdtNewOrEditQueryFilterPopupParameters_Structure ;
      protected string gxTv_SdtNewOrEditQueryFilterPopupParameters_Originaldropsectornodeid ;
   }

}
