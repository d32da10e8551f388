/*
 * Sets up the query-structure editor web component: the client scripts it loads, the per-instance
 * element names of its split panes and drop sectors, their default display options, the starting
 * value of every working variable, and its teardown. init_default_properties builds each control
 * name by putting sPrefix in front of a fixed upper-case id, and initialize_properties calls it
 * before applying sizes, empty texts and drag-and-drop flags. initialize resets sPrefix to an
 * empty string and creates Form, so it has to run before sPrefix gets its real value and before
 * init_default_properties sets Form.Internalname. cleanup flushes output and closes connections
 * only when IsMain is set.
 */
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Registers each client script with the context in a fixed order: the component's own
      /// script, then the Ext JS pairs, then the renderers of the expand form, split panes, drop
      /// sectors, explorer div and command dispatcher.
      /// </summary>
      protected void include_jscripts( )
      {
         // Only this entry passes a non-empty second argument to AddJavascriptSource; every other
         // entry passes an empty string.
         context.AddJavascriptSource("querystructureparteditor.js", "?201492619215862");
         // In every pair the Ext JS adapter ext-base.js comes before ext-all.js, which is the
         // order Ext JS needs so that its base layer exists when the full library loads.
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         // Past the Ext pairs come the control renderers; a new control's renderer belongs in this
         // group, after the Ext scripts.
         context.AddJavascriptSource("ExpandForm/ExpandFormRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         // Each DropSectorRender.js entry is placed directly after a dd.js entry, so keep that
         // pairing when adding a drop sector.
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("Split/SplitRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("GXplorerDiv/GXplorerDIVRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         context.AddJavascriptSource("DropSector/dd.js", "");
         context.AddJavascriptSource("DropSector/DropSectorRender.js", "");
         // The command dispatcher script is the last one registered.
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
      }

      /// <summary>
      /// Builds the element name of each control as sPrefix followed by a fixed id, so that
      /// separate instances of the component on one page get different names; with sPrefix "P1",
      /// Splitchart_Internalname becomes "P1SPLITCHART", and with an empty prefix it is just
      /// "SPLITCHART".
      /// </summary>
      protected void init_default_properties( )
      {
         // Inner drop sectors are named before the split panes that hold them, and the pivot,
         // chart, table, filter and order-by groups each list their sectors next to their panes.
         Dropsectorpivothidden_Internalname = sPrefix+"DROPSECTORPIVOTHIDDEN";
         Dropsectorpivotpages_Internalname = sPrefix+"DROPSECTORPIVOTPAGES";
         Dropsectorpivotrows_Internalname = sPrefix+"DROPSECTORPIVOTROWS";
         Dropsectorpivotcolumns_Internalname = sPrefix+"DROPSECTORPIVOTCOLUMNS";
         Dropsectorpivotdata_Internalname = sPrefix+"DROPSECTORPIVOTDATA";
         Splitpivottable4_Internalname = sPrefix+"SPLITPIVOTTABLE4";
         Splitpivottable3_Internalname = sPrefix+"SPLITPIVOTTABLE3";
         Splitpivottable2_Internalname = sPrefix+"SPLITPIVOTTABLE2";
         Splitpivottable_Internalname = sPrefix+"SPLITPIVOTTABLE";
         Dropsectorchartpages_Internalname = sPrefix+"DROPSECTORCHARTPAGES";
         Dropsectorchartseries_Internalname = sPrefix+"DROPSECTORCHARTSERIES";
         Dropsectorchartcategories_Internalname = sPrefix+"DROPSECTORCHARTCATEGORIES";
         Splitchart2_Internalname = sPrefix+"SPLITCHART2";
         Splitchart_Internalname = sPrefix+"SPLITCHART";
         Dropsectortable_Internalname = sPrefix+"DROPSECTORTABLE";
         Divtable_Internalname = sPrefix+"DIVTABLE";
         Dropsectorfilters_Internalname = sPrefix+"DROPSECTORFILTERS";
         Splitfilters_Internalname = sPrefix+"SPLITFILTERS";
         Dropsectororderby_Internalname = sPrefix+"DROPSECTORORDERBY";
         Splitorderby_Internalname = sPrefix+"SPLITORDERBY";
         Expandform1_Internalname = sPrefix+"EXPANDFORM1";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         // The checkbox bound to the IsDefaultOutputFormat variable is named after that variable
         // with a lower-case "v" in front, unlike the other control ids.
         chkavIsdefaultoutputformat_Internalname = sPrefix+"vISDEFAULTOUTPUTFORMAT";
         // Form is dereferenced here, so initialize must already have created it before this
         // method runs.
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Calls init_default_properties first so every internal name exists, then assigns the
      /// default layout and behaviour of each split pane and drop sector.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties();
         // The output-format checkbox starts with an empty caption and Visible set to 1.
         chkavIsdefaultoutputformat.Caption = "";
         chkavIsdefaultoutputformat.Visible = 1;
         // Every split pane set up in this method gets a split bar size of 10 and a first-area
         // size of 50; no unit is stated in this code.
         Splitorderby_Splitbarsize = 10;
         Splitorderby_Firstareasize = 50;
         // Only the order-by pane sets a Style, and it is an empty string.
         Splitorderby_Style = "";
         // The order-by and filter sectors are the only ones that set Emptytextcls, which is
         // empty; the chart, table and pivot sectors set Maketooltipfromnodeproperties to true
         // instead.
         Dropsectororderby_Emptytextcls = "";
         // Every drop sector shows the same empty text until a node is dropped on it.
         Dropsectororderby_Emptytext = "Drop Attributes Here";
         // StringUtil.StrToBool turns the literal text "True" or "False" into a bool; each sector
         // gets the same flag set: row drops allowed, Completeitemdimension off, node editing
         // disabled.
         Dropsectororderby_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectororderby_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectororderby_Disablenodeediting = StringUtil.StrToBool( "True");
         // Every drop sector in this method uses the same drag-and-drop group value, "ATTRIBUTE".
         Dropsectororderby_Dragdropgroup = "ATTRIBUTE";
         // Height and width are passed as the strings "100", not as numbers.
         Dropsectororderby_Height = "100";
         Dropsectororderby_Width = "100";
         // The filter pane and sector repeat the order-by defaults.
         Splitfilters_Splitbarsize = 10;
         Splitfilters_Firstareasize = 50;
         Dropsectorfilters_Emptytextcls = "";
         Dropsectorfilters_Emptytext = "Drop Attributes Here";
         Dropsectorfilters_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectorfilters_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectorfilters_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectorfilters_Dragdropgroup = "ATTRIBUTE";
         Dropsectorfilters_Height = "100";
         Dropsectorfilters_Width = "100";
         // Visible is set to true only for Divtable, Splitchart, Splitpivottable,
         // Dropsectorpivothidden and, as the number 1, the checkbox; no other control sets it
         // here.
         Divtable_Visible = StringUtil.StrToBool( "True");
         // The table sector takes the shared drop-sector defaults plus tooltips built from node
         // properties.
         Dropsectortable_Emptytext = "Drop Attributes Here";
         Dropsectortable_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectortable_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectortable_Maketooltipfromnodeproperties = StringUtil.StrToBool( "True");
         Dropsectortable_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectortable_Dragdropgroup = "ATTRIBUTE";
         Dropsectortable_Height = "100";
         Dropsectortable_Width = "100";
         // The chart area nests Splitchart2 inside Splitchart, with three sectors: categories,
         // series and pages.
         Splitchart_Visible = StringUtil.StrToBool( "True");
         Splitchart_Splitbarsize = 10;
         Splitchart_Firstareasize = 50;
         Splitchart2_Splitbarsize = 10;
         Splitchart2_Firstareasize = 50;
         Dropsectorchartcategories_Emptytext = "Drop Attributes Here";
         Dropsectorchartcategories_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectorchartcategories_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectorchartcategories_Maketooltipfromnodeproperties = StringUtil.StrToBool( "True");
         Dropsectorchartcategories_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectorchartcategories_Dragdropgroup = "ATTRIBUTE";
         Dropsectorchartcategories_Height = "100";
         Dropsectorchartcategories_Width = "100";
         Dropsectorchartseries_Emptytext = "Drop Attributes Here";
         Dropsectorchartseries_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectorchartseries_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectorchartseries_Maketooltipfromnodeproperties = StringUtil.StrToBool( "True");
         Dropsectorchartseries_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectorchartseries_Dragdropgroup = "ATTRIBUTE";
         Dropsectorchartseries_Height = "100";
         Dropsectorchartseries_Width = "100";
         Dropsectorchartpages_Emptytext = "Drop Attributes Here";
         Dropsectorchartpages_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectorchartpages_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectorchartpages_Maketooltipfromnodeproperties = StringUtil.StrToBool( "True");
         Dropsectorchartpages_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectorchartpages_Dragdropgroup = "ATTRIBUTE";
         Dropsectorchartpages_Height = "100";
         Dropsectorchartpages_Width = "100";
         // The pivot area uses four split panes and five sectors: data, columns, rows, pages and
         // hidden.
         Splitpivottable_Visible = StringUtil.StrToBool( "True");
         Splitpivottable_Splitbarsize = 10;
         Splitpivottable_Firstareasize = 50;
         Splitpivottable2_Splitbarsize = 10;
         Splitpivottable2_Firstareasize = 50;
         Splitpivottable3_Splitbarsize = 10;
         Splitpivottable3_Firstareasize = 50;
         // Splitpivottable3 is the only split pane that sets an orientation, "Vertical"; the
         // others leave it unset here.
         Splitpivottable3_Orientation = "Vertical";
         Splitpivottable4_Splitbarsize = 10;
         Splitpivottable4_Firstareasize = 50;
         // The five pivot sectors get the same defaults as the chart sectors, field for field.
         Dropsectorpivotdata_Emptytext = "Drop Attributes Here";
         Dropsectorpivotdata_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectorpivotdata_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectorpivotdata_Maketooltipfromnodeproperties = StringUtil.StrToBool( "True");
         Dropsectorpivotdata_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectorpivotdata_Dragdropgroup = "ATTRIBUTE";
         Dropsectorpivotdata_Height = "100";
         Dropsectorpivotdata_Width = "100";
         Dropsectorpivotcolumns_Emptytext = "Drop Attributes Here";
         Dropsectorpivotcolumns_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectorpivotcolumns_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectorpivotcolumns_Maketooltipfromnodeproperties = StringUtil.StrToBool( "True");
         Dropsectorpivotcolumns_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectorpivotcolumns_Dragdropgroup = "ATTRIBUTE";
         Dropsectorpivotcolumns_Height = "100";
         Dropsectorpivotcolumns_Width = "100";
         Dropsectorpivotrows_Emptytext = "Drop Attributes Here";
         Dropsectorpivotrows_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectorpivotrows_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectorpivotrows_Maketooltipfromnodeproperties = StringUtil.StrToBool( "True");
         Dropsectorpivotrows_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectorpivotrows_Dragdropgroup = "ATTRIBUTE";
         Dropsectorpivotrows_Height = "100";
         Dropsectorpivotrows_Width = "100";
         Dropsectorpivotpages_Emptytext = "Drop Attributes Here";
         Dropsectorpivotpages_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectorpivotpages_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectorpivotpages_Maketooltipfromnodeproperties = StringUtil.StrToBool( "True");
         Dropsectorpivotpages_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectorpivotpages_Dragdropgroup = "ATTRIBUTE";
         Dropsectorpivotpages_Height = "100";
         Dropsectorpivotpages_Width = "100";
         // The hidden-pivot sector is the only pivot sector that sets Visible, and it starts as
         // true.
         Dropsectorpivothidden_Visible = StringUtil.StrToBool( "True");
         Dropsectorpivothidden_Emptytext = "Drop Attributes Here";
         Dropsectorpivothidden_Allowdroprow = StringUtil.StrToBool( "True");
         Dropsectorpivothidden_Completeitemdimension = StringUtil.StrToBool( "False");
         Dropsectorpivothidden_Maketooltipfromnodeproperties = StringUtil.StrToBool( "True");
         Dropsectorpivothidden_Disablenodeediting = StringUtil.StrToBool( "True");
         Dropsectorpivothidden_Dragdropgroup = "ATTRIBUTE";
         Dropsectorpivothidden_Height = "100";
         Dropsectorpivothidden_Width = "100";
      }

      /// <summary>
      /// Flushes buffered output, then closes cursors, then closes the context's connections only
      /// when IsMain is true, so an instance that is not marked as main leaves them open for
      /// whoever owns the context.
      /// </summary>
      public void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so this step closes nothing in this class.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every working field its starting value: new empty objects for structured types, new
      /// empty collections, and empty strings. None of the fields assigned here is null after it
      /// runs, and any value left over from a previous use is replaced.
      /// </summary>
      public override void initialize( )
      {
         // The query object and its output format are the first objects created.
         GxQueryObject = new SdtGxQueryObject( context);
         GxQueryOutputFormat = new SdtGxQuery_OutputFormat( context);
         AV131QryStructureInitializationInfoPar = new SdtQryStructureInitializationInfo(context);
         // The first web parameter and its backup both start empty.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // sPrefix is cleared here, so a real prefix must be assigned after initialize and before
         // init_default_properties builds the names.
         sPrefix = "";
         // The program name is cleared here and set again in the formulas block at the end.
         AV172Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         AV25DropData = new SdtDropData(context);
         AV103QueryName = "";
         AV104QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
         AV6ActiveDropSector = "";
         AV162ObjectType_Parm = "";
         AV89PropertiesEventInfo = new SdtPropertiesEventInfo(context);
         AV90Property = new SdtGXqueryPropertyDescriptor(context);
         AV55Node_Parm = new SdtDropSectorNodes_Node(context);
         // Property-descriptor collections are all built with the same
         // "GXqueryPropertyDescriptor"/SdtGXqueryPropertyDescriptor type arguments.
         AV88Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV94PropValue_Par = "";
         AV92PropName_Par = "";
         AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV91PropertyAux = new SdtGXqueryPropertyDescriptor(context);
         AV54Node = new SdtDropSectorNodes_Node(context);
         AV85Prop_ShowSubtotals = "";
         AV114StrCol = new GeneXus.Utils.GxSimpleCollection();
         AV77OutputType = "";
         AV58NodeId_Parm = "";
         AV56NodeAux1 = new SdtDropSectorNodes_Node(context);
         // Node collections are all typed with "DropSectorNodes.Node" in the "GXquery" namespace
         // and the SdtDropSectorNodes_Node class.
         AV64NodesAux2 = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV62Nodes_Parm = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV26DropSector_Parm = "";
         AV115TargetDropSector = "";
         AV63NodesAux1 = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV83Prop_Name = "";
         AV61Nodes = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV107QueryViewerFilterChangedData = new SdtQueryViewerFilterChangedData(context);
         AV105QueryViewerAggregationChangedData = new SdtQueryViewerAggregationChangedData(context);
         AV106QueryViewerDragAndDropData = new SdtQueryViewerDragAndDropData(context);
         AV60NodeName_Parm = "";
         AV108QueryViewerItemClickData = new SdtQueryViewerItemClickData(context);
         AV75OutputFormatId = "";
         AV20ClientSide = "";
         AV109QueryViewerLayoutChangeEventInfo = new SdtQueryViewerLayoutChangeEventInfo(context);
         AV52NewQueryElementEventInfo = new SdtNewQueryElementEventInfo(context);
         AV139GXType_parm = "";
         AV81Prop_Axis = "";
         AV51NewQEFromDialogInfo = new SdtNewQEFromDialogEventInfo(context);
         AV17CalculateRelatedAttributesEventInfo = new SdtCalculateRelatedAttributesEventInfo(context);
         AV8AllAttNamesJSON = "";
         AV10AttName = "";
         AV11AttNames = new GeneXus.Utils.GxSimpleCollection();
         AV80Prop_AttNamesJSON = "";
         AV7AllAttNames = new GeneXus.Utils.GxSimpleCollection();
         AV9AllValidNodes = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV119UserPreferences = new SdtUserPreferencesSDT(context);
         AV95QEDropData = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV157QueryParametersJSON = "";
         AV156QueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         AV21CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context);
         AV57NodeDsc_Parm = "";
         AV18CandidateDsc = "";
         AV19CandidateName = "";
         AV15BaseNodeDsc = "";
         AV16BaseNodeName = "";
         AV49NewFilterEventInfo = new SdtNewFilterEventInfo(context);
         AV160NewOrderByElementEventInfo = new SdtNewOrderByElementEventInfo(context);
         AV86Prop_Structure = "";
         AV121Value = "";
         AV87Prop_Type = "";
         AV46MoveQEToSectorInfo = new SdtMoveQEToSectorEventInfo(context);
         AV143NodeId_In = "";
         AV127MessagePopupParameters = new SdtMessagePopupParameters(context);
         AV79PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV126MessageInfo = new SdtMessageInfo(context);
         Gx_msg = "";
         AV142PropertyValue_In = "";
         AV141PropertyKey_In = "";
         AV113StrAux = "";
         AV99QueryElementPropertyChangeEventInfo = new SdtQueryElementPropertyChangeEventInfo(context);
         AV30FilterProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV31FilterPropertyChangeEventInfo = new SdtFilterPropertyChangeEventInfo(context);
         AV165OrderByProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV159OrderByElementPropertyChangeEventInfo = new SdtOrderByElementPropertyChangeEventInfo(context);
         AV78OutputTypeDest_Parm = "";
         // One node collection for each chart, table and pivot sector, nine in all, matching the
         // nine sectors of those kinds set up in initialize_properties; the filter and order-by
         // sectors have no node collection here.
         AV67NodesChartSeries = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV65NodesChartCategories = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV66NodesChartPages = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV73NodesTable = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV69NodesPivotData = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV72NodesPivotRows = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV68NodesPivotColumns = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV71NodesPivotPages = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV70NodesPivotHidden = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         AV76OutputFormatPropertyChangeEventInfo = new SdtOutputFormatPropertyChangeEventInfo(context);
         // Order-by elements, filters and query elements each get a single item object paired with
         // a collection of the same event-info type.
         AV163OrderByElement = new SdtNewOrderByElementEventInfo(context);
         AV164OrderByElements = new GxObjectCollection( context, "NewOrderByElementEventInfo", "GXquery", "SdtNewOrderByElementEventInfo", "GeneXus.Programs");
         AV101QueryFilter = new SdtNewFilterEventInfo(context);
         AV102QueryFilters = new GxObjectCollection( context, "NewFilterEventInfo", "GXquery", "SdtNewFilterEventInfo", "GeneXus.Programs");
         AV98QueryElement = new SdtNewQueryElementEventInfo(context);
         AV100QueryElements = new GxObjectCollection( context, "NewQueryElementEventInfo", "GXquery", "SdtNewQueryElementEventInfo", "GeneXus.Programs");
         AV168RemoveNodeEventInfo = new SdtRemoveNodeEventInfo(context);
         AV5ActivateQueryEventInfo = new SdtActivateQueryEventInfo(context);
         // Separate old and current user-preference objects are created, each starting empty.
         AV125OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV120UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV161NewOrderByElementEventInfoCollection = new GxObjectCollection( context, "NewOrderByElementEventInfo", "GXquery", "SdtNewOrderByElementEventInfo", "GeneXus.Programs");
         AV50NewFilterEventInfoCollection = new GxObjectCollection( context, "NewFilterEventInfo", "GXquery", "SdtNewFilterEventInfo", "GeneXus.Programs");
         AV53NewQueryElementEventInfoCollection = new GxObjectCollection( context, "NewQueryElementEventInfo", "GXquery", "SdtNewQueryElementEventInfo", "GeneXus.Programs");
         AV130QryStructureInitializationInfo = new SdtQryStructureInitializationInfo(context);
         AV129InitializeQryStructureEventInfo = new SdtInitializeQryStructureEventInfo(context);
         AV152AfterEditFilterStructureEventInfo = new SdtAfterEditFilterStructureEventInfo(context);
         AV154AfterEditQueryElementStructureEventInfo = new SdtAfterEditQueryElementStructureEventInfo(context);
         AV166AfterEditOrderByElementStructureEventInfo = new SdtAfterEditOrderByElementStructureEventInfo(context);
         AV45LstAttributesJSON = "";
         AV44LstAttributes = new GeneXus.Utils.GxSimpleCollection();
         AV167NodeId_Ant = "";
         AV150FilterAttType = "";
         AV153FilterAttDsc = "";
         AV149FilterAttName = "";
         AV146NewOrEditQueryFilterPopupParameters = new SdtNewOrEditQueryFilterPopupParameters(context);
         AV82Prop_Description = "";
         AV137Prop_Decimals = "";
         AV13AttProperty = new SdtGXqueryPropertyDescriptor(context);
         AV12AttProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV138Default_Structure = "";
         AV84Prop_Picture = "";
         AV133NewOrEditQueryElementPopupParameters = new SdtNewOrEditQueryElementPopupParameters(context);
         AV135RemovedNodeId = "";
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Form is created here; init_default_properties sets Form.Internalname, so it must not
         // run before this line.
         Form = new GXWebForm();
         // Event-dispatch strings, including grid and row ids and the event type, all start empty.
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         // Initialization event info and a temporary user-preferences object are created fresh,
         // apart from the ones made earlier.
         AV132InitializeQryStructureEventInfoStart = new SdtInitializeQryStructureEventInfo(context);
         GXt_SdtUserPreferencesSDT1 = new SdtUserPreferencesSDT(context);
         GxQueryElement = new SdtGxQueryElement(context);
         GxQueryFilterStructureItem = new SdtGxQueryFilterStructureItem(context);
         // Two separate message lists are created.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The sCtrl strings for the component's parameters all start empty.
         sCtrlGxQueryObject = "";
         sCtrlGxQueryOutputFormat = "";
         sCtrlAV128CreatedInRuntime = "";
         sCtrlAV131QryStructureInitializationInfoPar = "";
         sCtrlAV136LastDropSectorNodeId = "";
         /* GeneXus formulas. */
         AV172Pgmname = "QueryStructurePartEditor";
         // The program name is assigned its fixed value last, after the clear earlier in this
         // method.
         AV172Pgmname = "QueryStructurePartEditor";
         // The context's error code is reset to 0.
         context.Gx_err = 0;
      }
   }

}
