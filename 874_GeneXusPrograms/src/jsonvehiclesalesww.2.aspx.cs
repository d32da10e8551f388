/*
 * Prepares the vehicle-sales grid page when it starts. GXStart calls the start routine E47652,
 * which ties date range pickers to their text fields for the six date columns and for each of the
 * three dynamic filter rows, sets the page size, and points the helper controls at the grid. It
 * then builds the XLSX/CSV export menu, hands the GAM session token to the grid dropdown, and sets
 * a default sort order. Subroutines signal an early exit through the shared returnInSub flag,
 * which is checked after every call, so a failing step stops the rest of the routine.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data.SqlTypes;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Programs.genexussecurity;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class jsonvehiclesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for page start. It runs E47652 and stops if a subroutine inside it set
      /// returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         E47652();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It resets returnInSub first, so a flag left set by an earlier run cannot
      /// cut this run short.
      /// </summary>
      protected void E47652( )
      {
         /* Start Routine */
         returnInSub = false;
         // Each Attach call binds a range picker container, found by its string name, to the
         // internal name of an auxiliary date text field. The six date columns of the grid's title
         // filters get one picker each.
         this.executeUsercontrolMethod("", false, "TFVSVTACARGAFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vsvtacargafechaauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFVSVTAREVERSAFECHADOCUMENTO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vsvtareversafechadocumentoauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFVSVTAPROCESOFECHAENVIO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vsvtaprocesofechaenvioauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFVSVTACLIENTEFECHANACIMIENTO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vsvtaclientefechanacimientoauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFVSVTAFECHADOCUMENTO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vsvtafechadocumentoauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFVSVTAFECHAENTREGA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vsvtafechaentregaauxdatetext_Internalname});
         // The page size is 10. GRID_Rows sends it to the client as text: NToC formats 10 with 6
         // digits and 0 decimals, and LTrim strips the padding to give "10".
         subGrid_Rows = 10;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // The empowerer and the columns selector both find the grid by its internal name.
         // SendProperty pushes that name to each client control.
         Grid_empowerer_Gridinternalname = subGrid_Internalname;
         ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
         Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
         // S112 runs only for GET requests, so postbacks skip it.
         if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         lblJsdynamicfilters_Caption = "";
         AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
         // The same six date fields get pickers again for dynamic filter row 1. The suffixes 1, 2
         // and 3 on these names match the three filter rows.
         this.executeUsercontrolMethod("", false, "VSVTAFECHAENTREGA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVsvtafechaentrega_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTAFECHADOCUMENTO_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVsvtafechadocumento_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTACLIENTEFECHANACIMIENTO_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVsvtaclientefechanacimiento_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTAPROCESOFECHAENVIO_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVsvtaprocesofechaenvio_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTAREVERSAFECHADOCUMENTO_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVsvtareversafechadocumento_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTACARGAFECHA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVsvtacargafecha_rangetext1_Internalname});
         // Row 1 defaults to the "TBCOUNTRY" selector, and AssignAttri sends the value to the
         // client. S122 runs right after it, so it sees the new value.
         AV17DynamicFiltersSelector1 = "TBCOUNTRY";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         S122 ();
         if (returnInSub) return;
         this.executeUsercontrolMethod("", false, "VSVTAFECHAENTREGA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVsvtafechaentrega_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTAFECHADOCUMENTO_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVsvtafechadocumento_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTACLIENTEFECHANACIMIENTO_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVsvtaclientefechanacimiento_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTAPROCESOFECHAENVIO_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVsvtaprocesofechaenvio_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTAREVERSAFECHADOCUMENTO_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVsvtareversafechadocumento_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTACARGAFECHA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVsvtacargafecha_rangetext2_Internalname});
         // Row 2 follows the same pattern as row 1, with selector AV21 and subroutine S132.
         AV21DynamicFiltersSelector2 = "TBCOUNTRY";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         S132 ();
         if (returnInSub) return;
         this.executeUsercontrolMethod("", false, "VSVTAFECHAENTREGA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVsvtafechaentrega_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTAFECHADOCUMENTO_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVsvtafechadocumento_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTACLIENTEFECHANACIMIENTO_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVsvtaclientefechanacimiento_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTAPROCESOFECHAENVIO_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVsvtaprocesofechaenvio_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTAREVERSAFECHADOCUMENTO_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVsvtareversafechadocumento_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "VSVTACARGAFECHA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVsvtacargafecha_rangetext3_Internalname});
         // Row 3 follows the same pattern, with selector AV25 and subroutine S142.
         AV25DynamicFiltersSelector3 = "TBCOUNTRY";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         S142 ();
         if (returnInSub) return;
         // These are client-side click handlers for adding and removing filter rows. The add
         // buttons pass 2 and 3, one more than their own row. Every remove button set here passes
         // 3. Row 3 gets no add handler here.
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
         // The export dropdown takes the place of the export button as its title control.
         Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
         ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
         // The export menu holds two items. XLSX raises event key "Export" and CSV raises
         // "ExportCSV". Neither item is a divider.
         AV189AGExportData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV190AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV190AGExportDataItem.gxTpr_Title = "XLSX";
         AV190AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
         AV190AGExportDataItem.gxTpr_Eventkey = "Export";
         AV190AGExportDataItem.gxTpr_Isdivider = false;
         AV189AGExportData.Add(AV190AGExportDataItem, 0);
         AV190AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV190AGExportDataItem.gxTpr_Title = "CSV";
         AV190AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
         AV190AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
         AV190AGExportDataItem.gxTpr_Isdivider = false;
         AV189AGExportData.Add(AV190AGExportDataItem, 0);
         // Reads the current GAM session, with any errors written to AV179GAMErrors. Its token is
         // sent to the grid dropdown below as GAMOAuthToken.
         AV178GAMSession = new SdtGAMSession(context).get(out  AV179GAMErrors);
         Ddo_grid_Gridinternalname = subGrid_Internalname;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
         Ddo_grid_Gamoauthtoken = AV178GAMSession.gxTpr_Token;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
         // Sets the form caption and sends it to the client.
         Form.Caption = " Json Vehicle Sales";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         // S152 and then S162 run in this order before the sort order is checked.
         S152 ();
         if (returnInSub) return;
         S162 ();
         if (returnInSub) return;
         // A sort order below 1, such as 0, becomes 1. The value is sent as trimmed text of up to
         // 4 digits, and S172 runs only in this case.
         if ( AV14OrderedBy < 1 )
         {
            AV14OrderedBy = 1;
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            S172 ();
            if (returnInSub) return;
         }
         // The icon settings come back through an out parameter into a temporary variable. That
         // value is then copied to AV177DDO_TitleSettingsIcons.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = AV177DDO_TitleSettingsIcons;
         new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1) ;
         AV177DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1;
         // The columns selector takes the place of the edit-columns button as its title control.
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
         // The pagination bar's selected rows-per-page matches subGrid_Rows, which was set to 10
         // above. It is sent as trimmed text of up to 9 digits.
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
      }
   }

}
