/*
 * Server-side event handlers for a grid page with three rows of dynamic filters, where each row
 * picks a field by a selector string and holds a date range for it. E223P2 and E233P2 react to an
 * edit of a date range in the third row. Each one echoes the range back to the client, reloads the
 * grid through gxgrGrid_refresh with every filter, ordering and column value the page keeps, and
 * then resends the operator combos and three structured values in the AJAX response. E363P2 clears
 * the third row's date range for whichever field the selector names. It then runs a matching
 * routine that can stop the event through the shared returnInSub flag, and refreshes only if that
 * routine did not stop it.
 */
using System;
using System.Runtime.Caching;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class jsonservicesalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs for the AV178SSDotFechaFacturacion3 / AV179SSDotFechaFacturacion_To3 range of the
      /// third row. It has no branching, so every call echoes the range, reloads the grid and
      /// resynchronises the client in that fixed order.
      /// </summary>
      protected void E223P2( )
      {
         // Resets the shared flag that routines set to end an event early. This handler calls no
         // such routine, but the field would otherwise keep whatever value an earlier event left
         // in it.
         returnInSub = false;
         // Sends both ends of the range back to the client with the two-digit-year mask
         // "99/99/99". E363P2 uses the same mask when it clears this range, so the field shows the
         // server's value in one consistent format.
         this.AssignAttri("", false, "AV178SSDotFechaFacturacion3", context.localUtil.Format(AV178SSDotFechaFacturacion3, "99/99/99"));
         this.AssignAttri("", false, "AV179SSDotFechaFacturacion_To3", context.localUtil.Format(AV179SSDotFechaFacturacion_To3, "99/99/99"));
         // Reloads the grid from the whole page state: each filter row's selector, operator and
         // values, the column filter pairs (value with _To or _Sel), the ordering, the grid state,
         // the page name and Gx_date. A value left out of this call is not seen by the refresh.
         // Many neighbouring arguments share a type, so their order must match the parameter list
         // exactly or values land in the wrong place without a compile error.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         // The combo's current value is the operator number as text. Str with length 4 and no
         // decimals pads it on the left and Trim removes the padding, so an operator of 2 becomes
         // "2" rather than "   2".
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // The AssignProp call sends the updated combo, looked up by its internal name, in the
         // response; setting CurrentValue alone does not put it there.
         this.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Same conversion and send for the second row's operator combo.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         this.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Same conversion and send for the third row's operator combo.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         this.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Writes the column selector, saved-filter data and grid state structures into the AJAX
         // response after the refresh. Any change the refresh makes to these fields therefore
         // reaches the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same sequence as E223P2, but for the third row's AV164SSotCargaFecha3 /
      /// AV165SSotCargaFecha_To3 range.
      /// </summary>
      protected void E233P2( )
      {
         // Cleared for the same reason as in E223P2, although nothing here sets it.
         returnInSub = false;
         // This range uses the four-digit-year mask "99/99/9999", unlike the two-digit mask of the
         // other date ranges. It must stay equal to the mask E363P2 uses when it clears this
         // range.
         this.AssignAttri("", false, "AV164SSotCargaFecha3", context.localUtil.Format(AV164SSotCargaFecha3, "99/99/9999"));
         this.AssignAttri("", false, "AV165SSotCargaFecha_To3", context.localUtil.Format(AV165SSotCargaFecha_To3, "99/99/9999"));
         // The argument list is identical to the refresh in E223P2 and in each branch of E363P2. A
         // change to the refresh signature has to be repeated in every one of these calls.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         // The operator combos are resynchronised after the refresh, exactly as in E223P2.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         this.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         this.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         this.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The structured values are sent last, so the response carries them as they stand after
         // the reload.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Clears the third filter row's date range for the field named by
      /// AV27DynamicFiltersSelector3, then reloads the grid. The selector is compared with StrCmp
      /// against three field codes. Any other value clears nothing and skips the refresh, but the
      /// operator combos and structured values at the end are still sent.
      /// </summary>
      protected void E363P2( )
      {
         // Cleared first so that a true value left by an earlier event is not read as a stop
         // request from S302, S312 or S322.
         returnInSub = false;
         if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSDOTPROCESOFECHAENVIO") == 0 )
         {
            // DateTime.MinValue is used as the empty value for both ends of the range. Each end is
            // echoed to the client with this range's "99/99/99" mask right after it is cleared.
            AV29SSDotProcesoFechaEnvio3 = DateTime.MinValue;
            this.AssignAttri("", false, "AV29SSDotProcesoFechaEnvio3", context.localUtil.Format(AV29SSDotProcesoFechaEnvio3, "99/99/99"));
            AV30SSDotProcesoFechaEnvio_To3 = DateTime.MinValue;
            this.AssignAttri("", false, "AV30SSDotProcesoFechaEnvio_To3", context.localUtil.Format(AV30SSDotProcesoFechaEnvio_To3, "99/99/99"));
            // S302 runs after both ends are cleared, so it sees the empty range.
            S302 ();
            // If S302 set returnInSub, the handler returns here. The grid is not refreshed, and
            // the operator combos and structured values at the end are not sent.
            if ( returnInSub )
            {
               returnInSub = true;
               // The constant condition always returns, so on this path control never reaches the
               // refresh or the client updates below.
               if (true) return;
            }
            // Reached only when S302 did not stop the event. The cleared
            // AV29SSDotProcesoFechaEnvio3 and AV30SSDotProcesoFechaEnvio_To3 are among the
            // arguments, so the reload no longer applies that range.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSDOTFECHAFACTURACION") == 0 )
         {
            // Second field code: clears the AV178/AV179 range, which is the same range E223P2
            // echoes, and formats it with the same two-digit mask.
            AV178SSDotFechaFacturacion3 = DateTime.MinValue;
            this.AssignAttri("", false, "AV178SSDotFechaFacturacion3", context.localUtil.Format(AV178SSDotFechaFacturacion3, "99/99/99"));
            AV179SSDotFechaFacturacion_To3 = DateTime.MinValue;
            this.AssignAttri("", false, "AV179SSDotFechaFacturacion_To3", context.localUtil.Format(AV179SSDotFechaFacturacion_To3, "99/99/99"));
            // S312 takes the place of S302 here and follows the same early-return rule.
            S312 ();
            if ( returnInSub )
            {
               returnInSub = true;
               // Returning here skips the refresh and every client update that follows.
               if (true) return;
            }
            // Reloads with the cleared AV178SSDotFechaFacturacion3 and
            // AV179SSDotFechaFacturacion_To3 in place.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSOTCARGAFECHA") == 0 )
         {
            // Third field code: this range keeps its four-digit-year mask, matching E233P2.
            AV164SSotCargaFecha3 = DateTime.MinValue;
            this.AssignAttri("", false, "AV164SSotCargaFecha3", context.localUtil.Format(AV164SSotCargaFecha3, "99/99/9999"));
            AV165SSotCargaFecha_To3 = DateTime.MinValue;
            this.AssignAttri("", false, "AV165SSotCargaFecha_To3", context.localUtil.Format(AV165SSotCargaFecha_To3, "99/99/9999"));
            // S322 follows the same early-return rule as the other two routines.
            S322 ();
            if ( returnInSub )
            {
               returnInSub = true;
               // As in the other branches, stopping here leaves the grid and combos unchanged on
               // the client.
               if (true) return;
            }
            // Reloads with the cleared AV164SSotCargaFecha3 and AV165SSotCargaFecha_To3 in place.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         // Reached after any branch that was not stopped, and also when the selector matched none
         // of the three codes. In that last case the combos are resent even though nothing was
         // cleared or refreshed.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         this.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         this.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // The third row's operator is resent even though only that row's values changed, keeping
         // all three combos in step with the server.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         this.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Same final writes as the other handlers, placed after the refresh so the client gets
         // the values the reload left behind.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
