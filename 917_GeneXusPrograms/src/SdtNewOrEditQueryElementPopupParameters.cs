using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the NewOrEditQueryElement popup is opened with: the caller, the query, whether the element is new or an order-by element, the active drop sector, its axis type and the structure.
   /// </summary>
   [XmlRoot(ElementName="NewOrEditQueryElementPopupParameters")]
   [XmlType(TypeName="NewOrEditQueryElementPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtNewOrEditQueryElementPopupParameters : GxUserType
   {
      public SdtNewOrEditQueryElementPopupParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtNewOrEditQueryElementPopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Caller", gxTpr_Caller, includeState);
         AddObjectProperty("QueryName", gxTpr_Queryname, includeState);
         AddObjectProperty("IsNewElement", gxTpr_Isnewelement, includeState);
         AddObjectProperty("IsOrderByElement", gxTpr_Isorderbyelement, includeState);
         AddObjectProperty("ActiveDropSector", gxTpr_Activedropsector, includeState);
         AddObjectProperty("AxisType", gxTpr_Axistype, includeState);
         AddObjectProperty("Structure", gxTpr_Structure, includeState);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtNewOrEditQueryElementPopupParameters_Caller ;
         }

         set {
            gxTv_SdtNewOrEditQueryElementPopupParameters_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtNewOrEditQueryElementPopupParameters_Queryname ;
         }

         set {
            gxTv_SdtNewOrEditQueryElementPopupParameters_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="IsNewElement")]
      public bool gxTpr_Isnewelement
      {
         get {
            return gxTv_SdtNewOrEditQueryElementPopupParameters_Isnewelement ;
         }

         set {
            gxTv_SdtNewOrEditQueryElementPopupParameters_Isnewelement = value;
            SetDirty("Isnewelement");
         }

      }

      [XmlElement(ElementName="IsOrderByElement")]
      public bool gxTpr_Isorderbyelement
      {
         get {
            return gxTv_SdtNewOrEditQueryElementPopupParameters_Isorderbyelement ;
         }

         set {
            gxTv_SdtNewOrEditQueryElementPopupParameters_Isorderbyelement = value;
            SetDirty("Isorderbyelement");
         }

      }

      [XmlElement(ElementName="ActiveDropSector")]
      public string gxTpr_Activedropsector
      {
         get {
            return gxTv_SdtNewOrEditQueryElementPopupParameters_Activedropsector ;
         }

         set {
            gxTv_SdtNewOrEditQueryElementPopupParameters_Activedropsector = value;
            SetDirty("Activedropsector");
         }

      }

      [XmlElement(ElementName="AxisType")]
      public string gxTpr_Axistype
      {
         get {
            return gxTv_SdtNewOrEditQueryElementPopupParameters_Axistype ;
         }

         set {
            gxTv_SdtNewOrEditQueryElementPopupParameters_Axistype = value;
            SetDirty("Axistype");
         }

      }

      [XmlElement(ElementName="Structure")]
      public string gxTpr_Structure
      {
         get {
            return gxTv_SdtNewOrEditQueryElementPopupParameters_Structure ;
         }

         set {
            gxTv_SdtNewOrEditQueryElementPopupParameters_Structure = value;
            SetDirty("Structure");
         }

      }

      public void initialize( )
      {
         gxTv_SdtNewOrEditQueryElementPopupParameters_Caller = "";
         gxTv_SdtNewOrEditQueryElementPopupParameters_Queryname = "";
         gxTv_SdtNewOrEditQueryElementPopupParameters_Isnewelement = false;
         gxTv_SdtNewOrEditQueryElementPopupParameters_Isorderbyelement = false;
         gxTv_SdtNewOrEditQueryElementPopupParameters_Activedropsector = "";
         gxTv_SdtNewOrEditQueryElementPopupParameters_Axistype = "";
         gxTv_SdtNewOrEditQueryElementPopupParameters_Structure = "";
      }

      protected string gxTv_SdtNewOrEditQueryElementPopupParameters_Caller ;
      protected string gxTv_SdtNewOrEditQueryElementPopupParameters_Queryname ;
      protected bool gxTv_SdtNewOrEditQueryElementPopupParameters_Isnewelement ;
      protected bool gxTv_SdtNewOrEditQueryElementPopupParameters_Isorderbyelement ;
      protected string gxTv_SdtNewOrEditQueryElementPopupParameters_Activedropsector ;
      protected string gxTv_SdtNewOrEditQueryElementPopupParameters_Axistype ;
      protected string gxTv_SdtNewOrEditQueryElementPopupParameters_Structure ;
   }

}
