using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// How a date field of a query is grouped (by year, semester, quarter, month or day of week) and the title each grouping takes.
   /// </summary>
   [XmlRoot(ElementName="GXqueryField.Grouping")]
   [XmlType(TypeName="GXqueryField.Grouping" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXqueryField_Grouping : GxUserType
   {
      public SdtGXqueryField_Grouping( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryField_Grouping( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("GroupByYear", gxTv_SdtGXqueryField_Grouping_Groupbyyear, includeState);
         AddObjectProperty("YearTitle", gxTv_SdtGXqueryField_Grouping_Yeartitle, includeState);
         AddObjectProperty("GroupBySemester", gxTv_SdtGXqueryField_Grouping_Groupbysemester, includeState);
         AddObjectProperty("SemesterTitle", gxTv_SdtGXqueryField_Grouping_Semestertitle, includeState);
         AddObjectProperty("GroupByQuarter", gxTv_SdtGXqueryField_Grouping_Groupbyquarter, includeState);
         AddObjectProperty("QuarterTitle", gxTv_SdtGXqueryField_Grouping_Quartertitle, includeState);
         AddObjectProperty("GroupByMonth", gxTv_SdtGXqueryField_Grouping_Groupbymonth, includeState);
         AddObjectProperty("MonthTitle", gxTv_SdtGXqueryField_Grouping_Monthtitle, includeState);
         AddObjectProperty("GroupByDayOfWeek", gxTv_SdtGXqueryField_Grouping_Groupbydayofweek, includeState);
         AddObjectProperty("DayOfWeekTitle", gxTv_SdtGXqueryField_Grouping_Dayofweektitle, includeState);
         AddObjectProperty("HideValue", gxTv_SdtGXqueryField_Grouping_Hidevalue, includeState);
      }

      [XmlElement(ElementName="GroupByYear")]
      public bool gxTpr_Groupbyyear
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Groupbyyear ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Groupbyyear = value;
            SetDirty("Groupbyyear");
         }

      }

      [XmlElement(ElementName="YearTitle")]
      public string gxTpr_Yeartitle
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Yeartitle ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Yeartitle = value;
            SetDirty("Yeartitle");
         }

      }

      [XmlElement(ElementName="GroupBySemester")]
      public bool gxTpr_Groupbysemester
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Groupbysemester ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Groupbysemester = value;
            SetDirty("Groupbysemester");
         }

      }

      [XmlElement(ElementName="SemesterTitle")]
      public string gxTpr_Semestertitle
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Semestertitle ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Semestertitle = value;
            SetDirty("Semestertitle");
         }

      }

      [XmlElement(ElementName="GroupByQuarter")]
      public bool gxTpr_Groupbyquarter
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Groupbyquarter ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Groupbyquarter = value;
            SetDirty("Groupbyquarter");
         }

      }

      [XmlElement(ElementName="QuarterTitle")]
      public string gxTpr_Quartertitle
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Quartertitle ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Quartertitle = value;
            SetDirty("Quartertitle");
         }

      }

      [XmlElement(ElementName="GroupByMonth")]
      public bool gxTpr_Groupbymonth
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Groupbymonth ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Groupbymonth = value;
            SetDirty("Groupbymonth");
         }

      }

      [XmlElement(ElementName="MonthTitle")]
      public string gxTpr_Monthtitle
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Monthtitle ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Monthtitle = value;
            SetDirty("Monthtitle");
         }

      }

      [XmlElement(ElementName="GroupByDayOfWeek")]
      public bool gxTpr_Groupbydayofweek
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Groupbydayofweek ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Groupbydayofweek = value;
            SetDirty("Groupbydayofweek");
         }

      }

      [XmlElement(ElementName="DayOfWeekTitle")]
      public string gxTpr_Dayofweektitle
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Dayofweektitle ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Dayofweektitle = value;
            SetDirty("Dayofweektitle");
         }

      }

      [XmlElement(ElementName="HideValue")]
      public bool gxTpr_Hidevalue
      {
         get {
            return gxTv_SdtGXqueryField_Grouping_Hidevalue ;
         }

         set {
            gxTv_SdtGXqueryField_Grouping_Hidevalue = value;
            SetDirty("Hidevalue");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGXqueryField_Grouping_Groupbyyear = false;
         gxTv_SdtGXqueryField_Grouping_Yeartitle = "";
         gxTv_SdtGXqueryField_Grouping_Groupbysemester = false;
         gxTv_SdtGXqueryField_Grouping_Semestertitle = "";
         gxTv_SdtGXqueryField_Grouping_Groupbyquarter = false;
         gxTv_SdtGXqueryField_Grouping_Quartertitle = "";
         gxTv_SdtGXqueryField_Grouping_Groupbymonth = false;
         gxTv_SdtGXqueryField_Grouping_Monthtitle = "";
         gxTv_SdtGXqueryField_Grouping_Groupbydayofweek = false;
         gxTv_SdtGXqueryField_Grouping_Dayofweektitle = "";
         gxTv_SdtGXqueryField_Grouping_Hidevalue = false;
      }

      protected bool gxTv_SdtGXqueryField_Grouping_Groupbyyear ;
      protected string gxTv_SdtGXqueryField_Grouping_Yeartitle ;
      protected bool gxTv_SdtGXqueryField_Grouping_Groupbysemester ;
      protected string gxTv_SdtGXqueryField_Grouping_Semestertitle ;
      protected bool gxTv_SdtGXqueryField_Grouping_Groupbyquarter ;
      protected string gxTv_SdtGXqueryField_Grouping_Quartertitle ;
      protected bool gxTv_SdtGXqueryField_Grouping_Groupbymonth ;
      protected string gxTv_SdtGXqueryField_Grouping_Monthtitle ;
      protected bool gxTv_SdtGXqueryField_Grouping_Groupbydayofweek ;
      protected string gxTv_SdtGXqueryField_Grouping_Dayofweektitle ;
      protected bool gxTv_SdtGXqueryField_Grouping_Hidevalue ;
   }

}
