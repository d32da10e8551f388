/*
 * Clears one date-range filter on a vehicle-sales grid page and then redraws the grid. The only
 * method reads the selector of the first dynamic filter row and matches it against six date column
 * keys. On a match it resets that row's from and to dates, sends them to the page, runs a paired
 * subroutine and calls gxgrGrid_refresh with the whole filter, sort and state set. It then pushes
 * the three operator combos and three structured values into the Ajax response. A shared
 * returnInSub flag lets a subroutine end the method early, which skips all later steps.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Services;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Report;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class jsonvehiclesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
	   /// <summary>
	   /// Runs as one event handler for the first dynamic filter row. Each branch follows the same
	   /// order: reset the two dates, echo them to the client, run the subroutine, stop if it asked
	   /// to, then refresh the grid. The operator combos and the three structured values are
	   /// re-sent after whichever branch ran, and also when no branch ran. They are skipped only on
	   /// an early return.
	   /// </summary>
	   protected void E41652( )
		{
			// returnInSub is a class field that the called subroutines can set. It is cleared
			// first so that a true value left over from an earlier handler or subroutine does not
			// make this run return before it has done anything.
			returnInSub = false;
			// StrCmp returns 0 only for equal strings, so at most one branch runs. Only the first
			// row's selector is tested; the second and third rows' dates are never reset here. For
			// example, with the selector "VSVTACARGAFECHA" the first five tests fail and the last
			// branch runs. Any other selector, including an empty one, matches nothing: no dates
			// are cleared, no subroutine runs and the grid is not refreshed, but the combos and
			// structured values below are still sent.
			if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAFECHAENTREGA") == 0 )
			{
				// DateTime.MinValue serves as the empty date for this filter. Both bounds of the
				// pair are reset, so no one-sided range is left behind on the row.
				AV234VSvtaFechaEntrega1 = DateTime.MinValue;
				// The value is assigned before it is formatted and sent. This lets the response
				// carry the cleared value under the variable's name in the same "99/99/9999"
				// picture used for every date in this method.
				AssignAttri("", false, "AV234VSvtaFechaEntrega1", context.localUtil.Format(AV234VSvtaFechaEntrega1, "99/99/9999"));
				// The upper bound gets the same empty value. If a maintainer cleared only the
				// lower bound here, the grid would still be limited by the old end date.
				AV235VSvtaFechaEntrega_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV235VSvtaFechaEntrega_To1", context.localUtil.Format(AV235VSvtaFechaEntrega_To1, "99/99/9999"));
				/* Execute user subroutine: 'S242' */
				S242 ();
				// When the subroutine sets the flag, the method returns before the grid refresh.
				// The cleared dates have already been sent to the page, but the grid, the operator
				// combos and the structured values are not sent on this path.
				if ( returnInSub )
				{
					// The flag is set to true again, so it is still true when this method returns.
					// Any code that checks returnInSub after the handler sees that a subroutine
					// asked to stop.
					returnInSub = true;
					if (true) return;
				}
				// The arguments are positional, so their order must match gxgrGrid_refresh's
				// parameter list exactly. The list starts with the row count and the three filter
				// rows, then the from-dates, then TF values, flags and program name. The to-dates
				// come next, then the remaining TF pairs, sort order, grid state and authorization
				// flags. The just-cleared pair is passed as MinValue, so the redraw no longer
				// filters on that column for row one.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAFECHADOCUMENTO") == 0 )
			{
				// Same reset as the delivery-date branch, applied to the document-date pair of row
				// one. MinValue again stands for "no date".
				AV236VSvtaFechaDocumento1 = DateTime.MinValue;
				AssignAttri("", false, "AV236VSvtaFechaDocumento1", context.localUtil.Format(AV236VSvtaFechaDocumento1, "99/99/9999"));
				// Both ends of the document-date range are cleared. This keeps the row from
				// filtering on a range with only one bound.
				AV237VSvtaFechaDocumento_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV237VSvtaFechaDocumento_To1", context.localUtil.Format(AV237VSvtaFechaDocumento_To1, "99/99/9999"));
				/* Execute user subroutine: 'S252' */
				S252 ();
				// An early exit from S252 leaves the page with the cleared document dates but
				// without a redrawn grid or updated combos.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The call is the same as in the other branches. The cleared document-date pair
				// goes into the from-date group and the to-date group in their fixed positions.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 )
			{
				// The birth-date pair of row one is reset the same way, again using MinValue as
				// the empty date.
				AV238VSvtaClienteFechaNacimiento1 = DateTime.MinValue;
				AssignAttri("", false, "AV238VSvtaClienteFechaNacimiento1", context.localUtil.Format(AV238VSvtaClienteFechaNacimiento1, "99/99/9999"));
				// The upper birth-date bound is cleared and sent alongside the lower one, so the
				// page shows both fields empty.
				AV239VSvtaClienteFechaNacimiento_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV239VSvtaClienteFechaNacimiento_To1", context.localUtil.Format(AV239VSvtaClienteFechaNacimiento_To1, "99/99/9999"));
				/* Execute user subroutine: 'S262' */
				S262 ();
				// If S262 sets the flag, the method stops here. The grid refresh and the trailing
				// combo and structured-value updates are skipped.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The redraw takes every filter value as it stands now. Only the birth-date pair
				// of row one has changed since the last refresh in this branch.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAPROCESOFECHAENVIO") == 0 )
			{
				// The sending-process date pair of row one is reset, following the same pattern as
				// the branches above.
				AV240VSvtaProcesoFechaEnvio1 = DateTime.MinValue;
				AssignAttri("", false, "AV240VSvtaProcesoFechaEnvio1", context.localUtil.Format(AV240VSvtaProcesoFechaEnvio1, "99/99/9999"));
				// The range's upper bound is cleared together with the lower one, so no one-sided
				// filter is left.
				AV241VSvtaProcesoFechaEnvio_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV241VSvtaProcesoFechaEnvio_To1", context.localUtil.Format(AV241VSvtaProcesoFechaEnvio_To1, "99/99/9999"));
				/* Execute user subroutine: 'S272' */
				S272 ();
				// An early return after S272 skips the redraw. The client keeps the cleared
				// process dates it was already sent.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The cleared process-date pair is passed in its fixed slots of the positional
				// argument list. Every other filter row and TF value is passed unchanged.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 )
			{
				// The reversal-document date pair of row one is reset, in the same order as the
				// other branches.
				AV242VSvtaReversaFechaDocumento1 = DateTime.MinValue;
				AssignAttri("", false, "AV242VSvtaReversaFechaDocumento1", context.localUtil.Format(AV242VSvtaReversaFechaDocumento1, "99/99/9999"));
				// The reversal range's upper bound is cleared and echoed together with the lower
				// bound.
				AV243VSvtaReversaFechaDocumento_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV243VSvtaReversaFechaDocumento_To1", context.localUtil.Format(AV243VSvtaReversaFechaDocumento_To1, "99/99/9999"));
				/* Execute user subroutine: 'S282' */
				S282 ();
				// If S282 asks to stop, the grid is not refreshed and the combos are not re-sent.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The refresh receives the reversal pair as MinValue. This removes that condition
				// from the first filter row on redraw.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACARGAFECHA") == 0 )
			{
				// The load date is the last case in the chain. It is reached only after the five
				// other keys have failed to match.
				AV204VSvtaCargaFecha1 = DateTime.MinValue;
				AssignAttri("", false, "AV204VSvtaCargaFecha1", context.localUtil.Format(AV204VSvtaCargaFecha1, "99/99/9999"));
				// The load-date upper bound is cleared as well. The separate load-hour filter
				// value of row one is not touched here.
				AV205VSvtaCargaFecha_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV205VSvtaCargaFecha_To1", context.localUtil.Format(AV205VSvtaCargaFecha_To1, "99/99/9999"));
				/* Execute user subroutine: 'S292' */
				S292 ();
				// An early exit after S292 skips the refresh and every response update that
				// follows the chain.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The same positional list is passed, with the cleared load-date pair in its from
				// and to slots.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
			}
			// Str formats the numeric operator with length 4 and no decimals, and Trim removes the
			// padding. For example, an operator value of 2 becomes the text "2", which is set as
			// the combo's current value.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// The combo's value list and current value are serialized for the client. This keeps
			// the page's first operator combo in step with AV18DynamicFiltersOperator1.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// The second row's operator is formatted the same way. It is re-sent even though this
			// method never changes it.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// The second combo's serialized state goes into the response under its internal name.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			// The third row's operator is converted with the same length-4, zero-decimal
			// formatting and trimmed.
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			// The third combo's state is sent last among the combos. All three go out in row
			// order.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The column selector structure is written into the Ajax response as a structured
			// value, so the client's copy matches the server's copy after this event.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// The manage-filters data is also sent back. It goes out after the branch, whichever
			// date filter was cleared.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// The grid state is sent last. On any early return it is not sent, so the client keeps
			// its previous grid state.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

   }
}
