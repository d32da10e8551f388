/*
 * Prepares the starting state of a grid page. The start event links the helper controls to the
 * grid, resets three dynamic filter rows and builds an export menu. It also checks authorization,
 * passes the session token to the grid dropdown and sets a default sort order. Subroutines S112 to
 * S172 run in a fixed order, and the event returns right after any of them sets the shared
 * returnInSub flag. Changed values are pushed to the browser with AssignAttri, AssignProp or
 * SendProperty so the client copy matches the server state.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Programs.genexussecurity;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class vinscareww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. returnInSub is cleared first so that a flag left over from an earlier
      /// subroutine cannot end this run at its first check.
      /// </summary>
      protected void E26952( )
      {
         /* Start Routine */
         returnInSub = false;
         // Attaches the date-range picker to the auxiliary date text field, whose internal name is
         // passed as the only argument.
         executeUsercontrolMethod("", false, "TFVINSUSADOFECHA_RANGEPICKERContainer", "Attach", "", new Object[] {edtavDdo_vinsusadofechaauxdatetext_Internalname});
         // The page size is fixed at 10 rows. It is written to the hidden GRID_Rows field through
         // NToC with width 6 and no decimals, then left-trimmed, so 10 is sent as "10".
         subGrid_Rows = 10;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // The empowerer and the columns selector both receive the same grid internal name, so
         // both act on this grid.
         Grid_empowerer_Gridinternalname = subGrid_Internalname;
         ucGrid_empowerer.SendProperty(context, "", false, Grid_empowerer_Internalname, "GridInternalName", Grid_empowerer_Gridinternalname);
         Ddo_gridcolumnsselector_Gridinternalname = subGrid_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "GridInternalName", Ddo_gridcolumnsselector_Gridinternalname);
         // S112 runs only when the request method is exactly "GET". Other requests skip it.
         if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         lblJsdynamicfilters_Caption = "";
         AssignProp("", false, lblJsdynamicfilters_Internalname, "Caption", lblJsdynamicfilters_Caption, true);
         // Filter row 1 is reset to state 0 and selector "VINSRUT" before S122 runs. Rows 2 and 3
         // repeat the same pattern with S132 and S142.
         AV95VinsEstado1 = 0;
         AssignAttri("", false, "AV95VinsEstado1", StringUtil.Str( (decimal)(AV95VinsEstado1), 1, 0));
         AV17DynamicFiltersSelector1 = "VINSRUT";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         S122 ();
         if (returnInSub) return;
         AV96VinsEstado2 = 0;
         AssignAttri("", false, "AV96VinsEstado2", StringUtil.Str( (decimal)(AV96VinsEstado2), 1, 0));
         AV21DynamicFiltersSelector2 = "VINSRUT";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         S132 ();
         if (returnInSub) return;
         AV97VinsEstado3 = 0;
         AssignAttri("", false, "AV97VinsEstado3", StringUtil.Str( (decimal)(AV97VinsEstado3), 1, 0));
         AV25DynamicFiltersSelector3 = "VINSRUT";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         S142 ();
         if (returnInSub) return;
         // Each image's click handler is a JavaScript call string that embeds the dynamic filters
         // table's internal name. Rows 1 and 2 get both add and remove handlers, and row 3 gets
         // only a remove handler.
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
         // The export dropdown takes the place of the export button's title.
         Ddo_agexport_Titlecontrolidtoreplace = bttBtnagexport_Internalname;
         ucDdo_agexport.SendProperty(context, "", false, Ddo_agexport_Internalname, "TitleControlIdToReplace", Ddo_agexport_Titlecontrolidtoreplace);
         // The export menu is rebuilt on each run with two items, XLSX and CSV. Their event keys,
         // Export and ExportCSV, are the values the dropdown raises, and each icon is resolved for
         // the current theme.
         AV81AGExportData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV82AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV82AGExportDataItem.gxTpr_Title = "XLSX";
         AV82AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
         AV82AGExportDataItem.gxTpr_Eventkey = "Export";
         AV82AGExportDataItem.gxTpr_Isdivider = false;
         AV81AGExportData.Add(AV82AGExportDataItem, 0);
         AV82AGExportDataItem = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV82AGExportDataItem.gxTpr_Title = "CSV";
         AV82AGExportDataItem.gxTpr_Icon = context.convertURL( context.GetImagePath( "19ac2eeb-fc93-491b-9476-6c047e442246", "", context.GetTheme( )));
         AV82AGExportDataItem.gxTpr_Eventkey = "ExportCSV";
         AV82AGExportDataItem.gxTpr_Isdivider = false;
         AV81AGExportData.Add(AV82AGExportDataItem, 0);
         // The authorization check returns its result through an out parameter, so it lands in the
         // temporary GXt_boolean1 before being copied into AV80IsAuthorized_VinsRut. The
         // functionality key is "vinscareview_Execute". A signed token of the result is then
         // written as a hidden field.
         GXt_boolean1 = AV80IsAuthorized_VinsRut;
         new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "vinscareview_Execute", out  GXt_boolean1) ;
         AV80IsAuthorized_VinsRut = GXt_boolean1;
         AssignAttri("", false, "AV80IsAuthorized_VinsRut", AV80IsAuthorized_VinsRut);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_VINSRUT", GetSecureSignedToken( "", AV80IsAuthorized_VinsRut, context));
         // Any errors from reading the GAM session go into AV69GAMErrors. The session token
         // becomes the grid dropdown's GAMOAuthToken property.
         AV68GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get( out  AV69GAMErrors);
         Ddo_grid_Gridinternalname = subGrid_Internalname;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GridInternalName", Ddo_grid_Gridinternalname);
         Ddo_grid_Gamoauthtoken = AV68GAMSession.gxTpr_Token;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "GAMOAuthToken", Ddo_grid_Gamoauthtoken);
         Form.Caption = " VINSCARE";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         // S152 and then S162 run before the sort default is applied.
         S152 ();
         if (returnInSub) return;
         S162 ();
         if (returnInSub) return;
         // An order of 0 on first load becomes 1, and S172 then runs. Values of 1 or more are
         // kept, and S172 is not called here.
         if ( AV14OrderedBy < 1 )
         {
            AV14OrderedBy = 1;
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            S172 ();
            if (returnInSub) return;
         }
         // The title settings icons are also read through a temporary out variable.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = AV67DDO_TitleSettingsIcons;
         new GeneXus.Programs.wwpbaseobjects.getwwptitlesettingsicons(context ).execute( out  GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2) ;
         AV67DDO_TitleSettingsIcons = GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2;
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = bttBtneditcolumns_Internalname;
         ucDdo_gridcolumnsselector.SendProperty(context, "", false, Ddo_gridcolumnsselector_Internalname, "TitleControlIdToReplace", Ddo_gridcolumnsselector_Titlecontrolidtoreplace);
         // The pagination bar is given the same 10 rows as GRID_Rows, formatted with width 9.
         Gridpaginationbar_Rowsperpageselectedvalue = subGrid_Rows;
         ucGridpaginationbar.SendProperty(context, "", false, Gridpaginationbar_Internalname, "RowsPerPageSelectedValue", StringUtil.LTrimStr( (decimal)(Gridpaginationbar_Rowsperpageselectedvalue), 9, 0));
      }

   }
}
