/*
 * Sets up a web list page for an inventory grid when the page starts. GXStart runs E376K2, which
 * attaches date range pickers to their text fields, sets the grid page size, points the grid
 * helper controls at the grid, and builds the export and import dropdown menus. On GET requests
 * S112 runs first. Then each of the three dynamic filter rows gets its selector set to "TBCOUNTRY"
 * and its own subroutine runs, followed by S152, S162 and, when no sort order is set, S172. Every
 * subroutine call is followed by a returnInSub check, and a set flag skips the rest of the
 * routine.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Programs.genexussecurity;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class cro_inventarioww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point of the start event; it only delegates to E376K2, and a set returnInSub flag
      /// ends this method too.
      /// </summary>
      protected void GXStart( )
      {
         E376K2( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Clears returnInSub first so a flag left over from an earlier subroutine cannot stop this
      /// routine before its first step.
      /// </summary>
      protected void E376K2( )
      {
         /* Start Routine */
         returnInSub = false;
         this.executeUsercontrolMethod("", false, "TFCROINV_CARGAFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {(string)edtavDdo_croinv_cargafechaauxdatetext_Internalname});
         // The grid shows 10 rows per page. NToC formats the number with 6 digits and 0 decimals
         // and LTrim drops the padding, so the hidden GRID_Rows field holds "10".
         subGrid_Rows = 10;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // The empowerer and the column selector both receive the grid's internal name, so both
         // act on the same grid control.
         Grid_empowerer_Gridinternalname = subGrid_Internalname;
         ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
         Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
         // S112 runs only when the request method is exactly "GET", so postbacks skip it.
         if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
         {
            /* Execute user subroutine: S112 */
            S112 ();
            if (returnInSub) return;
         }
         // The dynamic filters label starts with an empty caption, and AssignProp sends that value
         // to the client.
         lblJsdynamicfilters_Caption = "";
         AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
         // The range pickers of filter row 1 are attached to their text fields before S122 runs
         // for that row.
         this.executeUsercontrolMethod("", false, "CROINV_FECHARECEPSOCIO_RANGEPICKER1Container", "Attach", "", new Object[] {(string)edtavCroinv_fecharecepsocio_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "CROINV_CARGAFECHA_RANGEPICKER1Container", "Attach", "", new Object[] {(string)edtavCroinv_cargafecha_rangetext1_Internalname});
         // Row 1's selector is set to "TBCOUNTRY" and published with AssignAttri before S122 runs;
         // rows 2 and 3 repeat this pattern with S132 and S142.
         AV17DynamicFiltersSelector1 = "TBCOUNTRY";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         /* Execute user subroutine: S122 */
         S122 ();
         if (returnInSub) return;
         this.executeUsercontrolMethod("", false, "CROINV_FECHARECEPSOCIO_RANGEPICKER2Container", "Attach", "", new Object[] {(string)edtavCroinv_fecharecepsocio_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "CROINV_CARGAFECHA_RANGEPICKER2Container", "Attach", "", new Object[] {(string)edtavCroinv_cargafecha_rangetext2_Internalname});
         AV21DynamicFiltersSelector2 = "TBCOUNTRY";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         /* Execute user subroutine: S132 */
         S132 ();
         if (returnInSub) return;
         this.executeUsercontrolMethod("", false, "CROINV_FECHARECEPSOCIO_RANGEPICKER3Container", "Attach", "", new Object[] {(string)edtavCroinv_fecharecepsocio_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "CROINV_CARGAFECHA_RANGEPICKER3Container", "Attach", "", new Object[] {(string)edtavCroinv_cargafecha_rangetext3_Internalname});
         AV25DynamicFiltersSelector3 = "TBCOUNTRY";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         // The add button of row 1 calls WWPDynFilterShow_AL with 2, and that of row 2 calls it
         // with 3. All three remove buttons call WWPDynFilterHideLast_AL with 3. Row 3 gets no add
         // script here.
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
         // The export dropdown takes the place of the export button's title. Its three items are
         // XLSX, CSV and Plantilla CSV, with event keys Export, ExportCSV and CrossPlantillaCSV.
         Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
         ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
         AV56AGExportData = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV57AGExportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV57AGExportDataItem.gxTpr_Title = "XLSX";
         AV57AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
         AV57AGExportDataItem.gxTpr_Eventkey = "Export";
         AV57AGExportDataItem.gxTpr_Isdivider = false;
         AV56AGExportData.Add(AV57AGExportDataItem, 0);
         // A new item object is created before each Add, so every menu entry is a separate
         // instance even though the same variable is reused.
         AV57AGExportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV57AGExportDataItem.gxTpr_Title = "CSV";
         AV57AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
         AV57AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
         AV57AGExportDataItem.gxTpr_Isdivider = false;
         AV56AGExportData.Add(AV57AGExportDataItem, 0);
         AV57AGExportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV57AGExportDataItem.gxTpr_Title = "Plantilla CSV";
         AV57AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
         AV57AGExportDataItem.gxTpr_Eventkey = "CrossPlantillaCSV";
         AV57AGExportDataItem.gxTpr_Isdivider = false;
         AV56AGExportData.Add(AV57AGExportDataItem, 0);
         // The import dropdown replaces the import button's title and has a single item,
         // Inventario, with event key IMP_Inventario.
         Ddo_agimport_Titlecontrolidtoreplace = bttBtnagimport_Internalname;
         ucDdo_agimport.SendProperty(context, "", false, Ddo_agimport_Internalname, "TitleControlIdToReplace", Ddo_agimport_Titlecontrolidtoreplace);
         AV58AGImportData = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV59AGImportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV59AGImportDataItem.gxTpr_Title = "Inventario";
         AV59AGImportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
         AV59AGImportDataItem.gxTpr_Eventkey = "IMP_Inventario";
         AV59AGImportDataItem.gxTpr_Isdivider = false;
         AV58AGImportData.Add(AV59AGImportDataItem, 0);
         // Reads the current GAM session, with any errors returned in AV81GAMErrors. The session
         // token is then sent to the grid dropdown control as its GAMOAuthToken property.
         AV80GAMSession = new SdtGAMSession(context).get(out AV81GAMErrors);
         Ddo_grid_Gridinternalname = subGrid_Internalname;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
         Ddo_grid_Gamoauthtoken = AV80GAMSession.gxTpr_Token;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
         // Sets the form caption on the server and sends it to the client with AssignProp.
         Form.Caption = "Cross Inventario";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         /* Execute user subroutine: S152 */
         S152 ();
         if (returnInSub) return;
         /* Execute user subroutine: S162 */
         S162 ();
         if (returnInSub) return;
         // A sort order below 1 means none has been chosen. For example, 0 becomes 1, is sent to
         // the client as text of up to 4 digits, and then S172 runs. A value of 1 or more is kept
         // and S172 is skipped.
         if ( AV14OrderedBy < 1 )
         {
            AV14OrderedBy = 1;
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            /* Execute user subroutine: S172 */
            S172 ();
            if (returnInSub) return;
         }
         // The temporary GXt variable receives the out result of getwwptitlesettingsicons, and the
         // result is then stored in AV46DDO_TitleSettingsIcons.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = AV46DDO_TitleSettingsIcons;
         new wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1) ;
         AV46DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1;
         // The column selector dropdown takes the place of the edit columns button's title.
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
         // The pagination bar shows the current subGrid_Rows value as its selected rows per page,
         // formatted with up to 9 digits.
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
      }

   }

}
