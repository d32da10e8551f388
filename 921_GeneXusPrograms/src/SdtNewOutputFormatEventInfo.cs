using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the query editor tells its listeners when an output format is added to a query: its id, title, type and chart type, paging and page size, and whether it is the default one.
   /// </summary>
   [XmlRoot(ElementName="NewOutputFormatEventInfo")]
   [XmlType(TypeName="NewOutputFormatEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtNewOutputFormatEventInfo : GxUserType
   {
      public SdtNewOutputFormatEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtNewOutputFormatEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTv_SdtNewOutputFormatEventInfo_Queryname, includeState);
         AddObjectProperty("Id", gxTv_SdtNewOutputFormatEventInfo_Id, includeState);
         AddObjectProperty("Title", gxTv_SdtNewOutputFormatEventInfo_Title, includeState);
         AddObjectProperty("OutputType", gxTv_SdtNewOutputFormatEventInfo_Outputtype, includeState);
         AddObjectProperty("ChartType", gxTv_SdtNewOutputFormatEventInfo_Charttype, includeState);
         AddObjectProperty("IsDefault", gxTv_SdtNewOutputFormatEventInfo_Isdefault, includeState);
         AddObjectProperty("CreatedInRuntime", gxTv_SdtNewOutputFormatEventInfo_Createdinruntime, includeState);
         AddObjectProperty("Paging", gxTv_SdtNewOutputFormatEventInfo_Paging, includeState);
         AddObjectProperty("PageSize", gxTv_SdtNewOutputFormatEventInfo_Pagesize, includeState);
         AddObjectProperty("ShowValues", gxTv_SdtNewOutputFormatEventInfo_Showvalues, includeState);
         AddObjectProperty("XAxisLabels", gxTv_SdtNewOutputFormatEventInfo_Xaxislabels, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Queryname ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Id ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Id = value;
            SetDirty("Id");
         }

      }

      [XmlElement(ElementName="Title")]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Title ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Title = value;
            SetDirty("Title");
         }

      }

      [XmlElement(ElementName="OutputType")]
      public string gxTpr_Outputtype
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Outputtype ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Outputtype = value;
            SetDirty("Outputtype");
         }

      }

      [XmlElement(ElementName="ChartType")]
      public string gxTpr_Charttype
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Charttype ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Charttype = value;
            SetDirty("Charttype");
         }

      }

      [XmlElement(ElementName="IsDefault")]
      public bool gxTpr_Isdefault
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Isdefault ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Isdefault = value;
            SetDirty("Isdefault");
         }

      }

      [XmlElement(ElementName="CreatedInRuntime")]
      public bool gxTpr_Createdinruntime
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Createdinruntime ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Createdinruntime = value;
            SetDirty("Createdinruntime");
         }

      }

      [XmlElement(ElementName="Paging")]
      public string gxTpr_Paging
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Paging ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Paging = value;
            SetDirty("Paging");
         }

      }

      [XmlElement(ElementName="PageSize")]
      public string gxTpr_Pagesize
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Pagesize ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Pagesize = value;
            SetDirty("Pagesize");
         }

      }

      [XmlElement(ElementName="ShowValues")]
      public string gxTpr_Showvalues
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Showvalues ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Showvalues = value;
            SetDirty("Showvalues");
         }

      }

      [XmlElement(ElementName="XAxisLabels")]
      public string gxTpr_Xaxislabels
      {
         get {
            return gxTv_SdtNewOutputFormatEventInfo_Xaxislabels ;
         }

         set {
            gxTv_SdtNewOutputFormatEventInfo_Xaxislabels = value;
            SetDirty("Xaxislabels");
         }

      }

      public void initialize( )
      {
         gxTv_SdtNewOutputFormatEventInfo_Queryname = "";
         gxTv_SdtNewOutputFormatEventInfo_Id = "";
         gxTv_SdtNewOutputFormatEventInfo_Title = "";
         gxTv_SdtNewOutputFormatEventInfo_Outputtype = "";
         gxTv_SdtNewOutputFormatEventInfo_Charttype = "";
         gxTv_SdtNewOutputFormatEventInfo_Isdefault = false;
         gxTv_SdtNewOutputFormatEventInfo_Createdinruntime = false;
         gxTv_SdtNewOutputFormatEventInfo_Paging = "";
         gxTv_SdtNewOutputFormatEventInfo_Pagesize = "";
         gxTv_SdtNewOutputFormatEventInfo_Showvalues = "";
         gxTv_SdtNewOutputFormatEventInfo_Xaxislabels = "";
      }

      protected string gxTv_SdtNewOutputFormatEventInfo_Queryname ;
      protected string gxTv_SdtNewOutputFormatEventInfo_Id ;
      protected string gxTv_SdtNewOutputFormatEventInfo_Title ;
      protected string gxTv_SdtNewOutputFormatEventInfo_Outputtype ;
      protected string gxTv_SdtNewOutputFormatEventInfo_Charttype ;
      protected bool gxTv_SdtNewOutputFormatEventInfo_Isdefault ;
      protected bool gxTv_SdtNewOutputFormatEventInfo_Createdinruntime ;
      protected string gxTv_SdtNewOutputFormatEventInfo_Paging ;
      protected string gxTv_SdtNewOutputFormatEventInfo_Pagesize ;
      protected string gxTv_SdtNewOutputFormatEventInfo_Showvalues ;
      protected string gxTv_SdtNewOutputFormatEventInfo_Xaxislabels ;
   }

}
