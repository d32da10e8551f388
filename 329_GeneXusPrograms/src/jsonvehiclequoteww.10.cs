/*
 * Three event handlers on a partial web-panel class each take one pair of date range fields from
 * the filter set suffixed 1. Each handler sends that pair back to the client as formatted text. It
 * then passes the whole filter, column-filter, sort, grid-state and authorization state to
 * gxgrGrid_refresh. Afterwards it resyncs the three operator combos and pushes three structured
 * values into the Ajax response. The handlers differ only in which date pair they echo, so a
 * change to the refresh parameter list or to the response fields must be repeated in all three.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class jsonvehiclequoteww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Echoes the ClienteFechaNacimiento range of set 1 (AV230 and AV231) and then runs the
		/// shared refresh-and-sync sequence.
		/// </summary>
		protected void E17622( )
		{
			// Clears the shared returnInSub flag so a value left by an earlier handler or
			// subroutine does not carry into this one.
			returnInSub = false;
			// Sends the from-date to the client under its variable name, as text in the 99/99/9999
			// picture: two digits, two digits and four digits separated by slashes, ten characters
			// in all.
			AssignAttri("", false, "AV230VQvtaClienteFechaNacimiento1", context.localUtil.Format(AV230VQvtaClienteFechaNacimiento1, "99/99/9999"));
			// The to-date gets the same picture; both ends are sent together so the client
			// receives the range as a matching pair.
			AssignAttri("", false, "AV231VQvtaClienteFechaNacimiento_To1", context.localUtil.Format(AV231VQvtaClienteFechaNacimiento_To1, "99/99/9999"));
			// Every value is passed by position. This covers the three selector/operator sets, the
			// TF column filters with their _To and _Sel companions, OrderedBy and OrderedDsc, grid
			// state, AV280Pgmname, Gx_date and two authorization flags. The order must match
			// gxgrGrid_refresh's parameter list exactly. Long runs of neighbours share a type (for
			// example the from-dates AV226 through AV209), so a swap there would still compile and
			// only misplace a filter.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
			// Rebuilds the combo's selection text from the numeric operator: Str with width 4 and
			// 0 decimals pads the number, and Trim strips the padding, so operator 2 becomes "
			// 2" and then "2". This runs after the refresh call, so the combo shows the operator
			// as it stands once that call returns.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// The assignment above reaches the browser only through this call, which sends the
			// combo's values and current selection as JavaScript source under the "Values"
			// property.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// Sets 2 and 3 repeat the same conversion and push with AV22 and AV26, so all three
			// operator combos are resent whichever date pair triggered the handler.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The column selector, saved-filter data and grid state are structured values. They go
			// through ajax_rsp_assign_sdt_attri, while AssignAttri is used here only for the
			// formatted date strings.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// The grid state is pushed last, after the refresh call it was passed to, so the
			// client receives the value the field holds once that call has returned.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Follows E17622 step for step but echoes the ProcesoFechaEnvio range of set 1 (AV232 and
		/// AV233).
		/// </summary>
		protected void E18622( )
		{
			returnInSub = false;
			// Only this echoed pair differs from E17622; the picture string and everything after
			// it are identical.
			AssignAttri("", false, "AV232VQvtaProcesoFechaEnvio1", context.localUtil.Format(AV232VQvtaProcesoFechaEnvio1, "99/99/9999"));
			AssignAttri("", false, "AV233VQvtaProcesoFechaEnvio_To1", context.localUtil.Format(AV233VQvtaProcesoFechaEnvio_To1, "99/99/9999"));
			// The argument list is identical to E17622's. AV232 sits in the from-date block and
			// AV233 in the _To block, so the refresh receives the same values just echoed to the
			// client.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
			// The operator combos are rebuilt in set order 1, 2, 3 from AV18, AV22 and AV26,
			// exactly as in E17622.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The same three structured values are returned here, even though this handler edits
			// none of them directly, keeping every handler's response shape the same.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Follows E17622 step for step but echoes the CargaFecha range of set 1 (AV195 and AV196).
		/// </summary>
		protected void E19622( )
		{
			returnInSub = false;
			// The separate CargaHora value AV197 is not echoed here; it reaches the refresh call
			// only as a parameter in the set-1 block.
			AssignAttri("", false, "AV195VQvtaCargaFecha1", context.localUtil.Format(AV195VQvtaCargaFecha1, "99/99/9999"));
			AssignAttri("", false, "AV196VQvtaCargaFecha_To1", context.localUtil.Format(AV196VQvtaCargaFecha_To1, "99/99/9999"));
			// AV195 appears among the from-dates right after AV232, and AV196 among the _To values
			// right after AV233. Keeping those positions is what links this echoed pair to the
			// matching refresh parameters.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
			// As in the other two handlers, each operator combo is resynced from its numeric
			// variable once the refresh call has returned.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// These three pushes close the response in the same order as the other handlers:
			// columns, saved filters, then grid state.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}
}
