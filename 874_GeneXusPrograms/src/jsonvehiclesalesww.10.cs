/*
 * Four protected handlers on the partial jsonvehiclesalesww data area share one shape. Each sends
 * a from/to pair of date fields from the second dynamic filter row back to the client, redraws the
 * grid through gxgrGrid_refresh, then resends the three filter operator combos and three
 * structured values. gxgrGrid_refresh receives the full filter, sort, paging and authorization
 * state, all held in class fields, so the handlers take no arguments and return nothing. Every
 * value goes back through the shared context: AssignAttri and AssignProp for scalars and control
 * properties, and httpAjaxContext for structured values. The handlers differ only in which date
 * pair they echo before the refresh.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class jsonvehiclesalesww : GeneXus.Http.GXDataArea,System.Web.SessionState.IRequiresSessionState
			{
		/// <summary>
		/// Echoes the AV253VSvtaFechaDocumento2 / AV254VSvtaFechaDocumento_To2 range, then rebuilds
		/// the grid. It reads only class fields, so its output depends entirely on the state the
		/// request and earlier handlers left in them.
		/// </summary>
		protected void E22652( )
		{
			// Cleared at entry so this handler starts with the shared flag reset, whatever an
			// earlier handler left in it.
			returnInSub = false;
			// The date goes out as text formatted by the context's localUtil with the picture
			// "99/99/9999": two digits, two digits and a four-digit year separated by slashes, in
			// the day/month order the local settings use.
			AssignAttri("", false, "AV253VSvtaFechaDocumento2", context.localUtil.Format(AV253VSvtaFechaDocumento2, "99/99/9999"));
			// The upper end of the same range is sent with the same picture, so the client holds
			// both ends of the pair in matching form.
			AssignAttri("", false, "AV254VSvtaFechaDocumento_To2", context.localUtil.Format(AV254VSvtaFechaDocumento_To2, "99/99/9999"));
			// The arguments are positional and must follow the gxgrGrid_refresh signature exactly.
			// They cover the three dynamic filter rows (selector, operator and values), the date
			// ranges of each row, the TF column filters with their _To or _Sel partners, ordering,
			// AV11GridState, the removal flags, the authorization flags and Gx_date. Reordering
			// any two of them changes which value each parameter receives.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// The line above stores operator 1 in its combo as trimmed text. For example,
			// Str((decimal)2, 4, 0) pads to width 4 with no decimals, giving "   2", and Trim
			// turns that into "2". This line then sends the combo's value list as JavaScript
			// source, so the client control is rebuilt with that selection.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// Row 2's combo is set the same way from AV22DynamicFiltersOperator2 and resent. This
			// runs after the refresh, so the client gets the operator value as it stands once the
			// grid call returns.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			// Row 3 is resent too, even though this handler echoed only row-2 dates. All three
			// operator combos reach the client in every response from these handlers.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
			// Structured values are not formatted like the dates. Each is added to the ajax
			// response whole, under its field name, with AV34ColumnsSelector first.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// AV37ManageFiltersData is resent even though gxgrGrid_refresh does not receive it as
			// an argument.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// AV11GridState is sent last, after the refresh call it was passed to, so the response
			// carries its value as it stands at the end of the handler.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Same sequence as E22652, but the echoed pair is AV255VSvtaClienteFechaNacimiento2 and
		/// AV256VSvtaClienteFechaNacimiento_To2. The refresh arguments and the trailing resends are
		/// identical.
		/// </summary>
		protected void E23652( )
		{
			// The shared flag is reset before anything else runs, as in the other handlers.
			returnInSub = false;
			// The lower bound of the row-2 AV255 range is formatted with "99/99/9999" before it is
			// queued for the client.
			AssignAttri("", false, "AV255VSvtaClienteFechaNacimiento2", context.localUtil.Format(AV255VSvtaClienteFechaNacimiento2, "99/99/9999"));
			// The upper bound follows with the same picture. Both ends are sent even if only one
			// was changed.
			AssignAttri("", false, "AV256VSvtaClienteFechaNacimiento_To2", context.localUtil.Format(AV256VSvtaClienteFechaNacimiento_To2, "99/99/9999"));
			// The argument list is the same as in E22652. Adding a filter field means updating
			// every one of these four calls in step with the gxgrGrid_refresh signature.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Operator 1 goes back as trimmed text: a value of 0 becomes "   0" from Str and then
			// "0" after Trim.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// Row 2's operator is written to its combo, and the combo's value list is serialized
			// for the client.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			// Row 3's operator is written to its combo and resent in the same way.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
			// The columns selector is serialized into the response whole, under its field name.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// The manage-filters structure is resent alongside the grid state so the client's
			// copies stay aligned after the refresh.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// The grid state goes back last, as in every handler here.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Same sequence again, with the echoed pair AV257VSvtaProcesoFechaEnvio2 and
		/// AV258VSvtaProcesoFechaEnvio_To2. Nothing else differs from E22652.
		/// </summary>
		protected void E24652( )
		{
			// The flag is reset at entry, matching the other handlers.
			returnInSub = false;
			// The lower bound of the AV257 range is formatted with the same date picture as the
			// other handlers.
			AssignAttri("", false, "AV257VSvtaProcesoFechaEnvio2", context.localUtil.Format(AV257VSvtaProcesoFechaEnvio2, "99/99/9999"));
			// Its _To partner is formatted identically, keeping both ends in one textual form.
			AssignAttri("", false, "AV258VSvtaProcesoFechaEnvio_To2", context.localUtil.Format(AV258VSvtaProcesoFechaEnvio_To2, "99/99/9999"));
			// The refresh call is unchanged from the other handlers. Only the echo lines above it
			// vary from one handler to the next.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// The operator 1 combo is resynchronized: the number becomes width-4 text, then Trim
			// removes the padding.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// The operator 2 combo is resynchronized the same way.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			// The operator 3 combo is resynchronized the same way.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
			// The columns selector is added to the response as a whole structure.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// The manage-filters data is added to the response.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// The grid state is added to the response.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Last of the handlers, echoing AV259VSvtaReversaFechaDocumento2 and
		/// AV260VSvtaReversaFechaDocumento_To2 before the shared refresh and resend steps.
		/// </summary>
		protected void E25652( )
		{
			// Reset of the shared flag at entry.
			returnInSub = false;
			// The lower bound of the AV259 range is formatted as "99/99/9999" text.
			AssignAttri("", false, "AV259VSvtaReversaFechaDocumento2", context.localUtil.Format(AV259VSvtaReversaFechaDocumento2, "99/99/9999"));
			// The upper bound is formatted the same way.
			AssignAttri("", false, "AV260VSvtaReversaFechaDocumento_To2", context.localUtil.Format(AV260VSvtaReversaFechaDocumento_To2, "99/99/9999"));
			// The grid rebuild receives the same state as in the other three handlers, including
			// the values just echoed.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Operator 1 is sent back trimmed; for example, 1 becomes "   1" and then "1".
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// Operator 2 is sent back the same way.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			// Operator 3 is sent back the same way.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
			// The columns selector is resent whole.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// The manage-filters data is resent whole.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// The grid state is resent last, closing the response for this handler.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}
}
