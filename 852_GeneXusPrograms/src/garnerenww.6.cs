/*
 * Handles server-side AJAX events for a grid page that filters through up to three dynamic filter
 * rows plus per-column filters, all held in AV fields of this partial class. Each handler first
 * resets or reformats some of those fields and queues them for the browser with AssignAttri. All
 * but E333D2 then call gxgrGrid_refresh with the entire filter, sort and column state. Finally
 * they re-send combo box values and structured objects so the client controls match the server
 * fields. Subroutines run in sequence, and any of them can set returnInSub, which makes the
 * handler stop at that point.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Deploy;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class garnerenww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Clears the filter rows. AV28DynamicFiltersRemoving is set before subroutines S212, S222
		/// and S232 and cleared after them, so they run while it is true and the refresh receives
		/// it as false. The handler also turns off the second row. Once the subroutines finish, it
		/// refreshes the grid and re-sends every filter combo.
		/// </summary>
		protected void E273D2( )
		{
			/* Dynamicfiltersclean_Click Routine */
			returnInSub = false;
			// Set before the subroutines so they execute with it true; AssignAttri queues the
			// value for the client response.
			AV28DynamicFiltersRemoving = true;
			AssignAttri("", false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
			// Only the second row is switched off here; AV24DynamicFiltersEnabled3 is not assigned
			// and goes to the refresh as it stands after the subroutines.
			AV20DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
			/* Execute user subroutine: 'S212' */
			S212 ();
			// If S212 set returnInSub, the handler ends here. AV28DynamicFiltersRemoving then
			// stays true, and the grid refresh and every control update below are skipped.
			if (returnInSub) return;
			/* Execute user subroutine: 'S222' */
			S222 ();
			// Same early exit after S222, in which case S232 never runs.
			if (returnInSub) return;
			/* Execute user subroutine: 'S232' */
			S232 ();
			// Same early exit after S232.
			if (returnInSub) return;
			// Cleared only when all three subroutines finished without an early return, and before
			// the refresh, so gxgrGrid_refresh receives false in its AV28DynamicFiltersRemoving
			// argument.
			AV28DynamicFiltersRemoving = false;
			AssignAttri("", false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
			// Reloads the grid with the whole page state. That covers each filter row's selector,
			// operator and value fields, the three rows' date ranges, and the column filters (TF
			// values with their _Sel or _To partners). It also covers sort order AV14OrderedBy and
			// AV15OrderedDsc, AV11GridState, the removal flags, AV132IsAuthorized_Display and
			// Gx_date. Arguments are positional and many share a type, so their order must match
			// the gxgrGrid_refresh signature exactly.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
			// AV11GridState is a structured object, so it goes through ajax_rsp_assign_sdt_attri
			// instead of AssignAttri. Sending it after the refresh means any change the refresh
			// makes to it is included.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", (Object)(AV11GridState));
			((GXWebListControl)cmbavDynamicfiltersselector2).CurrentValue = StringUtil.RTrim( AV21DynamicFiltersSelector2);
			// After each CurrentValue assignment, ToJavascriptSource serialises the combo's
			// options and selection, and the result is pushed as its Values property so the
			// browser control shows the server value. Selector strings pass through RTrim, so
			// trailing blanks are removed before they are matched against options.
			AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", (string)(cmbavDynamicfiltersselector2.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// Operators are numeric. Str with length 4 and no decimals pads to four characters and
			// Trim strips the padding, so operator 2 becomes "   2" and then "2".
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersselector3).CurrentValue = StringUtil.RTrim( AV25DynamicFiltersSelector3);
			AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", (string)(cmbavDynamicfiltersselector3.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			// The third row's combos are resynced even though the row's enabled flag is not
			// changed by this handler, so they reflect whatever the subroutines left in
			// AV25DynamicFiltersSelector3 and AV26DynamicFiltersOperator3.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersselector1).CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
			AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", (string)(cmbavDynamicfiltersselector1.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// The first row is resynced last, in the same selector-then-operator pattern as rows 2
			// and 3.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
			((GXWebListControl)cmbavInt_postcaradvisor1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV202INT_POSTCarAdvisor1), 1, 0));
			// The POSTCarAdvisor combos use a width of 1 instead of 4, so Str yields the single
			// digit directly, e.g. 1 becomes "1".
			AssignProp("", false, cmbavInt_postcaradvisor1_Internalname, "Values", (string)(cmbavInt_postcaradvisor1.ToJavascriptSource()), true);
			((GXWebListControl)cmbavInt_postcaradvisor2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV214INT_POSTCarAdvisor2), 1, 0));
			AssignProp("", false, cmbavInt_postcaradvisor2_Internalname, "Values", (string)(cmbavInt_postcaradvisor2.ToJavascriptSource()), true);
			((GXWebListControl)cmbavInt_postcaradvisor3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV226INT_POSTCarAdvisor3), 1, 0));
			AssignProp("", false, cmbavInt_postcaradvisor3_Internalname, "Values", (string)(cmbavInt_postcaradvisor3.ToJavascriptSource()), true);
			// This handler never assigns AV34ColumnsSelector or AV37ManageFiltersData itself, so
			// the client receives whatever the subroutines or the refresh left in them.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", (Object)(AV34ColumnsSelector));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", (Object)(AV37ManageFiltersData));
			return  ;
		}

		/// <summary>
		/// Resets the second row's operator to 0, runs S132 and re-syncs only that operator combo.
		/// Unlike the other handlers shown, it does not call gxgrGrid_refresh, so the grid rows
		/// stay as they were.
		/// </summary>
		protected void E333D2( )
		{
			returnInSub = false;
			// The reset comes before S132, so the subroutine runs with operator 0. LTrimStr with
			// length 4 formats it for the client as "0".
			AV22DynamicFiltersOperator2 = 0;
			AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			/* Execute user subroutine: 'S132' */
			S132 ();
			// If S132 sets returnInSub, the handler returns before the operator 2 combo is
			// updated.
			if (returnInSub) return;
			((GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			// CurrentValue is read from AV22DynamicFiltersOperator2 after S132 has run, so any
			// value S132 assigns takes precedence over the 0 set above.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
			return  ;
		}

		/// <summary>
		/// Re-sends the AV237INT_FechaCreacion2 and AV238INT_FechaCreacion_To2 pair, refreshes the
		/// grid with the full state, then re-syncs the three operator combos and the structured
		/// objects. No subroutine runs here, so returnInSub is reset but never checked.
		/// </summary>
		protected void E183D2( )
		{
			returnInSub = false;
			// The picture 99/99/9999 gives a ten-character value with slashes in the third and
			// sixth positions. Both ends of the range are formatted and queued together.
			AssignAttri("", false, "AV237INT_FechaCreacion2", context.localUtil.Format(AV237INT_FechaCreacion2, "99/99/9999"));
			AssignAttri("", false, "AV238INT_FechaCreacion_To2", context.localUtil.Format(AV238INT_FechaCreacion_To2, "99/99/9999"));
			// Same argument list as in the clean handler. The new range reaches the refresh
			// through AV237INT_FechaCreacion2 in the date block and AV238INT_FechaCreacion_To2
			// among the _To values.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
			((GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Only the three operator combos are resynced here, not the selector or POSTCarAdvisor
			// combos.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
			// The three structured objects are sent last here, with AV11GridState after the
			// combos, whereas the clean handler sends AV11GridState right after the refresh.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", (Object)(AV34ColumnsSelector));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", (Object)(AV37ManageFiltersData));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", (Object)(AV11GridState));
			// Control returns without touching AV28DynamicFiltersRemoving, so the refresh above
			// received it with whatever value it already had.
			return  ;
		}

		/// <summary>
		/// Same steps as the creation-date handler, applied to the AV175INT_OT_FechaCierre2 and
		/// AV176INT_OT_FechaCierre_To2 pair. No subroutine is called, so nothing can cut the
		/// sequence short.
		/// </summary>
		protected void E193D2( )
		{
			returnInSub = false;
			// Both ends of this range are reformatted with the same 99/99/9999 picture before the
			// refresh, so the client receives the pair in one format.
			AssignAttri("", false, "AV175INT_OT_FechaCierre2", context.localUtil.Format(AV175INT_OT_FechaCierre2, "99/99/9999"));
			AssignAttri("", false, "AV176INT_OT_FechaCierre_To2", context.localUtil.Format(AV176INT_OT_FechaCierre_To2, "99/99/9999"));
			// Full state again; the closing-date pair enters through AV175INT_OT_FechaCierre2 and
			// AV176INT_OT_FechaCierre_To2 at their usual positions.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
			((GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Operator combos for all three rows are resynced, in the order 1, 2, 3, each with the
			// four-character Str and Trim conversion.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
			// Structured objects follow the combos, matching the creation-date handler.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", (Object)(AV34ColumnsSelector));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", (Object)(AV37ManageFiltersData));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", (Object)(AV11GridState));
			return  ;
		}

		/// <summary>
		/// Same steps for AV215INT_UploadFecha2 and AV216INT_UploadFecha_To2. The three date
		/// handlers for the second row differ only in which two fields they format before the
		/// refresh.
		/// </summary>
		protected void E203D2( )
		{
			returnInSub = false;
			// The from and to values are formatted with the same picture as the other date pairs.
			AssignAttri("", false, "AV215INT_UploadFecha2", context.localUtil.Format(AV215INT_UploadFecha2, "99/99/9999"));
			AssignAttri("", false, "AV216INT_UploadFecha_To2", context.localUtil.Format(AV216INT_UploadFecha_To2, "99/99/9999"));
			// Full state again; the upload-date pair enters through AV215INT_UploadFecha2 and
			// AV216INT_UploadFecha_To2.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
			((GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// As in the other date handlers, only operator combos are resynced after the refresh.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
			((GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
			// Column selection, saved-filter data and grid state are sent last, in the same order
			// as in the other two date handlers.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", (Object)(AV34ColumnsSelector));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", (Object)(AV37ManageFiltersData));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", (Object)(AV11GridState));
			return  ;
		}
	}
}
