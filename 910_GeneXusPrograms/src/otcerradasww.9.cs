/*
 * Runs the start-up event of the grid page titled " OT Cerradas". GXStart calls E27922, which
 * binds the date range pickers, sets the grid's page size, initialises three dynamic filter rows,
 * and builds the export and import dropdown menus. It also checks one authorization key, passes
 * the session token to the grid dropdown and makes sure a sort order is set. Between these steps
 * it calls the subroutines S112 to S172 in a fixed order. After each call it checks the shared
 * returnInSub flag and leaves the event at once if a subroutine set it.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs
{
   public partial class otcerradasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point of the start-up event; all the work happens in E27922, and the flag check
      /// keeps a subroutine's early return from continuing here.
      /// </summary>
      protected void GXStart( )
      {
         this.E27922 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Clears returnInSub first, so a flag left over from an earlier event cannot stop this run
      /// before it starts.
      /// </summary>
      protected void E27922( )
      {
         returnInSub = false;
         // Attaches each of the four range picker containers to its own auxiliary date text field,
         // one per date column filter.
         this.executeUsercontrolMethod("", false, "TFOTC_UPLOADFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {(string)edtavDdo_otc_uploadfechaauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFOTC_OT_FECHACIERRE_RANGEPICKERContainer", "Attach", "", new Object[] {(string)edtavDdo_otc_ot_fechacierreauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFOTC_SIIFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {(string)edtavDdo_otc_siifechaauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFOTC_FECHACREACION_RANGEPICKERContainer", "Attach", "", new Object[] {(string)edtavDdo_otc_fechacreacionauxdatetext_Internalname});
         // The grid starts with 10 rows per page. The value goes into the hidden field GRID_Rows,
         // formatted with width 6 and no decimals, so the client reads "10".
         subGrid_Rows = 10;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // The empowerer and the column selector both receive the grid's internal name, so both
         // act on the same grid.
         Grid_empowerer_Gridinternalname = subGrid_Internalname;
         ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
         Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
         // S112 runs only when the request method is exactly "GET"; any other method, such as a
         // POST, skips it.
         if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
         {
            /* Execute user subroutine: 'S112' */
            S112 ();
            if (returnInSub) return;
         }
         lblJsdynamicfilters_Caption = "";
         AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
         // Each of the three dynamic filter rows gets the default selector "CCSGRUPOID", followed
         // by its own subroutine (S122, S132, S142), in row order.
         AV17DynamicFiltersSelector1 = "CCSGRUPOID";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         /* Execute user subroutine: 'S122' */
         S122 ();
         if (returnInSub) return;
         AV21DynamicFiltersSelector2 = "CCSGRUPOID";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         /* Execute user subroutine: 'S132' */
         S132 ();
         if (returnInSub) return;
         AV25DynamicFiltersSelector3 = "CCSGRUPOID";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         /* Execute user subroutine: 'S142' */
         S142 ();
         if (returnInSub) return;
         // Sets the client-side click handlers of the add and remove images. Each one is built
         // from the dynamic filters table id and two numbers: the first add image passes 2, and
         // every other handler passes 3.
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
         // The export dropdown takes the place of the export button's title. It gets two entries,
         // XLSX and CSV, each with its own icon and with the event keys "Export" and "ExportCSV".
         Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
         ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
         AV160AGExportData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV161AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV161AGExportDataItem.gxTpr_Title = "XLSX";
         AV161AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
         AV161AGExportDataItem.gxTpr_Eventkey = "Export";
         AV161AGExportDataItem.gxTpr_Isdivider = false;
         AV160AGExportData.Add(AV161AGExportDataItem, 0);
         AV161AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV161AGExportDataItem.gxTpr_Title = "CSV";
         AV161AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
         AV161AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
         AV161AGExportDataItem.gxTpr_Isdivider = false;
         AV160AGExportData.Add(AV161AGExportDataItem, 0);
         // The import dropdown follows the same pattern as the export one and reuses its two
         // icons. Its event keys are "btn_Importxlsx" and "btn_importCSV".
         Ddo_agimport_Titlecontrolidtoreplace = bttBtnagimport_Internalname;
         ucDdo_agimport.SendProperty(context, "", false, Ddo_agimport_Internalname, "TitleControlIdToReplace", Ddo_agimport_Titlecontrolidtoreplace);
         AV162AGImportData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV163AGImportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV163AGImportDataItem.gxTpr_Title = "Cerradas XLSX";
         AV163AGImportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
         AV163AGImportDataItem.gxTpr_Eventkey = "btn_Importxlsx";
         AV163AGImportDataItem.gxTpr_Isdivider = false;
         AV162AGImportData.Add(AV163AGImportDataItem, 0);
         AV163AGImportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV163AGImportDataItem.gxTpr_Title = "Cerradas CSV";
         AV163AGImportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
         AV163AGImportDataItem.gxTpr_Eventkey = "btn_importCSV";
         AV163AGImportDataItem.gxTpr_Isdivider = false;
         AV162AGImportData.Add(AV163AGImportDataItem, 0);
         // The out parameter is received through the temporary GXt_boolean1 and then copied into
         // the page variable. The key checked is "otcerradasview_Execute".
         GXt_boolean1 = AV159IsAuthorized_OTC_RutCliente;
         new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "otcerradasview_Execute", out  GXt_boolean1) ;
         AV159IsAuthorized_OTC_RutCliente = GXt_boolean1;
         AssignAttri("", false, "AV159IsAuthorized_OTC_RutCliente", AV159IsAuthorized_OTC_RutCliente);
         // Sends a signed token computed from the authorization flag in a hidden field, next to
         // the assigned attribute value.
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_OTC_RUTCLIENTE", GetSecureSignedToken( "", AV159IsAuthorized_OTC_RutCliente, context));
         // Any errors from reading the GAM session are collected in AV148GAMErrors, but this event
         // does not inspect them. Only the session token is forwarded below.
         AV147GAMSession = new SdtGAMSession(context).get(out  AV148GAMErrors);
         Ddo_grid_Gridinternalname = subGrid_Internalname;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
         // The grid dropdown receives the session token as its GAMOAuthToken property.
         Ddo_grid_Gamoauthtoken = AV147GAMSession.gxTpr_Token;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
         Form.Caption = " OT Cerradas";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         /* Execute user subroutine: 'S152' */
         S152 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'S162' */
         S162 ();
         if (returnInSub) return;
         // A sort order below 1, such as 0, is replaced by 1 and sent as the string "1" (width 4,
         // no decimals). S172 runs only in this case, so an existing valid order is left as it is.
         if ( AV14OrderedBy < 1 )
         {
            AV14OrderedBy = 1;
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            /* Execute user subroutine: 'S172' */
            S172 ();
            if (returnInSub) return;
         }
         // The title settings icons arrive through an out parameter, so they pass through a
         // temporary variable before being stored in AV146DDO_TitleSettingsIcons.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = AV146DDO_TitleSettingsIcons;
         new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2) ;
         AV146DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2;
         // The column selector takes the place of the edit columns button's title.
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
         // The pagination bar shows the same page size the grid uses, 10 by default, sent as text
         // with width 9 and no decimals.
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
      }

   }

}
