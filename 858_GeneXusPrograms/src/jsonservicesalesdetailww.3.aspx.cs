/*
 * Runs the start event of a grid page: GXStart calls E373P2, which attaches range pickers to their
 * text fields, sizes the grid, points helper controls at the grid, primes three dynamic filter
 * rows, builds an export menu, passes the session token to the grid dropdown and sets a default
 * order. Each value goes to the client through AssignAttri, AssignProp or SendProperty. The
 * subroutines S112 to S172 run in a fixed order. Whenever one leaves returnInSub true, the start
 * routine stops at once and skips every later step.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class jsonservicesalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the start event: it runs E373P2 and returns right away when that routine
      /// ended early through returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E373P2 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Start routine; it clears returnInSub first so the checks after each subroutine only react
      /// to the subroutine just called.
      /// </summary>
      protected void E373P2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Each Attach call binds a column filter's range picker container to one text field,
         // passing that field's internal name as the only argument.
         this.executeUsercontrolMethod("", false, "TFSSDOTCARGAFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {(string)edtavDdo_ssdotcargafechaauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFSSDOTFECHAFACTURACION_RANGEPICKERContainer", "Attach", "", new Object[] {(string)edtavDdo_ssdotfechafacturacionauxdatetext_Internalname});
         this.executeUsercontrolMethod("", false, "TFSSDOTPROCESOFECHAENVIO_RANGEPICKERContainer", "Attach", "", new Object[] {(string)edtavDdo_ssdotprocesofechaenvioauxdatetext_Internalname});
         // Page size is 10; NToC formats it with up to 6 digits and no decimals, so the hidden
         // field GRID_Rows receives "10".
         subGrid_Rows = 10;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // The empowerer and the column selector are both aimed at the same grid through
         // subGrid_Internalname.
         Grid_empowerer_Gridinternalname = subGrid_Internalname;
         ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
         Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
         // S112 runs only when the request method equals "GET", so it is skipped on other
         // requests.
         if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
         {
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         // Clears the caption of the dynamic filters label on the client.
         lblJsdynamicfilters_Caption = "";
         AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
         // Each of the three dynamic filter rows follows the same order: attach its three range
         // pickers, set its selector to "TBCOUNTRY", then run its subroutine, so the subroutine
         // sees the selector already set.
         this.executeUsercontrolMethod("", false, "SSDOTPROCESOFECHAENVIO_RANGEPICKER1Container", "Attach", "", new Object[] {(string)edtavSsdotprocesofechaenvio_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "SSDOTFECHAFACTURACION_RANGEPICKER1Container", "Attach", "", new Object[] {(string)edtavSsdotfechafacturacion_rangetext1_Internalname});
         this.executeUsercontrolMethod("", false, "SSOTCARGAFECHA_RANGEPICKER1Container", "Attach", "", new Object[] {(string)edtavSsotcargafecha_rangetext1_Internalname});
         AV17DynamicFiltersSelector1 = "TBCOUNTRY";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         this.executeUsercontrolMethod("", false, "SSDOTPROCESOFECHAENVIO_RANGEPICKER2Container", "Attach", "", new Object[] {(string)edtavSsdotprocesofechaenvio_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "SSDOTFECHAFACTURACION_RANGEPICKER2Container", "Attach", "", new Object[] {(string)edtavSsdotfechafacturacion_rangetext2_Internalname});
         this.executeUsercontrolMethod("", false, "SSOTCARGAFECHA_RANGEPICKER2Container", "Attach", "", new Object[] {(string)edtavSsotcargafecha_rangetext2_Internalname});
         AV22DynamicFiltersSelector2 = "TBCOUNTRY";
         AssignAttri("", false, "AV22DynamicFiltersSelector2", AV22DynamicFiltersSelector2);
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         this.executeUsercontrolMethod("", false, "SSDOTPROCESOFECHAENVIO_RANGEPICKER3Container", "Attach", "", new Object[] {(string)edtavSsdotprocesofechaenvio_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "SSDOTFECHAFACTURACION_RANGEPICKER3Container", "Attach", "", new Object[] {(string)edtavSsdotfechafacturacion_rangetext3_Internalname});
         this.executeUsercontrolMethod("", false, "SSOTCARGAFECHA_RANGEPICKER3Container", "Attach", "", new Object[] {(string)edtavSsotcargafecha_rangetext3_Internalname});
         AV27DynamicFiltersSelector3 = "TBCOUNTRY";
         AssignAttri("", false, "AV27DynamicFiltersSelector3", AV27DynamicFiltersSelector3);
         S142 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // The add and remove images get client scripts built from the dynamic filters table's
         // internal name; the numeric arguments are passed as written. No add script is set for
         // the third row here.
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
         // The export dropdown takes the place of the export button's title through that button's
         // internal name.
         Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
         ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
         // The export menu gets two entries: "XLSX" raising event "Export" and "CSV" raising
         // "ExportCSV", neither marked as a divider.
         AV119AGExportData = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV120AGExportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV120AGExportDataItem.gxTpr_Title = "XLSX";
         // The icon is looked up by its image identifier for the current theme, then converted to
         // a URL.
         AV120AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
         AV120AGExportDataItem.gxTpr_Eventkey = "Export";
         AV120AGExportDataItem.gxTpr_Isdivider = false;
         AV119AGExportData.Add(AV120AGExportDataItem, 0);
         // A new item object is built for the second entry instead of editing the first one.
         AV120AGExportDataItem = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
         AV120AGExportDataItem.gxTpr_Title = "CSV";
         AV120AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
         AV120AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
         AV120AGExportDataItem.gxTpr_Isdivider = false;
         AV119AGExportData.Add(AV120AGExportDataItem, 0);
         // Any errors from fetching the session are written to AV109GAMErrors; the session's token
         // goes to the grid dropdown as GAMOAuthToken.
         AV108GAMSession = new genexussecurity.SdtGAMSession(context).get(out  AV109GAMErrors);
         Ddo_grid_Gridinternalname = subGrid_Internalname;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
         Ddo_grid_Gamoauthtoken = AV108GAMSession.gxTpr_Token;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
         Form.Caption = " Json Service Sales Detail";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         S152 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         S162 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // An order below 1, for example 0, becomes 1 and is sent trimmed from a 4-digit format;
         // S172 runs only in that case.
         if ( AV14OrderedBy < 1 )
         {
            AV14OrderedBy = 1;
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            S172 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         // The title settings icons come back through an out parameter into a temporary variable,
         // which is then copied into AV107DDO_TitleSettingsIcons.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = AV107DDO_TitleSettingsIcons;
         new wwpbaseobjects.getwwptitlesettingsicons(context).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1) ;
         AV107DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1;
         // The column selector dropdown takes the place of the edit columns button's title.
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
         // The pagination bar's selected rows per page mirrors subGrid_Rows, so with the value set
         // above it receives "10".
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
      }

   }

}
