using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What a query's editors collect about it and pass on: its names and description, its parent folder, its elements, filters, order, output formats and parameters, and which of them to load.
   /// </summary>
   [XmlRoot(ElementName="CollectQueryInfoEventInfo")]
   [XmlType(TypeName="CollectQueryInfoEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtCollectQueryInfoEventInfo : GxUserType
   {
      public SdtCollectQueryInfoEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtCollectQueryInfoEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTv_SdtCollectQueryInfoEventInfo_Queryname, includeState);
         AddObjectProperty("VariableQueryName", gxTv_SdtCollectQueryInfoEventInfo_Variablequeryname, includeState);
         AddObjectProperty("QueryDsc", gxTv_SdtCollectQueryInfoEventInfo_Querydsc, includeState);
         AddObjectProperty("ParentFolderName", gxTv_SdtCollectQueryInfoEventInfo_Parentfoldername, includeState);
         AddObjectProperty("MaxRows", gxTv_SdtCollectQueryInfoEventInfo_Maxrows, includeState);
         AddObjectProperty("RemoveDuplicates", gxTv_SdtCollectQueryInfoEventInfo_Removeduplicates, includeState);
         AddObjectProperty("LastDropSectorNodeId", gxTv_SdtCollectQueryInfoEventInfo_Lastdropsectornodeid, includeState);
         AddObjectProperty("QueryElements", gxTv_SdtCollectQueryInfoEventInfo_Queryelements, includeState);
         AddObjectProperty("Filters", gxTv_SdtCollectQueryInfoEventInfo_Filters, includeState);
         AddObjectProperty("OrderByElements", gxTv_SdtCollectQueryInfoEventInfo_Orderbyelements, includeState);
         AddObjectProperty("Formats", gxTv_SdtCollectQueryInfoEventInfo_Formats, includeState);
         AddObjectProperty("Parameters", gxTv_SdtCollectQueryInfoEventInfo_Parameters, includeState);
         AddObjectProperty("ParametersLoaded", gxTv_SdtCollectQueryInfoEventInfo_Parametersloaded, includeState);
         AddObjectProperty("LoadElementsAndFilters", gxTv_SdtCollectQueryInfoEventInfo_Loadelementsandfilters, includeState);
         AddObjectProperty("LoadFormats", gxTv_SdtCollectQueryInfoEventInfo_Loadformats, includeState);
         AddObjectProperty("LoadParameters", gxTv_SdtCollectQueryInfoEventInfo_Loadparameters, includeState);
         AddObjectProperty("LoadProperties", gxTv_SdtCollectQueryInfoEventInfo_Loadproperties, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Queryname ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="VariableQueryName")]
      public string gxTpr_Variablequeryname
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Variablequeryname ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Variablequeryname = value;
            SetDirty("Variablequeryname");
         }

      }

      [XmlElement(ElementName="QueryDsc")]
      public string gxTpr_Querydsc
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Querydsc ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Querydsc = value;
            SetDirty("Querydsc");
         }

      }

      [XmlElement(ElementName="ParentFolderName")]
      public string gxTpr_Parentfoldername
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Parentfoldername ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Parentfoldername = value;
            SetDirty("Parentfoldername");
         }

      }

      [XmlElement(ElementName="MaxRows")]
      public int gxTpr_Maxrows
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Maxrows ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Maxrows = value;
            SetDirty("Maxrows");
         }

      }

      [XmlElement(ElementName="RemoveDuplicates")]
      public bool gxTpr_Removeduplicates
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Removeduplicates ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Removeduplicates = value;
            SetDirty("Removeduplicates");
         }

      }

      [XmlElement(ElementName="LastDropSectorNodeId")]
      public int gxTpr_Lastdropsectornodeid
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Lastdropsectornodeid ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Lastdropsectornodeid = value;
            SetDirty("Lastdropsectornodeid");
         }

      }

      [XmlElement(ElementName="QueryElements")]
      public IGxCollection gxTpr_Queryelements
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Queryelements ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Queryelements = value;
            SetDirty("Queryelements");
         }

      }

      [XmlElement(ElementName="Filters")]
      public IGxCollection gxTpr_Filters
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Filters ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Filters = value;
            SetDirty("Filters");
         }

      }

      [XmlElement(ElementName="OrderByElements")]
      public IGxCollection gxTpr_Orderbyelements
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Orderbyelements ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Orderbyelements = value;
            SetDirty("Orderbyelements");
         }

      }

      [XmlElement(ElementName="Formats")]
      public IGxCollection gxTpr_Formats
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Formats ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Formats = value;
            SetDirty("Formats");
         }

      }

      [XmlElement(ElementName="Parameters")]
      public IGxCollection gxTpr_Parameters
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Parameters ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Parameters = value;
            SetDirty("Parameters");
         }

      }

      [XmlElement(ElementName="ParametersLoaded")]
      public bool gxTpr_Parametersloaded
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Parametersloaded ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Parametersloaded = value;
            SetDirty("Parametersloaded");
         }

      }

      [XmlElement(ElementName="LoadElementsAndFilters")]
      public bool gxTpr_Loadelementsandfilters
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Loadelementsandfilters ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Loadelementsandfilters = value;
            SetDirty("Loadelementsandfilters");
         }

      }

      [XmlElement(ElementName="LoadFormats")]
      public bool gxTpr_Loadformats
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Loadformats ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Loadformats = value;
            SetDirty("Loadformats");
         }

      }

      [XmlElement(ElementName="LoadParameters")]
      public bool gxTpr_Loadparameters
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Loadparameters ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Loadparameters = value;
            SetDirty("Loadparameters");
         }

      }

      [XmlElement(ElementName="LoadProperties")]
      public bool gxTpr_Loadproperties
      {
         get {
            return gxTv_SdtCollectQueryInfoEventInfo_Loadproperties ;
         }

         set {
            gxTv_SdtCollectQueryInfoEventInfo_Loadproperties = value;
            SetDirty("Loadproperties");
         }

      }

      public void initialize( )
      {
         gxTv_SdtCollectQueryInfoEventInfo_Queryname = "";
         gxTv_SdtCollectQueryInfoEventInfo_Variablequeryname = "";
         gxTv_SdtCollectQueryInfoEventInfo_Querydsc = "";
         gxTv_SdtCollectQueryInfoEventInfo_Parentfoldername = "";
         gxTv_SdtCollectQueryInfoEventInfo_Maxrows = 0;
         gxTv_SdtCollectQueryInfoEventInfo_Removeduplicates = false;
         gxTv_SdtCollectQueryInfoEventInfo_Lastdropsectornodeid = 0;
         gxTv_SdtCollectQueryInfoEventInfo_Queryelements = new GxObjectCollection( context, "NewQueryElementEventInfo", "GXquery", "SdtNewQueryElementEventInfo", "GeneXus.Programs");
         gxTv_SdtCollectQueryInfoEventInfo_Filters = new GxObjectCollection( context, "NewFilterEventInfo", "GXquery", "SdtNewFilterEventInfo", "GeneXus.Programs");
         gxTv_SdtCollectQueryInfoEventInfo_Orderbyelements = new GxObjectCollection( context, "NewOrderByElementEventInfo", "GXquery", "SdtNewOrderByElementEventInfo", "GeneXus.Programs");
         gxTv_SdtCollectQueryInfoEventInfo_Formats = new GxObjectCollection( context, "NewOutputFormatEventInfo", "GXquery", "SdtNewOutputFormatEventInfo", "GeneXus.Programs");
         gxTv_SdtCollectQueryInfoEventInfo_Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         gxTv_SdtCollectQueryInfoEventInfo_Parametersloaded = false;
         gxTv_SdtCollectQueryInfoEventInfo_Loadelementsandfilters = false;
         gxTv_SdtCollectQueryInfoEventInfo_Loadformats = false;
         gxTv_SdtCollectQueryInfoEventInfo_Loadparameters = false;
         gxTv_SdtCollectQueryInfoEventInfo_Loadproperties = false;
      }

      protected string gxTv_SdtCollectQueryInfoEventInfo_Queryname ;
      protected string gxTv_SdtCollectQueryInfoEventInfo_Variablequeryname ;
      protected string gxTv_SdtCollectQueryInfoEventInfo_Querydsc ;
      protected string gxTv_SdtCollectQueryInfoEventInfo_Parentfoldername ;
      protected int gxTv_SdtCollectQueryInfoEventInfo_Maxrows ;
      protected bool gxTv_SdtCollectQueryInfoEventInfo_Removeduplicates ;
      protected int gxTv_SdtCollectQueryInfoEventInfo_Lastdropsectornodeid ;
      protected IGxCollection gxTv_SdtCollectQueryInfoEventInfo_Queryelements ;
      protected IGxCollection gxTv_SdtCollectQueryInfoEventInfo_Filters ;
      protected IGxCollection gxTv_SdtCollectQueryInfoEventInfo_Orderbyelements ;
      protected IGxCollection gxTv_SdtCollectQueryInfoEventInfo_Formats ;
      protected IGxCollection gxTv_SdtCollectQueryInfoEventInfo_Parameters ;
      protected bool gxTv_SdtCollectQueryInfoEventInfo_Parametersloaded ;
      protected bool gxTv_SdtCollectQueryInfoEventInfo_Loadelementsandfilters ;
      protected bool gxTv_SdtCollectQueryInfoEventInfo_Loadformats ;
      protected bool gxTv_SdtCollectQueryInfoEventInfo_Loadparameters ;
      protected bool gxTv_SdtCollectQueryInfoEventInfo_Loadproperties ;
   }

}
