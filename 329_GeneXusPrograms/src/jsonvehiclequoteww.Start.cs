/*
 * Runs the start-up routine of a grid page that lists vehicle quote records, getting its controls
 * ready before the first render. GXStart hands off to E44622, which attaches date range pickers to
 * their text fields and sets a 10-row page size. It also points the helper controls at the grid,
 * seeds three dynamic filter rows, builds an export menu, passes the security session token to the
 * grid dropdown and sets the caption. Between these steps it calls subroutines and stops at once
 * when any of them sets returnInSub. Values move through class fields, and AssignProp, AssignAttri
 * and SendProperty copy each change to the client.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class jsonvehiclequoteww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the start event; all of the work is done by E44622.
      /// </summary>
      protected void GXStart( )
      {
         E44622( ) ;
         return  ;
      }

      /// <summary>
      /// returnInSub is cleared first so that a flag left set by an earlier subroutine call does
      /// not end this routine early.
      /// </summary>
      protected void E44622( )
      {
         /* Start Routine */
         returnInSub = false;
         // Each Attach call binds a range picker container to the internal name of an auxiliary
         // date text field, one for each of five date columns.
         this.executeUsercontrolMethod("", false, "TFVQVTACARGAFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vqvtacargafechaauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFVQVTAPROCESOFECHAENVIO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vqvtaprocesofechaenvioauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFVQVTACLIENTEFECHANACIMIENTO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vqvtaclientefechanacimientoauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFVQVTAFECHADOCUMENTO_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vqvtafechadocumentoauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFVQVTAFECHAENTREGA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vqvtafechaentregaauxdatetext_Internalname});
         // The hidden GRID_Rows field gets the page size as text: NToC formats 10 with width 6 and
         // no decimals, and LTrim removes the padding, giving "10".
         subGrid_Rows = 10;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // The grid empowerer and the column selector both get the grid's internal name so that
         // they can find the grid on the client.
         Grid_empowerer_Gridinternalname = subGrid_Internalname;
         ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
         Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
         // S112 runs only when the HTTP method is exactly "GET"; other methods skip it.
         if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
         {
            /* Execute user subroutine: 'S112' */
            S112 ();
            // This same check follows every subroutine call, so a subroutine that sets returnInSub
            // stops everything after it, including later filter rows and the export menu.
            if (returnInSub) return;
         }
         // The dynamic filters label caption is emptied and the new value is pushed to the client.
         lblJsdynamicfilters_Caption = "";
         AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
         // Range pickers for the first dynamic filter row are attached to that row's range text
         // fields, one for each of the five date fields.
         this.executeUsercontrolMethod("", false, "VQVTAFECHAENTREGA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVqvtafechaentrega_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTAFECHADOCUMENTO_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVqvtafechadocumento_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTACLIENTEFECHANACIMIENTO_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVqvtaclientefechanacimiento_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTAPROCESOFECHAENVIO_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVqvtaprocesofechaenvio_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTACARGAFECHA_RANGEPICKER1Container", "Attach", "", new Object[] {edtavVqvtacargafecha_rangetext1_Internalname});
         // The first row's selector defaults to "TBCOUNTRY" and is sent to the client before S122
         // is called.
         AV17DynamicFiltersSelector1 = "TBCOUNTRY";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         /* Execute user subroutine: 'S122' */
         S122 ();
         if (returnInSub) return;
         // The second filter row repeats the first row's setup with its own pickers and selector,
         // followed by S132.
         this.executeUsercontrolMethod("", false, "VQVTAFECHAENTREGA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVqvtafechaentrega_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTAFECHADOCUMENTO_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVqvtafechadocumento_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTACLIENTEFECHANACIMIENTO_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVqvtaclientefechanacimiento_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTAPROCESOFECHAENVIO_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVqvtaprocesofechaenvio_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTACARGAFECHA_RANGEPICKER2Container", "Attach", "", new Object[] {edtavVqvtacargafecha_rangetext2_Internalname});
         AV21DynamicFiltersSelector2 = "TBCOUNTRY";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         /* Execute user subroutine: 'S132' */
         S132 ();
         if (returnInSub) return;
         // The third filter row does the same, with S142 after it.
         this.executeUsercontrolMethod("", false, "VQVTAFECHAENTREGA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVqvtafechaentrega_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTAFECHADOCUMENTO_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVqvtafechadocumento_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTACLIENTEFECHANACIMIENTO_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVqvtaclientefechanacimiento_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTAPROCESOFECHAENVIO_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVqvtaprocesofechaenvio_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "VQVTACARGAFECHA_RANGEPICKER3Container", "Attach", "", new Object[] {edtavVqvtacargafecha_rangetext3_Internalname});
         AV25DynamicFiltersSelector3 = "TBCOUNTRY";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         /* Execute user subroutine: 'S142' */
         S142 ();
         if (returnInSub) return;
         // Each click handler is a script call built by joining the dynamic filters table's
         // internal name into the string; only rows 1 and 2 get an add handler, while all three
         // rows get a remove handler.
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
         // The menu holds two entries, XLSX with event key "Export" and CSV with "ExportCSV"; the
         // event key is what the page receives when an entry is picked.
         AV180AGExportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV181AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV181AGExportDataItem.gxTpr_Title = "XLSX";
         AV181AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
         AV181AGExportDataItem.gxTpr_Eventkey = "Export";
         AV181AGExportDataItem.gxTpr_Isdivider = false;
         AV180AGExportData.Add(AV181AGExportDataItem, 0);
         // A new item object is built for the CSV entry instead of reusing the XLSX one.
         AV181AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV181AGExportDataItem.gxTpr_Title = "CSV";
         AV181AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
         AV181AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
         AV181AGExportDataItem.gxTpr_Isdivider = false;
         AV180AGExportData.Add(AV181AGExportDataItem, 0);
         // The current security session is read, and any errors go to AV170GAMErrors, which this
         // routine does not check.
         AV169GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get( out  AV170GAMErrors);
         Ddo_grid_Gridinternalname = subGrid_Internalname;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
         // The grid dropdown is given the session's token as its OAuth token.
         Ddo_grid_Gamoauthtoken = AV169GAMSession.gxTpr_Token;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
         // The form caption is set and pushed to the client.
         Form.Caption = " Json Vehicle Quote";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         /* Execute user subroutine: 'S152' */
         S152 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'S162' */
         S162 ();
         if (returnInSub) return;
         // Any ordering value below 1, such as 0, is reset to 1 and sent to the client, and then
         // S172 runs; a value of 1 or more is kept and S172 is skipped.
         if ( AV14OrderedBy < 1 )
         {
            AV14OrderedBy = 1;
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            /* Execute user subroutine: 'S172' */
            S172 ();
            if (returnInSub) return;
         }
         // Icons for the grid's title settings are loaded into AV168DDO_TitleSettingsIcons.
         new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  AV168DDO_TitleSettingsIcons) ;
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
         // The pagination bar's rows-per-page value matches subGrid_Rows, so it shows 10,
         // formatted with width 9 and no decimals.
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
      }

   }

}
