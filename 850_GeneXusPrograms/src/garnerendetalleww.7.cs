/*
 * Runs the start routine of a web panel that shows records in a paged grid. GXStart calls E376X2,
 * which links range pickers to their date text boxes, sets the page size, points the grid helper
 * components at the grid, and fills defaults for three dynamic filter rows and the export menu.
 * Subroutines run in a fixed order. After each one the shared returnInSub flag is checked, so any
 * of them can stop the rest of the start sequence. Most values are pushed to the client through
 * AssignProp, AssignAttri or SendProperty right after they are set.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.MimeTypes;
using GeneXus.Programs;
using System;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs
{
	public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void GXStart( )
		{
			E376X2 ();
			// returnInSub is the flag a subroutine sets to cut the routine short, so GXStart runs
			// nothing further once the start routine has stopped early.
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine: E376X2 resets returnInSub first, so a flag left over from an earlier call
		/// cannot end this run before it begins.
		/// </summary>
		protected void E376X2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Each Attach call binds a range picker container to the auxiliary text box that holds
			// its date text, one for each date column filter.
			this.executeUsercontrolMethod("", false, "TFINT_UPLOADFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_int_uploadfechaauxdatetext_Internalname});
			this.executeUsercontrolMethod("", false, "TFINT_OT_FECHACIERRE_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_int_ot_fechacierreauxdatetext_Internalname});
			this.executeUsercontrolMethod("", false, "TFINT_FECHACREACION_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_int_fechacreacionauxdatetext_Internalname});
			// Page size starts at 10. The GRID_Rows hidden field carries it to the client,
			// formatted with no decimals and left-trimmed, so 10 is written as "10" and not padded
			// to six characters.
			subGrid_Rows = 10;
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			// The empowerer and the column selector both receive the grid's internal name, which
			// tells them which grid to work on.
			Grid_empowerer_Gridinternalname = subGrid_Internalname;
			ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
			Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
			// S112 runs only for GET requests; any other method skips it.
			if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
			{
				S112 ();
				if (returnInSub) return;
			}
			lblJsdynamicfilters_Caption = "DynamicFilters gxUiuAsisitida";
			AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
			this.executeUsercontrolMethod("", false, "INT_FECHACREACION_RANGEPICKER1Container", "Attach", "", new Object[] {edtavInt_fechacreacion_rangetext1_Internalname});
			this.executeUsercontrolMethod("", false, "INT_OT_FECHACIERRE_RANGEPICKER1Container", "Attach", "", new Object[] {edtavInt_ot_fechacierre_rangetext1_Internalname});
			this.executeUsercontrolMethod("", false, "INT_UPLOADFECHA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavInt_uploadfecha_rangetext1_Internalname});
			// Each of the three dynamic filter rows gets the same default selector, CCSGRUPOID,
			// and the value is sent to the client before that row's own subroutine (S122, S132 or
			// S142) runs.
			AV17DynamicFiltersSelector1 = "CCSGRUPOID";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			S122 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "INT_FECHACREACION_RANGEPICKER2Container", "Attach", "", new Object[] {edtavInt_fechacreacion_rangetext2_Internalname});
			this.executeUsercontrolMethod("", false, "INT_OT_FECHACIERRE_RANGEPICKER2Container", "Attach", "", new Object[] {edtavInt_ot_fechacierre_rangetext2_Internalname});
			this.executeUsercontrolMethod("", false, "INT_UPLOADFECHA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavInt_uploadfecha_rangetext2_Internalname});
			AV25DynamicFiltersSelector2 = "CCSGRUPOID";
			AssignAttri("", false, "AV25DynamicFiltersSelector2", AV25DynamicFiltersSelector2);
			S132 ();
			if (returnInSub) return;
			this.executeUsercontrolMethod("", false, "INT_FECHACREACION_RANGEPICKER3Container", "Attach", "", new Object[] {edtavInt_fechacreacion_rangetext3_Internalname});
			this.executeUsercontrolMethod("", false, "INT_OT_FECHACIERRE_RANGEPICKER3Container", "Attach", "", new Object[] {edtavInt_ot_fechacierre_rangetext3_Internalname});
			this.executeUsercontrolMethod("", false, "INT_UPLOADFECHA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavInt_uploadfecha_rangetext3_Internalname});
			AV33DynamicFiltersSelector3 = "CCSGRUPOID";
			AssignAttri("", false, "AV33DynamicFiltersSelector3", AV33DynamicFiltersSelector3);
			S142 ();
			if (returnInSub) return;
			// The add and remove buttons run these script calls on the dynamic filters table in
			// the browser. The first add button passes 2 as the second argument, while the second
			// add button and all three remove buttons pass 3.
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
			Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
			ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
			// The export dropdown is built with XLSX first and CSV second. Each entry pairs a
			// title and a themed icon with an event key, Export or ExportCSV.
			AV66AGExportData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV67AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
			AV67AGExportDataItem.gxTpr_Title = "XLSX";
			AV67AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
			AV67AGExportDataItem.gxTpr_Eventkey = "Export";
			AV67AGExportDataItem.gxTpr_Isdivider = false;
			AV66AGExportData.Add(AV67AGExportDataItem, 0);
			AV67AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
			AV67AGExportDataItem.gxTpr_Title = "CSV";
			AV67AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
			AV67AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
			AV67AGExportDataItem.gxTpr_Isdivider = false;
			AV66AGExportData.Add(AV67AGExportDataItem, 0);
			// The GAM session is read once. Its token then goes to the grid dropdown as the
			// GAMOAuthToken property.
			AV181GAMSession = new SdtGAMSession(context).get(out  AV182GAMErrors);
			Ddo_grid_Gridinternalname = subGrid_Internalname;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
			Ddo_grid_Gamoauthtoken = AV181GAMSession.gxTpr_Token;
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
			Form.Caption = " Post Venta Detalle";
			AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			S152 ();
			if (returnInSub) return;
			S162 ();
			if (returnInSub) return;
			// Any order value below 1, such as 0, is replaced by 1 before S172 runs. A value of 2
			// or more is kept, and S172 is skipped.
			if ( AV14OrderedBy < 1 )
			{
				AV14OrderedBy = 1;
				AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
				S172 ();
				if (returnInSub) return;
			}
			// The title settings icons come back through an out parameter, so they pass through a
			// temporary before being stored.
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = AV57DDO_TitleSettingsIcons;
			new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1) ;
			AV57DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1;
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
			ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
			// The pagination bar takes whatever subGrid_Rows holds at this point as its selected
			// rows per page, formatted with up to 9 digits and no decimals.
			Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
			ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
		}
	}
}
