/*
 * Runs the start-up event of a paged grid page for repair orders, as its caption shows. GXStart
 * hands off to E38412, which wires the date range pickers, sets the grid's page size and binds the
 * grid helper controls to the grid. It then resets the three dynamic filter rows, builds the
 * export menu and passes the session token to the grid dropdown. It also defaults the sort order.
 * The S-numbered subroutines signal early exit through the shared returnInSub flag, which E38412
 * clears at entry and checks after every S call.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs
{
	public partial class renretia_ordenes_reparacionww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Delegates the whole start-up to E38412; if a subroutine asked to stop, the flag is left
		/// true on return.
		/// </summary>
		protected void GXStart( )
		{
			E38412( ) ;
			if (returnInSub)
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void E38412( )
		{
			// Cleared first so that only an S call made during this run can cause an early return.
			returnInSub = false;
			// Attaches each column filter range picker to its own hidden aux text field, one for
			// each of the three date columns.
			this.executeUsercontrolMethod("", false, "TFOR_CARGAFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_or_cargafechaauxdatetext_Internalname});
			this.executeUsercontrolMethod("", false, "TFOR_FECHADOCUMENTOVENTA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_or_fechadocumentoventaauxdatetext_Internalname});
			this.executeUsercontrolMethod("", false, "TFOR_FECHAINGRESO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_or_fechaingresoauxdatetext_Internalname});
			// Page size starts at 10 and is echoed to the hidden field GRID_Rows, formatted with
			// no decimals and trimmed, so the client sees "10".
			subGrid_Rows = 10;
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			// The grid empowerer, the columns selector, and later the grid dropdown all receive
			// the grid's internal name, so they act on this grid.
			Grid_empowerer_Gridinternalname = subGrid_Internalname;
			ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
			Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
			// Only a GET request, the first load, runs S112; postbacks skip it.
			if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
			{
				S112 ();
				if (returnInSub) return;
			}
			lblJsdynamicfilters_Caption = "";
			AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
			// The range pickers for filter row 1 are attached before its selector is set; rows 2
			// and 3 repeat the same order.
			this.executeUsercontrolMethod("", false, "OR_FECHAINGRESO_RANGEPICKER1Container", "Attach", "", new Object[] {edtavOr_fechaingreso_rangetext1_Internalname});
			this.executeUsercontrolMethod("", false, "OR_FECHADOCUMENTOVENTA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavOr_fechadocumentoventa_rangetext1_Internalname});
			this.executeUsercontrolMethod("", false, "OR_CARGAFECHA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavOr_cargafecha_rangetext1_Internalname});
			// Each filter row's selector is reset to "TBCOUNTRY" and pushed to the client before
			// its S122, S132 or S142 call, so that call sees the new value.
			AV17DynamicFiltersSelector1 = "TBCOUNTRY";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			S122 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "OR_FECHAINGRESO_RANGEPICKER2Container", "Attach", "", new Object[] {edtavOr_fechaingreso_rangetext2_Internalname});
			this.executeUsercontrolMethod("", false, "OR_FECHADOCUMENTOVENTA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavOr_fechadocumentoventa_rangetext2_Internalname});
			this.executeUsercontrolMethod("", false, "OR_CARGAFECHA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavOr_cargafecha_rangetext2_Internalname});
			AV21DynamicFiltersSelector2 = "TBCOUNTRY";
			AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
			S132 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "OR_FECHAINGRESO_RANGEPICKER3Container", "Attach", "", new Object[] {edtavOr_fechaingreso_rangetext3_Internalname});
			this.executeUsercontrolMethod("", false, "OR_FECHADOCUMENTOVENTA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavOr_fechadocumentoventa_rangetext3_Internalname});
			this.executeUsercontrolMethod("", false, "OR_CARGAFECHA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavOr_cargafecha_rangetext3_Internalname});
			AV25DynamicFiltersSelector3 = "TBCOUNTRY";
			AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
			S142 ();
			if (returnInSub) return;
			// Each add and remove image gets a client click script that embeds the dynamic-filters
			// table's internal name, so the script targets that container.
			imgAdddynamicfilters1_Jsonclick = "WWPDynFilterShow_AL('" + divTabledynamicfilters_Internalname + "', 2, 0)";
			AssignProp("", false, imgAdddynamicfilters1_Internalname, "Jsonclick", imgAdddynamicfilters1_Jsonclick, true);
			imgRemovedynamicfilters1_Jsonclick = "WWPDynFilterHideLast_AL('" + divTabledynamicfilters_Internalname + "', 3, 0)";
			AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Jsonclick", imgRemovedynamicfilters1_Jsonclick, true);
			imgAdddynamicfilters2_Jsonclick = "WWPDynFilterShow_AL('" + divTabledynamicfilters_Internalname + "', 3, 0)";
			AssignProp("", false, imgAdddynamicfilters2_Internalname, "Jsonclick", imgAdddynamicfilters2_Jsonclick, true);
			imgRemovedynamicfilters2_Jsonclick = "WWPDynFilterHideLast_AL('" + divTabledynamicfilters_Internalname + "', 3, 0)";
			AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Jsonclick", imgRemovedynamicfilters2_Jsonclick, true);
			imgRemovedynamicfilters3_Jsonclick = "WWPDynFilterHideLast_AL('" + divTabledynamicfilters_Internalname + "', 3, 0)";
			AssignProp("", false, imgRemovedynamicfilters3_Internalname, "Jsonclick", imgRemovedynamicfilters3_Jsonclick, true);
			// The export dropdown takes the place of the export button's title control.
			Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
			ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
			// Two menu entries, XLSX and CSV, are built with a fresh item object for each. Their
			// event keys "Export" and "ExportCSV" identify which entry was chosen.
			AV172AGExportData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV173AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
			AV173AGExportDataItem.gxTpr_Title = "XLSX";
			AV173AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
			AV173AGExportDataItem.gxTpr_Eventkey = "Export";
			AV173AGExportDataItem.gxTpr_Isdivider = false;
			AV172AGExportData.Add(AV173AGExportDataItem, 0);
			AV173AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
			AV173AGExportDataItem.gxTpr_Title = "CSV";
			AV173AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
			AV173AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
			AV173AGExportDataItem.gxTpr_Isdivider = false;
			AV172AGExportData.Add(AV173AGExportDataItem, 0);
			// The current session's token is forwarded to the grid dropdown as GAMOAuthToken, for
			// the dropdown's own use.
			AV161GAMSession = new SdtGAMSession(context).get(out AV162GAMErrors);
			Ddo_grid_Gridinternalname = subGrid_Internalname;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
			Ddo_grid_Gamoauthtoken = AV161GAMSession.gxTpr_Token;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
			Form.Caption = " Quiter Ordenes de Reparación";
			AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			// S152 and S162 run before the ordering default below, and either can end start-up
			// early.
			S152 ();
			if (returnInSub) return;
			S162 ();
			if (returnInSub) return;
			// Any value below 1, for example an unset 0, becomes 1 and is sent to the client as
			// "1". S172 runs only in this case.
			if ( AV14OrderedBy < 1 )
			{
				AV14OrderedBy = 1;
				AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
				S172 ();
				if (returnInSub) return;
			}
			// The title settings icons come back through an out parameter into a temporary, which
			// is then copied into AV160DDO_TitleSettingsIcons.
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = AV160DDO_TitleSettingsIcons;
			new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1) ;
			AV160DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1;
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
			// The pagination bar's selected page size mirrors subGrid_Rows, set to 10 above, so
			// the selector and the grid agree.
			Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
			ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
		}
	}
}
