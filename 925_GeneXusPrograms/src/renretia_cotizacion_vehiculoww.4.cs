/*
 * Sets up a paged grid page with filters when the page starts: GXStart runs E353S2, which links
 * date range pickers to their text fields, fixes the grid at 10 rows, and points the grid helper
 * controls at the grid's internal name. It also sets three dynamic filter rows to "TBCOUNTRY",
 * builds an export dropdown with XLSX and CSV entries, and passes the session token to the grid
 * dropdown. Subroutines S112 to S172 run in a fixed order, and after each one the returnInSub
 * field is checked so that a subroutine can stop the rest of the setup.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculoww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
		protected void GXStart( )
		{
			/* Execute user event: E353S2 */
			E353S2 ();
			if (returnInSub) return;
		}

		protected void E353S2( )
		{
			// Resets the flag first so that a true value left over from earlier code cannot end
			// this setup before it starts.
			returnInSub = false ;
			this.executeUsercontrolMethod("", false, "TFOV_CARGAFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_ov_cargafechaauxdatetext_Internalname});
			this.executeUsercontrolMethod("", false, "TFOV_FECHAVENTA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_ov_fechaventaauxdatetext_Internalname});
			// The row count goes into the GRID_Rows hidden field, formatted by NToC with 6 digits
			// and 0 decimals and left-trimmed, so 10 is written as "10".
			subGrid_Rows = 10;
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			// The grid empowerer, the column selector and the grid dropdown are each given the
			// same subGrid_Internalname, so all of them act on this one grid.
			Grid_empowerer_Gridinternalname = subGrid_Internalname;
			ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
			Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
			// S112 runs only for GET requests, so a postback skips it and goes straight on to the
			// filter setup.
			if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
			{
				S112 ();
				if (returnInSub) return;
			}
			lblJsdynamicfilters_Caption = "";
			AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
			this.executeUsercontrolMethod("", false, "OV_FECHAVENTA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavOv_fechaventa_rangetext1_Internalname});
			this.executeUsercontrolMethod("", false, "OV_CARGAFECHA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavOv_cargafecha_rangetext1_Internalname});
			// Each filter row is set to "TBCOUNTRY" before its own routine (S122, S132 or S142)
			// runs, so that routine sees the default selector value.
			AV17DynamicFiltersSelector1 = "TBCOUNTRY";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			S122 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "OV_FECHAVENTA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavOv_fechaventa_rangetext2_Internalname});
			this.executeUsercontrolMethod("", false, "OV_CARGAFECHA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavOv_cargafecha_rangetext2_Internalname});
			AV21DynamicFiltersSelector2 = "TBCOUNTRY";
			AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
			S132 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "OV_FECHAVENTA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavOv_fechaventa_rangetext3_Internalname});
			this.executeUsercontrolMethod("", false, "OV_CARGAFECHA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavOv_cargafecha_rangetext3_Internalname});
			AV25DynamicFiltersSelector3 = "TBCOUNTRY";
			AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
			S142 ();
			if (returnInSub) return;
			// The click handlers are client script strings built around the dynamic-filters
			// container name. The add buttons of rows 1 and 2 pass 2 and 3, every remove button
			// passes 3, and row 3 gets no add handler here.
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
			// The export list is built from scratch each time, so entries do not pile up across
			// loads. The event keys "Export" and "ExportCSV" tell apart the action each entry
			// raises.
			AV121AGExportData = new GeneXus.Utils.GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV122AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			AV122AGExportDataItem.gxTpr_Title = "XLSX";
			AV122AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
			AV122AGExportDataItem.gxTpr_Eventkey = "Export";
			AV122AGExportDataItem.gxTpr_Isdivider = false;
			AV121AGExportData.Add(AV122AGExportDataItem, 0);
			// A new item object is made for the CSV entry, so the XLSX entry already added is not
			// changed.
			AV122AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			AV122AGExportDataItem.gxTpr_Title = "CSV";
			AV122AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
			AV122AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
			AV122AGExportDataItem.gxTpr_Isdivider = false;
			AV121AGExportData.Add(AV122AGExportDataItem, 0);
			// Reads the current GAM session, with any errors put into AV111GAMErrors. Its token is
			// then sent to the grid dropdown as GAMOAuthToken.
			AV110GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out AV111GAMErrors);
			Ddo_grid_Gridinternalname = subGrid_Internalname;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
			Ddo_grid_Gamoauthtoken = AV110GAMSession.gxTpr_Token;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
			Form.Caption = " Quiter Cotización Vehículo";
			AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			// S152 and S162 run after the form caption is set, and each is followed by the usual
			// returnInSub check.
			S152 ();
			if (returnInSub) return;
			S162 ();
			if (returnInSub) return;
			// An order value below 1, such as 0, is raised to 1 and S172 then runs. A value of 1
			// or more is kept, and S172 is skipped.
			if ( AV14OrderedBy < 1 )
			{
				AV14OrderedBy = 1;
				AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
				S172 ();
				if (returnInSub) return;
			}
			// The out parameter is filled through a temporary variable and then copied into
			// AV109DDO_TitleSettingsIcons.
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = AV109DDO_TitleSettingsIcons;
			new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1) ;
			AV109DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1;
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
			// The pagination bar shows the current subGrid_Rows, set to 10 above, written by
			// LTrimStr with up to 9 digits.
			Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
			ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
		}

	}
}
