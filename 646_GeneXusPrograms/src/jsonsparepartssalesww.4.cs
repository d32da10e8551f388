/*
 * Two AJAX event handlers of a partial web-panel class that filters a grid of sales records
 * through up to three dynamic filter rows. E345P2 reacts to a change of row one's selector. For
 * four selector values it clears that field's from/to date pair, sends the cleared values to the
 * client, calls a routine and refreshes the grid. E355P2 turns on filter row three, swaps row
 * two's add/remove icons and refreshes the grid. Both handlers finish by sending the operator
 * combos and the column, manage-filters and grid-state objects back to the client, so the
 * browser's copies match server state.
 */
using System;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebControls.GcOAuthAux;
using GeneXus.WebControls.GcOAuthAux.Models;
using GeneXus.WebControls.OAuthAux;
using GeneXus.WebControls.OAuthAux.Models;
using Newtonsoft.Json;
using System.Net.Mail;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs{
   public partial class jsonsparepartssalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Compares the new row-one selector with four fixed names through StringUtil.StrCmp, where 0
      /// means equal. Only one branch can run. For a selector that matches none of them, no date is
      /// cleared, no routine is called and the grid is not refreshed, but the combo and object
      /// re-sends at the end still run.
      /// </summary>
      protected void E345P2( )
      {
         /* Dynamicfiltersselector1_Controlvaluechanged Routine */
         returnInSub = false;
         // Both ends of row one's range for the chosen field are reset, so the newly selected
         // field starts with an empty range rather than values left from earlier use.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTAPROCESOFECHAENVIO") == 0 )
         {
            // DateTime.MinValue is the value this code uses for an unset date.
            AV19SPSvtaProcesoFechaEnvio1 = DateTime.MinValue;
            // AssignAttri pushes the cleared value to the client under the variable's name,
            // formatted with the "99/99/9999" picture. It comes after the assignment so the client
            // receives the reset date and not the old one.
            AssignAttri("", false, "AV19SPSvtaProcesoFechaEnvio1", context.localUtil.Format(AV19SPSvtaProcesoFechaEnvio1, "99/99/9999"));
            // The range end is cleared as well. Otherwise a leftover upper bound would still limit
            // the query after the lower bound is emptied.
            AV20SPSvtaProcesoFechaEnvio_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV20SPSvtaProcesoFechaEnvio_To1", context.localUtil.Format(AV20SPSvtaProcesoFechaEnvio_To1, "99/99/9999"));
            // S242 runs after both dates are cleared, so it sees the empty range.
            S242 ();
            // If S242 sets returnInSub, the handler exits at once. It then skips the grid refresh
            // and every re-send at the end, and the client gets only the two cleared dates.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Re-runs the grid with the full current filter state, passed in a fixed order. The
            // order is: rows per page, the selector, operator and scalar values of rows one to
            // three, the from dates, the column (TF) filters, the enabled flags, the column
            // selector, the range ends, ordering, grid state, flags, the authorization value and
            // Gx_date. Many arguments are DateTime values in adjacent slots, so swapping two of
            // them would still compile but filter on the wrong field.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTAFECHAFACTURACION") == 0 )
         {
            // Same pattern for the second selector value: its from/to pair is set to
            // DateTime.MinValue and each value is sent to the client before S252 runs.
            AV170SPSvtaFechaFacturacion1 = DateTime.MinValue;
            AssignAttri("", false, "AV170SPSvtaFechaFacturacion1", context.localUtil.Format(AV170SPSvtaFechaFacturacion1, "99/99/9999"));
            AV171SPSvtaFechaFacturacion_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV171SPSvtaFechaFacturacion_To1", context.localUtil.Format(AV171SPSvtaFechaFacturacion_To1, "99/99/9999"));
            // An early exit set by S252 skips the refresh and the closing re-sends, as in the
            // first branch.
            S252 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Refresh call with the same argument list as the other branches. The two billing-date
            // variables now carry DateTime.MinValue.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 )
         {
            // Same pattern for the third selector value, clearing its from/to pair ahead of S262.
            AV172SPSvtaClienteFechaNacimiento1 = DateTime.MinValue;
            AssignAttri("", false, "AV172SPSvtaClienteFechaNacimiento1", context.localUtil.Format(AV172SPSvtaClienteFechaNacimiento1, "99/99/9999"));
            AV173SPSvtaClienteFechaNacimiento_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV173SPSvtaClienteFechaNacimiento_To1", context.localUtil.Format(AV173SPSvtaClienteFechaNacimiento_To1, "99/99/9999"));
            // An early exit from S262 leaves the grid unrefreshed and skips the closing re-sends.
            S262 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Same refresh call. Only the two date variables cleared just above differ from the
            // state before the event.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTACARGAFECHA") == 0 )
         {
            // Same pattern for the fourth selector value, clearing its from/to pair ahead of S272.
            AV146SPSvtaCargaFecha1 = DateTime.MinValue;
            AssignAttri("", false, "AV146SPSvtaCargaFecha1", context.localUtil.Format(AV146SPSvtaCargaFecha1, "99/99/9999"));
            AV147SPSvtaCargaFecha_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV147SPSvtaCargaFecha_To1", context.localUtil.Format(AV147SPSvtaCargaFecha_To1, "99/99/9999"));
            // An early exit from S272 skips the refresh and the closing re-sends, as in the other
            // branches.
            S272 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Same refresh call, now with this field's range empty.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         // Runs after any branch, or when none matched. Str(value, 4, 0) formats the numeric
         // operator in a width of 4 with no decimals, and Trim removes the padding. For example,
         // operator 2 becomes "   2" and then "2", which must equal the combo's item value for the
         // selection to show.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Sends the combo's JavaScript source as its "Values" property, so the client rebuilds
         // the list with the current selection.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Rows two and three are re-sent too, even though this event only changes row one's
         // selector.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Returns the column selector, manage-filters data and grid state objects to the client.
         // Any changes made during the refresh or the called routine then reach the browser in
         // this same response.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Click handler for row two's add button. It resets returnInSub but never checks it, and it
      /// has no branches, so every step below always runs in order.
      /// </summary>
      protected void E355P2( )
      {
         /* Adddynamicfilters2_Click Routine */
         returnInSub = false;
         // With this flag true, the refresh below receives AV26DynamicFiltersEnabled3 as true, so
         // row three's selector, operator and values join the grid query.
         AV26DynamicFiltersEnabled3 = true;
         AssignAttri("", false, "AV26DynamicFiltersEnabled3", AV26DynamicFiltersEnabled3);
         // Visibility is held as an integer, 0 or 1. LTrimStr(value, 5, 0) formats it without
         // leading spaces, giving "0" or "1" for the client property. Hiding the add icon and
         // showing the remove icon keeps exactly one of the two visible for row two.
         imgAdddynamicfilters2_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
         imgRemovedynamicfilters2_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
         // The refresh comes after the flag and icon changes, so it sees row three as enabled. It
         // takes the same argument list in the same order as the refreshes in E345P2.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         // Same operator re-send as in E345P2: each numeric operator is formatted and trimmed into
         // its combo's CurrentValue, then the combo is sent as its "Values" property.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Sends the three structured objects back, as at the end of E345P2, so the client's
         // column selector, manage-filters data and grid state reflect the refreshed server
         // values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }
}
