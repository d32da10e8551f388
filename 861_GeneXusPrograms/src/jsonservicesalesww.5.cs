/*
 * Handles three client events of a grid page that offers up to three dynamic filter rows, each
 * with a selector, an operator and value fields. E373L2 runs when the row-2 selector changes to
 * one of four date fields: it empties that field's from/to range, calls a per-field subroutine,
 * then refreshes the grid. E313L2 clears the search: it marks a removal in progress, disables row
 * 3, runs three subroutines in order, then refreshes. E383L2 resets the row-3 operator to 0 and
 * calls S142. All three share the returnInSub flag and return early when a subroutine sets it.
 * Values changed on the server only reach the browser through the AssignAttri, AssignProp and
 * ajax_rsp_assign_sdt_attri calls.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Index;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Programs;
using GeneXus.Security.WebObjects;
using GeneXus.Security.WorkWithPlus;
namespace GeneXus.Programs {
   public partial class jsonservicesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates the row-2 selector after it changes. A match on one of four date field names
      /// resets that field's range, calls a per-field subroutine and refreshes the grid. Whether or
      /// not a branch matched, the operator combos of all three rows and three structured values
      /// are then pushed to the client.
      /// </summary>
      protected void E373L2( )
      {
         // Clears returnInSub before any subroutine runs, so a true value left by an earlier event
         // cannot make this handler return at its first check.
         returnInSub = false ;
         /* Dynamicfiltersselector2_Isvalid Routine */
         returnInSub = false ;
         // StrCmp returns 0 only on a match, so one branch at most is taken. A selector naming any
         // other field skips all four branches: no value is reset and no grid refresh happens
         // here, yet the combo and structured-value updates below still run.
         if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTPROCESOFECHAENVIO") == 0 )
         {
            // DateTime.MinValue serves as the empty date. Both ends of the range are reset, so the
            // newly chosen field starts with no range from earlier input.
            AV253SSotProcesoFechaEnvio2 = DateTime.MinValue;
            // The date is formatted with the "99/99/9999" picture before it is sent, because the
            // client receives it as text.
            AssignAttri("", false, "AV253SSotProcesoFechaEnvio2", context.localUtil.Format(AV253SSotProcesoFechaEnvio2, "99/99/9999"));
            AV254SSotProcesoFechaEnvio_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV254SSotProcesoFechaEnvio_To2", context.localUtil.Format(AV254SSotProcesoFechaEnvio_To2, "99/99/9999"));
            // If S282 sets returnInSub, the handler stops here. The grid refresh and every client
            // update below are then skipped for this request.
            S282 ();
            if (returnInSub) return;
            // The refresh takes the whole page filter state as positional arguments: the values
            // and ranges of all three dynamic rows, the column title filters and their selections,
            // ordering, grid state, the removal flag and the current date. All five calls in this
            // code pass the same list in the same order, so a change to the refresh signature must
            // be made in each one.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTFECHAINGRESOTALLER") == 0 )
         {
            // Same pattern as the branch above, applied to the second row's FechaIngresoTaller
            // range.
            AV255SSotFechaIngresoTaller2 = DateTime.MinValue;
            AssignAttri("", false, "AV255SSotFechaIngresoTaller2", context.localUtil.Format(AV255SSotFechaIngresoTaller2, "99/99/9999"));
            AV256SSotFechaIngresoTaller_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV256SSotFechaIngresoTaller_To2", context.localUtil.Format(AV256SSotFechaIngresoTaller_To2, "99/99/9999"));
            // Each branch calls its own subroutine (S282, S292, S302, S312) after the reset and
            // before the refresh, so the subroutine sees the range already emptied.
            S292 ();
            if (returnInSub) return;
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTFECHADOCUMENTO") == 0 )
         {
            // Same pattern, applied to the second row's FechaDocumento range.
            AV257SSotFechaDocumento2 = DateTime.MinValue;
            AssignAttri("", false, "AV257SSotFechaDocumento2", context.localUtil.Format(AV257SSotFechaDocumento2, "99/99/9999"));
            AV258SSotFechaDocumento_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV258SSotFechaDocumento_To2", context.localUtil.Format(AV258SSotFechaDocumento_To2, "99/99/9999"));
            S302 ();
            if (returnInSub) return;
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTCARGAFECHA") == 0 )
         {
            // Same pattern, applied to the second row's CargaFecha range.
            AV232SSotCargaFecha2 = DateTime.MinValue;
            AssignAttri("", false, "AV232SSotCargaFecha2", context.localUtil.Format(AV232SSotCargaFecha2, "99/99/9999"));
            AV233SSotCargaFecha_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV233SSotCargaFecha_To2", context.localUtil.Format(AV233SSotCargaFecha_To2, "99/99/9999"));
            S312 ();
            if (returnInSub) return;
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
         }
         // The operator is rendered as a width-4 string with no decimals and then trimmed, so that
         // it matches a combo item value. For example, operator 2 becomes "   2" and then "2".
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // ToJavascriptSource serialises the combo so the client can update the control's value.
         // The operators of all three rows are sent even though only row 2 can have changed here.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         // These structured values go back whole because the subroutine or the refresh above may
         // have changed them.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Clears the search. Rows 3 and then the others are reset through three subroutines while
      /// AV28DynamicFiltersRemoving is true. The grid is then refreshed and every selector and
      /// operator combo is synced back to the client.
      /// </summary>
      protected void E313L2( )
      {
         returnInSub = false ;
         /* 'Clean Search' Routine */
         returnInSub = false ;
         // The removal flag is set, and pushed to the client, before any clearing subroutine runs.
         // It is set back to false only after all three return normally. If one sets returnInSub,
         // the handler exits with the flag still true.
         AV28DynamicFiltersRemoving = true;
         AssignAttri("", false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
         // Row 3 is disabled before the subroutines run, so they and the later refresh treat it as
         // off.
         AV24DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         // S212, S222 and S232 run in this fixed order. Each is followed by the early-return
         // check, so a failure in one skips the rest, the flag reset, the refresh and all client
         // updates.
         S212 ();
         if (returnInSub) return;
         S222 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // The flag is set back to false before the refresh, so the grid reloads as a normal query
         // rather than during a removal.
         AV28DynamicFiltersRemoving = false;
         AssignAttri("", false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
         // The refresh runs after all clearing steps, so it receives the reset selectors,
         // operators and values.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
         // Grid state is sent right after the refresh, which may have changed it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         // Selectors are string values and only have trailing blanks removed with RTrim. Operators
         // are numbers and go through the Str-then-Trim formatting. Rows are synced in the order
         // 2, 3, 1, and all six combos are sent because the subroutines may have changed any of
         // them.
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV21DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", (string)(cmbavDynamicfiltersselector2.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV25DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", (string)(cmbavDynamicfiltersselector3.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", (string)(cmbavDynamicfiltersselector1.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         // The column selector and manage-filters data are sent last. E373L2 ends with the same
         // updates.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
      }

      /// <summary>
      /// Runs when the row-3 selector changes. The operator is reset to 0 before S142 runs, so S142
      /// sees the new field paired with the first operator rather than one carried over from the
      /// previous field.
      /// </summary>
      protected void E383L2( )
      {
         // Cleared at entry so the check after S142 reflects only this call.
         returnInSub = false ;
         AV26DynamicFiltersOperator3 = 0;
         // LTrimStr formats the number to width 4 with no decimals and then removes leading
         // blanks. Here 0 becomes "0" before it is sent.
         AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // If S142 sets returnInSub, the combo update below is skipped, and the client keeps its
         // previous operator display while the server value is already 0.
         S142 ();
         if (returnInSub) return;
         // Only the row-3 operator combo is re-sent, because this handler changes no other combo
         // directly.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
      }
   }

}
