/*
 * Four event handlers, each tied to one date pair of the second dynamic filter row: a start value
 * and its _To partner. Every handler follows the same path. It clears returnInSub, then sends the
 * two dates back to the client as text in the "99/99/9999" mask. Next it calls gxgrGrid_refresh
 * with the page's whole filter, column-filter, sort, grid-state and authorization state. Finally
 * it re-syncs the three dynamic-filter operator combos and sends AV34ColumnsSelector,
 * AV37ManageFiltersData and AV11GridState back. The handlers share only the page's fields, so the
 * refresh sees whatever values those fields hold when the event fires.
 */
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class jsonvehiclequoteww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handler for the AV244VQvtaFechaDocumento2 / AV245VQvtaFechaDocumento_To2 pair. It differs
      /// from the other three handlers only in which two variables it formats before the refresh.
      /// Everything after that is the same sequence of steps.
      /// </summary>
      protected void E21622( )
      {
         // The page-wide returnInSub flag is cleared on entry, so this handler starts from a known
         // value whatever an earlier handler left there. Nothing below reads or sets it again.
         returnInSub = false;
         // The date is sent under its variable name as text shaped by the "99/99/9999" mask: two
         // digits, two digits and four digits, separated by slashes, giving a ten-character
         // string. The order of the two-digit groups is left to context.localUtil.
         AssignAttri("", false, "AV244VQvtaFechaDocumento2", context.localUtil.Format(AV244VQvtaFechaDocumento2, "99/99/9999"));
         // The upper bound is sent alongside the lower one, so the client holds both ends of the
         // range in the same format. If only one end changed on the client, the other still comes
         // back in the mask.
         AssignAttri("", false, "AV245VQvtaFechaDocumento_To2", context.localUtil.Format(AV245VQvtaFechaDocumento_To2, "99/99/9999"));
         // One call carries the whole filter state: paging rows, three dynamic-filter rows
         // (selector, operator, per-field values and date ranges), the TF column filters with
         // their _Sel and _To partners, ordering, grid state, authorization flags and Gx_date. The
         // same argument list appears in all four handlers, so a change to the gxgrGrid_refresh
         // signature has to be made in each of them.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         // The operator combo is set from the numeric field after the refresh, so it shows
         // whatever value AV18DynamicFiltersOperator1 holds at that point. StringUtil.Str formats
         // the value at width 4 with zero decimals, and Trim drops the padding; for example, 2
         // becomes "2", which is the key the combo matches.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // ToJavascriptSource serializes the combo, including the CurrentValue just set, and
         // AssignProp queues it as the "Values" property of the control named by
         // cmbavDynamicfiltersoperator1_Internalname. The combo's value on the client comes from
         // this pushed property.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // The second and third operator combos are re-synced the same way as the first, even
         // though only a second-row date changed. This keeps all three rows consistent in the
         // response.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Structured data variables go back through ajax_rsp_assign_sdt_attri rather than
         // AssignAttri; each is sent whole under its variable name.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // AV37ManageFiltersData is not one of the refresh arguments, yet it is still sent back
         // here. The client copy of it is therefore refreshed on every one of these events.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // AV11GridState was passed into the refresh above and is sent back last. The response
         // therefore reflects the field's value after the refresh call.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handler for the AV246VQvtaClienteFechaNacimiento2 / AV247VQvtaClienteFechaNacimiento_To2
      /// pair. Apart from those two variables, its steps match E21622 one for one.
      /// </summary>
      protected void E22622( )
      {
         // The same reset of the shared flag as in the other handlers, done before any other step.
         returnInSub = false;
         // The birth-date lower bound is formatted with the same mask as the other date pairs. A
         // value edited on the client therefore comes back in one consistent text form.
         AssignAttri("", false, "AV246VQvtaClienteFechaNacimiento2", context.localUtil.Format(AV246VQvtaClienteFechaNacimiento2, "99/99/9999"));
         AssignAttri("", false, "AV247VQvtaClienteFechaNacimiento_To2", context.localUtil.Format(AV247VQvtaClienteFechaNacimiento_To2, "99/99/9999"));
         // The refresh receives AV246VQvtaClienteFechaNacimiento2 and
         // AV247VQvtaClienteFechaNacimiento_To2 in the same positions as in every other handler.
         // Changing this pair only changes the values passed, not the shape of the call.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         // Combo sync comes after the refresh, so the text reflects the operator field's value at
         // that point rather than before the grid was rebuilt.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The same three structured variables are returned in the same order as in the other
         // handlers. Keeping the handlers aligned means one change to this tail has to be copied
         // to all four.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handler for the AV248VQvtaProcesoFechaEnvio2 / AV249VQvtaProcesoFechaEnvio_To2 pair.
      /// </summary>
      protected void E23622( )
      {
         returnInSub = false;
         // Only this pair is formatted before the refresh; the other date variables of row two are
         // passed to the refresh but not echoed here.
         AssignAttri("", false, "AV248VQvtaProcesoFechaEnvio2", context.localUtil.Format(AV248VQvtaProcesoFechaEnvio2, "99/99/9999"));
         AssignAttri("", false, "AV249VQvtaProcesoFechaEnvio_To2", context.localUtil.Format(AV249VQvtaProcesoFechaEnvio_To2, "99/99/9999"));
         // Gx_date and the two IsAuthorized flags sit at the end of the argument list, after
         // ordering and grid state. Whatever these fields hold when the event fires is what the
         // refresh receives.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // The third-row combo is updated from AV26DynamicFiltersOperator3 even if the third row
         // is not enabled. AV24DynamicFiltersEnabled3 is only passed to the refresh and is not
         // checked here.
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // The grid state is pushed after the columns selector and manage-filters data, matching
         // the order used in every handler in this class.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handler for the AV202VQvtaCargaFecha2 / AV203VQvtaCargaFecha_To2 pair. It is the last of
      /// the four variants that share this sequence.
      /// </summary>
      protected void E24622( )
      {
         returnInSub = false;
         // The mask "99/99/9999" carries no time part, so only the date portion of the value
         // appears in the text sent back.
         AssignAttri("", false, "AV202VQvtaCargaFecha2", context.localUtil.Format(AV202VQvtaCargaFecha2, "99/99/9999"));
         AssignAttri("", false, "AV203VQvtaCargaFecha_To2", context.localUtil.Format(AV203VQvtaCargaFecha_To2, "99/99/9999"));
         // The refresh call is identical to the other three handlers. The event itself only
         // decides which date pair was echoed before it.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // With StringUtil.Str at width 4 and zero decimals, an operator value of 0 becomes "0"
         // after trimming rather than an empty string. The combo therefore always receives a key
         // to match.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // This is the last step of the handler; nothing after it touches returnInSub or the combo
         // fields.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }
}
