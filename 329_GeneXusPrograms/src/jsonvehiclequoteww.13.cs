/*
 * Three event handlers of the grid page class run the same sequence, and differ only in which
 * third-row date pair they send first: AV262VQvtaClienteFechaNacimiento3,
 * AV264VQvtaProcesoFechaEnvio3 or AV209VQvtaCargaFecha3, each with its _To partner. Each one
 * clears returnInSub and sends that pair back as text in the 99/99/9999 picture. It then calls
 * gxgrGrid_refresh with the complete filter, column-filter, ordering, grid-state and authorization
 * values. Last, it resyncs all three dynamic-filter operator combos and sends the column selector,
 * manage-filters data and grid state through the Ajax response. All state is shared through the
 * class's fields, so everything sent after the refresh is read from those fields as they stand
 * once the call returns.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Subversion;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Drawing;
using GeneXus.Xml;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
namespace GeneXus.Programs
{
      public partial class jsonvehiclequoteww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sends the AV262VQvtaClienteFechaNacimiento3 range first, then refreshes and resyncs. Apart
      /// from that pair, the body is identical to E28622 and E29622, so a change to the shared
      /// steps belongs in all three.
      /// </summary>
      protected void E27622( )
      {
         // returnInSub starts as false here, and no step below reads or changes it, so the method
         // runs every statement in order.
         returnInSub = false;
         // The date is formatted with the 99/99/9999 picture, that is nn/nn/nnnn with two digits,
         // two digits and four digits, so the client receives text rather than the raw date value.
         AssignAttri("", false, "AV262VQvtaClienteFechaNacimiento3", context.localUtil.Format(AV262VQvtaClienteFechaNacimiento3, "99/99/9999"));
         // The upper bound is sent as its own attribute with the same picture. Each bound travels
         // separately.
         AssignAttri("", false, "AV263VQvtaClienteFechaNacimiento_To3", context.localUtil.Format(AV263VQvtaClienteFechaNacimiento_To3, "99/99/9999"));
         // Every argument is positional, so this order must match gxgrGrid_refresh's parameter
         // list. The list holds the three dynamic-filter rows, each row's date ranges, the column
         // filters with their _To and _Sel partners, ordering, AV11GridState, Gx_date and the two
         // authorization flags. The same list appears in all three handlers, so adding or dropping
         // a filter means editing each call identically.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         // StringUtil.Str with width 4 and 0 decimals turns the numeric operator into text, and
         // Trim strips any padding. An operator of 2 ends up as "2". Because this runs after the
         // refresh, the combo shows AV18DynamicFiltersOperator1 as it stands once the refresh
         // returns.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // The combo is serialized with ToJavascriptSource and assigned as its Values property
         // under the control's internal name. It must follow the CurrentValue assignment, or the
         // serialized text would carry the previous selection.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         // Row two gets the same conversion. Nothing here checks AV20DynamicFiltersEnabled2, so
         // its combo is resynced even when that row is not enabled.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         // The same holds for row three and AV24DynamicFiltersEnabled3. The three combo pairs do
         // not depend on one another, but within each pair the AssignProp must come after its
         // CurrentValue.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         // Structured values go through ajax_rsp_assign_sdt_attri with the object itself under its
         // variable name, instead of the text form that AssignAttri takes for the dates.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // AV37ManageFiltersData is not among the refresh arguments, yet it is sent with the other
         // structures, so the response always carries it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // AV11GridState is both passed into the refresh and sent afterwards, so what reaches the
         // client is the field's value after the call.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Follows the sequence of E27622, but the pair sent first is AV264VQvtaProcesoFechaEnvio3
      /// with AV265VQvtaProcesoFechaEnvio_To3.
      /// </summary>
      protected void E28622( )
      {
         // Cleared as in the other handlers. Nothing in this body depends on it.
         returnInSub = false;
         // Formatting before sending means the client sees the same nn/nn/nnnn text shape for this
         // filter as for the other date filters.
         AssignAttri("", false, "AV264VQvtaProcesoFechaEnvio3", context.localUtil.Format(AV264VQvtaProcesoFechaEnvio3, "99/99/9999"));
         AssignAttri("", false, "AV265VQvtaProcesoFechaEnvio_To3", context.localUtil.Format(AV265VQvtaProcesoFechaEnvio_To3, "99/99/9999"));
         // This pair is also among the refresh arguments, so the refresh and the text just sent
         // draw on the same field values. The argument order has to stay in step with
         // gxgrGrid_refresh, exactly as in E27622.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         // An operator of 0 becomes "0" through Str and Trim. Any operator up to four digits fits
         // the width without truncation.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         // The second row's combo is reset from AV22DynamicFiltersOperator2 whether or not that
         // row is in use.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         // The third row's combo gets the same treatment, and its Values are pushed right after.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         // The structures are sent in the same order as the other handlers, though none of the
         // three calls depends on another.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // The grid state is sent last, after every field it could reflect has been set.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same sequence again, with AV209VQvtaCargaFecha3 and AV210VQvtaCargaFecha_To3 as the pair
      /// sent first.
      /// </summary>
      protected void E29622( )
      {
         returnInSub = false;
         // The lower bound is formatted with the shared date picture before sending.
         AssignAttri("", false, "AV209VQvtaCargaFecha3", context.localUtil.Format(AV209VQvtaCargaFecha3, "99/99/9999"));
         // The upper bound follows with the same picture.
         AssignAttri("", false, "AV210VQvtaCargaFecha_To3", context.localUtil.Format(AV210VQvtaCargaFecha_To3, "99/99/9999"));
         // The call is identical to the one in the two handlers above. Only the pair sent
         // beforehand differs, so a new filter argument must be added here as well.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         // The operator combos are resynced after the refresh so they show the operator fields'
         // current values.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         // The row three combo is set from AV26DynamicFiltersOperator3 regardless of
         // AV24DynamicFiltersEnabled3, and its Values are pushed next.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         // The column selector was passed into the refresh as AV34ColumnsSelector and is now
         // returned to the client as a structure.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // After this, the response carries the two date attributes, three combo Values properties
         // and three structures.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
