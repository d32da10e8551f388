/*
 * Event handlers for a filtered grid page that keep the client's filter controls in step with
 * server state. Each handler first sends some date filter values of the third dynamic filter row
 * back to the client. It then rebuilds the grid through gxgrGrid_refresh from the whole filter,
 * ordering and permission state held in the AV fields. Finally it resyncs the three operator combo
 * boxes and returns the column selector, the saved filter list and the grid state in the Ajax
 * response. E37472 first clears the date range of whichever date field row three selects and runs
 * a matching subroutine. That subroutine can stop the handler early through the shared returnInSub
 * flag.
 */
using GeneXus.Cache;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class renretia_inventario_vehiculosww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sends the third row's FechaIngreso range back unchanged, so the client shows it in the
		/// two-digit-year picture, then refreshes and resyncs like the other handlers.
		/// </summary>
		protected void E22472( )
		{
			/* Dynamicfiltersoperator3_Changed Routine */
			returnInSub = false;
			// The "99/99/99" picture gives a two-digit year for FechaIngreso and FechaCompra
			// values. CargaFecha values use "99/99/9999" instead, so each field keeps its own
			// picture wherever it is sent.
			AssignAttri("", false, "AV170IV_FechaIngreso3", context.localUtil.Format(AV170IV_FechaIngreso3, "99/99/99"));
			AssignAttri("", false, "AV171IV_FechaIngreso_To3", context.localUtil.Format(AV171IV_FechaIngreso_To3, "99/99/99"));
			// The arguments are positional and many neighbours share a type (string, DateTime,
			// short), so swapping two of them would still compile but feed one filter's value into
			// another's slot. The list covers all three dynamic rows, the column (TF) filters,
			// ordering, grid state and authorization flags.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
			// The operator is a short, so Str with width 4 and no decimals pads it, e.g. 2 becomes
			// "   2", and Trim reduces it to "2" because CurrentValue takes text.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Pushes the combo's "Values" property, serialized by ToJavascriptSource, so the
			// client control shows the selection. This runs after the refresh, so the combo
			// reflects the operator value as it stands once the grid is rebuilt.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// Same conversion and push as for row one, applied to the second row's operator.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			// Same conversion and push for the third row's operator.
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// These three structured objects are sent whole rather than field by field, so the
			// client receives the current column selection, saved filter options and grid state
			// together.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Does the same as E22472, except that it re-sends the third row's CargaFecha range with a
		/// four-digit year before refreshing.
		/// </summary>
		protected void E23472( )
		{
			returnInSub = false;
			// "99/99/9999" gives CargaFecha a four-digit year, unlike the purchase and entry
			// dates.
			AssignAttri("", false, "AV135IV_CargaFecha3", context.localUtil.Format(AV135IV_CargaFecha3, "99/99/9999"));
			AssignAttri("", false, "AV136IV_CargaFecha_To3", context.localUtil.Format(AV136IV_CargaFecha_To3, "99/99/9999"));
			// The refresh takes the same positional argument list as every other call here, so any
			// change to the grid's filter state must be made in all of these calls alike.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Clears both ends of the date range for whichever date field the third row selects. It
		/// then runs that field's subroutine and refreshes the grid.
		/// </summary>
		protected void E37472( )
		{
			/* Dynamicfilters_Changed Routine */
			returnInSub = false;
			// StrCmp returns 0 on an exact match. If the selector names none of the three date
			// fields, no branch runs: nothing is cleared and the grid is not refreshed, but the
			// combos and Ajax objects below are still sent.
			if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_FECHACOMPRA") == 0 )
			{
				// DateTime.MinValue serves as the empty date. Both the from and the to values are
				// reset, so the row no longer limits the range at either end.
				AV168IV_FechaCompra3 = DateTime.MinValue;
				// Each cleared value is sent back at once with the field's own picture, so the
				// client input empties too.
				AssignAttri("", false, "AV168IV_FechaCompra3", context.localUtil.Format(AV168IV_FechaCompra3, "99/99/99"));
				AV169IV_FechaCompra_To3 = DateTime.MinValue;
				AssignAttri("", false, "AV169IV_FechaCompra_To3", context.localUtil.Format(AV169IV_FechaCompra_To3, "99/99/99"));
				/* Execute user subroutine: 'S302' */
				S302 ();
				// S302 signals through returnInSub that the handler must stop. Returning here
				// skips the refresh and the combo and Ajax sync at the end. The flag stays true
				// for the caller to see.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The refresh runs only after the subroutine completes, so it sees the cleared
				// AV168 and AV169 in their positions in the argument list.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_FECHAINGRESO") == 0 )
			{
				// Same clearing as above, applied to the FechaIngreso range, again with the
				// two-digit-year picture.
				AV170IV_FechaIngreso3 = DateTime.MinValue;
				AssignAttri("", false, "AV170IV_FechaIngreso3", context.localUtil.Format(AV170IV_FechaIngreso3, "99/99/99"));
				AV171IV_FechaIngreso_To3 = DateTime.MinValue;
				AssignAttri("", false, "AV171IV_FechaIngreso_To3", context.localUtil.Format(AV171IV_FechaIngreso_To3, "99/99/99"));
				/* Execute user subroutine: 'S312' */
				S312 ();
				// An early exit requested by S312 skips both the refresh and the final sync, as in
				// the first branch.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The cleared AV170 and AV171 reach the refresh in their usual argument positions.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CARGAFECHA") == 0 )
			{
				// Same clearing for the CargaFecha range, using the four-digit-year picture.
				AV135IV_CargaFecha3 = DateTime.MinValue;
				AssignAttri("", false, "AV135IV_CargaFecha3", context.localUtil.Format(AV135IV_CargaFecha3, "99/99/9999"));
				AV136IV_CargaFecha_To3 = DateTime.MinValue;
				AssignAttri("", false, "AV136IV_CargaFecha_To3", context.localUtil.Format(AV136IV_CargaFecha_To3, "99/99/9999"));
				/* Execute user subroutine: 'S322' */
				S322 ();
				// S322 can end the handler here in the same way as S302 and S312.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The refresh now sees the cleared AV135 and AV136.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
			}
			// This sync runs after any matching branch, and also when no branch matched. It does
			// not run after an early return.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Sends the same three objects as the other handlers, so the client state stays whole
			// after the filters change.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Operators of the three dynamic filter rows are held as shorts and shown as text in the
		/// combo boxes.
		/// </summary>
		private short AV18DynamicFiltersOperator1 ;
		/// <summary>
		/// Homologado values per row are shorts. The column filter keeps a from and a to bound for
		/// it.
		/// </summary>
		private short AV124IV_Homologado1 ;
		private short AV22DynamicFiltersOperator2 ;
		private short AV131IV_Homologado2 ;
		private short AV26DynamicFiltersOperator3 ;
		private short AV138IV_Homologado3 ;
		/// <summary>
		/// Passed to every refresh along with the rest of the filter state.
		/// </summary>
		private short AV39ManageFiltersExecutionStep ;
		private short AV116TFIV_Homologado ;
		private short AV117TFIV_Homologado_To ;
		/// <summary>
		/// Ordering is kept as a short column choice plus the descending flag below, and both go to
		/// the refresh.
		/// </summary>
		private short AV14OrderedBy ;
		/// <summary>
		/// The first refresh argument, ahead of all filter values.
		/// </summary>
		private int subGrid_Rows ;
		/// <summary>
		/// CodigoUnidad is an integer in every row. The column filter keeps a from and a to bound
		/// for it.
		/// </summary>
		private int AV145IV_CodigoUnidad1 ;
		private int AV155IV_CodigoUnidad2 ;
		private int AV165IV_CodigoUnidad3 ;
		private int AV66TFIV_CodigoUnidad ;
		private int AV67TFIV_CodigoUnidad_To ;
		/// <summary>
		/// Text filter values per row. Each row's values use their own AV numbers, so rows are told
		/// apart by the trailing digit, not by the number.
		/// </summary>
		private string AV142tbCountry1 ;
		private string AV118VELRANEXGrupoID1 ;
		private string AV123IV_CargaHora1 ;
		private string AV152tbCountry2 ;
		private string AV125VELRANEXGrupoID2 ;
		private string AV130IV_CargaHora2 ;
		private string AV162tbCountry3 ;
		private string AV132VELRANEXGrupoID3 ;
		private string AV137IV_CargaHora3 ;
		private string AV40TFtbCountry ;
		private string AV41TFtbCountry_Sel ;
		/// <summary>
		/// Passed to every refresh together with the filter values.
		/// </summary>
		private string AV180Pgmname ;
		private string AV42TFCCSGrupoID ;
		private string AV43TFCCSGrupoID_Sel ;
		private string AV114TFIV_CargaHora ;
		private string AV115TFIV_CargaHora_Sel ;
		/// <summary>
		/// Control IDs used by AssignProp to address each operator combo on the client.
		/// </summary>
		private string cmbavDynamicfiltersoperator1_Internalname ;
		private string cmbavDynamicfiltersoperator2_Internalname ;
		private string cmbavDynamicfiltersoperator3_Internalname ;
		/// <summary>
		/// From-dates of the three rows. DateTime.MinValue marks a cleared value, as E37472 sets
		/// it.
		/// </summary>
		private DateTime AV148IV_FechaCompra1 ;
		private DateTime AV150IV_FechaIngreso1 ;
		private DateTime AV121IV_CargaFecha1 ;
		private DateTime AV158IV_FechaCompra2 ;
		private DateTime AV160IV_FechaIngreso2 ;
		private DateTime AV128IV_CargaFecha2 ;
		private DateTime AV168IV_FechaCompra3 ;
		private DateTime AV170IV_FechaIngreso3 ;
		private DateTime AV135IV_CargaFecha3 ;
		/// <summary>
		/// To-dates matching the from-dates above. E37472 clears each pair together.
		/// </summary>
		private DateTime AV149IV_FechaCompra_To1 ;
		private DateTime AV151IV_FechaIngreso_To1 ;
		private DateTime AV122IV_CargaFecha_To1 ;
		private DateTime AV159IV_FechaCompra_To2 ;
		private DateTime AV161IV_FechaIngreso_To2 ;
		private DateTime AV129IV_CargaFecha_To2 ;
		private DateTime AV169IV_FechaCompra_To3 ;
		private DateTime AV171IV_FechaIngreso_To3 ;
		private DateTime AV136IV_CargaFecha_To3 ;
		/// <summary>
		/// Date ranges of the column filters, each a from and to pair, passed to the refresh.
		/// </summary>
		private DateTime AV80TFIV_FechaCompra ;
		private DateTime AV81TFIV_FechaCompra_To ;
		private DateTime AV85TFIV_FechaIngreso ;
		private DateTime AV86TFIV_FechaIngreso_To ;
		private DateTime AV109TFIV_CargaFecha ;
		private DateTime AV110TFIV_CargaFecha_To ;
		/// <summary>
		/// Passed as the next-to-last refresh argument.
		/// </summary>
		private DateTime Gx_date ;
		/// <summary>
		/// Whether rows two and three are active. Both flags are passed to the refresh, while row
		/// one has no flag here.
		/// </summary>
		private bool AV20DynamicFiltersEnabled2 ;
		private bool AV24DynamicFiltersEnabled3 ;
		private bool AV15OrderedDsc ;
		/// <summary>
		/// The two dynamic filter flags travel with each refresh.
		/// </summary>
		private bool AV29DynamicFiltersIgnoreFirst ;
		private bool AV28DynamicFiltersRemoving ;
		/// <summary>
		/// Authorization flags passed to the refresh, one before Gx_date and one after it.
		/// </summary>
		private bool AV102IsAuthorized_Display ;
		private bool AV108IsAuthorized_Insert ;
		/// <summary>
		/// Shared early-exit signal. Each handler resets it to false on entry, and the S3xx
		/// subroutines set it to make E37472 stop.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Selectors name the field each dynamic row filters on. E37472 compares the third against
		/// literal upper-case field names.
		/// </summary>
		private string AV17DynamicFiltersSelector1 ;
		private string AV119IV_CodigoDealer1 ;
		private string AV143IV_CodigoMarca1 ;
		private string AV144IV_CodigoModelo1 ;
		private string AV120IV_VIN1 ;
		private string AV146IV_NombreVELRANEX1 ;
		private string AV19IV_NombreEmpresa1 ;
		private string AV147IV_DocumentoCompra1 ;
		private string AV21DynamicFiltersSelector2 ;
		private string AV126IV_CodigoDealer2 ;
		private string AV153IV_CodigoMarca2 ;
		private string AV154IV_CodigoModelo2 ;
		private string AV127IV_VIN2 ;
		private string AV156IV_NombreVELRANEX2 ;
		private string AV23IV_NombreEmpresa2 ;
		private string AV157IV_DocumentoCompra2 ;
		private string AV25DynamicFiltersSelector3 ;
		private string AV133IV_CodigoDealer3 ;
		private string AV163IV_CodigoMarca3 ;
		private string AV164IV_CodigoModelo3 ;
		private string AV134IV_VIN3 ;
		private string AV166IV_NombreVELRANEX3 ;
		private string AV27IV_NombreEmpresa3 ;
		private string AV167IV_DocumentoCompra3 ;
		/// <summary>
		/// Column text filters come in pairs, a typed value and a _Sel value, and both are passed
		/// to the refresh in that order.
		/// </summary>
		private string AV44TFIV_CodigoDealer ;
		private string AV45TFIV_CodigoDealer_Sel ;
		private string AV56TFIV_CodigoMarca ;
		private string AV57TFIV_CodigoMarca_Sel ;
		private string AV60TFIV_CodigoModelo ;
		private string AV61TFIV_CodigoModelo_Sel ;
		private string AV46TFIV_VIN ;
		private string AV47TFIV_VIN_Sel ;
		private string AV50TFIV_NombreVELRANEX ;
		private string AV51TFIV_NombreVELRANEX_Sel ;
		private string AV48TFIV_NombreEmpresa ;
		private string AV49TFIV_NombreEmpresa_Sel ;
		private string AV78TFIV_DocumentoCompra ;
		private string AV79TFIV_DocumentoCompra_Sel ;
		/// <summary>
		/// The three operator combos, refreshed from their short operator fields at the end of
		/// every handler.
		/// </summary>
		private GXCombobox cmbavDynamicfiltersoperator1 ;
		private GXCombobox cmbavDynamicfiltersoperator2 ;
		private GXCombobox cmbavDynamicfiltersoperator3 ;
		/// <summary>
		/// Sent whole through ajax_rsp_assign_sdt_attri at the end of every handler, along with the
		/// grid state and column selector.
		/// </summary>
		private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV37ManageFiltersData ;
		/// <summary>
		/// Passed to the refresh and also sent back to the client, so both sides hold the same grid
		/// state.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
		/// <summary>
		/// Passed to the refresh and returned to the client in each handler.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
	}
}
