/*
 * Runs the start-up routine of a work-order grid page. It attaches date range-picker user controls
 * to their text fields, sets the grid page size and points the helper controls at the grid, and
 * runs S112 only on GET requests. It then gives each of three dynamic filter rows the CRO_VELRANEX
 * selector and runs that row's subroutine. After that it wires the add and remove filter buttons,
 * builds the export and import dropdown option lists, hands the GAM session token to the grid
 * dropdown and gives the ordering a default value. Each subroutine call is followed by a
 * returnInSub check, so a subroutine that sets the flag stops the rest of the sequence.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.XML;

namespace GeneXus.Programs
{
   public partial class cro_otww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
	/// <summary>
	/// Entry point of the start event. It only delegates to E486N2; the returnInSub check after the
	/// call has nothing left to skip in this method.
	/// </summary>
	protected void GXStart( )
	{
		E486N2();
		if (returnInSub) return;
	}

	/// <summary>
	/// Start routine. It clears returnInSub first so that a flag left over from an earlier
	/// subroutine cannot end this routine before any of its own calls run.
	/// </summary>
	protected void E486N2( )
	{
		/* Start Routine */
		returnInSub = false;
		// Attaches each header-filter range picker (the TF containers) to its auxiliary date text
		// field by passing that field's internal name, so the picker reads and writes that input.
		this.executeUsercontrolMethod("", false, "TFCRO_CARGAFECHA_RANGEPICKERContainer", "Attach", "", new object[] {edtavDdo_cro_cargafechaauxdatetext_Internalname});
		this.executeUsercontrolMethod("", false, "TFCRO_FECHAORDEN_RANGEPICKERContainer", "Attach", "", new object[] {edtavDdo_cro_fechaordenauxdatetext_Internalname});
		this.executeUsercontrolMethod("", false, "TFCRO_FECHAGDD_RANGEPICKERContainer", "Attach", "", new object[] {edtavDdo_cro_fechagddauxdatetext_Internalname});
		this.executeUsercontrolMethod("", false, "TFCRO_FECHAFACTGAR_RANGEPICKERContainer", "Attach", "", new object[] {edtavDdo_cro_fechafactgarauxdatetext_Internalname});
		this.executeUsercontrolMethod("", false, "TFCRO_FECHAFACT_RANGEPICKERContainer", "Attach", "", new object[] {edtavDdo_cro_fechafactauxdatetext_Internalname});
		this.executeUsercontrolMethod("", false, "TFCRO_FECHADEV_RANGEPICKERContainer", "Attach", "", new object[] {edtavDdo_cro_fechadevauxdatetext_Internalname});
		// Fixes the page size at 10 rows. The next line also writes it to the hidden GRID_Rows
		// field: NToC with 6 digits and 0 decimals, then LTrim, turns 10 into "10".
		subGrid_Rows = 10;
		GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
		// The empowerer and the columns selector both receive subGrid_Internalname, so both act on
		// the same grid. SendProperty pushes each value to the client control.
		Grid_empowerer_Gridinternalname = subGrid_Internalname;
		ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
		Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
		ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
		// StrCmp returns 0 only when the method string equals "GET", so S112 runs on a first page
		// request and is skipped on other methods.
		if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
		{
			S112 ();
			if (returnInSub) return;
		}
		// Empties the dynamic-filters label caption, and AssignProp pushes the empty value to the
		// client.
		lblJsdynamicfilters_Caption = "";
		AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
		// Attaches the range pickers of dynamic filter row 1 to the row-1 range text fields; rows
		// 2 and 3 repeat this with their own suffixed fields.
		this.executeUsercontrolMethod("", false, "CRO_FECHADEV_RANGEPICKER1Container", "Attach", "", new object[] {edtavCro_fechadev_rangetext1_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAFACT_RANGEPICKER1Container", "Attach", "", new object[] {edtavCro_fechafact_rangetext1_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAFACTGAR_RANGEPICKER1Container", "Attach", "", new object[] {edtavCro_fechafactgar_rangetext1_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAGDD_RANGEPICKER1Container", "Attach", "", new object[] {edtavCro_fechagdd_rangetext1_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAORDEN_RANGEPICKER1Container", "Attach", "", new object[] {edtavCro_fechaorden_rangetext1_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_CARGAFECHA_RANGEPICKER1Container", "Attach", "", new object[] {edtavCro_cargafecha_rangetext1_Internalname});
		// Each dynamic filter row starts on the CRO_VELRANEX field, and the subroutine after it runs
		// for that choice, so the selector has to be set before that call.
		AV17DynamicFiltersSelector1 = "CRO_VELRANEX";
		AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
		S122 ();
		if (returnInSub) return;
		// Row 2 follows the same order as row 1: it attaches the pickers, sets the selector, sends
		// it with AssignAttri and only then calls S132.
		this.executeUsercontrolMethod("", false, "CRO_FECHADEV_RANGEPICKER2Container", "Attach", "", new object[] {edtavCro_fechadev_rangetext2_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAFACT_RANGEPICKER2Container", "Attach", "", new object[] {edtavCro_fechafact_rangetext2_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAFACTGAR_RANGEPICKER2Container", "Attach", "", new object[] {edtavCro_fechafactgar_rangetext2_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAGDD_RANGEPICKER2Container", "Attach", "", new object[] {edtavCro_fechagdd_rangetext2_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAORDEN_RANGEPICKER2Container", "Attach", "", new object[] {edtavCro_fechaorden_rangetext2_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_CARGAFECHA_RANGEPICKER2Container", "Attach", "", new object[] {edtavCro_cargafecha_rangetext2_Internalname});
		AV21DynamicFiltersSelector2 = "CRO_VELRANEX";
		AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
		S132 ();
		if (returnInSub) return;
		// Row 3 follows the same order and ends with S142, after which the row-3 pickers and
		// selector are in place.
		this.executeUsercontrolMethod("", false, "CRO_FECHADEV_RANGEPICKER3Container", "Attach", "", new object[] {edtavCro_fechadev_rangetext3_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAFACT_RANGEPICKER3Container", "Attach", "", new object[] {edtavCro_fechafact_rangetext3_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAFACTGAR_RANGEPICKER3Container", "Attach", "", new object[] {edtavCro_fechafactgar_rangetext3_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAGDD_RANGEPICKER3Container", "Attach", "", new object[] {edtavCro_fechagdd_rangetext3_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_FECHAORDEN_RANGEPICKER3Container", "Attach", "", new object[] {edtavCro_fechaorden_rangetext3_Internalname});
		this.executeUsercontrolMethod("", false, "CRO_CARGAFECHA_RANGEPICKER3Container", "Attach", "", new object[] {edtavCro_cargafecha_rangetext3_Internalname});
		AV25DynamicFiltersSelector3 = "CRO_VELRANEX";
		AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
		S142 ();
		if (returnInSub) return;
		// Format puts the filter table's internal name in place of %1; the eight empty strings
		// fill the unused placeholders. With a name X the result is WWPDynFilterShow_AL('X', 2,
		// 0). The add buttons pass 2 and 3, and each remove button passes 3.
		imgAdddynamicfilters1_Jsonclick = StringUtil.Format( "WWPDynFilterShow_AL('%1', 2, 0)", divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
		AssignProp("", false, imgAdddynamicfilters1_Internalname, "Jsonclick", imgAdddynamicfilters1_Jsonclick, true);
		imgRemovedynamicfilters1_Jsonclick = StringUtil.Format( "WWPDynFilterHideLast_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
		AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Jsonclick", imgRemovedynamicfilters1_Jsonclick, true);
		imgAdddynamicfilters2_Jsonclick = StringUtil.Format( "WWPDynFilterShow_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
		AssignProp("", false, imgAdddynamicfilters2_Internalname, "Jsonclick", imgAdddynamicfilters2_Jsonclick, true);
		imgRemovedynamicfilters2_Jsonclick = StringUtil.Format( "WWPDynFilterHideLast_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
		AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Jsonclick", imgRemovedynamicfilters2_Jsonclick, true);
		imgRemovedynamicfilters3_Jsonclick = StringUtil.Format( "WWPDynFilterHideLast_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
		AssignProp("", false, imgRemovedynamicfilters3_Internalname, "Jsonclick", imgRemovedynamicfilters3_Jsonclick, true);
		// The export dropdown takes over the title control of the export button, so that button
		// opens the option list.
		Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
		ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
		// Builds the export option list of five entries, whose event keys are Export, ExportCSV,
		// Btn_ExportODT, Btn_ExportFOL and Btn_ExportINV. Each icon is looked up for the current
		// theme with GetImagePath and turned into a URL with convertURL.
		AV54AGExportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
		AV55AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
		AV55AGExportDataItem.gxTpr_Title = "Ordenes De Trabajo XLSX";
		AV55AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
		AV55AGExportDataItem.gxTpr_Eventkey = "Export";
		AV55AGExportDataItem.gxTpr_Isdivider = false;
		AV54AGExportData.Add(AV55AGExportDataItem, 0);
		// A new item object is created before each entry's properties are set, so each Add
		// receives a separate instance.
		AV55AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
		AV55AGExportDataItem.gxTpr_Title = "Ordenes De Trabajo CSV";
		AV55AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
		AV55AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
		AV55AGExportDataItem.gxTpr_Isdivider = false;
		AV54AGExportData.Add(AV55AGExportDataItem, 0);
		AV55AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
		AV55AGExportDataItem.gxTpr_Title = "Plantilla Ordenes De Trabajo";
		AV55AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
		AV55AGExportDataItem.gxTpr_Eventkey = "Btn_ExportODT";
		AV55AGExportDataItem.gxTpr_Isdivider = false;
		AV54AGExportData.Add(AV55AGExportDataItem, 0);
		AV55AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
		AV55AGExportDataItem.gxTpr_Title = "Plantilla Folios";
		AV55AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
		AV55AGExportDataItem.gxTpr_Eventkey = "Btn_ExportFOL";
		AV55AGExportDataItem.gxTpr_Isdivider = false;
		AV54AGExportData.Add(AV55AGExportDataItem, 0);
		AV55AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
		AV55AGExportDataItem.gxTpr_Title = "Plantilla Invetario";
		AV55AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
		AV55AGExportDataItem.gxTpr_Eventkey = "Btn_ExportINV";
		AV55AGExportDataItem.gxTpr_Isdivider = false;
		AV54AGExportData.Add(AV55AGExportDataItem, 0);
		// The import dropdown takes over the import button's title control and gets three entries,
		// with the event keys Btn_ImportODT, Btn_ImportFOL and Btn_ImportINV.
		Ddo_agimport_Titlecontrolidtoreplace = bttBtnagimport_Internalname;
		ucDdo_agimport.SendProperty(context, "", false, Ddo_agimport_Internalname, "TitleControlIdToReplace", Ddo_agimport_Titlecontrolidtoreplace);
		AV56AGImportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
		AV57AGImportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
		AV57AGImportDataItem.gxTpr_Title = "Ordenes De Trabajo XLSX";
		AV57AGImportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
		AV57AGImportDataItem.gxTpr_Eventkey = "Btn_ImportODT";
		AV57AGImportDataItem.gxTpr_Isdivider = false;
		AV56AGImportData.Add(AV57AGImportDataItem, 0);
		AV57AGImportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
		AV57AGImportDataItem.gxTpr_Title = "Folios XLSX";
		AV57AGImportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
		AV57AGImportDataItem.gxTpr_Eventkey = "Btn_ImportFOL";
		AV57AGImportDataItem.gxTpr_Isdivider = false;
		AV56AGImportData.Add(AV57AGImportDataItem, 0);
		AV57AGImportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
		AV57AGImportDataItem.gxTpr_Title = "Inventario CSV";
		AV57AGImportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
		AV57AGImportDataItem.gxTpr_Eventkey = "Btn_ImportINV";
		AV57AGImportDataItem.gxTpr_Isdivider = false;
		AV56AGImportData.Add(AV57AGImportDataItem, 0);
		// Reads the current GAM session; errors from the call arrive in AV44GAMErrors through the
		// out parameter.
		AV43GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out AV44GAMErrors);
		Ddo_grid_Gridinternalname = subGrid_Internalname;
		ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
		// The grid dropdown receives the session token as GAMOAuthToken, after it has received the
		// grid's internal name.
		Ddo_grid_Gamoauthtoken = AV43GAMSession.gxTpr_Token;
		ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
		// Sets the form caption, and AssignProp sends it to the client form.
		Form.Caption = " Cross Ordenes de Trabajo";
		AssignProp("", false, "FORM", "Caption", Form.Caption, true);
		// S152 and then S162 run in this order, and a returnInSub check after each one can end the
		// routine.
		S152 ();
		if (returnInSub) return;
		S162 ();
		if (returnInSub) return;
		// Only an order value below 1 is replaced. For example, 0 becomes 1, is sent with 4 digits
		// as "1", and S172 runs; a value of 1 or more is kept and S172 is not called.
		if ( AV14OrderedBy < 1 )
		{
			AV14OrderedBy = 1;
			AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
			S172 ();
			if (returnInSub) return;
		}
		// The title-settings icons come back through an out parameter, so a temporary variable
		// receives them and is then copied into AV42DDO_TitleSettingsIcons.
		GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = AV42DDO_TitleSettingsIcons;
		new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1) ;
		AV42DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1;
		// The columns selector takes over the edit-columns button's title control, as the export
		// and import dropdowns do for their buttons.
		Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
		ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
		// The pagination bar's selected page size is set to subGrid_Rows, which is 10 at this
		// point, so it matches the GRID_Rows hidden field. It is sent as a string formatted with 9
		// digits and 0 decimals.
		Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
		ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
	}
}
}
