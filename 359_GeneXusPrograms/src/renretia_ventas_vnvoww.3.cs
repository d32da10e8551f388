/*
 * Runs the Start event of a sales list page. It binds date-range pickers to their text fields,
 * fixes the grid at ten rows per page and points the grid helper controls at the grid by its
 * internal name. It then defaults three dynamic filter rows to TBCOUNTRY and loads their values,
 * builds the XLSX and CSV export menu, and passes the GAM session token to the grid dropdown.
 * After each subroutine call the code checks the shared returnInSub flag, so a subroutine that
 * sets it ends the rest of the start sequence.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data;

using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvoww : GeneXus.Http.GXDataArea,
											 System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point for the Start event; it hands off to E353V2 and stops if that routine set
		/// returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E353V2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine. It clears returnInSub first so a flag left over from an earlier call
		/// cannot cut this run short; any subroutine below that sets the flag ends the routine at
		/// the next check.
		/// </summary>
		protected void E353V2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Binds the column-filter range pickers for load date and sale date by passing each
			// auxiliary text field's internal name to the picker's Attach method.
			this.executeUsercontrolMethod("", false, "TFVV_CARGAFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vv_cargafechaauxdatetext_Internalname});
			this.executeUsercontrolMethod("", false, "TFVV_FECHAVENTA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vv_fechaventaauxdatetext_Internalname});
			// The page size is fixed at ten and also written to the GRID_Rows hidden field; NToC
			// with 6 digits and 0 decimals, then LTrim, turns 10 into "10".
			subGrid_Rows = 10;
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			// The grid empowerer and the column selector each receive the grid's internal name so
			// they act on this grid.
			Grid_empowerer_Gridinternalname = subGrid_Internalname;
			ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
			Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
			// Component properties are loaded only when the request method is GET; any other
			// method skips S112.
			if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
			{
				/* Execute user subroutine: 'LOADCOMPONENTSPROPERTIES' */
				S112 ();
				if (returnInSub) return;
			}
			// Clears the caption of the dynamic filters label before the filter rows are set up.
			lblJsdynamicfilters_Caption = "";
			AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
			this.executeUsercontrolMethod("", false, "VV_FECHAVENTA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVv_fechaventa_rangetext1_Internalname});
			this.executeUsercontrolMethod("", false, "VV_CARGAFECHA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVv_cargafecha_rangetext1_Internalname});
			// Each of the three dynamic filter rows follows the same order: attach its two range
			// pickers, set its selector to TBCOUNTRY, then run its own value loader (S122, S132 or
			// S142).
			AV17DynamicFiltersSelector1 = "TBCOUNTRY";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			/* Execute user subroutine: 'LOADDYNAMICFILTERSVALUES1' */
			S122 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "VV_FECHAVENTA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVv_fechaventa_rangetext2_Internalname});
			this.executeUsercontrolMethod("", false, "VV_CARGAFECHA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVv_cargafecha_rangetext2_Internalname});
			AV21DynamicFiltersSelector2 = "TBCOUNTRY";
			AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
			/* Execute user subroutine: 'LOADDYNAMICFILTERSVALUES2' */
			S132 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "VV_FECHAVENTA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVv_fechaventa_rangetext3_Internalname});
			this.executeUsercontrolMethod("", false, "VV_CARGAFECHA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVv_cargafecha_rangetext3_Internalname});
			AV25DynamicFiltersSelector3 = "TBCOUNTRY";
			AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
			/* Execute user subroutine: 'LOADDYNAMICFILTERSVALUES3' */
			S142 ();
			if (returnInSub) return;
			// The add and remove buttons call client-side show and hide functions on the dynamic
			// filters table; the first add button passes 2 where every other button passes 3.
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
			// The export dropdown takes over the export button's title control and offers two
			// entries: XLSX with event key Export and CSV with event key ExportCSV.
			Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
			ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
			AV121AGExportData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV122AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
			AV122AGExportDataItem.gxTpr_Title = "XLSX";
			AV122AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
			AV122AGExportDataItem.gxTpr_Eventkey = "Export";
			AV122AGExportDataItem.gxTpr_Isdivider = false;
			AV121AGExportData.Add(AV122AGExportDataItem, 0);
			AV122AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
			AV122AGExportDataItem.gxTpr_Title = "CSV";
			AV122AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
			AV122AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
			AV122AGExportDataItem.gxTpr_Isdivider = false;
			AV121AGExportData.Add(AV122AGExportDataItem, 0);
			// Reads the current GAM session, with any errors going to AV111GAMErrors, and sends
			// its token to the grid dropdown as GAMOAuthToken.
			AV110GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out AV111GAMErrors);
			Ddo_grid_Gridinternalname = subGrid_Internalname;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
			Ddo_grid_Gamoauthtoken = AV110GAMSession.gxTpr_Token;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
			Form.Caption = " Quiter Ventas VNVO";
			AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			/* Execute user subroutine: 'INITIALIZESORTINGINFO' */
			S152 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'INITIALIZEDYNAMICFILTERS' */
			S162 ();
			if (returnInSub) return;
			// After S152 and S162 run, an AV14OrderedBy below 1 is raised to 1 and then S172 loads
			// the grid state. For example, 0 becomes 1 and S172 runs, while a value of 2 skips
			// both steps.
			if ( AV14OrderedBy < 1 )
			{
				AV14OrderedBy = 1;
				AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
				/* Execute user subroutine: 'LOADGRIDSTATE' */
				S172 ();
				if (returnInSub) return;
			}
			/* Execute user subroutine: 'GETSETTINGSICONS' */
			new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1) ;
			// The title settings icons come back through the temporary out variable and are then
			// stored in AV109DDO_TitleSettingsIcons.
			AV109DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1;
			/* End of 'GETSETTINGSICONS' */
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
			// The pagination bar's selected rows-per-page takes the value of subGrid_Rows at this
			// point and is sent as a left-trimmed integer string of up to 9 digits.
			Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
			ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
		}
	}
}
