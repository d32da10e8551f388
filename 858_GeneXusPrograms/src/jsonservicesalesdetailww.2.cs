/*
 * Server-side event handlers for a grid page with a three-row dynamic filter. Three handlers each
 * send one date pair of filter row 1 back to the client and refresh the grid. The fourth handler
 * clears whichever of those date pairs row 1 currently selects, runs a subroutine, and refreshes
 * the grid. After the grid step, every handler copies the three numeric filter operators into
 * their dropdowns and adds three structured values to the Ajax response. The handlers share the
 * page's AV fields with the rest of the partial class, and they use returnInSub to learn whether a
 * called subroutine asked them to stop.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the SSDotProcesoFechaEnvio date pair of filter row 1 (AV19 and AV20). It sends
      /// both dates to the client in the short two-digit-year picture, reruns the grid with the
      /// full page state, and then re-syncs the operator dropdowns and the structured values. No
      /// value is changed on the server here; it only reports current values and refreshes.
      /// </summary>
      protected void E153P2( )
      {
         // returnInSub is a page-wide flag that subroutines set to ask for an early exit. It is
         // cleared at the start of each handler so that a value left over from an earlier routine
         // cannot end this one.
         returnInSub = false;
         // AssignAttri places the named variable's formatted text in the Ajax response. The
         // picture "99/99/99" shows the year with two digits, unlike the "99/99/9999" picture used
         // for the SSotCargaFecha pair further down.
         AssignAttri("", false, "AV19SSDotProcesoFechaEnvio1", context.localUtil.Format(AV19SSDotProcesoFechaEnvio1, "99/99/99"));
         AssignAttri("", false, "AV20SSDotProcesoFechaEnvio_To1", context.localUtil.Format(AV20SSDotProcesoFechaEnvio_To1, "99/99/99"));
         // Reruns the grid query, passing the whole page state as parameters in a fixed positional
         // order. First come the selector, operator and value fields of each of the three filter
         // rows, then every row's "from" dates, the column-title filters, the flags and the
         // program name. Then come every row's "_To" dates, the remaining title filters with their
         // _To and _Sel values, the ordering, the grid state and Gx_date. All six grid-refresh
         // calls in this file pass this same list, so adding or reordering a parameter means
         // editing each call in the same way.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         // The operator is held as a number, but the dropdown's current value is text. Str(value,
         // 4, 0) renders it with no decimals in a width of four, and Trim removes the padding, so
         // operator 2 becomes "2". This must match the dropdown's item values, or no item will be
         // selected.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Sends the dropdown's definition, which now includes the current value set just above,
         // as its "Values" property. This lets the page show the operator that the server holds
         // for row 1.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         // The column selector, the manage-filters data and the grid state are structured values,
         // not scalars. They go into the response as whole objects through
         // ajax_rsp_assign_sdt_attri rather than as formatted text through AssignAttri.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", (object)(AV37ColumnsSelector));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", (object)(AV40ManageFiltersData));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", (object)(AV11GridState));
      }

      /// <summary>
      /// Does the same as the previous handler, but for the SSDotFechaFacturacion date pair of row
      /// 1 (AV172 and AV173). Only the two echoed variables differ; the grid refresh and the
      /// dropdown and structured-value sync that follow are the same.
      /// </summary>
      protected void E163P2( )
      {
         returnInSub = false;
         // Uses the same two-digit-year picture as the SSDotProcesoFechaEnvio pair.
         AssignAttri("", false, "AV172SSDotFechaFacturacion1", context.localUtil.Format(AV172SSDotFechaFacturacion1, "99/99/99"));
         AssignAttri("", false, "AV173SSDotFechaFacturacion_To1", context.localUtil.Format(AV173SSDotFechaFacturacion_To1, "99/99/99"));
         // Uses the same argument list as the other grid-refresh calls. The row-1 billing dates
         // travel in two places: AV172 among the "from" dates and AV173 among the "_To" dates.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         // The operator-dropdown sync repeats in every handler, so all three rows stay consistent
         // after the refresh, not only the row whose dates were echoed.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         // The structured values are sent again after the refresh, in the same order as in the
         // other handlers.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", (object)(AV37ColumnsSelector));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", (object)(AV40ManageFiltersData));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", (object)(AV11GridState));
      }

      /// <summary>
      /// Does the same work for the SSotCargaFecha date pair of row 1 (AV148 and AV149). This
      /// handler differs from the other two only in which variables it echoes and in using the
      /// four-digit-year picture.
      /// </summary>
      protected void E173P2( )
      {
         returnInSub = false;
         // "99/99/9999" shows the year with four digits. The same picture is used again when this
         // pair is cleared in the remove handler.
         AssignAttri("", false, "AV148SSotCargaFecha1", context.localUtil.Format(AV148SSotCargaFecha1, "99/99/9999"));
         AssignAttri("", false, "AV149SSotCargaFecha_To1", context.localUtil.Format(AV149SSotCargaFecha_To1, "99/99/9999"));
         // Passes AV148 among the "from" dates and AV149 among the "_To" dates, in the same order
         // as every other refresh call.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         // Rebuilds the text value of all three operator dropdowns from their numeric fields, as
         // in the other handlers.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         // These three response assignments close the handler. No step after them changes page
         // state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", (object)(AV37ColumnsSelector));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", (object)(AV40ManageFiltersData));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", (object)(AV11GridState));
      }

      /// <summary>
      /// Chooses the date pair to clear by the string in AV17DynamicFiltersSelector1. It compares
      /// with StrCmp for exact equality, so only the three listed selector codes clear anything.
      /// For a matching selector, it sets both dates of the pair to DateTime.MinValue and echoes
      /// them with the same picture used elsewhere for that pair. Next it calls that pair's own
      /// subroutine, and then it refreshes the grid. If the selector matches none of the three
      /// codes, nothing is cleared and the grid is not refreshed, but the dropdown and
      /// structured-value sync at the end still runs.
      /// </summary>
      protected void E313P2( )
      {
         /* Dynamicfilters1_Removefilter_Click Routine */
         returnInSub = false;
         // StrCmp returns 0 only for equal strings. A selector holding any other code skips to the
         // next comparison.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSDOTPROCESOFECHAENVIO") == 0 )
         {
            // DateTime.MinValue is the value this handler writes to mark a date as cleared. Both
            // ends of the range are reset, so neither a lower nor an upper bound stays on this
            // filter.
            AV19SSDotProcesoFechaEnvio1 = DateTime.MinValue;
            AssignAttri("", false, "AV19SSDotProcesoFechaEnvio1", context.localUtil.Format(AV19SSDotProcesoFechaEnvio1, "99/99/99"));
            AV20SSDotProcesoFechaEnvio_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV20SSDotProcesoFechaEnvio_To1", context.localUtil.Format(AV20SSDotProcesoFechaEnvio_To1, "99/99/99"));
            // S242 runs after the dates are cleared and before the grid refresh, so it sees the
            // emptied values. The check below shows that it can set returnInSub.
            S242 ();
            // When the subroutine has set returnInSub, the handler returns at once. That skips the
            // grid refresh and also the dropdown and structured-value sync at the end of the
            // handler. The flag is left true for the caller.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Refreshes with the cleared SSDotProcesoFechaEnvio pair, which now holds
            // DateTime.MinValue at its positions in the argument list.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSDOTFECHAFACTURACION") == 0 )
         {
            // Clears both SSDotFechaFacturacion dates for row 1 to DateTime.MinValue, mirroring
            // the first branch.
            AV172SSDotFechaFacturacion1 = DateTime.MinValue;
            AssignAttri("", false, "AV172SSDotFechaFacturacion1", context.localUtil.Format(AV172SSDotFechaFacturacion1, "99/99/99"));
            AV173SSDotFechaFacturacion_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV173SSDotFechaFacturacion_To1", context.localUtil.Format(AV173SSDotFechaFacturacion_To1, "99/99/99"));
            // S252 plays the same role for this pair that S242 plays in the first branch. It runs
            // after the clear and can request an early return through returnInSub.
            S252 ();
            // Applies the same early-exit rule as the first branch, so a stop request also
            // prevents the final sync steps.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Reached only when S252 left returnInSub false. The refresh then uses the cleared
            // billing dates.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTCARGAFECHA") == 0 )
         {
            // Clears the SSotCargaFecha pair. Its echo uses the four-digit-year picture, matching
            // the handler that sends this pair to the client.
            AV148SSotCargaFecha1 = DateTime.MinValue;
            AssignAttri("", false, "AV148SSotCargaFecha1", context.localUtil.Format(AV148SSotCargaFecha1, "99/99/9999"));
            AV149SSotCargaFecha_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV149SSotCargaFecha_To1", context.localUtil.Format(AV149SSotCargaFecha_To1, "99/99/9999"));
            // S262 is this pair's subroutine, run after the clear and before the refresh, with the
            // same returnInSub contract as S242 and S252.
            S262 ();
            // Applies the same early return as the other branches when S262 sets the flag.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Refreshes the grid with the emptied SSotCargaFecha pair, using the shared argument
            // order.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         // Runs after any branch that did not return early, and also when no branch matched. In
         // every case the dropdowns are rebuilt from the current numeric operators.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         // The structured values are sent last, matching the order in the three date handlers
         // above.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", (object)(AV37ColumnsSelector));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", (object)(AV40ManageFiltersData));
         // The grid state goes into the response here whether or not a filter was cleared, so this
         // step runs even when the selector matched none of the three codes.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", (object)(AV11GridState));
      }
   }

}
