/*
 * Event handlers of a web grid page keep the third dynamic filter row's date ranges in step
 * between server and browser. Each handler works on page-level AV fields shared by the whole
 * partial class. It sends the affected dates back to the client, runs gxgrGrid_refresh with the
 * full set of filters, ordering, grid state, current date and authorization flags, then pushes the
 * three operator combos and the column selector, saved-filter data and grid state into the Ajax
 * response. E224A2 and E234A2 only republish a date range before refreshing. E374A2 first clears
 * the range picked by the third selector and runs a matching subroutine, which can cut the handler
 * short through returnInSub.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class renretia_inventario_piezasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Republishes the third row's FechaUltimaVenta range, both lower and upper bound, and then
		/// refreshes the grid with every current filter value. It calls no subroutine, so the whole
		/// body always runs.
		/// </summary>
		protected void E224A2( )
		{
			// Resets the shared early-exit flag that subroutines set to make their caller return.
			// E374A2 tests this flag after S302, S312 and S322, so each handler clears it before
			// doing anything.
			returnInSub = false;
			// The "99/99/99" mask gives two digits to each part, so the year appears with two
			// digits. E234A2 uses "99/99/9999" for the CargaFecha range, which gives a four-digit
			// year.
			AssignAttri("", false, "AV148IP_FechaUltimaVenta3", context.localUtil.Format(AV148IP_FechaUltimaVenta3, "99/99/99"));
			AssignAttri("", false, "AV149IP_FechaUltimaVenta_To3", context.localUtil.Format(AV149IP_FechaUltimaVenta_To3, "99/99/99"));
			// The arguments are positional and must follow the parameter order of gxgrGrid_refresh
			// exactly. Many of them share a type, so an argument put in the wrong place still
			// compiles but filters on the wrong value. The same list appears in all five refresh
			// calls in these handlers, and every copy must change together.
			gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV126tbCountry1, AV102VELRANEXGrupoID1, AV103IP_CodigoDealer1, AV104IP_CodigoArticulo1, AV127IP_NombreArticulo1, AV19IP_NombreVELRANEX1, AV128IP_CodigoBodega1, AV129IP_NombreMarca1, AV108IP_Homologado1, AV107IP_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV134tbCountry2, AV109VELRANEXGrupoID2, AV110IP_CodigoDealer2, AV111IP_CodigoArticulo2, AV135IP_NombreArticulo2, AV23IP_NombreVELRANEX2, AV136IP_CodigoBodega2, AV137IP_NombreMarca2, AV115IP_Homologado2, AV114IP_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV142tbCountry3, AV116VELRANEXGrupoID3, AV117IP_CodigoDealer3, AV118IP_CodigoArticulo3, AV143IP_NombreArticulo3, AV27IP_NombreVELRANEX3, AV144IP_CodigoBodega3, AV145IP_NombreMarca3, AV122IP_Homologado3, AV121IP_CargaHora3, AV130IP_FechaUltimaCompra1, AV132IP_FechaUltimaVenta1, AV105IP_CargaFecha1, AV138IP_FechaUltimaCompra2, AV140IP_FechaUltimaVenta2, AV112IP_CargaFecha2, AV146IP_FechaUltimaCompra3, AV148IP_FechaUltimaVenta3, AV119IP_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV93TFIP_Homologado, AV94TFIP_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV158Pgmname, AV131IP_FechaUltimaCompra_To1, AV133IP_FechaUltimaVenta_To1, AV106IP_CargaFecha_To1, AV139IP_FechaUltimaCompra_To2, AV141IP_FechaUltimaVenta_To2, AV113IP_CargaFecha_To2, AV147IP_FechaUltimaCompra_To3, AV149IP_FechaUltimaVenta_To3, AV120IP_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIP_CodigoDealer, AV45TFIP_CodigoDealer_Sel, AV46TFIP_CodigoArticulo, AV47TFIP_CodigoArticulo_Sel, AV54TFIP_NombreArticulo, AV55TFIP_NombreArticulo_Sel, AV48TFIP_NombreVELRANEX, AV49TFIP_NombreVELRANEX_Sel, AV50TFIP_CodigoBodega, AV51TFIP_CodigoBodega_Sel, AV60TFIP_NombreMarca, AV61TFIP_NombreMarca_Sel, AV64TFIP_FechaUltimaCompra, AV65TFIP_FechaUltimaCompra_To, AV69TFIP_FechaUltimaVenta, AV70TFIP_FechaUltimaVenta_To, AV95TFIP_CargaFecha, AV96TFIP_CargaFecha_To, AV100TFIP_CargaHora, AV101TFIP_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV86IsAuthorized_Display, Gx_date, AV92IsAuthorized_Insert) ;
			// The operator is numeric, but the combo holds string values. Str with length 4 and 0
			// decimals pads the value, so operator 2 becomes "   2", and Trim turns it back into
			// "2" so it matches a combo entry.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Sends the combo's values and selection to the client under the "Values" property.
			// Setting CurrentValue alone changes only the server-side object.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// Second dynamic filter row: same number-to-string conversion as row one, using
			// operator AV22.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			// Third dynamic filter row: same conversion, using operator AV26.
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Structured objects are sent whole through the Ajax response, not through
			// AssignAttri. The client's copies of the column selector, saved-filter data and grid
			// state then match the server's after the refresh.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Same flow as E224A2, but for the third row's CargaFecha range.
		/// </summary>
		protected void E234A2( )
		{
			returnInSub = false;
			// Uses the four-digit-year mask "99/99/9999", unlike the compra and venta dates, which
			// use "99/99/99".
			AssignAttri("", false, "AV119IP_CargaFecha3", context.localUtil.Format(AV119IP_CargaFecha3, "99/99/9999"));
			AssignAttri("", false, "AV120IP_CargaFecha_To3", context.localUtil.Format(AV120IP_CargaFecha_To3, "99/99/9999"));
			// Refreshes only after both bounds are assigned. The refresh receives AV119 and AV120
			// directly from the fields set above.
			gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV126tbCountry1, AV102VELRANEXGrupoID1, AV103IP_CodigoDealer1, AV104IP_CodigoArticulo1, AV127IP_NombreArticulo1, AV19IP_NombreVELRANEX1, AV128IP_CodigoBodega1, AV129IP_NombreMarca1, AV108IP_Homologado1, AV107IP_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV134tbCountry2, AV109VELRANEXGrupoID2, AV110IP_CodigoDealer2, AV111IP_CodigoArticulo2, AV135IP_NombreArticulo2, AV23IP_NombreVELRANEX2, AV136IP_CodigoBodega2, AV137IP_NombreMarca2, AV115IP_Homologado2, AV114IP_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV142tbCountry3, AV116VELRANEXGrupoID3, AV117IP_CodigoDealer3, AV118IP_CodigoArticulo3, AV143IP_NombreArticulo3, AV27IP_NombreVELRANEX3, AV144IP_CodigoBodega3, AV145IP_NombreMarca3, AV122IP_Homologado3, AV121IP_CargaHora3, AV130IP_FechaUltimaCompra1, AV132IP_FechaUltimaVenta1, AV105IP_CargaFecha1, AV138IP_FechaUltimaCompra2, AV140IP_FechaUltimaVenta2, AV112IP_CargaFecha2, AV146IP_FechaUltimaCompra3, AV148IP_FechaUltimaVenta3, AV119IP_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV93TFIP_Homologado, AV94TFIP_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV158Pgmname, AV131IP_FechaUltimaCompra_To1, AV133IP_FechaUltimaVenta_To1, AV106IP_CargaFecha_To1, AV139IP_FechaUltimaCompra_To2, AV141IP_FechaUltimaVenta_To2, AV113IP_CargaFecha_To2, AV147IP_FechaUltimaCompra_To3, AV149IP_FechaUltimaVenta_To3, AV120IP_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIP_CodigoDealer, AV45TFIP_CodigoDealer_Sel, AV46TFIP_CodigoArticulo, AV47TFIP_CodigoArticulo_Sel, AV54TFIP_NombreArticulo, AV55TFIP_NombreArticulo_Sel, AV48TFIP_NombreVELRANEX, AV49TFIP_NombreVELRANEX_Sel, AV50TFIP_CodigoBodega, AV51TFIP_CodigoBodega_Sel, AV60TFIP_NombreMarca, AV61TFIP_NombreMarca_Sel, AV64TFIP_FechaUltimaCompra, AV65TFIP_FechaUltimaCompra_To, AV69TFIP_FechaUltimaVenta, AV70TFIP_FechaUltimaVenta_To, AV95TFIP_CargaFecha, AV96TFIP_CargaFecha_To, AV100TFIP_CargaHora, AV101TFIP_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV86IsAuthorized_Display, Gx_date, AV92IsAuthorized_Insert) ;
			// Resyncs all three operator combos, not only the third, so every row's selection is
			// sent again with this response.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Same three structured payloads as in E224A2, so the client state stays consistent
			// whichever handler ran.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Clears the date range of the field chosen in the third filter row, runs that field's
		/// subroutine, and refreshes the grid. Only three selector values are handled. For any
		/// other value, nothing is cleared and no refresh runs, but the combos and structured data
		/// are still sent below.
		/// </summary>
		protected void E374A2( )
		{
			returnInSub = false;
			// StrCmp returning 0 means the two strings match. For example, a selector of
			// "IP_FECHAULTIMACOMPRA" takes this branch, and a selector naming any other field
			// falls through to the next test.
			if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_FECHAULTIMACOMPRA") == 0 )
			{
				// DateTime.MinValue serves as the empty date. Both bounds are cleared so that no
				// one-sided range is left behind.
				AV146IP_FechaUltimaCompra3 = DateTime.MinValue;
				// The cleared values are sent with the same two-digit-year mask the other compra
				// and venta dates use.
				AssignAttri("", false, "AV146IP_FechaUltimaCompra3", context.localUtil.Format(AV146IP_FechaUltimaCompra3, "99/99/99"));
				AV147IP_FechaUltimaCompra_To3 = DateTime.MinValue;
				AssignAttri("", false, "AV147IP_FechaUltimaCompra_To3", context.localUtil.Format(AV147IP_FechaUltimaCompra_To3, "99/99/99"));
				// S302 runs after the bounds are cleared, so it sees the empty range. If it sets
				// returnInSub, the handler returns at once and skips both the refresh and the
				// combo and Ajax syncing at the end.
				S302 ();
				if (returnInSub) return;
				// Reached only when S302 did not request an early return, so the grid reloads with
				// the cleared compra range for row three.
				gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV126tbCountry1, AV102VELRANEXGrupoID1, AV103IP_CodigoDealer1, AV104IP_CodigoArticulo1, AV127IP_NombreArticulo1, AV19IP_NombreVELRANEX1, AV128IP_CodigoBodega1, AV129IP_NombreMarca1, AV108IP_Homologado1, AV107IP_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV134tbCountry2, AV109VELRANEXGrupoID2, AV110IP_CodigoDealer2, AV111IP_CodigoArticulo2, AV135IP_NombreArticulo2, AV23IP_NombreVELRANEX2, AV136IP_CodigoBodega2, AV137IP_NombreMarca2, AV115IP_Homologado2, AV114IP_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV142tbCountry3, AV116VELRANEXGrupoID3, AV117IP_CodigoDealer3, AV118IP_CodigoArticulo3, AV143IP_NombreArticulo3, AV27IP_NombreVELRANEX3, AV144IP_CodigoBodega3, AV145IP_NombreMarca3, AV122IP_Homologado3, AV121IP_CargaHora3, AV130IP_FechaUltimaCompra1, AV132IP_FechaUltimaVenta1, AV105IP_CargaFecha1, AV138IP_FechaUltimaCompra2, AV140IP_FechaUltimaVenta2, AV112IP_CargaFecha2, AV146IP_FechaUltimaCompra3, AV148IP_FechaUltimaVenta3, AV119IP_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV93TFIP_Homologado, AV94TFIP_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV158Pgmname, AV131IP_FechaUltimaCompra_To1, AV133IP_FechaUltimaVenta_To1, AV106IP_CargaFecha_To1, AV139IP_FechaUltimaCompra_To2, AV141IP_FechaUltimaVenta_To2, AV113IP_CargaFecha_To2, AV147IP_FechaUltimaCompra_To3, AV149IP_FechaUltimaVenta_To3, AV120IP_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIP_CodigoDealer, AV45TFIP_CodigoDealer_Sel, AV46TFIP_CodigoArticulo, AV47TFIP_CodigoArticulo_Sel, AV54TFIP_NombreArticulo, AV55TFIP_NombreArticulo_Sel, AV48TFIP_NombreVELRANEX, AV49TFIP_NombreVELRANEX_Sel, AV50TFIP_CodigoBodega, AV51TFIP_CodigoBodega_Sel, AV60TFIP_NombreMarca, AV61TFIP_NombreMarca_Sel, AV64TFIP_FechaUltimaCompra, AV65TFIP_FechaUltimaCompra_To, AV69TFIP_FechaUltimaVenta, AV70TFIP_FechaUltimaVenta_To, AV95TFIP_CargaFecha, AV96TFIP_CargaFecha_To, AV100TFIP_CargaHora, AV101TFIP_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV86IsAuthorized_Display, Gx_date, AV92IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_FECHAULTIMAVENTA") == 0 )
			{
				// Venta branch: the same clearing pattern as the compra branch, applied to AV148
				// and AV149.
				AV148IP_FechaUltimaVenta3 = DateTime.MinValue;
				AssignAttri("", false, "AV148IP_FechaUltimaVenta3", context.localUtil.Format(AV148IP_FechaUltimaVenta3, "99/99/99"));
				AV149IP_FechaUltimaVenta_To3 = DateTime.MinValue;
				AssignAttri("", false, "AV149IP_FechaUltimaVenta_To3", context.localUtil.Format(AV149IP_FechaUltimaVenta_To3, "99/99/99"));
				// S312 may end the handler early through returnInSub, exactly as S302 does in the
				// compra branch.
				S312 ();
				if (returnInSub) return;
				// Reached only if S312 returns normally; the refresh then sees both venta bounds
				// as MinValue.
				gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV126tbCountry1, AV102VELRANEXGrupoID1, AV103IP_CodigoDealer1, AV104IP_CodigoArticulo1, AV127IP_NombreArticulo1, AV19IP_NombreVELRANEX1, AV128IP_CodigoBodega1, AV129IP_NombreMarca1, AV108IP_Homologado1, AV107IP_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV134tbCountry2, AV109VELRANEXGrupoID2, AV110IP_CodigoDealer2, AV111IP_CodigoArticulo2, AV135IP_NombreArticulo2, AV23IP_NombreVELRANEX2, AV136IP_CodigoBodega2, AV137IP_NombreMarca2, AV115IP_Homologado2, AV114IP_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV142tbCountry3, AV116VELRANEXGrupoID3, AV117IP_CodigoDealer3, AV118IP_CodigoArticulo3, AV143IP_NombreArticulo3, AV27IP_NombreVELRANEX3, AV144IP_CodigoBodega3, AV145IP_NombreMarca3, AV122IP_Homologado3, AV121IP_CargaHora3, AV130IP_FechaUltimaCompra1, AV132IP_FechaUltimaVenta1, AV105IP_CargaFecha1, AV138IP_FechaUltimaCompra2, AV140IP_FechaUltimaVenta2, AV112IP_CargaFecha2, AV146IP_FechaUltimaCompra3, AV148IP_FechaUltimaVenta3, AV119IP_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV93TFIP_Homologado, AV94TFIP_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV158Pgmname, AV131IP_FechaUltimaCompra_To1, AV133IP_FechaUltimaVenta_To1, AV106IP_CargaFecha_To1, AV139IP_FechaUltimaCompra_To2, AV141IP_FechaUltimaVenta_To2, AV113IP_CargaFecha_To2, AV147IP_FechaUltimaCompra_To3, AV149IP_FechaUltimaVenta_To3, AV120IP_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIP_CodigoDealer, AV45TFIP_CodigoDealer_Sel, AV46TFIP_CodigoArticulo, AV47TFIP_CodigoArticulo_Sel, AV54TFIP_NombreArticulo, AV55TFIP_NombreArticulo_Sel, AV48TFIP_NombreVELRANEX, AV49TFIP_NombreVELRANEX_Sel, AV50TFIP_CodigoBodega, AV51TFIP_CodigoBodega_Sel, AV60TFIP_NombreMarca, AV61TFIP_NombreMarca_Sel, AV64TFIP_FechaUltimaCompra, AV65TFIP_FechaUltimaCompra_To, AV69TFIP_FechaUltimaVenta, AV70TFIP_FechaUltimaVenta_To, AV95TFIP_CargaFecha, AV96TFIP_CargaFecha_To, AV100TFIP_CargaHora, AV101TFIP_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV86IsAuthorized_Display, Gx_date, AV92IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_CARGAFECHA") == 0 )
			{
				// CargaFecha branch: clears AV119 and AV120 and sends them back with the
				// four-digit-year mask.
				AV119IP_CargaFecha3 = DateTime.MinValue;
				AssignAttri("", false, "AV119IP_CargaFecha3", context.localUtil.Format(AV119IP_CargaFecha3, "99/99/9999"));
				AV120IP_CargaFecha_To3 = DateTime.MinValue;
				AssignAttri("", false, "AV120IP_CargaFecha_To3", context.localUtil.Format(AV120IP_CargaFecha_To3, "99/99/9999"));
				// S322 is this branch's subroutine. A returnInSub set inside it stops the handler
				// before the refresh.
				S322 ();
				if (returnInSub) return;
				// The last of the three branch refreshes. It receives the cleared CargaFecha
				// bounds in place of the values E234A2 would pass.
				gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV126tbCountry1, AV102VELRANEXGrupoID1, AV103IP_CodigoDealer1, AV104IP_CodigoArticulo1, AV127IP_NombreArticulo1, AV19IP_NombreVELRANEX1, AV128IP_CodigoBodega1, AV129IP_NombreMarca1, AV108IP_Homologado1, AV107IP_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV134tbCountry2, AV109VELRANEXGrupoID2, AV110IP_CodigoDealer2, AV111IP_CodigoArticulo2, AV135IP_NombreArticulo2, AV23IP_NombreVELRANEX2, AV136IP_CodigoBodega2, AV137IP_NombreMarca2, AV115IP_Homologado2, AV114IP_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV142tbCountry3, AV116VELRANEXGrupoID3, AV117IP_CodigoDealer3, AV118IP_CodigoArticulo3, AV143IP_NombreArticulo3, AV27IP_NombreVELRANEX3, AV144IP_CodigoBodega3, AV145IP_NombreMarca3, AV122IP_Homologado3, AV121IP_CargaHora3, AV130IP_FechaUltimaCompra1, AV132IP_FechaUltimaVenta1, AV105IP_CargaFecha1, AV138IP_FechaUltimaCompra2, AV140IP_FechaUltimaVenta2, AV112IP_CargaFecha2, AV146IP_FechaUltimaCompra3, AV148IP_FechaUltimaVenta3, AV119IP_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV93TFIP_Homologado, AV94TFIP_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV158Pgmname, AV131IP_FechaUltimaCompra_To1, AV133IP_FechaUltimaVenta_To1, AV106IP_CargaFecha_To1, AV139IP_FechaUltimaCompra_To2, AV141IP_FechaUltimaVenta_To2, AV113IP_CargaFecha_To2, AV147IP_FechaUltimaCompra_To3, AV149IP_FechaUltimaVenta_To3, AV120IP_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIP_CodigoDealer, AV45TFIP_CodigoDealer_Sel, AV46TFIP_CodigoArticulo, AV47TFIP_CodigoArticulo_Sel, AV54TFIP_NombreArticulo, AV55TFIP_NombreArticulo_Sel, AV48TFIP_NombreVELRANEX, AV49TFIP_NombreVELRANEX_Sel, AV50TFIP_CodigoBodega, AV51TFIP_CodigoBodega_Sel, AV60TFIP_NombreMarca, AV61TFIP_NombreMarca_Sel, AV64TFIP_FechaUltimaCompra, AV65TFIP_FechaUltimaCompra_To, AV69TFIP_FechaUltimaVenta, AV70TFIP_FechaUltimaVenta_To, AV95TFIP_CargaFecha, AV96TFIP_CargaFecha_To, AV100TFIP_CargaHora, AV101TFIP_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV86IsAuthorized_Display, Gx_date, AV92IsAuthorized_Insert) ;
			}
			// Runs after whichever branch matched, or when none did, as long as no subroutine
			// requested an early return. The operator combos are therefore resent even when
			// nothing was cleared.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The handler ends by sending the same three structured payloads as the other
			// handlers, so the client never misses an update.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}

}
