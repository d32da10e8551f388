/*
 * Serves three Ajax events of a web list page whose grid is filtered through three dynamic filter
 * rows plus per-column filters. Every handler works on the same set of page fields: the selectors,
 * operators and values of each filter row, the column filter ranges, the ordering and the grid
 * state. Each handler first pushes some date filter values to the client. It then reruns
 * gxgrGrid_refresh with the full field list, resynchronises the three operator combos, and
 * serialises the column selector, the manage-filters data and the grid state into the Ajax
 * response. The change-column handler first clears the date range of the third filter row before
 * it refreshes.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Db;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesdetailww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
      /// <summary>
      /// Runs when the first dynamic filter refresh control fires. It republishes the third row's
      /// process send-date range, reloads the grid from the current page fields and resyncs the
      /// client-side filter controls. Neither the grid nor the combos change unless the fields
      /// feeding gxgrGrid_refresh already hold the new values.
      /// </summary>
      protected void E225T2( )
      {
         /* Dynamicfiltersrefresh1_Onrefresh Routine */
         returnInSub = false;
         // Both ends of the third row's send-date range use the two-digit-year picture "99/99/99",
         // so a formatted value is 8 characters long. The change-column handler below uses the
         // same picture for this pair, and the client shows them consistently.
         AssignAttri("", false, "AV29SPSDvtaProcesoFechaEnvio3", context.localUtil.Format(AV29SPSDvtaProcesoFechaEnvio3, "99/99/99"));
         AssignAttri("", false, "AV30SPSDvtaProcesoFechaEnvio_To3", context.localUtil.Format(AV30SPSDvtaProcesoFechaEnvio_To3, "99/99/99"));
         // The refresh takes every filter, ordering and state field as arguments, not a request
         // object. Their order follows its parameter list: row values 1 to 3, the date fields, the
         // manage-filters and column-selector fields, the "_To" range ends, the column filters
         // with their "_Sel" or "_To" partners, ordering, grid state, the authorization flag and
         // Gx_date. Adding a filter therefore means extending this call and every copy of it in
         // the handlers below.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
         // The integer operator goes through a width-4, zero-decimal Str conversion and is then
         // trimmed, so an operator of 2 becomes the key "2" and can match a combo entry. This runs
         // after the refresh, so the combo shows the operator value as it stands after the
         // refresh.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Sends the combo's value list together with its current value to the client, so the
         // first row's operator drop-down is rebuilt in the browser.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The three structured fields below are serialised whole into the Ajax response. The
         // client's column selector, saved-filter menu and grid state then stay matched with the
         // server after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Runs when the second dynamic filter refresh control fires. It follows the same sequence as
      /// the first refresh handler, but first republishes the third row's load-date range instead
      /// of its send-date range.
      /// </summary>
      protected void E235T2( )
      {
         /* Dynamicfiltersrefresh2_Onrefresh Routine */
         returnInSub = false;
         // The load-date pair uses the four-digit-year picture "99/99/9999", which gives 10
         // characters. The client fields for this pair expect that length, unlike the two-digit
         // send-date pair.
         AssignAttri("", false, "AV132SPSDCargaFecha3", context.localUtil.Format(AV132SPSDCargaFecha3, "99/99/9999"));
         AssignAttri("", false, "AV133SPSDCargaFecha_To3", context.localUtil.Format(AV133SPSDCargaFecha_To3, "99/99/9999"));
         // Same full-argument refresh as in the first handler. Any change to the refresh signature
         // must be made here as well.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
         // Resyncs all three operator combos, not only row 3, because the refresh may have changed
         // any row's operator field.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Sends the same three structured values as the first handler, so both refresh controls
         // leave the client in the same state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Runs when the column chosen in the third dynamic filter row changes. It handles only the
      /// three date columns: the old range is cleared, a routine for that column runs, and the grid
      /// is reloaded. For any other selector it only resyncs the combos and the structured values.
      /// </summary>
      protected void E365T2( )
      {
         /* Dynamicfilters_changecolumn_Changecolumn Routine */
         returnInSub = false;
         // StrCmp must return exactly 0, so only an exact match of the selector key picks a
         // branch. The else-if chain runs at most one branch. A non-date selector such as a
         // country filter skips all three and goes straight to the combo resync.
         if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDVTAFECHAFACTURACION") == 0 )
         {
            // Both ends of the range are reset to DateTime.MinValue before the grid reloads. The
            // new column then starts with no range carried over from the previous date column.
            AV157SPSDvtaFechaFacturacion3 = DateTime.MinValue;
            AssignAttri("", false, "AV157SPSDvtaFechaFacturacion3", context.localUtil.Format(AV157SPSDvtaFechaFacturacion3, "99/99/99"));
            // The upper bound is reset and pushed as well. Otherwise an old "_To" value would
            // still limit the new column's range on the client and in the refresh arguments.
            AV158SPSDvtaFechaFacturacion_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV158SPSDvtaFechaFacturacion_To3", context.localUtil.Format(AV158SPSDvtaFechaFacturacion_To3, "99/99/99"));
            // S302 runs after the fields are cleared and before the refresh. If it sets
            // returnInSub, the handler returns at once and skips the grid reload, the combo resync
            // and the structured-value updates.
            S302 ();
            if (returnInSub) return;
            // The refresh comes last in the branch, so it reads the cleared range fields and any
            // values S302 left in the shared fields.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDVTAPROCESOFECHAENVIO") == 0 )
         {
            // Same reset for the process send-date column, using the two-digit-year picture that
            // the first refresh handler also uses for this pair.
            AV29SPSDvtaProcesoFechaEnvio3 = DateTime.MinValue;
            AssignAttri("", false, "AV29SPSDvtaProcesoFechaEnvio3", context.localUtil.Format(AV29SPSDvtaProcesoFechaEnvio3, "99/99/99"));
            AV30SPSDvtaProcesoFechaEnvio_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV30SPSDvtaProcesoFechaEnvio_To3", context.localUtil.Format(AV30SPSDvtaProcesoFechaEnvio_To3, "99/99/99"));
            // S312 has the same place as S302: it runs after the reset and before the refresh. If
            // it sets returnInSub, the rest of the handler is skipped.
            S312 ();
            if (returnInSub) return;
            // Reloads the grid with the cleared send-date range in the row-3 arguments.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDCARGAFECHA") == 0 )
         {
            // Same reset for the load-date column, using the four-digit-year picture that matches
            // the second refresh handler.
            AV132SPSDCargaFecha3 = DateTime.MinValue;
            AssignAttri("", false, "AV132SPSDCargaFecha3", context.localUtil.Format(AV132SPSDCargaFecha3, "99/99/9999"));
            AV133SPSDCargaFecha_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV133SPSDCargaFecha_To3", context.localUtil.Format(AV133SPSDCargaFecha_To3, "99/99/9999"));
            // S322 follows the same rule as S302 and S312. The handler goes on only if returnInSub
            // stays false.
            S322 ();
            if (returnInSub) return;
            // Reloads the grid with the cleared load-date range in the row-3 arguments.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
         }
         // This resync runs after whichever branch was taken, including none. Even a change to a
         // non-date column sends fresh operator combos, because the client may have reset the
         // operator when the column changed.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // As in both refresh handlers, the column selector, manage-filters data and grid state
         // are sent back last, after every field they depend on has been set.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }

}
