/*
 * Two event handlers of a partial web page class react to changes in a grid's panel of three
 * dynamic filter rows. E343L2 runs when the first row's selector changes. For one of four date
 * attributes, it resets that attribute's from/to pair, echoes both to the client, runs that
 * attribute's subroutine and refreshes the grid with the whole filter state. E353L2 turns on the
 * third row, swaps the second row's add/remove icons and refreshes the grid. Both then push the
 * three operator combos and three structured values back through the Ajax response. A subroutine
 * can set the shared flag returnInSub to stop a handler early.
 */
using GeneXus.IO;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class jsonservicesalesww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles a change of the first row's selector. Only four selector strings lead to a reset
		/// and refresh. Any other value skips straight to the trailing sync of combos and
		/// structured values, so the grid keeps its old rows.
		/// </summary>
		protected void E343L2( )
		{
			/* Dynamicfiltersselector1_Controlvaluechanged Routine */
			returnInSub = false;
			// The comparison is exact, so the selector must hold the key text exactly as written
			// here. A value differing in case or padding falls through to the next branch.
			if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTPROCESOFECHAENVIO") == 0 )
			{
				// DateTime.MinValue stands for an empty date. Both bounds are reset so a range
				// entered for the previously selected attribute is not carried over to the new
				// one.
				AV246SSotProcesoFechaEnvio1 = DateTime.MinValue;
				// AssignAttri sends the new value to the browser under the variable's name,
				// formatted with the date picture. Without it the client would still show the old
				// date.
				AssignAttri("", false, "AV246SSotProcesoFechaEnvio1", context.localUtil.Format(AV246SSotProcesoFechaEnvio1, "99/99/9999"));
				// The upper bound is reset too, so no half-open range remains, such as an empty
				// start with an old end date.
				AV247SSotProcesoFechaEnvio_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV247SSotProcesoFechaEnvio_To1", context.localUtil.Format(AV247SSotProcesoFechaEnvio_To1, "99/99/9999"));
				/* Execute user subroutine: 'CLEANFILTERS.SSOTPROCESOFECHAENVIO' */
				S242 ();
				// returnInSub was set to false at the top, so it is true here only if the
				// subroutine set it. Returning then skips the refresh and also the combo and
				// structured-value sync below.
				if (returnInSub) return;
				// The refresh takes the full filter state as positional arguments: every row's
				// selector, operator and values, all date pairs, the column filters, ordering,
				// grid state, the display flag and Gx_date. It runs after the reset, so the
				// MinValue bounds are what it filters on. The argument order must match its
				// signature.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTFECHAINGRESOTALLER") == 0 )
			{
				// Same pattern for the second date attribute: start and end are both reset to
				// MinValue and echoed to the client before its own subroutine runs.
				AV248SSotFechaIngresoTaller1 = DateTime.MinValue;
				AssignAttri("", false, "AV248SSotFechaIngresoTaller1", context.localUtil.Format(AV248SSotFechaIngresoTaller1, "99/99/9999"));
				AV249SSotFechaIngresoTaller_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV249SSotFechaIngresoTaller_To1", context.localUtil.Format(AV249SSotFechaIngresoTaller_To1, "99/99/9999"));
				/* Execute user subroutine: 'CLEANFILTERS.SSOTFECHAINGRESOTALLER' */
				S252 ();
				// An early exit requested by S252 leaves the grid unrefreshed and the client's
				// operator combos unsynced.
				if (returnInSub) return;
				// The call is identical in every branch. Only the cleared pair differs, and that
				// pair is now MinValue on both sides.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTFECHADOCUMENTO") == 0 )
			{
				// Third date attribute: the same reset of both bounds, so the new selection starts
				// with no range.
				AV250SSotFechaDocumento1 = DateTime.MinValue;
				AssignAttri("", false, "AV250SSotFechaDocumento1", context.localUtil.Format(AV250SSotFechaDocumento1, "99/99/9999"));
				AV251SSotFechaDocumento_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV251SSotFechaDocumento_To1", context.localUtil.Format(AV251SSotFechaDocumento_To1, "99/99/9999"));
				/* Execute user subroutine: 'CLEANFILTERS.SSOTFECHADOCUMENTO' */
				S262 ();
				// Stops here if S262 set the flag, skipping refresh and sync.
				if (returnInSub) return;
				// Refresh with the cleared document-date pair. Any change to the refresh signature
				// must be repeated in all four branches and in E353L2.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTCARGAFECHA") == 0 )
			{
				// Fourth date attribute: both bounds reset to MinValue and pushed to the browser.
				AV225SSotCargaFecha1 = DateTime.MinValue;
				AssignAttri("", false, "AV225SSotCargaFecha1", context.localUtil.Format(AV225SSotCargaFecha1, "99/99/9999"));
				AV226SSotCargaFecha_To1 = DateTime.MinValue;
				AssignAttri("", false, "AV226SSotCargaFecha_To1", context.localUtil.Format(AV226SSotCargaFecha_To1, "99/99/9999"));
				/* Execute user subroutine: 'CLEANFILTERS.SSOTCARGAFECHA' */
				S272 ();
				// Early exit if S272 requested it.
				if (returnInSub) return;
				// Same refresh as the other branches, now with the load-date pair cleared.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
			}
			((GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// The numeric operator is rendered with Str to width 4 and no decimals, then trimmed.
			// Operator 1, for example, gives "   1" and then "1". That text becomes the combo's
			// current value, and AssignProp sends the combo's JavaScript source so the client list
			// shows that choice.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			((GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// The second row's operator combo is synced the same way, even though only row one
			// changed.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			((GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			// The third row's operator combo is synced too, so all three combos match the server
			// values after the round trip.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Structured values are sent whole through the Ajax response, so the client's copies
			// match any changes made during refresh or the subroutine.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// The manage-filters data goes back as well, although this handler does not assign it
			// directly.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// The grid state is returned last, so the client holds the state used for this
			// refresh.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Handles the second row's enabled flag being confirmed. It opens the third filter row and
		/// refreshes the grid with that row counted as active.
		/// </summary>
		protected void E353L2( )
		{
			/* Dynamicfiltersenabled2_Isverified Routine */
			returnInSub = false;
			// Marks the third row as active. The refresh below receives this flag, so the third
			// row's selector, operator and values can now take part in filtering.
			AV24DynamicFiltersEnabled3 = true;
			// The flag is echoed to the client so the browser's copy agrees with the server.
			AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
			// Visibility is held as a number, 0 for hidden and 1 for shown. Row two's add icon is
			// hidden because row three has just been added.
			imgAdddynamicfilters2_Visible = 0;
			// LTrimStr with width 5 and no decimals turns 0 into "0", the form sent as the Visible
			// property.
			AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
			// Row two's remove icon is shown in place of the add icon, so the user can take row
			// three away again.
			imgRemovedynamicfilters2_Visible = 1;
			AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
			// The refresh runs after the flag and icon changes, with AV24DynamicFiltersEnabled3
			// now true among its arguments. No subroutine runs first, so returnInSub cannot stop
			// this handler.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
			((GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Operator combos are synced as in E343L2: each is trimmed from a width-4 number and
			// sent as JavaScript source.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			((GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// The second row's combo is resent, keeping its displayed operator consistent after
			// the refresh.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			((GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			// The third row's combo is resent. It matters most here, since that row has just
			// become visible.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The same three structured values as in E343L2 are returned, keeping the client's
			// columns selector current.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// The manage-filters data is resent without change in this handler.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// The grid state goes back last, matching the state the refresh just used.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

	}
}
