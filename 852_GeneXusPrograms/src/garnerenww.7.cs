/*
 * Handles a click on the operator control of the second dynamic filter row in a GeneXus web grid
 * page. E343D2 checks which field row 2 filters on. For four of those fields it resets the row's
 * filter value (a from/to date pair or a text), sends the reset value to the browser, runs a
 * field-specific subroutine and reloads the grid with every current filter, ordering and state
 * variable. Unless a subroutine call is followed by returnInSub being true, the handler then
 * writes all three operator combo boxes back from their variables. It also puts the column
 * selector, the manage-filters data and the grid state into the Ajax response.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls.GXGridExport;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class garnerenww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only the row-2 selector, AV21DynamicFiltersSelector2, picks the branch, and rows 1 and 3
		/// pass through unchanged. A selector other than the four tested keeps every filter value
		/// and skips the grid reload, so only the closing combo and structured-variable updates
		/// run.
		/// </summary>
		protected void E343D2( )
		{
			/* Dynamicfiltersoperator2_Click Routine */
			returnInSub = false;
			// The branches are tested in order and at most one runs, because the selector holds a
			// single value.
			if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_FECHACREACION") == 0 )
			{
				// Both ends of the creation-date range are set to DateTime.MinValue, so neither
				// the from date nor the to date chosen before the click reaches the refresh below.
				AV237INT_FechaCreacion2 = DateTime.MinValue;
				// AssignAttri sends the new value to the client under the variable's name,
				// formatted with the 99/99/9999 picture, so the browser input matches the server
				// value instead of still showing the old date.
				AssignAttri("", false, "AV237INT_FechaCreacion2", context.localUtil.Format(AV237INT_FechaCreacion2, "99/99/9999"));
				AV238INT_FechaCreacion_To2 = DateTime.MinValue;
				AssignAttri("", false, "AV238INT_FechaCreacion_To2", context.localUtil.Format(AV238INT_FechaCreacion_To2, "99/99/9999"));
				// S282 is called only after both dates are reset, so it sees the reset pair. If
				// returnInSub is true afterwards, the handler returns at once, and both the grid
				// reload and the closing updates are skipped.
				S282( ) ;
				if (returnInSub) return;
				// Reloads the grid with subGrid_Rows and every filter, TF-prefixed, ordering and
				// state variable as they now stand, including the reset pair, the three selectors
				// and operators, and Gx_date. Arguments bind by position and many neighbours share
				// a type, so a swap would compile but feed a value to the wrong parameter.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_OT_FECHACIERRE") == 0 )
			{
				// Same reset as the creation-date branch, applied to the row-2 OT_FechaCierre
				// pair, with one AssignAttri for each end.
				AV175INT_OT_FechaCierre2 = DateTime.MinValue;
				AssignAttri("", false, "AV175INT_OT_FechaCierre2", context.localUtil.Format(AV175INT_OT_FechaCierre2, "99/99/9999"));
				AV176INT_OT_FechaCierre_To2 = DateTime.MinValue;
				AssignAttri("", false, "AV176INT_OT_FechaCierre_To2", context.localUtil.Format(AV176INT_OT_FechaCierre_To2, "99/99/9999"));
				// As after S282, a true returnInSub here ends the handler before the reload and
				// the closing updates.
				S292( ) ;
				if (returnInSub) return;
				// Same argument list as the other branches. At call time the only difference is
				// which row-2 variables were just reset.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_UPLOADFECHA") == 0 )
			{
				// Upload-date branch: resets AV215INT_UploadFecha2 and AV216INT_UploadFecha_To2
				// the same way before S302 runs.
				AV215INT_UploadFecha2 = DateTime.MinValue;
				AssignAttri("", false, "AV215INT_UploadFecha2", context.localUtil.Format(AV215INT_UploadFecha2, "99/99/9999"));
				AV216INT_UploadFecha_To2 = DateTime.MinValue;
				AssignAttri("", false, "AV216INT_UploadFecha_To2", context.localUtil.Format(AV216INT_UploadFecha_To2, "99/99/9999"));
				// Checked right after S302, so a true flag skips everything after this point.
				S302( ) ;
				if (returnInSub) return;
				// The four copies of this call pass the same variables. A variable added to one
				// copy and not the others would make the branches reload the grid with different
				// inputs.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_SFID") == 0 )
			{
				// The SFID filter is text, so the reset value is the empty string rather than a
				// date, and it is sent without a picture, unlike the dates.
				AV248INT_SFID2 = "";
				AssignAttri("", false, "AV248INT_SFID2", AV248INT_SFID2);
				// S312 runs after the text is cleared and, like the date subroutines, is followed
				// by the returnInSub check.
				S312( ) ;
				if (returnInSub) return;
				// Reached only when returnInSub is still false after S312.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
			}
			// The combo's current value is rebuilt from the numeric operator. Str formats it with
			// length 4 and no decimals, and Trim strips the padding, so an operator of 3 ends up
			// as the string "3".
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// AssignProp sends the combo's Values property, built by ToJavascriptSource, to the
			// browser control named by cmbavDynamicfiltersoperator1_Internalname, so the client
			// redraws it with the value set above.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			// All three rows are written back, not just row 2, so each operator shown on the
			// client matches its server variable after this event, whichever branch ran or if none
			// did.
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			// Row 3 follows the same pattern. These three pairs run only when no early return
			// happened above.
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// ajax_rsp_assign_sdt_attri puts the structured variable into the Ajax response under
			// the given name, so the client copy of AV34ColumnsSelector is replaced with the
			// server's.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			// AV37ManageFiltersData is not passed to gxgrGrid_refresh, so in this handler it
			// reaches the client only through this line.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			// The grid state is sent last. It is also passed to the refresh, so the client
			// receives the value the server holds after any reload call has returned.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

	}
}
