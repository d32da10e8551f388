/*
 * Sets up a query editor's toolbar and saves the current query through a background post. S112
 * scans the toolbar's buttons and the nested Items lists of the AddChart and MoreActions buttons,
 * keeping each button it needs in a field found by exact Id. It then gives every matched button a
 * localized caption and, for all but Refresh, a tooltip, sending each change to the client before
 * asking the panel control to rebuild the toolbar. S132 runs S222, posts the query JSON to a save
 * page through the dispatcher control, optionally runs S122, and for a new query fires client
 * events that refresh the queries tree and the recent-queries grid. Both routines work on shared
 * AV fields, sPrefix and the returnInSub flag.
 */
namespace GeneXus.Programs {
   using System;
    using GeneXus.XML;
    using GeneXus.Utils;
    using GeneXus.Http;
    using GeneXus.Http.Server;
    using GeneXus.Http.Client;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    using GeneXus.Application;
    using GeneXus.WebControls;
    using GeneXus.Metadata;
    using GeneXus.Data;
    using System.Web.UI;
    using System.Web;
    using GeneXus.Procedure;
   using System.Xml.Serialization;
   using GeneXus.Programs;

   public partial class queryeditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Binds the toolbar's buttons to fields, then localizes them. AV45gxuiToolbar must already
      /// hold the button tree. Every Id listed below must be present, because the second half reads
      /// each field without a check; a missing Id leaves that field at whatever it held before.
      /// </summary>
      protected void S112( )
      {
         /* 'STARTTOOLBAR' Routine */
         AV43gxuiButtonCol = AV45gxuiToolbar.gxTpr_Buttons;
         // The counter runs from 1 to Count inclusive, so Item is addressed from 1. With three
         // buttons the loop reads items 1, 2 and 3 and stops when the counter reaches 4.
         AV210GXV4 = 1;
         while ( AV210GXV4 <= AV43gxuiButtonCol.Count )
         {
            AV42gxuiButton = ((SdtgxuiButton)AV43gxuiButtonCol.Item(AV210GXV4));
            // Ids are compared exactly with StrCmp, so case and spelling must match. An Id that
            // matches none of these branches is skipped. If two buttons share an Id, the later one
            // overwrites the field.
            if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "Insert") == 0 )
            {
               AV156gxuiButtonInsert = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV157gxuiButtonDelete = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "Save") == 0 )
            {
               AV145gxuiButtonSave = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "SaveAs") == 0 )
            {
               AV146gxuiButtonSaveAs = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "EditView") == 0 )
            {
               AV142gxuiButtonEditView = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "Refresh") == 0 )
            {
               AV149gxuiButtonRefresh = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddTable") == 0 )
            {
               AV139gxuiButtonAddTable = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddPivotTable") == 0 )
            {
               AV138gxuiButtonAddPivotTable = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChart") == 0 )
            {
               AV122gxuiButtonAddChart = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "MoreActions") == 0 )
            {
               AV143gxuiButtonMoreActions = AV42gxuiButton;
            }
            // The counter is advanced by hand at the end of each pass; dropping this line would
            // make the loop endless.
            AV210GXV4 = (int)(AV210GXV4+1);
         }
         // The chart-type buttons are not in the top-level list but in the Items of the AddChart
         // button. That button has to be found by the first loop, or this line dereferences an
         // unset field.
         AV140gxuiButtonColAddChart = AV122gxuiButtonAddChart.gxTpr_Items;
         AV211GXV5 = 1;
         while ( AV211GXV5 <= AV140gxuiButtonColAddChart.Count )
         {
            AV42gxuiButton = ((SdtgxuiButton)AV140gxuiButtonColAddChart.Item(AV211GXV5));
            // This uses the same exact-Id matching as the first loop, here over the chart-type
            // submenu. Sixteen chart Ids are recognised; any other Id in the submenu is left
            // untouched and gets no caption below.
            if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartColumn") == 0 )
            {
               AV125gxuiButtonAddChartColumn = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartColumn3D") == 0 )
            {
               AV126gxuiButtonAddChartColumn3D = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartStackedColumn") == 0 )
            {
               AV136gxuiButtonAddChartStackedColumn = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartStackedColumn3D") == 0 )
            {
               AV137gxuiButtonAddChartStackedColumn3D = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartBar") == 0 )
            {
               AV124gxuiButtonAddChartBar = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartStackedBar") == 0 )
            {
               AV135gxuiButtonAddChartStackedBar = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartArea") == 0 )
            {
               AV123gxuiButtonAddChartArea = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartStackedArea") == 0 )
            {
               AV134gxuiButtonAddChartStackedArea = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartLine") == 0 )
            {
               AV131gxuiButtonAddChartLine = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartPie") == 0 )
            {
               AV132gxuiButtonAddChartPie = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartPie3D") == 0 )
            {
               AV133gxuiButtonAddChartPie3D = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartDoughnut") == 0 )
            {
               AV129gxuiButtonAddChartDoughnut = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartFunnel") == 0 )
            {
               AV130gxuiButtonAddChartFunnel = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartColumnLine") == 0 )
            {
               AV128gxuiButtonAddChartColumnLine = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartColumn3DLine") == 0 )
            {
               AV127gxuiButtonAddChartColumn3DLine = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "AddChartTimeline") == 0 )
            {
               AV178gxuiButtonAddChartTimeline = AV42gxuiButton;
            }
            AV211GXV5 = (int)(AV211GXV5+1);
         }
         // The MoreActions button carries its own submenu. Only ViewSQL, Parameters and Share are
         // picked out of it.
         AV141gxuiButtonColMoreActions = AV143gxuiButtonMoreActions.gxTpr_Items;
         // This is a separate counter from the two loops above, so each scan starts again at item
         // 1.
         AV212GXV6 = 1;
         while ( AV212GXV6 <= AV141gxuiButtonColMoreActions.Count )
         {
            AV42gxuiButton = ((SdtgxuiButton)AV141gxuiButtonColMoreActions.Item(AV212GXV6));
            if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "ViewSQL") == 0 )
            {
               AV147gxuiButtonViewSQL = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "Parameters") == 0 )
            {
               AV144gxuiButtonParameters = AV42gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV42gxuiButton.gxTpr_Id, "Share") == 0 )
            {
               AV188gxuiButtonShare = AV42gxuiButton;
            }
            AV212GXV6 = (int)(AV212GXV6+1);
         }
         // Captions come from context.GetMessage, so the text shown is the localized message for
         // each key. After each assignment the button is sent through ajax_rsp_assign_sdt_attri
         // under its field name, so the client-side copy of that variable carries the new value.
         AV156gxuiButtonInsert.gxTpr_Text = context.GetMessage( "Insert", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV156gxuiButtonInsert", AV156gxuiButtonInsert);
         AV157gxuiButtonDelete.gxTpr_Text = context.GetMessage( "Delete", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV157gxuiButtonDelete", AV157gxuiButtonDelete);
         AV145gxuiButtonSave.gxTpr_Text = context.GetMessage( "Save", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV145gxuiButtonSave", AV145gxuiButtonSave);
         AV146gxuiButtonSaveAs.gxTpr_Text = context.GetMessage( "Save as", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146gxuiButtonSaveAs", AV146gxuiButtonSaveAs);
         // The caption shows the mode the user can switch to. When AV115ViewMode is true the
         // button reads Edit, and when false it reads View. The tooltip copied from it later
         // follows the same choice.
         AV142gxuiButtonEditView.gxTpr_Text = (AV115ViewMode ? context.GetMessage( "Edit", "") : context.GetMessage( "View", ""));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV142gxuiButtonEditView", AV142gxuiButtonEditView);
         // Refresh gets a caption here but is the only matched button left out of the tooltip pass
         // below.
         AV149gxuiButtonRefresh.gxTpr_Text = context.GetMessage( "Refresh", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV149gxuiButtonRefresh", AV149gxuiButtonRefresh);
         AV139gxuiButtonAddTable.gxTpr_Text = context.GetMessage( "Add table", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV139gxuiButtonAddTable", AV139gxuiButtonAddTable);
         AV138gxuiButtonAddPivotTable.gxTpr_Text = context.GetMessage( "Add pivot table", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV138gxuiButtonAddPivotTable", AV138gxuiButtonAddPivotTable);
         // AddChart is the parent of the chart submenu. Its own caption is set here, and each
         // child's caption follows.
         AV122gxuiButtonAddChart.gxTpr_Text = context.GetMessage( "Add chart", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV122gxuiButtonAddChart", AV122gxuiButtonAddChart);
         AV125gxuiButtonAddChartColumn.gxTpr_Text = context.GetMessage( "Column", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV125gxuiButtonAddChartColumn", AV125gxuiButtonAddChartColumn);
         AV126gxuiButtonAddChartColumn3D.gxTpr_Text = context.GetMessage( "Column 3D", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126gxuiButtonAddChartColumn3D", AV126gxuiButtonAddChartColumn3D);
         AV136gxuiButtonAddChartStackedColumn.gxTpr_Text = context.GetMessage( "Stacked column", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV136gxuiButtonAddChartStackedColumn", AV136gxuiButtonAddChartStackedColumn);
         AV137gxuiButtonAddChartStackedColumn3D.gxTpr_Text = context.GetMessage( "Stacked column 3D", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV137gxuiButtonAddChartStackedColumn3D", AV137gxuiButtonAddChartStackedColumn3D);
         AV124gxuiButtonAddChartBar.gxTpr_Text = context.GetMessage( "Bar", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV124gxuiButtonAddChartBar", AV124gxuiButtonAddChartBar);
         AV135gxuiButtonAddChartStackedBar.gxTpr_Text = context.GetMessage( "Stacked bar", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV135gxuiButtonAddChartStackedBar", AV135gxuiButtonAddChartStackedBar);
         AV123gxuiButtonAddChartArea.gxTpr_Text = context.GetMessage( "Area", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV123gxuiButtonAddChartArea", AV123gxuiButtonAddChartArea);
         AV134gxuiButtonAddChartStackedArea.gxTpr_Text = context.GetMessage( "Stacked area", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV134gxuiButtonAddChartStackedArea", AV134gxuiButtonAddChartStackedArea);
         AV131gxuiButtonAddChartLine.gxTpr_Text = context.GetMessage( "Line", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV131gxuiButtonAddChartLine", AV131gxuiButtonAddChartLine);
         AV132gxuiButtonAddChartPie.gxTpr_Text = context.GetMessage( "Pie", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132gxuiButtonAddChartPie", AV132gxuiButtonAddChartPie);
         AV133gxuiButtonAddChartPie3D.gxTpr_Text = context.GetMessage( "Pie 3D", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133gxuiButtonAddChartPie3D", AV133gxuiButtonAddChartPie3D);
         AV129gxuiButtonAddChartDoughnut.gxTpr_Text = context.GetMessage( "Doughnut", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV129gxuiButtonAddChartDoughnut", AV129gxuiButtonAddChartDoughnut);
         AV130gxuiButtonAddChartFunnel.gxTpr_Text = context.GetMessage( "Funnel", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV130gxuiButtonAddChartFunnel", AV130gxuiButtonAddChartFunnel);
         AV128gxuiButtonAddChartColumnLine.gxTpr_Text = context.GetMessage( "Column & Line", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV128gxuiButtonAddChartColumnLine", AV128gxuiButtonAddChartColumnLine);
         AV127gxuiButtonAddChartColumn3DLine.gxTpr_Text = context.GetMessage( "Column 3D & Line", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV127gxuiButtonAddChartColumn3DLine", AV127gxuiButtonAddChartColumn3DLine);
         AV178gxuiButtonAddChartTimeline.gxTpr_Text = context.GetMessage( "Timeline", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV178gxuiButtonAddChartTimeline", AV178gxuiButtonAddChartTimeline);
         // MoreActions is the parent of the ViewSQL, Parameters and Share entries captioned next.
         AV143gxuiButtonMoreActions.gxTpr_Text = context.GetMessage( "More actions", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV143gxuiButtonMoreActions", AV143gxuiButtonMoreActions);
         AV147gxuiButtonViewSQL.gxTpr_Text = context.GetMessage( "View SQL statement", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV147gxuiButtonViewSQL", AV147gxuiButtonViewSQL);
         AV144gxuiButtonParameters.gxTpr_Text = context.GetMessage( "Parameters", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV144gxuiButtonParameters", AV144gxuiButtonParameters);
         AV188gxuiButtonShare.gxTpr_Text = context.GetMessage( "Share", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV188gxuiButtonShare", AV188gxuiButtonShare);
         // Tooltips copy the captions, so this pass must come after every caption has been set;
         // run earlier, it would copy old or empty text. Each button is sent to the client a
         // second time, and that send carries both caption and tooltip.
         AV156gxuiButtonInsert.gxTpr_Tooltip = AV156gxuiButtonInsert.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV156gxuiButtonInsert", AV156gxuiButtonInsert);
         AV157gxuiButtonDelete.gxTpr_Tooltip = AV157gxuiButtonDelete.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV157gxuiButtonDelete", AV157gxuiButtonDelete);
         AV145gxuiButtonSave.gxTpr_Tooltip = AV145gxuiButtonSave.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV145gxuiButtonSave", AV145gxuiButtonSave);
         AV146gxuiButtonSaveAs.gxTpr_Tooltip = AV146gxuiButtonSaveAs.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146gxuiButtonSaveAs", AV146gxuiButtonSaveAs);
         AV142gxuiButtonEditView.gxTpr_Tooltip = AV142gxuiButtonEditView.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV142gxuiButtonEditView", AV142gxuiButtonEditView);
         AV139gxuiButtonAddTable.gxTpr_Tooltip = AV139gxuiButtonAddTable.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV139gxuiButtonAddTable", AV139gxuiButtonAddTable);
         AV138gxuiButtonAddPivotTable.gxTpr_Tooltip = AV138gxuiButtonAddPivotTable.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV138gxuiButtonAddPivotTable", AV138gxuiButtonAddPivotTable);
         AV122gxuiButtonAddChart.gxTpr_Tooltip = AV122gxuiButtonAddChart.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV122gxuiButtonAddChart", AV122gxuiButtonAddChart);
         AV125gxuiButtonAddChartColumn.gxTpr_Tooltip = AV125gxuiButtonAddChartColumn.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV125gxuiButtonAddChartColumn", AV125gxuiButtonAddChartColumn);
         AV126gxuiButtonAddChartColumn3D.gxTpr_Tooltip = AV126gxuiButtonAddChartColumn3D.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126gxuiButtonAddChartColumn3D", AV126gxuiButtonAddChartColumn3D);
         AV136gxuiButtonAddChartStackedColumn.gxTpr_Tooltip = AV136gxuiButtonAddChartStackedColumn.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV136gxuiButtonAddChartStackedColumn", AV136gxuiButtonAddChartStackedColumn);
         AV137gxuiButtonAddChartStackedColumn3D.gxTpr_Tooltip = AV137gxuiButtonAddChartStackedColumn3D.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV137gxuiButtonAddChartStackedColumn3D", AV137gxuiButtonAddChartStackedColumn3D);
         AV124gxuiButtonAddChartBar.gxTpr_Tooltip = AV124gxuiButtonAddChartBar.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV124gxuiButtonAddChartBar", AV124gxuiButtonAddChartBar);
         AV135gxuiButtonAddChartStackedBar.gxTpr_Tooltip = AV135gxuiButtonAddChartStackedBar.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV135gxuiButtonAddChartStackedBar", AV135gxuiButtonAddChartStackedBar);
         AV123gxuiButtonAddChartArea.gxTpr_Tooltip = AV123gxuiButtonAddChartArea.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV123gxuiButtonAddChartArea", AV123gxuiButtonAddChartArea);
         AV134gxuiButtonAddChartStackedArea.gxTpr_Tooltip = AV134gxuiButtonAddChartStackedArea.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV134gxuiButtonAddChartStackedArea", AV134gxuiButtonAddChartStackedArea);
         AV131gxuiButtonAddChartLine.gxTpr_Tooltip = AV131gxuiButtonAddChartLine.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV131gxuiButtonAddChartLine", AV131gxuiButtonAddChartLine);
         AV132gxuiButtonAddChartPie.gxTpr_Tooltip = AV132gxuiButtonAddChartPie.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132gxuiButtonAddChartPie", AV132gxuiButtonAddChartPie);
         AV133gxuiButtonAddChartPie3D.gxTpr_Tooltip = AV133gxuiButtonAddChartPie3D.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133gxuiButtonAddChartPie3D", AV133gxuiButtonAddChartPie3D);
         AV129gxuiButtonAddChartDoughnut.gxTpr_Tooltip = AV129gxuiButtonAddChartDoughnut.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV129gxuiButtonAddChartDoughnut", AV129gxuiButtonAddChartDoughnut);
         AV130gxuiButtonAddChartFunnel.gxTpr_Tooltip = AV130gxuiButtonAddChartFunnel.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV130gxuiButtonAddChartFunnel", AV130gxuiButtonAddChartFunnel);
         AV128gxuiButtonAddChartColumnLine.gxTpr_Tooltip = AV128gxuiButtonAddChartColumnLine.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV128gxuiButtonAddChartColumnLine", AV128gxuiButtonAddChartColumnLine);
         AV127gxuiButtonAddChartColumn3DLine.gxTpr_Tooltip = AV127gxuiButtonAddChartColumn3DLine.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV127gxuiButtonAddChartColumn3DLine", AV127gxuiButtonAddChartColumn3DLine);
         AV178gxuiButtonAddChartTimeline.gxTpr_Tooltip = AV178gxuiButtonAddChartTimeline.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV178gxuiButtonAddChartTimeline", AV178gxuiButtonAddChartTimeline);
         // The parent buttons get tooltips too, not only the leaf entries of their submenus.
         AV143gxuiButtonMoreActions.gxTpr_Tooltip = AV143gxuiButtonMoreActions.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV143gxuiButtonMoreActions", AV143gxuiButtonMoreActions);
         AV147gxuiButtonViewSQL.gxTpr_Tooltip = AV147gxuiButtonViewSQL.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV147gxuiButtonViewSQL", AV147gxuiButtonViewSQL);
         AV144gxuiButtonParameters.gxTpr_Tooltip = AV144gxuiButtonParameters.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV144gxuiButtonParameters", AV144gxuiButtonParameters);
         AV188gxuiButtonShare.gxTpr_Tooltip = AV188gxuiButtonShare.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV188gxuiButtonShare", AV188gxuiButtonShare);
         // This asks the GXUI_PANEL1Container control to run ChangeToolbar with AV45gxuiToolbar as
         // its single argument. It is the last step, after every caption and tooltip update has
         // been queued.
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {(Object)(AV45gxuiToolbar)});
      }

      /// <summary>
      /// Saves the query to the server and updates the related client views. The order is S222
      /// first, then the post, then the optional S122, then the refresh events. Each nested routine
      /// can end this one early through returnInSub.
      /// </summary>
      protected void S132( )
      {
         /* 'REFRESHQUERYBACKEND' Routine */
         S222 ();
         // If S222 set returnInSub, nothing is posted and none of the later steps run.
         if (returnInSub) return;
         // The dispatcher control posts AV85QueryInfoJSON to the save page. The query string holds
         // two comma-separated values: the right-trimmed AV171MetaId and the string form of
         // AV101ServerSQLIsInvalid, each URL-encoded separately. A MetaId of "Q1  " is sent as
         // "Q1" followed by a comma and the encoded flag. The last argument passed to
         // CallBackendPost is false.
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {(Object)(formatLink("asavequeryajax.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV171MetaId)) + "," + UrlEncode(StringUtil.BoolToStr(AV101ServerSQLIsInvalid))),(Object)(AV85QueryInfoJSON),(Object)(false)});
         // S122 runs only when AV94ResetDirty_Par is set, after the post has been requested. Its
         // early exit also stops the new-query handling below.
         if ( AV94ResetDirty_Par )
         {
            S122 ();
            if (returnInSub) return;
         }
         // The tree and grid refresh happen only for a query flagged as new. The flag is cleared
         // inside this block, so they fire once per new query.
         if ( AV50IsNewQueryJS )
         {
            // A query saved directly in the gxplMyQueriesNode folder uses that folder name as the
            // node Id. Any other folder name is joined to the fixed identifier, with a comma
            // passed as Concat's separator argument.
            if ( StringUtil.StrCmp(AV57NewQueryInfo.gxTpr_Foldername, "gxplMyQueriesNode") == 0 )
            {
               AV93RefreshQueriesTreeEventInfo.gxTpr_Nodeid = AV57NewQueryInfo.gxTpr_Foldername;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV93RefreshQueriesTreeEventInfo", AV93RefreshQueriesTreeEventInfo);
            }
            else
            {
               // For a folder named F1 the Id is built from the fixed identifier and F1 with the
               // comma separator, rather than from F1 alone. So tree nodes for ordinary folders
               // are addressed through that prefixed form.
               AV93RefreshQueriesTreeEventInfo.gxTpr_Nodeid = StringUtil.Concat( "00000000-0000-0000-0000-000000000008", AV57NewQueryInfo.gxTpr_Foldername, ",");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV93RefreshQueriesTreeEventInfo", AV93RefreshQueriesTreeEventInfo);
            }
            // CallTracker raises the client event RefreshQueriesTreeEventInfo, passing the event
            // info whose Nodeid was just set and false as the last argument. The event info is
            // assigned to the client first, so the client holds the same Nodeid.
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("RefreshQueriesTreeEventInfo"),(Object)(AV93RefreshQueriesTreeEventInfo),(Object)(false)});
            // Clearing the flag and sending it back keeps the client's copy false. A later save of
            // the same query is then not treated as new and does not refresh the tree again.
            AV50IsNewQueryJS = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50IsNewQueryJS", StringUtil.BoolToStr( AV50IsNewQueryJS));
            // The grid refresh targets the RecentQueries grid only. The event info is updated and
            // sent before the event is raised.
            AV155RefreshGridEventInfo.gxTpr_Gridtype = "RecentQueries";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV155RefreshGridEventInfo", AV155RefreshGridEventInfo);
            // This second CallTracker call raises RefreshGridEventInfo through the same dispatcher
            // control, right after the tree refresh, so both views change after one save of a new
            // query.
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("RefreshGridEventInfo"),(Object)(AV155RefreshGridEventInfo),(Object)(false)});
         }
      }
   }

}
