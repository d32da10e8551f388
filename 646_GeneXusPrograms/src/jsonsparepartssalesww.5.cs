/*
 * Handles three client events of a paged grid with up to three dynamic filter rows. The first
 * clears the from and to values of a date-named filter in row 2, the second takes row 3 out of
 * use, and the third resets the operator of row 3. Each event resets the shared returnInSub flag
 * and runs numbered subroutines, any of which can set that flag to end the event early. Changed
 * variables are echoed back to the page through AssignAttri, AssignProp and
 * ajax_rsp_assign_sdt_attri. The first two events also call gxgrGrid_refresh with the full list of
 * filter, title-filter, ordering and state variables, so every change must be assigned before that
 * call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
   public partial class jsonsparepartssalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Branches on AV22DynamicFiltersSelector2, compared through StrCmp against four date names,
      /// and acts only when StrCmp returns 0 for one of them. With no match, nothing is cleared and
      /// the grid is not refreshed. The operator combos and the three structured values at the end
      /// are still sent to the client.
      /// </summary>
      protected void E375P2( )
      {
         // Cleared first because the subroutines below set this shared field to end the event. A
         // true value left from an earlier event would otherwise make the check after the
         // subroutine call return at once.
         returnInSub = false;
         if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTAPROCESOFECHAENVIO") == 0 )
         {
            // Both ends of the range get DateTime.MinValue. Each is pushed to the client right
            // after assignment, so page and server hold the same value before S282 runs.
            AV24SPSvtaProcesoFechaEnvio2 = DateTime.MinValue;
            // The client receives the cleared value formatted with the 99/99/9999 picture, which
            // every date assignment in these events uses.
            AssignAttri("", false, "AV24SPSvtaProcesoFechaEnvio2", context.localUtil.Format(AV24SPSvtaProcesoFechaEnvio2, "99/99/9999"));
            AV25SPSvtaProcesoFechaEnvio_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV25SPSvtaProcesoFechaEnvio_To2", context.localUtil.Format(AV25SPSvtaProcesoFechaEnvio_To2, "99/99/9999"));
            // If S282 sets returnInSub, the event stops here: no refresh runs, and none of the
            // combo or structured-value updates at the end of the method are sent.
            S282 ();
            // This check is repeated after S292, S302 and S312 in the other branches, with the
            // same effect.
            if (returnInSub) return;
            // Reloads the grid with the current value of every filter row, title filter, column
            // selector, ordering and grid state, so it sees the range just cleared. Arguments are
            // positional, so their order must match gxgrGrid_refresh's parameter list.
            this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTAFECHAFACTURACION") == 0 )
         {
            // Same steps as the first branch, applied to the AV175 and AV176 pair and followed by
            // S292.
            AV175SPSvtaFechaFacturacion2 = DateTime.MinValue;
            AssignAttri("", false, "AV175SPSvtaFechaFacturacion2", context.localUtil.Format(AV175SPSvtaFechaFacturacion2, "99/99/9999"));
            AV176SPSvtaFechaFacturacion_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV176SPSvtaFechaFacturacion_To2", context.localUtil.Format(AV176SPSvtaFechaFacturacion_To2, "99/99/9999"));
            S292 ();
            if (returnInSub) return;
            this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 )
         {
            // Same steps applied to the AV177 and AV178 pair, followed by S302.
            AV177SPSvtaClienteFechaNacimiento2 = DateTime.MinValue;
            AssignAttri("", false, "AV177SPSvtaClienteFechaNacimiento2", context.localUtil.Format(AV177SPSvtaClienteFechaNacimiento2, "99/99/9999"));
            AV178SPSvtaClienteFechaNacimiento_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV178SPSvtaClienteFechaNacimiento_To2", context.localUtil.Format(AV178SPSvtaClienteFechaNacimiento_To2, "99/99/9999"));
            S302 ();
            if (returnInSub) return;
            this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTACARGAFECHA") == 0 )
         {
            // Same steps applied to the AV153 and AV154 pair, followed by S312. This is the last
            // name checked.
            AV153SPSvtaCargaFecha2 = DateTime.MinValue;
            AssignAttri("", false, "AV153SPSvtaCargaFecha2", context.localUtil.Format(AV153SPSvtaCargaFecha2, "99/99/9999"));
            AV154SPSvtaCargaFecha_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV154SPSvtaCargaFecha_To2", context.localUtil.Format(AV154SPSvtaCargaFecha_To2, "99/99/9999"));
            S312 ();
            if (returnInSub) return;
            this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         // Runs after whichever branch was taken, including none. The numeric operator is written
         // as text of width 4 with no decimals and then trimmed, so an operator of 2 reaches the
         // combo as "2".
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // AssignProp sends the combo's value list, with its new current value, to the page. The
         // same pair of steps follows for rows 2 and 3.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Structured values go back through ajax_rsp_assign_sdt_attri rather than AssignAttri.
         // The column selector, manage-filters data and grid state are sent in that order whenever
         // this event ends without an early return.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Takes filter row 3 out of use. AV26DynamicFiltersEnabled3 is set to false, and
      /// AV31DynamicFiltersRemoving is held true while S212, S222 and S232 run in that order. The
      /// flag is set back to false before the grid refresh.
      /// </summary>
      protected void E315P2( )
      {
         returnInSub = false;
         // Set and pushed to the client before any subroutine runs, so S212 through S232 see the
         // removing state. If one of them sets returnInSub, the method returns with this flag
         // still true.
         AV31DynamicFiltersRemoving = true;
         AssignAttri("", false, "AV31DynamicFiltersRemoving", AV31DynamicFiltersRemoving);
         // Turned off before the subroutines, so they and the later refresh see row 3 as disabled.
         AV26DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV26DynamicFiltersEnabled3", AV26DynamicFiltersEnabled3);
         S212 ();
         if (returnInSub) return;
         S222 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // Cleared before gxgrGrid_refresh, so the refresh receives false for
         // AV31DynamicFiltersRemoving.
         AV31DynamicFiltersRemoving = false;
         AssignAttri("", false, "AV31DynamicFiltersRemoving", AV31DynamicFiltersRemoving);
         // Same argument list as in E375P2, now carrying the row values as the three subroutines
         // left them.
         this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         // Grid state is sent right after the refresh. The column selector and manage-filters data
         // are sent at the end of the method.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         // Selectors are right-trimmed before becoming the combo's current value, so trailing
         // blanks in the variable do not travel to the page. Rows 2, 3 and then 1 are sent, each
         // selector followed by its operator.
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV22DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV27DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
      }

      /// <summary>
      /// Resets the operator of row 3 to 0 and sends it to the client, then runs S142. The combo is
      /// updated only if S142 does not set returnInSub.
      /// </summary>
      protected void E385P2( )
      {
         returnInSub = false;
         // Assigned before S142 runs, so S142 sees the reset value.
         AV28DynamicFiltersOperator3 = 0;
         // LTrimStr formats the number with width 4 and no decimals and strips the leading
         // padding, so the client receives "0".
         AssignAttri("", false, "AV28DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         S142 ();
         if (returnInSub) return;
         // Written after S142, so the combo shows AV28DynamicFiltersOperator3 as S142 leaves it,
         // which may differ from the 0 set above.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
      }

   }

}
