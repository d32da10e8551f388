using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One field of a query's result as the query viewer shows it: its name, caption, data field and type, its grouping, axis, order, filter and expand/collapse settings, its styles and its client-side formula.
   /// </summary>
   [XmlRoot(ElementName="GXqueryField")]
   [XmlType(TypeName="GXqueryField" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXqueryField : GxUserType
   {
      public SdtGXqueryField( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryField( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTv_SdtGXqueryField_Name, includeState);
         AddObjectProperty("Caption", gxTv_SdtGXqueryField_Caption, includeState);
         AddObjectProperty("DataField", gxTv_SdtGXqueryField_Datafield, includeState);
         AddObjectProperty("GXType", gxTv_SdtGXqueryField_Gxtype, includeState);
         AddObjectProperty("Grouping", gxTv_SdtGXqueryField_Grouping, includeState);
         AddObjectProperty("IsPercentage", gxTv_SdtGXqueryField_Ispercentage, includeState);
         AddObjectProperty("Subtotals", gxTv_SdtGXqueryField_Subtotals, includeState);
         AddObjectProperty("CanDragToPages", gxTv_SdtGXqueryField_Candragtopages, includeState);
         AddObjectProperty("Style", gxTv_SdtGXqueryField_Style, includeState);
         AddObjectProperty("ValuesStyles", gxTv_SdtGXqueryField_Valuesstyles, includeState);
         AddObjectProperty("ConditionalStyles", gxTv_SdtGXqueryField_Conditionalstyles, includeState);
         AddObjectProperty("Axis", gxTv_SdtGXqueryField_Axis, includeState);
         AddObjectProperty("Picture", gxTv_SdtGXqueryField_Picture, includeState);
         AddObjectProperty("Color", gxTv_SdtGXqueryField_Color, includeState);
         AddObjectProperty("ExpandCollapse", gxTv_SdtGXqueryField_Expandcollapse, includeState);
         AddObjectProperty("Order", gxTv_SdtGXqueryField_Order, includeState);
         AddObjectProperty("Filter", gxTv_SdtGXqueryField_Filter, includeState);
         AddObjectProperty("IsGroupingField", gxTv_SdtGXqueryField_Isgroupingfield, includeState);
         AddObjectProperty("IsClientSideFormula", gxTv_SdtGXqueryField_Isclientsideformula, includeState);
         AddObjectProperty("ClientSideFormula", gxTv_SdtGXqueryField_Clientsideformula, includeState);
      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGXqueryField_Name ;
         }

         set {
            gxTv_SdtGXqueryField_Name = value;
            SetDirty("Name");
         }

      }

      [XmlElement(ElementName="Caption")]
      public string gxTpr_Caption
      {
         get {
            return gxTv_SdtGXqueryField_Caption ;
         }

         set {
            gxTv_SdtGXqueryField_Caption = value;
            SetDirty("Caption");
         }

      }

      [XmlElement(ElementName="DataField")]
      public string gxTpr_Datafield
      {
         get {
            return gxTv_SdtGXqueryField_Datafield ;
         }

         set {
            gxTv_SdtGXqueryField_Datafield = value;
            SetDirty("Datafield");
         }

      }

      [XmlElement(ElementName="GXType")]
      public string gxTpr_Gxtype
      {
         get {
            return gxTv_SdtGXqueryField_Gxtype ;
         }

         set {
            gxTv_SdtGXqueryField_Gxtype = value;
            SetDirty("Gxtype");
         }

      }

      [XmlElement(ElementName="Grouping")]
      public SdtGXqueryField_Grouping gxTpr_Grouping
      {
         get {
            return gxTv_SdtGXqueryField_Grouping ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping = value;
            SetDirty("Grouping");
         }

      }

      [XmlElement(ElementName="IsPercentage")]
      public bool gxTpr_Ispercentage
      {
         get {
            return gxTv_SdtGXqueryField_Ispercentage ;
         }

         set {
            gxTv_SdtGXqueryField_Ispercentage = value;
            SetDirty("Ispercentage");
         }

      }

      [XmlElement(ElementName="Subtotals")]
      public string gxTpr_Subtotals
      {
         get {
            return gxTv_SdtGXqueryField_Subtotals ;
         }

         set {
            gxTv_SdtGXqueryField_Subtotals = value;
            SetDirty("Subtotals");
         }

      }

      [XmlElement(ElementName="CanDragToPages")]
      public string gxTpr_Candragtopages
      {
         get {
            return gxTv_SdtGXqueryField_Candragtopages ;
         }

         set {
            gxTv_SdtGXqueryField_Candragtopages = value;
            SetDirty("Candragtopages");
         }

      }

      [XmlElement(ElementName="Style")]
      public string gxTpr_Style
      {
         get {
            return gxTv_SdtGXqueryField_Style ;
         }

         set {
            gxTv_SdtGXqueryField_Style = value;
            SetDirty("Style");
         }

      }

      [XmlElement(ElementName="ValuesStyles")]
      public IGxCollection gxTpr_Valuesstyles
      {
         get {
            return gxTv_SdtGXqueryField_Valuesstyles ;
         }

         set {
            gxTv_SdtGXqueryField_Valuesstyles = value;
            SetDirty("Valuesstyles");
         }

      }

      [XmlElement(ElementName="ConditionalStyles")]
      public IGxCollection gxTpr_Conditionalstyles
      {
         get {
            return gxTv_SdtGXqueryField_Conditionalstyles ;
         }

         set {
            gxTv_SdtGXqueryField_Conditionalstyles = value;
            SetDirty("Conditionalstyles");
         }

      }

      [XmlElement(ElementName="Axis")]
      public SdtGXqueryField_Axis gxTpr_Axis
      {
         get {
            return gxTv_SdtGXqueryField_Axis ;
         }

         set {
            gxTv_SdtGXqueryField_Axis = value;
            SetDirty("Axis");
         }

      }

      [XmlElement(ElementName="Picture")]
      public string gxTpr_Picture
      {
         get {
            return gxTv_SdtGXqueryField_Picture ;
         }

         set {
            gxTv_SdtGXqueryField_Picture = value;
            SetDirty("Picture");
         }

      }

      [XmlElement(ElementName="Color")]
      public string gxTpr_Color
      {
         get {
            return gxTv_SdtGXqueryField_Color ;
         }

         set {
            gxTv_SdtGXqueryField_Color = value;
            SetDirty("Color");
         }

      }

      [XmlElement(ElementName="ExpandCollapse")]
      public SdtGXqueryField_ExpandCollapse gxTpr_Expandcollapse
      {
         get {
            return gxTv_SdtGXqueryField_Expandcollapse ;
         }

         set {
            gxTv_SdtGXqueryField_Expandcollapse = value;
            SetDirty("Expandcollapse");
         }

      }

      [XmlElement(ElementName="Order")]
      public SdtGXqueryField_Order gxTpr_Order
      {
         get {
            return gxTv_SdtGXqueryField_Order ;
         }

         set {
            gxTv_SdtGXqueryField_Order = value;
            SetDirty("Order");
         }

      }

      [XmlElement(ElementName="Filter")]
      public SdtGXqueryField_Filter gxTpr_Filter
      {
         get {
            return gxTv_SdtGXqueryField_Filter ;
         }

         set {
            gxTv_SdtGXqueryField_Filter = value;
            SetDirty("Filter");
         }

      }

      [XmlElement(ElementName="IsGroupingField")]
      public bool gxTpr_Isgroupingfield
      {
         get {
            return gxTv_SdtGXqueryField_Isgroupingfield ;
         }

         set {
            gxTv_SdtGXqueryField_Isgroupingfield = value;
            SetDirty("Isgroupingfield");
         }

      }

      [XmlElement(ElementName="IsClientSideFormula")]
      public bool gxTpr_Isclientsideformula
      {
         get {
            return gxTv_SdtGXqueryField_Isclientsideformula ;
         }

         set {
            gxTv_SdtGXqueryField_Isclientsideformula = value;
            SetDirty("Isclientsideformula");
         }

      }

      [XmlElement(ElementName="ClientSideFormula")]
      public string gxTpr_Clientsideformula
      {
         get {
            return gxTv_SdtGXqueryField_Clientsideformula ;
         }

         set {
            gxTv_SdtGXqueryField_Clientsideformula = value;
            SetDirty("Clientsideformula");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGXqueryField_Name = "";
         gxTv_SdtGXqueryField_Caption = "";
         gxTv_SdtGXqueryField_Datafield = "";
         gxTv_SdtGXqueryField_Gxtype = "";
         gxTv_SdtGXqueryField_Grouping = new SdtGXqueryField_Grouping(context);
         gxTv_SdtGXqueryField_Ispercentage = false;
         gxTv_SdtGXqueryField_Subtotals = "";
         gxTv_SdtGXqueryField_Candragtopages = "";
         gxTv_SdtGXqueryField_Style = "";
         gxTv_SdtGXqueryField_Valuesstyles = new GxObjectCollection( context, "GXqueryValueStyle", "GXquery", "SdtGXqueryValueStyle", "GeneXus.Programs");
         gxTv_SdtGXqueryField_Conditionalstyles = new GxObjectCollection( context, "GXqueryConditionalStyle", "GXquery", "SdtGXqueryConditionalStyle", "GeneXus.Programs");
         gxTv_SdtGXqueryField_Axis = new SdtGXqueryField_Axis(context);
         gxTv_SdtGXqueryField_Picture = "";
         gxTv_SdtGXqueryField_Color = "";
         gxTv_SdtGXqueryField_Expandcollapse = new SdtGXqueryField_ExpandCollapse(context);
         gxTv_SdtGXqueryField_Order = new SdtGXqueryField_Order(context);
         gxTv_SdtGXqueryField_Filter = new SdtGXqueryField_Filter(context);
         gxTv_SdtGXqueryField_Isgroupingfield = false;
         gxTv_SdtGXqueryField_Isclientsideformula = false;
         gxTv_SdtGXqueryField_Clientsideformula = "";
      }

      protected string gxTv_SdtGXqueryField_Name ;
      protected string gxTv_SdtGXqueryField_Caption ;
      protected string gxTv_SdtGXqueryField_Datafield ;
      protected string gxTv_SdtGXqueryField_Gxtype ;
      protected SdtGXqueryField_Grouping gxTv_SdtGXqueryField_Grouping ;
      protected bool gxTv_SdtGXqueryField_Ispercentage ;
      protected string gxTv_SdtGXqueryField_Subtotals ;
      protected string gxTv_SdtGXqueryField_Candragtopages ;
      protected string gxTv_SdtGXqueryField_Style ;
      protected IGxCollection gxTv_SdtGXqueryField_Valuesstyles ;
      protected IGxCollection gxTv_SdtGXqueryField_Conditionalstyles ;
      protected SdtGXqueryField_Axis gxTv_SdtGXqueryField_Axis ;
      protected string gxTv_SdtGXqueryField_Picture ;
      protected string gxTv_SdtGXqueryField_Color ;
      protected SdtGXqueryField_ExpandCollapse gxTv_SdtGXqueryField_Expandcollapse ;
      protected SdtGXqueryField_Order gxTv_SdtGXqueryField_Order ;
      protected SdtGXqueryField_Filter gxTv_SdtGXqueryField_Filter ;
      protected bool gxTv_SdtGXqueryField_Isgroupingfield ;
      protected bool gxTv_SdtGXqueryField_Isclientsideformula ;
      protected string gxTv_SdtGXqueryField_Clientsideformula ;
   }

}
