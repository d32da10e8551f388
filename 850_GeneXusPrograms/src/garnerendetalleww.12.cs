/*
 * Handles two Ajax events of a paged grid page that filters its rows through up to three dynamic
 * filter rows and many per-column filters. E236X2 sends the third row's upload-date range to the
 * client and reloads the grid. E366X2 reads the third row's selector, clears the date range that
 * selector names, runs a matching subroutine, and reloads the grid unless that subroutine sets
 * returnInSub. Both handlers share the AV fields of the partial class. Both end by re-sending the
 * three filter-operator combos and three structured values, so the browser mirrors the server
 * state after the reload.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Security;
using GeneXus.Programs;
using GeneXus.Storage;
using System.ServiceModel;
using GeneXus.WebControls;
#pragma warning restore 162
namespace GeneXus.Programs
{
	public partial class garnerendetalleww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Event handler that pushes the third filter row's upload-date bounds to the client, reloads
      /// the grid with the full filter state, and then resyncs the operator combos and structured
      /// values. Nothing in this handler branches or exits early, so every statement runs on each
      /// call.
      /// </summary>
      protected void E236X2( )
      {
         // Clears the flag that subroutines set to ask the calling event to stop. Nothing here
         // reads it after this point, but it is reset at the start of the event, as in E366X2.
         returnInSub = false;
         // Formats the date through the "99/99/9999" picture before sending it, so the client
         // field shows the value the server holds. This line and the next send the from and to
         // bounds of one range as separate attributes.
         AssignAttri("", false, "AV207INT_UploadFecha3", context.localUtil.Format(AV207INT_UploadFecha3, "99/99/9999"));
         AssignAttri("", false, "AV208INT_UploadFecha_To3", context.localUtil.Format(AV208INT_UploadFecha_To3, "99/99/9999"));
         // The grid reload takes every filter value as a positional argument: page size, the three
         // dynamic rows (selector, operator and per-field values), the date ranges, the column
         // filters with their _To or _Sel companions, ordering (AV14OrderedBy, AV15OrderedDsc),
         // AV11GridState, the authorization flag and Gx_date. The argument order must match
         // gxgrGrid_refresh exactly. Adding or removing a filter means editing this call and the
         // three identical calls in E366X2.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
         // Sets the combo's selected value from the numeric operator. Str pads to width 4 with no
         // decimals and Trim removes the padding, so operator 2 becomes "   2" and then "2". This
         // runs after the refresh, so the combo reflects whatever AV18DynamicFiltersOperator1
         // holds at that point.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Sends the combo's rebuilt JavaScript source as its "Values" property, so the browser
         // redraws the list with the new selection. Each of the three operator combos gets the
         // same pair of lines.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Same sync for the second filter row's operator, AV26DynamicFiltersOperator2.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Same sync for the third filter row's operator, AV34DynamicFiltersOperator3.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Structured values go back through the Ajax response as whole objects rather than
         // formatted strings. Because they are sent after the refresh call, the client receives
         // their state as it stands after the reload.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
         // Sends the manage-filters data so the client's saved-filter list matches the server
         // copy.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
         // Sends the grid state last, after every other update in this handler.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Event handler that clears one date range of the third filter row. The range is chosen by
      /// AV33DynamicFiltersSelector3: "INT_FECHACREACION", "INT_OT_FECHACIERRE" or
      /// "INT_UPLOADFECHA". The branches exclude each other, so at most one range is cleared. If
      /// the selector matches none of them, nothing is cleared, no subroutine runs and no reload
      /// happens, but the combo and structured-value sync at the end still runs.
      /// </summary>
      protected void E366X2( )
      {
         // Reset before any subroutine runs, so that only a subroutine called in this event can
         // trigger the early returns below.
         returnInSub = false;
         // A comparison result of zero means the selector equals this constant. Only this branch
         // then touches the creation-date fields.
         if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_FECHACREACION") == 0 )
         {
            // Both bounds are reset to DateTime.MinValue, and each is pushed to the client right
            // after it is set, so the page fields change together with the server values.
            AV205INT_FechaCreacion3 = DateTime.MinValue;
            AssignAttri("", false, "AV205INT_FechaCreacion3", context.localUtil.Format(AV205INT_FechaCreacion3, "99/99/9999"));
            AV206INT_FechaCreacion_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV206INT_FechaCreacion_To3", context.localUtil.Format(AV206INT_FechaCreacion_To3, "99/99/9999"));
            // Runs after both bounds are cleared and before the reload. If it sets returnInSub,
            // the handler returns at once. That skips both the grid reload and the combo and
            // structured-value sync at the end, so the client gets only the attribute updates
            // already queued.
            S302( ) ;
            if (returnInSub) return;
            // Reload with AV205INT_FechaCreacion3 and AV206INT_FechaCreacion_To3 now at
            // DateTime.MinValue. All other arguments are passed unchanged, in the same order as in
            // E236X2.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_OT_FECHACIERRE") == 0 )
         {
            // Close-date branch: same pattern as the creation-date branch, applied to
            // AV38INT_OT_FechaCierre3 and its To bound.
            AV38INT_OT_FechaCierre3 = DateTime.MinValue;
            AssignAttri("", false, "AV38INT_OT_FechaCierre3", context.localUtil.Format(AV38INT_OT_FechaCierre3, "99/99/9999"));
            AV39INT_OT_FechaCierre_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV39INT_OT_FechaCierre_To3", context.localUtil.Format(AV39INT_OT_FechaCierre_To3, "99/99/9999"));
            // Same early-exit contract as S302: a set returnInSub skips the reload and the
            // trailing sync.
            S312( ) ;
            if (returnInSub) return;
            // Reload with the close-date bounds cleared. Any of the other ranges that is set still
            // filters the grid.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_UPLOADFECHA") == 0 )
         {
            // Upload-date branch: clears AV207INT_UploadFecha3 and AV208INT_UploadFecha_To3. These
            // are the same two fields that E236X2 pushes to the client without changing them.
            AV207INT_UploadFecha3 = DateTime.MinValue;
            AssignAttri("", false, "AV207INT_UploadFecha3", context.localUtil.Format(AV207INT_UploadFecha3, "99/99/9999"));
            AV208INT_UploadFecha_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV208INT_UploadFecha_To3", context.localUtil.Format(AV208INT_UploadFecha_To3, "99/99/9999"));
            // Same early-exit contract as the other two subroutine calls.
            S322( ) ;
            if (returnInSub) return;
            // Reload with the upload-date bounds cleared. The argument list must stay identical to
            // the other three calls.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
         }
         // Runs on every path that does not return early, including a selector that matches no
         // branch. In that case the combos are resent even though no reload took place.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Second row's operator combo. Same Str/Trim conversion, so operator 10 becomes "  10"
         // and then "10".
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Third row's operator combo, the row whose date range this handler may have just
         // cleared.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The same three structured values as in E236X2 are sent, in the same order, so both
         // events leave the client in a consistent state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
         // Manage-filters data is resent even when no branch matched.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
         // Grid state is sent last, reflecting any change the subroutine or the reload made to it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }
}
