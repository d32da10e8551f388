using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the query structure editor tells its listeners when an element is added to a query: the element's structure, name, type and description, its format and grouping properties as text, and where it was dropped.
   /// </summary>
   [XmlRoot(ElementName="NewQueryElementEventInfo")]
   [XmlType(TypeName="NewQueryElementEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtNewQueryElementEventInfo : GxUserType
   {
      public SdtNewQueryElementEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtNewQueryElementEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTv_SdtNewQueryElementEventInfo_Queryname, includeState);
         AddObjectProperty("OutputFormatId", gxTv_SdtNewQueryElementEventInfo_Outputformatid, includeState);
         AddObjectProperty("DropSectorNodeId", gxTv_SdtNewQueryElementEventInfo_Dropsectornodeid, includeState);
         AddObjectProperty("Structure", gxTv_SdtNewQueryElementEventInfo_Structure, includeState);
         AddObjectProperty("Name", gxTv_SdtNewQueryElementEventInfo_Name, includeState);
         AddObjectProperty("Type", gxTv_SdtNewQueryElementEventInfo_Type, includeState);
         AddObjectProperty("Description", gxTv_SdtNewQueryElementEventInfo_Description, includeState);
         AddObjectProperty("IsStructureDefault", gxTv_SdtNewQueryElementEventInfo_Isstructuredefault, includeState);
         AddObjectProperty("UpdateRelatedAttributes", gxTv_SdtNewQueryElementEventInfo_Updaterelatedattributes, includeState);
         AddObjectProperty("ValidateNameAndDescription", gxTv_SdtNewQueryElementEventInfo_Validatenameanddescription, includeState);
         AddObjectProperty("Percentage", gxTv_SdtNewQueryElementEventInfo_Percentage, includeState);
         AddObjectProperty("ShowAllValues", gxTv_SdtNewQueryElementEventInfo_Showallvalues, includeState);
         AddObjectProperty("Axis", gxTv_SdtNewQueryElementEventInfo_Axis, includeState);
         AddObjectProperty("Picture", gxTv_SdtNewQueryElementEventInfo_Picture, includeState);
         AddObjectProperty("Subtotals", gxTv_SdtNewQueryElementEventInfo_Subtotals, includeState);
         AddObjectProperty("OrderType", gxTv_SdtNewQueryElementEventInfo_Ordertype, includeState);
         AddObjectProperty("CustomOrder", gxTv_SdtNewQueryElementEventInfo_Customorder, includeState);
         AddObjectProperty("ExpandCollapse", gxTv_SdtNewQueryElementEventInfo_Expandcollapse, includeState);
         AddObjectProperty("ExpandedValues", gxTv_SdtNewQueryElementEventInfo_Expandedvalues, includeState);
         AddObjectProperty("ShowedValues", gxTv_SdtNewQueryElementEventInfo_Showedvalues, includeState);
         AddObjectProperty("FilterType", gxTv_SdtNewQueryElementEventInfo_Filtertype, includeState);
         AddObjectProperty("CanDragToPages", gxTv_SdtNewQueryElementEventInfo_Candragtopages, includeState);
         AddObjectProperty("Style", gxTv_SdtNewQueryElementEventInfo_Style, includeState);
         AddObjectProperty("ConditionalStyles", gxTv_SdtNewQueryElementEventInfo_Conditionalstyles, includeState);
         AddObjectProperty("ValuesStyles", gxTv_SdtNewQueryElementEventInfo_Valuesstyles, includeState);
         AddObjectProperty("GroupByYear", gxTv_SdtNewQueryElementEventInfo_Groupbyyear, includeState);
         AddObjectProperty("YearTitle", gxTv_SdtNewQueryElementEventInfo_Yeartitle, includeState);
         AddObjectProperty("GroupBySemester", gxTv_SdtNewQueryElementEventInfo_Groupbysemester, includeState);
         AddObjectProperty("SemesterTitle", gxTv_SdtNewQueryElementEventInfo_Semestertitle, includeState);
         AddObjectProperty("GroupByQuarter", gxTv_SdtNewQueryElementEventInfo_Groupbyquarter, includeState);
         AddObjectProperty("QuarterTitle", gxTv_SdtNewQueryElementEventInfo_Quartertitle, includeState);
         AddObjectProperty("GroupByMonth", gxTv_SdtNewQueryElementEventInfo_Groupbymonth, includeState);
         AddObjectProperty("MonthTitle", gxTv_SdtNewQueryElementEventInfo_Monthtitle, includeState);
         AddObjectProperty("GroupByDayOfWeek", gxTv_SdtNewQueryElementEventInfo_Groupbydayofweek, includeState);
         AddObjectProperty("DayOfWeekTitle", gxTv_SdtNewQueryElementEventInfo_Dayofweektitle, includeState);
         AddObjectProperty("HideValue", gxTv_SdtNewQueryElementEventInfo_Hidevalue, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Queryname ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="OutputFormatId")]
      public string gxTpr_Outputformatid
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Outputformatid ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Outputformatid = value;
            SetDirty("Outputformatid");
         }

      }

      [XmlElement(ElementName="DropSectorNodeId")]
      public string gxTpr_Dropsectornodeid
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Dropsectornodeid ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Dropsectornodeid = value;
            SetDirty("Dropsectornodeid");
         }

      }

      [XmlElement(ElementName="Structure")]
      public string gxTpr_Structure
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Structure ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Structure = value;
            SetDirty("Structure");
         }

      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Name ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Name = value;
            SetDirty("Name");
         }

      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Type ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Description ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Description = value;
            SetDirty("Description");
         }

      }

      [XmlElement(ElementName="IsStructureDefault")]
      public bool gxTpr_Isstructuredefault
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Isstructuredefault ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Isstructuredefault = value;
            SetDirty("Isstructuredefault");
         }

      }

      [XmlElement(ElementName="UpdateRelatedAttributes")]
      public bool gxTpr_Updaterelatedattributes
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Updaterelatedattributes ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Updaterelatedattributes = value;
            SetDirty("Updaterelatedattributes");
         }

      }

      [XmlElement(ElementName="ValidateNameAndDescription")]
      public bool gxTpr_Validatenameanddescription
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Validatenameanddescription ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Validatenameanddescription = value;
            SetDirty("Validatenameanddescription");
         }

      }

      [XmlElement(ElementName="Percentage")]
      public string gxTpr_Percentage
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Percentage ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Percentage = value;
            SetDirty("Percentage");
         }

      }

      [XmlElement(ElementName="ShowAllValues")]
      public string gxTpr_Showallvalues
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Showallvalues ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Showallvalues = value;
            SetDirty("Showallvalues");
         }

      }

      [XmlElement(ElementName="Axis")]
      public string gxTpr_Axis
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Axis ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Axis = value;
            SetDirty("Axis");
         }

      }

      [XmlElement(ElementName="Picture")]
      public string gxTpr_Picture
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Picture ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Picture = value;
            SetDirty("Picture");
         }

      }

      [XmlElement(ElementName="Subtotals")]
      public string gxTpr_Subtotals
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Subtotals ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Subtotals = value;
            SetDirty("Subtotals");
         }

      }

      [XmlElement(ElementName="OrderType")]
      public string gxTpr_Ordertype
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Ordertype ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Ordertype = value;
            SetDirty("Ordertype");
         }

      }

      [XmlElement(ElementName="CustomOrder")]
      public string gxTpr_Customorder
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Customorder ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Customorder = value;
            SetDirty("Customorder");
         }

      }

      [XmlElement(ElementName="ExpandCollapse")]
      public string gxTpr_Expandcollapse
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Expandcollapse ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Expandcollapse = value;
            SetDirty("Expandcollapse");
         }

      }

      [XmlElement(ElementName="ExpandedValues")]
      public string gxTpr_Expandedvalues
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Expandedvalues ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Expandedvalues = value;
            SetDirty("Expandedvalues");
         }

      }

      [XmlElement(ElementName="ShowedValues")]
      public string gxTpr_Showedvalues
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Showedvalues ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Showedvalues = value;
            SetDirty("Showedvalues");
         }

      }

      [XmlElement(ElementName="FilterType")]
      public string gxTpr_Filtertype
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Filtertype ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Filtertype = value;
            SetDirty("Filtertype");
         }

      }

      [XmlElement(ElementName="CanDragToPages")]
      public string gxTpr_Candragtopages
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Candragtopages ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Candragtopages = value;
            SetDirty("Candragtopages");
         }

      }

      [XmlElement(ElementName="Style")]
      public string gxTpr_Style
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Style ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Style = value;
            SetDirty("Style");
         }

      }

      [XmlElement(ElementName="ConditionalStyles")]
      public string gxTpr_Conditionalstyles
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Conditionalstyles ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Conditionalstyles = value;
            SetDirty("Conditionalstyles");
         }

      }

      [XmlElement(ElementName="ValuesStyles")]
      public string gxTpr_Valuesstyles
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Valuesstyles ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Valuesstyles = value;
            SetDirty("Valuesstyles");
         }

      }

      [XmlElement(ElementName="GroupByYear")]
      public string gxTpr_Groupbyyear
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Groupbyyear ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Groupbyyear = value;
            SetDirty("Groupbyyear");
         }

      }

      [XmlElement(ElementName="YearTitle")]
      public string gxTpr_Yeartitle
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Yeartitle ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Yeartitle = value;
            SetDirty("Yeartitle");
         }

      }

      [XmlElement(ElementName="GroupBySemester")]
      public string gxTpr_Groupbysemester
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Groupbysemester ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Groupbysemester = value;
            SetDirty("Groupbysemester");
         }

      }

      [XmlElement(ElementName="SemesterTitle")]
      public string gxTpr_Semestertitle
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Semestertitle ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Semestertitle = value;
            SetDirty("Semestertitle");
         }

      }

      [XmlElement(ElementName="GroupByQuarter")]
      public string gxTpr_Groupbyquarter
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Groupbyquarter ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Groupbyquarter = value;
            SetDirty("Groupbyquarter");
         }

      }

      [XmlElement(ElementName="QuarterTitle")]
      public string gxTpr_Quartertitle
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Quartertitle ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Quartertitle = value;
            SetDirty("Quartertitle");
         }

      }

      [XmlElement(ElementName="GroupByMonth")]
      public string gxTpr_Groupbymonth
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Groupbymonth ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Groupbymonth = value;
            SetDirty("Groupbymonth");
         }

      }

      [XmlElement(ElementName="MonthTitle")]
      public string gxTpr_Monthtitle
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Monthtitle ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Monthtitle = value;
            SetDirty("Monthtitle");
         }

      }

      [XmlElement(ElementName="GroupByDayOfWeek")]
      public string gxTpr_Groupbydayofweek
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Groupbydayofweek ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Groupbydayofweek = value;
            SetDirty("Groupbydayofweek");
         }

      }

      [XmlElement(ElementName="DayOfWeekTitle")]
      public string gxTpr_Dayofweektitle
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Dayofweektitle ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Dayofweektitle = value;
            SetDirty("Dayofweektitle");
         }

      }

      [XmlElement(ElementName="HideValue")]
      public string gxTpr_Hidevalue
      {
         get {
            return gxTv_SdtNewQueryElementEventInfo_Hidevalue ;
         }

         set {
            gxTv_SdtNewQueryElementEventInfo_Hidevalue = value;
            SetDirty("Hidevalue");
         }

      }

      public void initialize( )
      {
         gxTv_SdtNewQueryElementEventInfo_Queryname = "";
         gxTv_SdtNewQueryElementEventInfo_Outputformatid = "";
         gxTv_SdtNewQueryElementEventInfo_Dropsectornodeid = "";
         gxTv_SdtNewQueryElementEventInfo_Structure = "";
         gxTv_SdtNewQueryElementEventInfo_Name = "";
         gxTv_SdtNewQueryElementEventInfo_Type = "";
         gxTv_SdtNewQueryElementEventInfo_Description = "";
         gxTv_SdtNewQueryElementEventInfo_Isstructuredefault = false;
         gxTv_SdtNewQueryElementEventInfo_Updaterelatedattributes = false;
         gxTv_SdtNewQueryElementEventInfo_Validatenameanddescription = false;
         gxTv_SdtNewQueryElementEventInfo_Percentage = "";
         gxTv_SdtNewQueryElementEventInfo_Showallvalues = "";
         gxTv_SdtNewQueryElementEventInfo_Axis = "";
         gxTv_SdtNewQueryElementEventInfo_Picture = "";
         gxTv_SdtNewQueryElementEventInfo_Subtotals = "";
         gxTv_SdtNewQueryElementEventInfo_Ordertype = "";
         gxTv_SdtNewQueryElementEventInfo_Customorder = "";
         gxTv_SdtNewQueryElementEventInfo_Expandcollapse = "";
         gxTv_SdtNewQueryElementEventInfo_Expandedvalues = "";
         gxTv_SdtNewQueryElementEventInfo_Showedvalues = "";
         gxTv_SdtNewQueryElementEventInfo_Filtertype = "";
         gxTv_SdtNewQueryElementEventInfo_Candragtopages = "";
         gxTv_SdtNewQueryElementEventInfo_Style = "";
         gxTv_SdtNewQueryElementEventInfo_Conditionalstyles = "";
         gxTv_SdtNewQueryElementEventInfo_Valuesstyles = "";
         gxTv_SdtNewQueryElementEventInfo_Groupbyyear = "";
         gxTv_SdtNewQueryElementEventInfo_Yeartitle = "";
         gxTv_SdtNewQueryElementEventInfo_Groupbysemester = "";
         gxTv_SdtNewQueryElementEventInfo_Semestertitle = "";
         gxTv_SdtNewQueryElementEventInfo_Groupbyquarter = "";
         gxTv_SdtNewQueryElementEventInfo_Quartertitle = "";
         gxTv_SdtNewQueryElementEventInfo_Groupbymonth = "";
         gxTv_SdtNewQueryElementEventInfo_Monthtitle = "";
         gxTv_SdtNewQueryElementEventInfo_Groupbydayofweek = "";
         gxTv_SdtNewQueryElementEventInfo_Dayofweektitle = "";
         gxTv_SdtNewQueryElementEventInfo_Hidevalue = "";
      }

      protected string gxTv_SdtNewQueryElementEventInfo_Queryname ;
      protected string gxTv_SdtNewQueryElementEventInfo_Outputformatid ;
      protected string gxTv_SdtNewQueryElementEventInfo_Dropsectornodeid ;
      protected string gxTv_SdtNewQueryElementEventInfo_Structure ;
      protected string gxTv_SdtNewQueryElementEventInfo_Name ;
      protected string gxTv_SdtNewQueryElementEventInfo_Type ;
      protected string gxTv_SdtNewQueryElementEventInfo_Description ;
      protected bool gxTv_SdtNewQueryElementEventInfo_Isstructuredefault ;
      protected bool gxTv_SdtNewQueryElementEventInfo_Updaterelatedattributes ;
      protected bool gxTv_SdtNewQueryElementEventInfo_Validatenameanddescription ;
      protected string gxTv_SdtNewQueryElementEventInfo_Percentage ;
      protected string gxTv_SdtNewQueryElementEventInfo_Showallvalues ;
      protected string gxTv_SdtNewQueryElementEventInfo_Axis ;
      protected string gxTv_SdtNewQueryElementEventInfo_Picture ;
      protected string gxTv_SdtNewQueryElementEventInfo_Subtotals ;
      protected string gxTv_SdtNewQueryElementEventInfo_Ordertype ;
      protected string gxTv_SdtNewQueryElementEventInfo_Customorder ;
      protected string gxTv_SdtNewQueryElementEventInfo_Expandcollapse ;
      protected string gxTv_SdtNewQueryElementEventInfo_Expandedvalues ;
      protected string gxTv_SdtNewQueryElementEventInfo_Showedvalues ;
      protected string gxTv_SdtNewQueryElementEventInfo_Filtertype ;
      protected string gxTv_SdtNewQueryElementEventInfo_Candragtopages ;
      protected string gxTv_SdtNewQueryElementEventInfo_Style ;
      protected string gxTv_SdtNewQueryElementEventInfo_Conditionalstyles ;
      protected string gxTv_SdtNewQueryElementEventInfo_Valuesstyles ;
      protected string gxTv_SdtNewQueryElementEventInfo_Groupbyyear ;
      protected string gxTv_SdtNewQueryElementEventInfo_Yeartitle ;
      protected string gxTv_SdtNewQueryElementEventInfo_Groupbysemester ;
      protected string gxTv_SdtNewQueryElementEventInfo_Semestertitle ;
      protected string gxTv_SdtNewQueryElementEventInfo_Groupbyquarter ;
      protected string gxTv_SdtNewQueryElementEventInfo_Quartertitle ;
      protected string gxTv_SdtNewQueryElementEventInfo_Groupbymonth ;
      protected string gxTv_SdtNewQueryElementEventInfo_Monthtitle ;
      protected string gxTv_SdtNewQueryElementEventInfo_Groupbydayofweek ;
      protected string gxTv_SdtNewQueryElementEventInfo_Dayofweektitle ;
      protected string gxTv_SdtNewQueryElementEventInfo_Hidevalue ;
   }

}
