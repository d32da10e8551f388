/*
 * Prepares the OT list page when its start event runs: GXStart calls the start routine E328Z2,
 * which wires the client controls and seeds the page's state. E328Z2 attaches date range pickers
 * to their text fields and sets the grid to 10 rows per page. It points the grid helper controls
 * at the grid and seeds three dynamic filter rows. It then builds the export and import dropdown
 * lists, records an authorization result and passes the session token to the grid dropdown. Last,
 * it sets a default order. The class field returnInSub is shared with the subroutines, and it is
 * checked after each call so that any of them can end the start routine early.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class otabiertasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E328Z2 ();
			// The same returnInSub check follows every subroutine call; nothing comes after it
			// here, so it can only end GXStart.
			if (returnInSub) return;
		}

		protected void E328Z2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Each Attach call binds a range picker control to a text field through that field's
			// internal name, so the picker reads and writes its range there; four column filters
			// are bound this way.
			this.executeUsercontrolMethod("", false, "TFOT_FECHACARGA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_ot_fechacargaauxdatetext_Internalname});
			this.executeUsercontrolMethod("", false, "TFOT_TGT_AAK_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_ot_tgt_aakauxdatetext_Internalname});
			this.executeUsercontrolMethod("", false, "TFOTFECHAINGRESO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_otfechaingresoauxdatetext_Internalname});
			this.executeUsercontrolMethod("", false, "TFOTFECHAENVIO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_otfechaenvioauxdatetext_Internalname});
			// The page size is kept in subGrid_Rows and also written to the GRID_Rows hidden
			// field. NToC formats it with up to 6 digits and no decimals, and LTrim strips the
			// leading padding, so 10 becomes "10".
			subGrid_Rows = 10;
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			// Both helpers get the same grid internal name, so they act on the one grid control.
			Grid_empowerer_Gridinternalname = subGrid_Internalname;
			ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
			Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
			// StrCmp returns 0 only on an exact match, so S112 runs for GET requests and is
			// skipped for any other method.
			if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
			{
				S112 ();
				if (returnInSub) return;
			}
			lblJsdynamicfilters_Caption = "";
			AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
			// Each of the three dynamic filter rows follows the same steps: attach its range
			// picker, set its selector to "CCSGRUPOID", then call its own subroutine. The selector
			// is assigned before the call, so the subroutine runs with it already set.
			this.executeUsercontrolMethod("", false, "OT_FECHACARGA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavOt_fechacarga_rangetext1_Internalname});
			AV17DynamicFiltersSelector1 = "CCSGRUPOID";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			S122 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "OT_FECHACARGA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavOt_fechacarga_rangetext2_Internalname});
			AV29DynamicFiltersSelector2 = "CCSGRUPOID";
			AssignAttri("", false, "AV29DynamicFiltersSelector2", AV29DynamicFiltersSelector2);
			S132 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "OT_FECHACARGA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavOt_fechacarga_rangetext3_Internalname});
			AV41DynamicFiltersSelector3 = "CCSGRUPOID";
			AssignAttri("", false, "AV41DynamicFiltersSelector3", AV41DynamicFiltersSelector3);
			S142 ();
			if (returnInSub) return;
			// These click scripts are built from the dynamic filter table's internal name plus two
			// numbers. The add buttons for rows 1 and 2 pass 2 and 3, while all three remove
			// buttons pass 3.
			imgAdddynamicfilters1_Jsonclick = "WWPDynFilterShow_AL('"+divTabledynamicfilters_Internalname+"', 2, 0)";
			AssignProp("", false, imgAdddynamicfilters1_Internalname, "Jsonclick", imgAdddynamicfilters1_Jsonclick, true);
			imgRemovedynamicfilters1_Jsonclick = "WWPDynFilterHideLast_AL('"+divTabledynamicfilters_Internalname+"', 3, 0)";
			AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Jsonclick", imgRemovedynamicfilters1_Jsonclick, true);
			imgAdddynamicfilters2_Jsonclick = "WWPDynFilterShow_AL('"+divTabledynamicfilters_Internalname+"', 3, 0)";
			AssignProp("", false, imgAdddynamicfilters2_Internalname, "Jsonclick", imgAdddynamicfilters2_Jsonclick, true);
			imgRemovedynamicfilters2_Jsonclick = "WWPDynFilterHideLast_AL('"+divTabledynamicfilters_Internalname+"', 3, 0)";
			AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Jsonclick", imgRemovedynamicfilters2_Jsonclick, true);
			imgRemovedynamicfilters3_Jsonclick = "WWPDynFilterHideLast_AL('"+divTabledynamicfilters_Internalname+"', 3, 0)";
			AssignProp("", false, imgRemovedynamicfilters3_Internalname, "Jsonclick", imgRemovedynamicfilters3_Jsonclick, true);
			Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
			ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
			// The export dropdown gets two items: XLSX with event key "Export" and CSV with
			// "ExportCSV". The event key identifies the chosen item, so renaming a key changes
			// which event that item raises.
			AV134AGExportData = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV135AGExportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			AV135AGExportDataItem.gxTpr_Title = "XLSX";
			AV135AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
			AV135AGExportDataItem.gxTpr_Eventkey = "Export";
			AV135AGExportDataItem.gxTpr_Isdivider = false;
			AV134AGExportData.Add(AV135AGExportDataItem, 0);
			// A new item object is created before the second Add, so the first entry is not
			// overwritten by the CSV values.
			AV135AGExportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			AV135AGExportDataItem.gxTpr_Title = "CSV";
			AV135AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
			AV135AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
			AV135AGExportDataItem.gxTpr_Isdivider = false;
			AV134AGExportData.Add(AV135AGExportDataItem, 0);
			// The import list is built the same way, with keys Btn_ImportCROSS and Btn_ImportXlsx;
			// both use the same icon as the XLSX export entry.
			Ddo_agimport_Titlecontrolidtoreplace = bttBtnagimport_Internalname;
			ucDdo_agimport.SendProperty(context, "", false, Ddo_agimport_Internalname, "TitleControlIdToReplace", Ddo_agimport_Titlecontrolidtoreplace);
			AV149AGImportData = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV150AGImportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			AV150AGImportDataItem.gxTpr_Title = "Abiertas CROSS XLSX";
			AV150AGImportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
			AV150AGImportDataItem.gxTpr_Eventkey = "Btn_ImportCROSS";
			AV150AGImportDataItem.gxTpr_Isdivider = false;
			AV149AGImportData.Add(AV150AGImportDataItem, 0);
			AV150AGImportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			AV150AGImportDataItem.gxTpr_Title = "Abiertas XLSX";
			AV150AGImportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
			AV150AGImportDataItem.gxTpr_Eventkey = "Btn_ImportXlsx";
			AV150AGImportDataItem.gxTpr_Isdivider = false;
			AV149AGImportData.Add(AV150AGImportDataItem, 0);
			// The out parameter goes through the GXt_boolean1 temporary and is then copied back.
			// The result comes from checking the functionality key "otabiertasview_Execute".
			GXt_boolean1 = AV148IsAuthorized_OTNumero;
			new wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "otabiertasview_Execute", out  GXt_boolean1) ;
			AV148IsAuthorized_OTNumero = GXt_boolean1;
			AssignAttri("", false, "AV148IsAuthorized_OTNumero", AV148IsAuthorized_OTNumero);
			// The signed token written to this hidden field is tied to the authorization value, so
			// a changed client value no longer matches its signature.
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_OTNUMERO", GetSecureSignedToken( "", AV148IsAuthorized_OTNumero, context));
			// The session's token is forwarded to the grid dropdown as GAMOAuthToken a few lines
			// below.
			AV125GAMSession = new genexussecurity.SdtGAMSession(context).get( out AV126GAMErrors);
			Ddo_grid_Gridinternalname = subGrid_Internalname;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
			Ddo_grid_Gamoauthtoken = AV125GAMSession.gxTpr_Token;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
			Form.Caption = " OTAbiertas";
			AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			S152 ();
			if (returnInSub) return;
			S162 ();
			if (returnInSub) return;
			// Only an order value below 1, such as 0, is reset to 1, and S172 runs only in that
			// case; a value of 2 is kept and S172 is skipped.
			if ( AV14OrderedBy < 1 )
			{
				AV14OrderedBy = 1;
				AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
				S172 ();
				if (returnInSub) return;
			}
			// The same temporary pattern as the authorization check, used to receive an out
			// parameter.
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = AV124DDO_TitleSettingsIcons;
			new wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2) ;
			AV124DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2;
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
			// The pagination bar shows subGrid_Rows, which is 10 as set above, formatted with up
			// to 9 digits. Changing the page size above also changes what this bar shows.
			Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
			ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
		}

	}
}
