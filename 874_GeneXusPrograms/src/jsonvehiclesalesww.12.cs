/*
 * Four parameterless methods of the partial jsonvehiclesalesww page class each handle one date
 * pair of the third dynamic-filter row (AV272/AV273, AV274/AV275, AV276/AV277, AV218/AV219), and
 * all four run the same steps. Each clears returnInSub and sends the pair's from and to values to
 * the client as text in the 99/99/9999 picture. Each then calls gxgrGrid_refresh with the grid row
 * count and the full set of filter, ordering, column, grid-state, date and authorization values.
 * Finally it rebuilds the three dynamic-filter operator combos from AV18, AV22 and AV26 and
 * returns AV34ColumnsSelector, AV37ManageFiltersData and AV11GridState in the Ajax response. All
 * of these are fields shared with the rest of the class, so the refresh reads whatever values they
 * hold when the method runs.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using GeneXus;
using GeneXus.Http.Server;
using GeneXus.Search;
using StructSdtCCSconfigurationDefinition;
using StructSdtTRNSecurityResource;
using Jalnora.Security;
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sends the third row's ClienteFechaNacimiento range (AV272 from, AV273 to) to the client,
      /// refreshes the grid with every current filter, then sends the operator combos and the three
      /// structured states again. E30652, E31652 and E32652 repeat these steps line for line for
      /// other row-3 date pairs, so a change to this sequence usually has to be made in all four.
      /// </summary>
      protected void E29652( )
      {
         // returnInSub is a shared field that is reset on entry; none of the steps below read it
         // and the body has no early exit.
         returnInSub = false;
         // AssignAttri sends the variable to the client by name. The date is first turned into
         // text with the 99/99/9999 picture, which gives ten characters: two digits, two digits
         // and four digits, separated by slashes.
         AssignAttri("", false, "AV272VSvtaClienteFechaNacimiento3", context.localUtil.Format(AV272VSvtaClienteFechaNacimiento3, "99/99/9999"));
         // The _To3 variable is the upper end of the same range and is formatted with the same
         // picture, so both ends reach the client in matching form.
         AssignAttri("", false, "AV273VSvtaClienteFechaNacimiento_To3", context.localUtil.Format(AV273VSvtaClienteFechaNacimiento_To3, "99/99/9999"));
         // Every argument is a field value read at call time. These include the row count
         // subGrid_Rows, the selector, operator and value variables of the three dynamic-filter
         // rows, and their from/to dates. They also include the TF column filters with their _Sel
         // or _To partners, AV14OrderedBy, AV15OrderedDsc, AV11GridState, the removing and
         // ignore-first flags, both IsAuthorized flags, AV295Pgmname and Gx_date. Many
         // neighbouring arguments share a type, so their order must match the gxgrGrid_refresh
         // parameter list exactly.
         gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV227tbCountry1,  AV201VELRANEXGrupoID1,  AV202VSvtaSucursalId1,  AV228VSvtaSucursal1,  AV203VSRecordId1,  AV19VSvtaEmpresaId1,  AV229VSvtaVendedorId1,  AV230VSvtaMarcaId1,  AV231VSvtaVin1,  AV232VSvtaClienteRut1,  AV233VSvtaClienteRazonSocial1,  AV207VSvtaHomologado1,  AV206VSvtaCargaHora1,  AV21DynamicFiltersSelector2,  AV22DynamicFiltersOperator2,  AV244tbCountry2,  AV208VELRANEXGrupoID2,  AV209VSvtaSucursalId2,  AV245VSvtaSucursal2,  AV210VSRecordId2,  AV23VSvtaEmpresaId2,  AV246VSvtaVendedorId2,  AV247VSvtaMarcaId2,  AV248VSvtaVin2,  AV249VSvtaClienteRut2,  AV250VSvtaClienteRazonSocial2,  AV214VSvtaHomologado2,  AV213VSvtaCargaHora2,  AV25DynamicFiltersSelector3,  AV26DynamicFiltersOperator3,  AV261tbCountry3,  AV215VELRANEXGrupoID3,  AV216VSvtaSucursalId3,  AV262VSvtaSucursal3,  AV217VSRecordId3,  AV27VSvtaEmpresaId3,  AV263VSvtaVendedorId3,  AV264VSvtaMarcaId3,  AV265VSvtaVin3,  AV266VSvtaClienteRut3,  AV267VSvtaClienteRazonSocial3,  AV221VSvtaHomologado3,  AV220VSvtaCargaHora3,  AV234VSvtaFechaEntrega1,  AV236VSvtaFechaDocumento1,  AV238VSvtaClienteFechaNacimiento1,  AV240VSvtaProcesoFechaEnvio1,  AV242VSvtaReversaFechaDocumento1,  AV204VSvtaCargaFecha1,  AV251VSvtaFechaEntrega2,  AV253VSvtaFechaDocumento2,  AV255VSvtaClienteFechaNacimiento2,  AV257VSvtaProcesoFechaEnvio2,  AV259VSvtaReversaFechaDocumento2,  AV211VSvtaCargaFecha2,  AV268VSvtaFechaEntrega3,  AV270VSvtaFechaDocumento3,  AV272VSvtaClienteFechaNacimiento3,  AV274VSvtaProcesoFechaEnvio3,  AV276VSvtaReversaFechaDocumento3,  AV218VSvtaCargaFecha3,  AV40TFtbCountry,  AV41TFtbCountry_Sel,  AV39ManageFiltersExecutionStep,  AV20DynamicFiltersEnabled2,  AV24DynamicFiltersEnabled3,  AV34ColumnsSelector,  AV295Pgmname,  AV235VSvtaFechaEntrega_To1,  AV237VSvtaFechaDocumento_To1,  AV239VSvtaClienteFechaNacimiento_To1,  AV241VSvtaProcesoFechaEnvio_To1,  AV243VSvtaReversaFechaDocumento_To1,  AV205VSvtaCargaFecha_To1,  AV252VSvtaFechaEntrega_To2,  AV254VSvtaFechaDocumento_To2,  AV256VSvtaClienteFechaNacimiento_To2,  AV258VSvtaProcesoFechaEnvio_To2,  AV260VSvtaReversaFechaDocumento_To2,  AV212VSvtaCargaFecha_To2,  AV269VSvtaFechaEntrega_To3,  AV271VSvtaFechaDocumento_To3,  AV273VSvtaClienteFechaNacimiento_To3,  AV275VSvtaProcesoFechaEnvio_To3,  AV277VSvtaReversaFechaDocumento_To3,  AV219VSvtaCargaFecha_To3,  AV42TFCCSGrupoID,  AV43TFCCSGrupoID_Sel,  AV44TFVSvtaSucursalId,  AV45TFVSvtaSucursalId_To,  AV52TFVSvtaSucursal,  AV53TFVSvtaSucursal_Sel,  AV46TFVSRecordId,  AV47TFVSRecordId_Sel,  AV48TFVSvtaEmpresaId,  AV49TFVSvtaEmpresaId_To,  AV56TFVSvtaVendedorId,  AV57TFVSvtaVendedorId_To,  AV70TFVSvtaMarcaId,  AV71TFVSvtaMarcaId_Sel,  AV68TFVSvtaVin,  AV69TFVSvtaVin_Sel,  AV112TFVSvtaClienteRut,  AV113TFVSvtaClienteRut_To,  AV118TFVSvtaClienteRazonSocial,  AV119TFVSvtaClienteRazonSocial_Sel,  AV199TFVSvtaHomologado,  AV200TFVSvtaHomologado_To,  AV86TFVSvtaFechaEntrega,  AV87TFVSvtaFechaEntrega_To,  AV91TFVSvtaFechaDocumento,  AV92TFVSvtaFechaDocumento_To,  AV132TFVSvtaClienteFechaNacimiento,  AV133TFVSvtaClienteFechaNacimiento_To,  AV163TFVSvtaProcesoFechaEnvio,  AV164TFVSvtaProcesoFechaEnvio_To,  AV172TFVSvtaReversaFechaDocumento,  AV173TFVSvtaReversaFechaDocumento_To,  AV192TFVSvtaCargaFecha,  AV193TFVSvtaCargaFecha_To,  AV197TFVSvtaCargaHora,  AV198TFVSvtaCargaHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV29DynamicFiltersIgnoreFirst,  AV28DynamicFiltersRemoving,  AV223IsAuthorized_Display,  Gx_date,  AV191IsAuthorized_Insert) ;
         // The combo's current value is the numeric operator as text. StringUtil.Str pads it to
         // width 4 with no decimals, and Trim then strips the padding, so operator 2 becomes "
         // 2" and then "2".
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // CurrentValue is set before ToJavascriptSource is called, so the combo state sent as the
         // Values property already holds the chosen operator.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Row 2 applies the same width-4, zero-decimal conversion to AV22DynamicFiltersOperator2.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         // Each combo has its own internal name, so each one needs its own AssignProp call.
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Row 3's operator comes from AV26DynamicFiltersOperator3 and is converted the same way.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // All three combos are sent again whichever row's date triggered the method, because the
         // refresh call above received every row's operator.
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // ajax_rsp_assign_sdt_attri returns the structured AV34ColumnsSelector whole, under the
         // same variable name it had when passed to the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // AV37ManageFiltersData is sent even though it is not a refresh argument, so the client
         // copy matches the server field after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // AV11GridState is sent after the refresh that received it, so the client gets the field
         // as it stands at the end of the method.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same steps as E29652, applied to the third row's ProcesoFechaEnvio range, AV274 from and
      /// AV275 to.
      /// </summary>
      protected void E30652( )
      {
         returnInSub = false;
         // Both ends use the same 99/99/9999 picture as the other row-3 pairs. Changing it here
         // alone would leave the row-3 dates in different text forms on the client.
         AssignAttri("", false, "AV274VSvtaProcesoFechaEnvio3", context.localUtil.Format(AV274VSvtaProcesoFechaEnvio3, "99/99/9999"));
         AssignAttri("", false, "AV275VSvtaProcesoFechaEnvio_To3", context.localUtil.Format(AV275VSvtaProcesoFechaEnvio_To3, "99/99/9999"));
         // The argument list is identical to E29652's. AV274 and AV275 sit in the row-3 date and
         // _To3 groups, so the refresh filters with the same values just sent to the client.
         gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV227tbCountry1,  AV201VELRANEXGrupoID1,  AV202VSvtaSucursalId1,  AV228VSvtaSucursal1,  AV203VSRecordId1,  AV19VSvtaEmpresaId1,  AV229VSvtaVendedorId1,  AV230VSvtaMarcaId1,  AV231VSvtaVin1,  AV232VSvtaClienteRut1,  AV233VSvtaClienteRazonSocial1,  AV207VSvtaHomologado1,  AV206VSvtaCargaHora1,  AV21DynamicFiltersSelector2,  AV22DynamicFiltersOperator2,  AV244tbCountry2,  AV208VELRANEXGrupoID2,  AV209VSvtaSucursalId2,  AV245VSvtaSucursal2,  AV210VSRecordId2,  AV23VSvtaEmpresaId2,  AV246VSvtaVendedorId2,  AV247VSvtaMarcaId2,  AV248VSvtaVin2,  AV249VSvtaClienteRut2,  AV250VSvtaClienteRazonSocial2,  AV214VSvtaHomologado2,  AV213VSvtaCargaHora2,  AV25DynamicFiltersSelector3,  AV26DynamicFiltersOperator3,  AV261tbCountry3,  AV215VELRANEXGrupoID3,  AV216VSvtaSucursalId3,  AV262VSvtaSucursal3,  AV217VSRecordId3,  AV27VSvtaEmpresaId3,  AV263VSvtaVendedorId3,  AV264VSvtaMarcaId3,  AV265VSvtaVin3,  AV266VSvtaClienteRut3,  AV267VSvtaClienteRazonSocial3,  AV221VSvtaHomologado3,  AV220VSvtaCargaHora3,  AV234VSvtaFechaEntrega1,  AV236VSvtaFechaDocumento1,  AV238VSvtaClienteFechaNacimiento1,  AV240VSvtaProcesoFechaEnvio1,  AV242VSvtaReversaFechaDocumento1,  AV204VSvtaCargaFecha1,  AV251VSvtaFechaEntrega2,  AV253VSvtaFechaDocumento2,  AV255VSvtaClienteFechaNacimiento2,  AV257VSvtaProcesoFechaEnvio2,  AV259VSvtaReversaFechaDocumento2,  AV211VSvtaCargaFecha2,  AV268VSvtaFechaEntrega3,  AV270VSvtaFechaDocumento3,  AV272VSvtaClienteFechaNacimiento3,  AV274VSvtaProcesoFechaEnvio3,  AV276VSvtaReversaFechaDocumento3,  AV218VSvtaCargaFecha3,  AV40TFtbCountry,  AV41TFtbCountry_Sel,  AV39ManageFiltersExecutionStep,  AV20DynamicFiltersEnabled2,  AV24DynamicFiltersEnabled3,  AV34ColumnsSelector,  AV295Pgmname,  AV235VSvtaFechaEntrega_To1,  AV237VSvtaFechaDocumento_To1,  AV239VSvtaClienteFechaNacimiento_To1,  AV241VSvtaProcesoFechaEnvio_To1,  AV243VSvtaReversaFechaDocumento_To1,  AV205VSvtaCargaFecha_To1,  AV252VSvtaFechaEntrega_To2,  AV254VSvtaFechaDocumento_To2,  AV256VSvtaClienteFechaNacimiento_To2,  AV258VSvtaProcesoFechaEnvio_To2,  AV260VSvtaReversaFechaDocumento_To2,  AV212VSvtaCargaFecha_To2,  AV269VSvtaFechaEntrega_To3,  AV271VSvtaFechaDocumento_To3,  AV273VSvtaClienteFechaNacimiento_To3,  AV275VSvtaProcesoFechaEnvio_To3,  AV277VSvtaReversaFechaDocumento_To3,  AV219VSvtaCargaFecha_To3,  AV42TFCCSGrupoID,  AV43TFCCSGrupoID_Sel,  AV44TFVSvtaSucursalId,  AV45TFVSvtaSucursalId_To,  AV52TFVSvtaSucursal,  AV53TFVSvtaSucursal_Sel,  AV46TFVSRecordId,  AV47TFVSRecordId_Sel,  AV48TFVSvtaEmpresaId,  AV49TFVSvtaEmpresaId_To,  AV56TFVSvtaVendedorId,  AV57TFVSvtaVendedorId_To,  AV70TFVSvtaMarcaId,  AV71TFVSvtaMarcaId_Sel,  AV68TFVSvtaVin,  AV69TFVSvtaVin_Sel,  AV112TFVSvtaClienteRut,  AV113TFVSvtaClienteRut_To,  AV118TFVSvtaClienteRazonSocial,  AV119TFVSvtaClienteRazonSocial_Sel,  AV199TFVSvtaHomologado,  AV200TFVSvtaHomologado_To,  AV86TFVSvtaFechaEntrega,  AV87TFVSvtaFechaEntrega_To,  AV91TFVSvtaFechaDocumento,  AV92TFVSvtaFechaDocumento_To,  AV132TFVSvtaClienteFechaNacimiento,  AV133TFVSvtaClienteFechaNacimiento_To,  AV163TFVSvtaProcesoFechaEnvio,  AV164TFVSvtaProcesoFechaEnvio_To,  AV172TFVSvtaReversaFechaDocumento,  AV173TFVSvtaReversaFechaDocumento_To,  AV192TFVSvtaCargaFecha,  AV193TFVSvtaCargaFecha_To,  AV197TFVSvtaCargaHora,  AV198TFVSvtaCargaHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV29DynamicFiltersIgnoreFirst,  AV28DynamicFiltersRemoving,  AV223IsAuthorized_Display,  Gx_date,  AV191IsAuthorized_Insert) ;
         // The combo is rebuilt after every refresh in all four methods. For example, operator 10
         // becomes "  10" and is then trimmed to "10".
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Row 2's combo follows the same conversion and sits between rows 1 and 3, matching the
         // order of the refresh arguments.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // The width of 4 in StringUtil.Str covers operator values of up to four digits before the
         // trim.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The structured values are returned in the same order in each of the four methods:
         // column selector, manage-filters data, then grid state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // As in E29652, the grid state goes last so that the response carries its value after the
         // refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same steps for the third row's ReversaFechaDocumento range, AV276 from and AV277 to. Only
      /// the two date variables sent before the refresh differ from the other three methods.
      /// </summary>
      protected void E31652( )
      {
         returnInSub = false;
         // The from date is formatted with the shared picture before it reaches the client,
         // keeping it in line with the other row-3 date fields.
         AssignAttri("", false, "AV276VSvtaReversaFechaDocumento3", context.localUtil.Format(AV276VSvtaReversaFechaDocumento3, "99/99/9999"));
         // AV277 is the upper bound. Its position among the _To3 arguments below is just before
         // AV219VSvtaCargaFecha_To3.
         AssignAttri("", false, "AV277VSvtaReversaFechaDocumento_To3", context.localUtil.Format(AV277VSvtaReversaFechaDocumento_To3, "99/99/9999"));
         // The refresh receives both AV276 and AV277 together with every other filter, so this
         // date pair takes part in the grid filtering alongside rows 1 and 2.
         gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV227tbCountry1,  AV201VELRANEXGrupoID1,  AV202VSvtaSucursalId1,  AV228VSvtaSucursal1,  AV203VSRecordId1,  AV19VSvtaEmpresaId1,  AV229VSvtaVendedorId1,  AV230VSvtaMarcaId1,  AV231VSvtaVin1,  AV232VSvtaClienteRut1,  AV233VSvtaClienteRazonSocial1,  AV207VSvtaHomologado1,  AV206VSvtaCargaHora1,  AV21DynamicFiltersSelector2,  AV22DynamicFiltersOperator2,  AV244tbCountry2,  AV208VELRANEXGrupoID2,  AV209VSvtaSucursalId2,  AV245VSvtaSucursal2,  AV210VSRecordId2,  AV23VSvtaEmpresaId2,  AV246VSvtaVendedorId2,  AV247VSvtaMarcaId2,  AV248VSvtaVin2,  AV249VSvtaClienteRut2,  AV250VSvtaClienteRazonSocial2,  AV214VSvtaHomologado2,  AV213VSvtaCargaHora2,  AV25DynamicFiltersSelector3,  AV26DynamicFiltersOperator3,  AV261tbCountry3,  AV215VELRANEXGrupoID3,  AV216VSvtaSucursalId3,  AV262VSvtaSucursal3,  AV217VSRecordId3,  AV27VSvtaEmpresaId3,  AV263VSvtaVendedorId3,  AV264VSvtaMarcaId3,  AV265VSvtaVin3,  AV266VSvtaClienteRut3,  AV267VSvtaClienteRazonSocial3,  AV221VSvtaHomologado3,  AV220VSvtaCargaHora3,  AV234VSvtaFechaEntrega1,  AV236VSvtaFechaDocumento1,  AV238VSvtaClienteFechaNacimiento1,  AV240VSvtaProcesoFechaEnvio1,  AV242VSvtaReversaFechaDocumento1,  AV204VSvtaCargaFecha1,  AV251VSvtaFechaEntrega2,  AV253VSvtaFechaDocumento2,  AV255VSvtaClienteFechaNacimiento2,  AV257VSvtaProcesoFechaEnvio2,  AV259VSvtaReversaFechaDocumento2,  AV211VSvtaCargaFecha2,  AV268VSvtaFechaEntrega3,  AV270VSvtaFechaDocumento3,  AV272VSvtaClienteFechaNacimiento3,  AV274VSvtaProcesoFechaEnvio3,  AV276VSvtaReversaFechaDocumento3,  AV218VSvtaCargaFecha3,  AV40TFtbCountry,  AV41TFtbCountry_Sel,  AV39ManageFiltersExecutionStep,  AV20DynamicFiltersEnabled2,  AV24DynamicFiltersEnabled3,  AV34ColumnsSelector,  AV295Pgmname,  AV235VSvtaFechaEntrega_To1,  AV237VSvtaFechaDocumento_To1,  AV239VSvtaClienteFechaNacimiento_To1,  AV241VSvtaProcesoFechaEnvio_To1,  AV243VSvtaReversaFechaDocumento_To1,  AV205VSvtaCargaFecha_To1,  AV252VSvtaFechaEntrega_To2,  AV254VSvtaFechaDocumento_To2,  AV256VSvtaClienteFechaNacimiento_To2,  AV258VSvtaProcesoFechaEnvio_To2,  AV260VSvtaReversaFechaDocumento_To2,  AV212VSvtaCargaFecha_To2,  AV269VSvtaFechaEntrega_To3,  AV271VSvtaFechaDocumento_To3,  AV273VSvtaClienteFechaNacimiento_To3,  AV275VSvtaProcesoFechaEnvio_To3,  AV277VSvtaReversaFechaDocumento_To3,  AV219VSvtaCargaFecha_To3,  AV42TFCCSGrupoID,  AV43TFCCSGrupoID_Sel,  AV44TFVSvtaSucursalId,  AV45TFVSvtaSucursalId_To,  AV52TFVSvtaSucursal,  AV53TFVSvtaSucursal_Sel,  AV46TFVSRecordId,  AV47TFVSRecordId_Sel,  AV48TFVSvtaEmpresaId,  AV49TFVSvtaEmpresaId_To,  AV56TFVSvtaVendedorId,  AV57TFVSvtaVendedorId_To,  AV70TFVSvtaMarcaId,  AV71TFVSvtaMarcaId_Sel,  AV68TFVSvtaVin,  AV69TFVSvtaVin_Sel,  AV112TFVSvtaClienteRut,  AV113TFVSvtaClienteRut_To,  AV118TFVSvtaClienteRazonSocial,  AV119TFVSvtaClienteRazonSocial_Sel,  AV199TFVSvtaHomologado,  AV200TFVSvtaHomologado_To,  AV86TFVSvtaFechaEntrega,  AV87TFVSvtaFechaEntrega_To,  AV91TFVSvtaFechaDocumento,  AV92TFVSvtaFechaDocumento_To,  AV132TFVSvtaClienteFechaNacimiento,  AV133TFVSvtaClienteFechaNacimiento_To,  AV163TFVSvtaProcesoFechaEnvio,  AV164TFVSvtaProcesoFechaEnvio_To,  AV172TFVSvtaReversaFechaDocumento,  AV173TFVSvtaReversaFechaDocumento_To,  AV192TFVSvtaCargaFecha,  AV193TFVSvtaCargaFecha_To,  AV197TFVSvtaCargaHora,  AV198TFVSvtaCargaHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV29DynamicFiltersIgnoreFirst,  AV28DynamicFiltersRemoving,  AV223IsAuthorized_Display,  Gx_date,  AV191IsAuthorized_Insert) ;
         // Operator combos are resynchronised here exactly as in the other methods, starting with
         // row 1.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Row 3's combo is reset last, after rows 1 and 2.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Even though only a date pair changed, the whole column selector is sent back again.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same steps for the third row's CargaFecha range. AV218 and AV219 come from a lower number
      /// range than the other row-3 dates, yet they are passed last within the row-3 date and _To3
      /// groups.
      /// </summary>
      protected void E32652( )
      {
         returnInSub = false;
         // The from date AV218 is formatted in the 99/99/9999 picture before it is sent.
         AssignAttri("", false, "AV218VSvtaCargaFecha3", context.localUtil.Format(AV218VSvtaCargaFecha3, "99/99/9999"));
         // The matching upper bound AV219 is formatted and sent the same way.
         AssignAttri("", false, "AV219VSvtaCargaFecha_To3", context.localUtil.Format(AV219VSvtaCargaFecha_To3, "99/99/9999"));
         // This is the same refresh call as the other three methods. AV218 is the final row-3 date
         // argument, and AV219 closes the _To3 block just before the TF column filters.
         gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV227tbCountry1,  AV201VELRANEXGrupoID1,  AV202VSvtaSucursalId1,  AV228VSvtaSucursal1,  AV203VSRecordId1,  AV19VSvtaEmpresaId1,  AV229VSvtaVendedorId1,  AV230VSvtaMarcaId1,  AV231VSvtaVin1,  AV232VSvtaClienteRut1,  AV233VSvtaClienteRazonSocial1,  AV207VSvtaHomologado1,  AV206VSvtaCargaHora1,  AV21DynamicFiltersSelector2,  AV22DynamicFiltersOperator2,  AV244tbCountry2,  AV208VELRANEXGrupoID2,  AV209VSvtaSucursalId2,  AV245VSvtaSucursal2,  AV210VSRecordId2,  AV23VSvtaEmpresaId2,  AV246VSvtaVendedorId2,  AV247VSvtaMarcaId2,  AV248VSvtaVin2,  AV249VSvtaClienteRut2,  AV250VSvtaClienteRazonSocial2,  AV214VSvtaHomologado2,  AV213VSvtaCargaHora2,  AV25DynamicFiltersSelector3,  AV26DynamicFiltersOperator3,  AV261tbCountry3,  AV215VELRANEXGrupoID3,  AV216VSvtaSucursalId3,  AV262VSvtaSucursal3,  AV217VSRecordId3,  AV27VSvtaEmpresaId3,  AV263VSvtaVendedorId3,  AV264VSvtaMarcaId3,  AV265VSvtaVin3,  AV266VSvtaClienteRut3,  AV267VSvtaClienteRazonSocial3,  AV221VSvtaHomologado3,  AV220VSvtaCargaHora3,  AV234VSvtaFechaEntrega1,  AV236VSvtaFechaDocumento1,  AV238VSvtaClienteFechaNacimiento1,  AV240VSvtaProcesoFechaEnvio1,  AV242VSvtaReversaFechaDocumento1,  AV204VSvtaCargaFecha1,  AV251VSvtaFechaEntrega2,  AV253VSvtaFechaDocumento2,  AV255VSvtaClienteFechaNacimiento2,  AV257VSvtaProcesoFechaEnvio2,  AV259VSvtaReversaFechaDocumento2,  AV211VSvtaCargaFecha2,  AV268VSvtaFechaEntrega3,  AV270VSvtaFechaDocumento3,  AV272VSvtaClienteFechaNacimiento3,  AV274VSvtaProcesoFechaEnvio3,  AV276VSvtaReversaFechaDocumento3,  AV218VSvtaCargaFecha3,  AV40TFtbCountry,  AV41TFtbCountry_Sel,  AV39ManageFiltersExecutionStep,  AV20DynamicFiltersEnabled2,  AV24DynamicFiltersEnabled3,  AV34ColumnsSelector,  AV295Pgmname,  AV235VSvtaFechaEntrega_To1,  AV237VSvtaFechaDocumento_To1,  AV239VSvtaClienteFechaNacimiento_To1,  AV241VSvtaProcesoFechaEnvio_To1,  AV243VSvtaReversaFechaDocumento_To1,  AV205VSvtaCargaFecha_To1,  AV252VSvtaFechaEntrega_To2,  AV254VSvtaFechaDocumento_To2,  AV256VSvtaClienteFechaNacimiento_To2,  AV258VSvtaProcesoFechaEnvio_To2,  AV260VSvtaReversaFechaDocumento_To2,  AV212VSvtaCargaFecha_To2,  AV269VSvtaFechaEntrega_To3,  AV271VSvtaFechaDocumento_To3,  AV273VSvtaClienteFechaNacimiento_To3,  AV275VSvtaProcesoFechaEnvio_To3,  AV277VSvtaReversaFechaDocumento_To3,  AV219VSvtaCargaFecha_To3,  AV42TFCCSGrupoID,  AV43TFCCSGrupoID_Sel,  AV44TFVSvtaSucursalId,  AV45TFVSvtaSucursalId_To,  AV52TFVSvtaSucursal,  AV53TFVSvtaSucursal_Sel,  AV46TFVSRecordId,  AV47TFVSRecordId_Sel,  AV48TFVSvtaEmpresaId,  AV49TFVSvtaEmpresaId_To,  AV56TFVSvtaVendedorId,  AV57TFVSvtaVendedorId_To,  AV70TFVSvtaMarcaId,  AV71TFVSvtaMarcaId_Sel,  AV68TFVSvtaVin,  AV69TFVSvtaVin_Sel,  AV112TFVSvtaClienteRut,  AV113TFVSvtaClienteRut_To,  AV118TFVSvtaClienteRazonSocial,  AV119TFVSvtaClienteRazonSocial_Sel,  AV199TFVSvtaHomologado,  AV200TFVSvtaHomologado_To,  AV86TFVSvtaFechaEntrega,  AV87TFVSvtaFechaEntrega_To,  AV91TFVSvtaFechaDocumento,  AV92TFVSvtaFechaDocumento_To,  AV132TFVSvtaClienteFechaNacimiento,  AV133TFVSvtaClienteFechaNacimiento_To,  AV163TFVSvtaProcesoFechaEnvio,  AV164TFVSvtaProcesoFechaEnvio_To,  AV172TFVSvtaReversaFechaDocumento,  AV173TFVSvtaReversaFechaDocumento_To,  AV192TFVSvtaCargaFecha,  AV193TFVSvtaCargaFecha_To,  AV197TFVSvtaCargaHora,  AV198TFVSvtaCargaHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV29DynamicFiltersIgnoreFirst,  AV28DynamicFiltersRemoving,  AV223IsAuthorized_Display,  Gx_date,  AV191IsAuthorized_Insert) ;
         // Rebuilding begins with row 1. The combo text is the trimmed Str of the stored integer
         // operator.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Row 3's combo text comes from AV26DynamicFiltersOperator3, which the refresh above also
         // received.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // As in the other methods, the grid state is returned last and the method ends with no
         // value returned.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }
}
