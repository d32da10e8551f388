/*
 * Holds two event handlers of the garnerendetalleww partial class, and both send values back to
 * the browser through the GeneXus AJAX context. E206X2 sends the second filter row's upload date
 * range to the response, calls gxgrGrid_refresh, and then re-sends the three operator combos and
 * three structured values. E346X2 clears the date range in the second filter row that matches the
 * row's selector, runs a subroutine, and refreshes the grid. It then ends with the same combo and
 * structured-value updates. Both handlers share the class fields and the returnInSub flag, and
 * every call to gxgrGrid_refresh gets the same long list of filter, ordering and grid-state
 * fields.
 */
using GeneXus.Http;
using GeneXus.Security;
using System;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

/// <summary>
/// garnerendetalleww
/// </summary>
namespace GeneXus.Programs
{
	public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sends the current values of AV202INT_UploadFecha2 and AV203INT_UploadFecha_To2 to the
		/// response without changing them, then refreshes the grid. It closes by re-sending the
		/// operator combos and structured values, so the client shows the server's state after the
		/// refresh.
		/// </summary>
		protected void E206X2( )
		{
			// Resets the flag that subroutines set to ask the calling event to stop. This method
			// calls no subroutine, but it still resets the flag so that no stale true value from
			// an earlier event carries over.
			returnInSub = false;
			// Formats the from date with the "99/99/9999" picture, two digits, two digits and four
			// digits separated by slashes, and assigns it to the client variable of the same name.
			// The value is only echoed here; the field itself is not changed.
			AssignAttri("", false, "AV202INT_UploadFecha2", context.localUtil.Format(AV202INT_UploadFecha2, "99/99/9999"));
			// Echoes the to date of the same range with the same picture, so both ends of the
			// second row's upload date range reach the client together.
			AssignAttri("", false, "AV203INT_UploadFecha_To2", context.localUtil.Format(AV203INT_UploadFecha_To2, "99/99/9999"));
			// Passes subGrid_Rows and every filter field to gxgrGrid_refresh. These include the
			// selector, operator and value fields of all three dynamic filter rows, the date
			// ranges, the TF column filters and their _Sel and _To partners, the ordering fields,
			// the grid state, the authorization flag and Gx_date. Any new filter field has to be
			// added to this list in every call to keep the calls consistent.
			gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Sends the operator combo's full values list to the client. The CurrentValue on the
			// line above is the operator number formatted with Str to width 4 and no decimals,
			// then trimmed. For example, operator 2 becomes "   2" and then "2", so it matches the
			// combo's value text.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
			// Repeats the combo update for the second row's operator, which is read from
			// AV26DynamicFiltersOperator2 and formatted in the same way.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
			// Repeats the combo update for the third row's operator, so all three combos are
			// re-sent even when only one row's data changed.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Sends the columns selector structure back as a structured attribute. It is one of
			// the values passed to gxgrGrid_refresh, so the client receives whatever state it
			// holds after that call.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
			// Sends AV49ManageFiltersData back as well. This value is not among the refresh
			// arguments, but the response still includes it.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
			// Sends the grid state structure last. It was also passed to the refresh, so the
			// client gets its value after the refresh.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Handles a change of the second dynamic filter row's selector. An exact string comparison
		/// picks one of three date keys. For the matching key, the method clears both ends of that
		/// date range, calls a subroutine, and refreshes the grid. Any other selector value skips
		/// all three branches, but the trailing combo and structured-value updates still run.
		/// </summary>
		protected void E346X2( )
		{
			// Resets returnInSub before any subroutine can set it, so the early-exit checks below
			// react only to this event's subroutine call.
			returnInSub = false;
			/* Dynamicfilters2_Selectedchanged Routine */
			if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_FECHACREACION") == 0 )
			{
				// Sets the from date to DateTime.MinValue, which is the value the code uses to
				// clear a date field.
				AV200INT_FechaCreacion2 = DateTime.MinValue;
				// Pushes the cleared from date to the client with the "99/99/9999" picture, so the
				// input field shows the reset state.
				AssignAttri("", false, "AV200INT_FechaCreacion2", context.localUtil.Format(AV200INT_FechaCreacion2, "99/99/9999"));
				// Clears the to end of the range as well, so no half-open range is left behind
				// when the selector points at the creation date.
				AV201INT_FechaCreacion_To2 = DateTime.MinValue;
				// Pushes the cleared to date. Both ends are sent before S272 runs.
				AssignAttri("", false, "AV201INT_FechaCreacion_To2", context.localUtil.Format(AV201INT_FechaCreacion_To2, "99/99/9999"));
				// Runs S272 after both ends of the range are cleared, so any read of these two
				// fields inside it sees the cleared values.
				S272( ) ;
				// If S272 set returnInSub, the method returns at once. This skips the grid refresh
				// and also the combo and structured-value updates at the end of the method.
				if (returnInSub) return;
				// Refreshes the grid with the same argument list used in E206X2.
				// AV200INT_FechaCreacion2 and AV201INT_FechaCreacion_To2 now go in as
				// DateTime.MinValue.
				gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_OT_FECHACIERRE") == 0 )
			{
				// In the close date branch, clears the second row's close date range, starting
				// with the from date.
				AV30INT_OT_FechaCierre2 = DateTime.MinValue;
				// Pushes the cleared from date in the "99/99/9999" picture so the client field
				// matches.
				AssignAttri("", false, "AV30INT_OT_FechaCierre2", context.localUtil.Format(AV30INT_OT_FechaCierre2, "99/99/9999"));
				// Clears the to end of the close date range.
				AV31INT_OT_FechaCierre_To2 = DateTime.MinValue;
				// Sends the cleared to date, so the client holds two cleared ends before S282
				// runs.
				AssignAttri("", false, "AV31INT_OT_FechaCierre_To2", context.localUtil.Format(AV31INT_OT_FechaCierre_To2, "99/99/9999"));
				// Runs S282, the subroutine for this branch. Each of the three branches calls its
				// own subroutine after clearing its own pair of dates.
				S282( ) ;
				// Stops the method when S282 sets returnInSub, skipping the refresh and all the
				// closing updates.
				if (returnInSub) return;
				// Refreshes the grid with the full argument list. In this call,
				// AV30INT_OT_FechaCierre2 and AV31INT_OT_FechaCierre_To2 hold DateTime.MinValue.
				gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
			}
			else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_UPLOADFECHA") == 0 )
			{
				// For the upload date key, clears the same two fields that E206X2 only echoes,
				// starting with AV202INT_UploadFecha2. For example, if the selector is
				// "INT_UPLOADFECHA", only these two fields are reset, and the other two date
				// ranges of row 2 keep their values.
				AV202INT_UploadFecha2 = DateTime.MinValue;
				// Pushes the cleared from date with the "99/99/9999" picture.
				AssignAttri("", false, "AV202INT_UploadFecha2", context.localUtil.Format(AV202INT_UploadFecha2, "99/99/9999"));
				// Clears the to end of the upload date range.
				AV203INT_UploadFecha_To2 = DateTime.MinValue;
				// Sends the cleared to date before the subroutine runs.
				AssignAttri("", false, "AV203INT_UploadFecha_To2", context.localUtil.Format(AV203INT_UploadFecha_To2, "99/99/9999"));
				// Runs S292, the subroutine for the upload date branch, after both ends of the
				// range are cleared.
				S292( ) ;
				// Stops the method here if S292 set returnInSub, so neither the refresh nor the
				// closing updates happen.
				if (returnInSub) return;
				// Refreshes the grid with the full argument list. The second row's upload date
				// pair is now DateTime.MinValue.
				gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
			}
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Runs after any branch, and also when no branch matched. It re-sends the first row's
			// operator combo with its current value, formatted by width-4 Str and Trim.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
			// Re-sends the second row's operator combo. The selector change does not touch
			// AV26DynamicFiltersOperator2, so this sends its current value unchanged.
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
			// Re-sends the third row's operator combo, so all three combos are back in sync with
			// the server fields.
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Returns the columns selector structure. This happens even when no branch matched and
			// no refresh ran.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
			// Returns AV49ManageFiltersData. This value is never passed to gxgrGrid_refresh, but
			// it is still part of every normal exit from the method.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
			// Returns the grid state last. After a branch ran, this is the state after that
			// branch's refresh; when no branch matched, it is sent as it stood when the event
			// began.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}
}
