/*
 * Reacts when the second dynamic filter row switches to one of six date fields. It clears that
 * field's From/To range for row 2 and echoes the cleared values to the browser. It then calls a
 * per-field routine and, unless that routine asks to stop, rebuilds the grid from the full filter
 * state. Whatever the branch, if it did not stop early, the method re-syncs all three operator
 * combo boxes and re-sends the column selector, saved-filter list and grid state in the Ajax
 * response. The class-level returnInSub flag carries the stop signal from each called routine back
 * to this handler.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class jsonvehiclesalesww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
         /// <summary>
         /// Runs on a change of the row-2 selector. It acts only when AV21DynamicFiltersSelector2
         /// names one of six date fields: entrega, documento, cliente nacimiento, proceso envio,
         /// reversa documento or carga fecha. For any other value it skips straight to the operator
         /// and SDT resync at the end, with no clearing and no grid refresh. The flag is reset
         /// first so a true value left by an earlier routine cannot make this handler quit before
         /// it has done anything.
         /// </summary>
         protected void E44652( )
         {
            /* Dynamicfiltersselector2_Controlvaluechanged Routine */
            returnInSub = false;
            // The selector is matched by exact comparison against upper-case constants, and StrCmp
            // returning 0 means equal. The branches form an else-if chain, so at most one pair of
            // dates is cleared per call. For example, a selector of "VSVTAFECHADOCUMENTO" fails
            // this first test and enters the second branch.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAFECHAENTREGA") == 0 )
            {
               // Resets the lower bound of the row-2 delivery date range to the empty date, so the
               // newly chosen filter starts with no range instead of inheriting an old one.
               AV251VSvtaFechaEntrega2 = DateTime.MinValue;
               // Pushes the cleared value to the client under the variable's own name, formatted
               // with the "99/99/9999" date picture. Without this, the browser would keep showing
               // the old date even though the server value is reset. Every cleared date in the six
               // branches is sent this way.
               AssignAttri("", false, "AV251VSvtaFechaEntrega2", context.localUtil.Format(AV251VSvtaFechaEntrega2, "99/99/9999"));
               // The upper bound is cleared too. Clearing only one side would leave a half-open
               // range that the refresh below would still apply.
               AV252VSvtaFechaEntrega_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV252VSvtaFechaEntrega_To2", context.localUtil.Format(AV252VSvtaFechaEntrega_To2, "99/99/9999"));
               // Each branch calls its own routine, and this one belongs to the delivery date. It
               // runs after both bounds are cleared, so it sees the reset values.
               S302 ();
               // If the routine set returnInSub, the handler returns here. It then skips both the
               // grid refresh and the combo and SDT resync at the end of the method, so the client
               // receives only what was already assigned.
               if (returnInSub) return;
               // Rebuilds the grid from every filter value the page holds. These include all three
               // dynamic rows with their selectors, operators and From/To dates, the column
               // filters with their _Sel and _To partners, ordering, grid state, authorization
               // flags and the current date. Because the row-2 delivery dates were just set to the
               // empty date, the refresh no longer filters on them. Row-2 date pairs for the other
               // five fields keep whatever values they had. Arguments are positional, so adding a
               // filter variable means changing every one of the six identical calls.
               gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAFECHADOCUMENTO") == 0 )
            {
               // Same pattern as the delivery date branch, here for the row-2 document date range.
               // Both bounds are reset before anything else reads them.
               AV253VSvtaFechaDocumento2 = DateTime.MinValue;
               AssignAttri("", false, "AV253VSvtaFechaDocumento2", context.localUtil.Format(AV253VSvtaFechaDocumento2, "99/99/9999"));
               AV254VSvtaFechaDocumento_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV254VSvtaFechaDocumento_To2", context.localUtil.Format(AV254VSvtaFechaDocumento_To2, "99/99/9999"));
               // This branch calls the routine tied to the document date. Its stop flag is checked
               // on the next line just as in the first branch.
               S312 ();
               if (returnInSub) return;
               // Identical argument list to the other refresh calls; only the cleared
               // document-date pair differs in value.
               gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               // Branch for the client birth date in row 2. The From bound is emptied and echoed
               // to the browser.
               AV255VSvtaClienteFechaNacimiento2 = DateTime.MinValue;
               AssignAttri("", false, "AV255VSvtaClienteFechaNacimiento2", context.localUtil.Format(AV255VSvtaClienteFechaNacimiento2, "99/99/9999"));
               AV256VSvtaClienteFechaNacimiento_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV256VSvtaClienteFechaNacimiento_To2", context.localUtil.Format(AV256VSvtaClienteFechaNacimiento_To2, "99/99/9999"));
               // The routine for the birth-date field runs only after both bounds are emptied and
               // sent to the client.
               S322 ();
               if (returnInSub) return;
               gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAPROCESOFECHAENVIO") == 0 )
            {
               // Branch for the process send date in row 2. It clears the range the same way as
               // the others.
               AV257VSvtaProcesoFechaEnvio2 = DateTime.MinValue;
               AssignAttri("", false, "AV257VSvtaProcesoFechaEnvio2", context.localUtil.Format(AV257VSvtaProcesoFechaEnvio2, "99/99/9999"));
               AV258VSvtaProcesoFechaEnvio_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV258VSvtaProcesoFechaEnvio_To2", context.localUtil.Format(AV258VSvtaProcesoFechaEnvio_To2, "99/99/9999"));
               // The routine specific to the send-date field. An early stop here also skips the
               // resync block at the end.
               S332 ();
               if (returnInSub) return;
               gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 )
            {
               // Branch for the reversal document date in row 2. Both ends of its range are reset
               // to the empty date.
               AV259VSvtaReversaFechaDocumento2 = DateTime.MinValue;
               AssignAttri("", false, "AV259VSvtaReversaFechaDocumento2", context.localUtil.Format(AV259VSvtaReversaFechaDocumento2, "99/99/9999"));
               AV260VSvtaReversaFechaDocumento_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV260VSvtaReversaFechaDocumento_To2", context.localUtil.Format(AV260VSvtaReversaFechaDocumento_To2, "99/99/9999"));
               // Calls the reversal-date routine, with the same stop check as the other branches.
               S342 ();
               if (returnInSub) return;
               gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACARGAFECHA") == 0 )
            {
               // Last branch, for the load date. It clears the row-2 load-date range and leaves
               // the load-hour value AV213VSvtaCargaHora2 untouched.
               AV211VSvtaCargaFecha2 = DateTime.MinValue;
               AssignAttri("", false, "AV211VSvtaCargaFecha2", context.localUtil.Format(AV211VSvtaCargaFecha2, "99/99/9999"));
               AV212VSvtaCargaFecha_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV212VSvtaCargaFecha_To2", context.localUtil.Format(AV212VSvtaCargaFecha_To2, "99/99/9999"));
               // Load-date routine. Its flag is checked before the refresh, like in every other
               // branch.
               S352 ();
               if (returnInSub) return;
               // The grid is rebuilt with the load-date pair emptied.
               gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
            }
            // Re-selects the row-1 operator in its combo box from the numeric variable. Str pads
            // the number to width 4 with no decimals, and Trim strips the padding, so an operator
            // of 2 becomes "   2" and then "2". That string must match the combo's item values
            // exactly. This runs whether or not any branch matched.
            cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // Sends the combo's updated item list and selection to the client as JavaScript
            // source. Without this the browser would show a stale operator after the selector
            // change.
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
            // The same resync is done for row 2, the row whose selector triggered this handler.
            cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
            // Row 3 is resynced as well, so all three operator combos on the page reflect the
            // server values after the Ajax round trip.
            cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
            // Returns the column selector structure in the Ajax response, so the client copy
            // matches the server after the refresh.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
            // Also returns the saved-filter list. It is sent even though this handler does not
            // change it.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
            // Finally returns the grid state. The refresh call received it as an argument, and
            // sending it here keeps the client copy consistent with the server.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         }

   }
}
