/*
 * Holds event handlers for a grid page that filters on up to three dynamic filter rows: removing
 * the first row, changing the first row's selector, changing its operator, and clearing the first
 * row's value for the OTHDL or OT_FECHACARGA selector. Each handler updates server-side filter
 * variables and echoes the changed ones to the client with AssignAttri. Where needed, it calls
 * gxgrGrid_refresh with the complete set of dynamic filters, column title filters, ordering, grid
 * state and authorization flags. The shared returnInSub field is an abort signal: it is cleared on
 * entry, and when a called subroutine sets it, the handler returns at once and skips every later
 * step. Handlers that finish then re-sync the operator combo boxes and send the column selector,
 * saved-filter and grid-state structures back in the Ajax response.
 */
using GeneXus.Application;
using System;
using System.Web;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.WebControls;
namespace GeneXus.Programs{
	public partial class otabiertasww:GeneXus.Http.GXDataArea,System.Web.SessionState.IRequiresSessionState
	{
		#region user code

		/// <summary>
		/// Removes the first dynamic filter row. Both flags are raised and sent to the client
		/// before the three subroutines run, so those subroutines see a removal in progress with
		/// the first row ignored. The flags are lowered again only after all three return without
		/// aborting. An early return through returnInSub therefore leaves both flags true and skips
		/// the refresh and every later sync.
		/// </summary>
		protected void E208Z2( )
		{
			/* Dynamicfiltersremoverow1_Click Routine */
			returnInSub = false;
			AV52DynamicFiltersRemoving = true;
			this.AssignAttri("", false, "AV52DynamicFiltersRemoving", AV52DynamicFiltersRemoving);
			AV53DynamicFiltersIgnoreFirst = true;
			this.AssignAttri("", false, "AV53DynamicFiltersIgnoreFirst", AV53DynamicFiltersIgnoreFirst);
			// Each subroutine may set returnInSub. The check after each call stops the chain, so
			// S222 runs only if S212 did not abort, and S232 runs only if neither earlier call
			// aborted.
			S212 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			S222 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			S232 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Both flags go back to false before the refresh, so gxgrGrid_refresh receives them as
			// false, and the client is told of the change too.
			AV52DynamicFiltersRemoving = false;
			this.AssignAttri("", false, "AV52DynamicFiltersRemoving", AV52DynamicFiltersRemoving);
			AV53DynamicFiltersIgnoreFirst = false;
			this.AssignAttri("", false, "AV53DynamicFiltersIgnoreFirst", AV53DynamicFiltersIgnoreFirst);
			// Passes every input the grid depends on: the selector, operator and value variables
			// of all three dynamic rows; the three load-date ranges; each column title filter with
			// its _To or _Sel partner; the ordering pair; the grid state; the two removal flags;
			// the authorization flags; and Gx_date.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
			// Grid state is sent after the refresh call, so the client receives it as it stands
			// once that call returns.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
			// The combos of all three rows are reset from their variables, not just row 1, so each
			// one shows the value held on the server after the subroutines and the refresh ran.
			cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV29DynamicFiltersSelector2);
			this.AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
			// Str with length 4 and no decimals formats the operator as a whole number, and Trim
			// strips the padding, so an operator of 2 is set on the combo as "2".
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV41DynamicFiltersSelector3);
			this.AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
			this.AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// The column selector and the saved-filter data are sent back as whole structures
			// rather than as single attributes.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58ColumnsSelector", AV58ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61ManageFiltersData", AV61ManageFiltersData);
		}

		/// <summary>
		/// Runs when the first row's selector changes. The operator chosen for the previous field
		/// is reset to 0 and sent to the client before the filter values are cleaned.
		/// </summary>
		protected void E258Z2( )
		{
			/* Dynamicfiltersselector1_Controlvaluechanged Routine */
			returnInSub = false;
			AV18DynamicFiltersOperator1 = 0;
			// LTrimStr with length 4 and no decimals sends the value 0 as "0".
			this.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			/* Execute user subroutine: 'CLEANFILTERS' */
			S122 ();
			// If the cleanup subroutine aborts, the handler returns here. The server and client
			// variable already hold 0, but the combo's current value is not reset.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The operator is read back after S122, so the combo matches whatever value it holds
			// once cleanup is done. That value is 0 unless S122 changed it.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			return  ;
		}

		/// <summary>
		/// Runs when the first row's operator changes. Unlike the selector handler, it clears no
		/// values and does not reset the operator; it re-sends the row's date range and reloads the
		/// grid.
		/// </summary>
		protected void E158Z2( )
		{
			/* Dynamicfiltersoperator1_Controlvaluechanged Routine */
			returnInSub = false;
			// The first row's load-date range is re-sent unchanged in the 99/99/9999 picture, so
			// the client's date fields are rewritten from the server's values before the refresh.
			this.AssignAttri("", false, "AV151OT_FechaCarga1", context.localUtil.Format(AV151OT_FechaCarga1, "99/99/9999"));
			this.AssignAttri("", false, "AV152OT_FechaCarga_To1", context.localUtil.Format(AV152OT_FechaCarga_To1, "99/99/9999"));
			// Uses the same argument list as the other refresh calls. The operator just chosen
			// reaches the grid only through AV18DynamicFiltersOperator1.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// All three operator combos are resynced after the refresh, not only the one whose
			// value changed.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The column selector, saved-filter data and grid state are returned after the refresh
			// so the client holds their state as it stands once that call returns.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58ColumnsSelector", AV58ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61ManageFiltersData", AV61ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Clears the value of the first dynamic filter row according to the field its selector
		/// names, then runs that field's check and reloads the grid. Only OTHDL and OT_FECHACARGA
		/// are handled. For any other selector, nothing is cleared, no subroutine runs and no
		/// refresh is made, but the combo sync and the structures below are still sent.
		/// </summary>
		protected void E268Z2( )
		{
			returnInSub = false;
			// StrCmp returns 0 when the selector equals the literal, so exactly one branch runs,
			// or neither when the selector matches no literal.
			if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OTHDL") == 0 )
			{
				AV19OTHDL1 = 0;
				// The cleared value is sent to the client as a whole number of up to six digits,
				// so 0 goes out as "0".
				this.AssignAttri("", false, "AV19OTHDL1", StringUtil.LTrimStr( (decimal)(AV19OTHDL1), 6, 0));
				/* Execute user subroutine: 'ISVALIDDYNAMICFILTERS.OTHDL' */
				S242 ();
				// When S242 aborts, the handler returns before the refresh and before any of the
				// combo and structure syncing below.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OT_FECHACARGA") == 0 )
			{
				// Both ends of the range are set to DateTime.MinValue, so neither bound keeps its
				// former date. Each one is echoed in the 99/99/9999 picture.
				AV151OT_FechaCarga1 = DateTime.MinValue;
				this.AssignAttri("", false, "AV151OT_FechaCarga1", context.localUtil.Format(AV151OT_FechaCarga1, "99/99/9999"));
				AV152OT_FechaCarga_To1 = DateTime.MinValue;
				this.AssignAttri("", false, "AV152OT_FechaCarga_To1", context.localUtil.Format(AV152OT_FechaCarga_To1, "99/99/9999"));
				/* Execute user subroutine: 'ISVALIDDYNAMICFILTERS.OT_FECHACARGA' */
				S252 ();
				// An abort from S252 likewise skips the refresh and all later syncing.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// Refreshes with the cleared date range, so the grid no longer limits the first
				// row by load date.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
			}
			// Reached after either branch completes without aborting, or directly when the
			// selector matches neither literal.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
			this.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// These structures are returned on every path that reaches this point, even when no
			// refresh was made.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58ColumnsSelector", AV58ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61ManageFiltersData", AV61ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

	#endregion
	}
}
