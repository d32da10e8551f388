/*
 * Keeps a grid page's filter inputs and the grid itself in step with the client during an Ajax
 * response. The four methods shown share the partial class's fields: date-range pairs, three
 * dynamic-filter rows, column filters, ordering and grid state. Three of them send one date pair
 * back in a fixed text format and then rebuild the grid through gxgrGrid_refresh with the full set
 * of fields. The fourth first clears the pair chosen by the first filter row's selector and runs a
 * matching subroutine. Each method ends by resyncing the three operator combos and sending three
 * structured values back, unless a subroutine sets returnInSub.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Export.MsExcel;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSocket;
using GxEncryptionKey ;
using GxUploadHelper;
using Model;
namespace GeneXus.Programs {
   public partial class int_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the AV19/AV20 date pair: it echoes both dates to the client, reloads the grid from
      /// the current field values, and then pushes the combo and structured state back. It changes
      /// no field value itself, so the reload uses exactly what the request already bound.
      /// </summary>
      protected void E15682( )
      {
         // Clears the shared early-exit flag so that a value left over from an earlier subroutine
         // cannot end this method's work.
         returnInSub = false;
         // Both ends of the range are sent formatted to the "99/99/9999" picture before the grid
         // reload, so the client's date inputs match the values the reload uses.
         AssignAttri("", false, "AV19INV_FechaEnvio1", context.localUtil.Format(AV19INV_FechaEnvio1, "99/99/9999"));
         AssignAttri("", false, "AV20INV_FechaEnvio_To1", context.localUtil.Format(AV20INV_FechaEnvio_To1, "99/99/9999"));
         // The argument list carries every filter, column-filter, ordering and grid-state field in
         // a fixed order. It must line up one to one with gxgrGrid_refresh's parameters, because a
         // swapped pair of same-typed arguments would still compile but filter on the wrong field.
         gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         // The operator is held as a number, but the combo takes text. Str gives it a width of 4
         // with no decimals and Trim removes the padding, so an operator of 2 becomes "2" and can
         // match the combo's item value.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Setting CurrentValue alone changes only the server-side object; this call sends the
         // combo's values to the client so the selection shows there.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // These three structured values may be changed during the grid reload, so they are sent
         // after it and reach the client in their final state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same sequence as the AV19/AV20 handler, but the date pair echoed before the reload is
      /// AV120/AV121.
      /// </summary>
      protected void E16682( )
      {
         returnInSub = false;
         // The formatting picture must match the one used for the other date pairs, or the client
         // would show these dates differently.
         AssignAttri("", false, "AV120INV_FechaUltimaCompra1", context.localUtil.Format(AV120INV_FechaUltimaCompra1, "99/99/9999"));
         AssignAttri("", false, "AV121INV_FechaUltimaCompra_To1", context.localUtil.Format(AV121INV_FechaUltimaCompra_To1, "99/99/9999"));
         // The reload gets the same full argument list as in the other methods. A change to
         // gxgrGrid_refresh's signature must be made in every copy of this call.
         gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         // Repeats the three-combo resync in the same order as the other methods: first row, then
         // second, then third.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Sends the column selector, the manage-filters data and the grid state back after the
         // reload.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same sequence again, for the AV122/AV123 date pair.
      /// </summary>
      protected void E17682( )
      {
         returnInSub = false;
         // Only this pair is echoed. Other date pairs keep whatever the client already shows.
         AssignAttri("", false, "AV122INV_FechaUltimaVenta1", context.localUtil.Format(AV122INV_FechaUltimaVenta1, "99/99/9999"));
         AssignAttri("", false, "AV123INV_FechaUltimaVenta_To1", context.localUtil.Format(AV123INV_FechaUltimaVenta_To1, "99/99/9999"));
         // The reload reads the AV122/AV123 values just echoed, along with every other filter
         // field.
         gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         // The combos are resynced after the reload, so any operator value changed during it is
         // what the client receives.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Same three structured values as in the other methods, sent last.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Clears one date pair of the first dynamic-filter row, chosen by that row's selector text,
      /// then reloads the grid. If the selector names none of the three date filters, nothing is
      /// cleared and no reload runs, but the combos and structured values are still sent.
      /// </summary>
      protected void E31682( )
      {
         // Must be false before S242, S252 or S262 runs, because after each call the flag alone
         // decides whether the method stops.
         returnInSub = false;
         // StrCmp returns 0 only for equal strings, and the branches are tried in order, so at
         // most one pair is cleared. For example, a selector of "INV_FECHAULTIMACOMPRA" fails this
         // test and takes the second branch.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_FECHAENVIO") == 0 )
         {
            // DateTime.MinValue is the value this code uses for a cleared date. Both ends of the
            // range are reset, and each is echoed right after it is set.
            AV19INV_FechaEnvio1 = DateTime.MinValue;
            AssignAttri("", false, "AV19INV_FechaEnvio1", context.localUtil.Format(AV19INV_FechaEnvio1, "99/99/9999"));
            AV20INV_FechaEnvio_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV20INV_FechaEnvio_To1", context.localUtil.Format(AV20INV_FechaEnvio_To1, "99/99/9999"));
            // S242 runs after the clear and before the reload. If it sets returnInSub, the method
            // returns here and skips the reload, the combo resync and the structured-value
            // updates.
            S242 ();
            if (returnInSub) return;
            // The reload sits inside the branch, so it runs only when a pair was actually cleared.
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_FECHAULTIMACOMPRA") == 0 )
         {
            // The last-purchase pair is cleared in the same way: both ends are set to MinValue and
            // each is echoed to the client.
            AV120INV_FechaUltimaCompra1 = DateTime.MinValue;
            AssignAttri("", false, "AV120INV_FechaUltimaCompra1", context.localUtil.Format(AV120INV_FechaUltimaCompra1, "99/99/9999"));
            AV121INV_FechaUltimaCompra_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV121INV_FechaUltimaCompra_To1", context.localUtil.Format(AV121INV_FechaUltimaCompra_To1, "99/99/9999"));
            // S252 plays the role S242 has in the first branch, and the same early return follows
            // it.
            S252 ();
            if (returnInSub) return;
            // This reload sees AV120/AV121 already cleared, so those dates drop out of whatever
            // gxgrGrid_refresh builds from them.
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_FECHAULTIMAVENTA") == 0 )
         {
            // The last-sale pair is the third and final branch. A selector that matches no branch
            // leaves all three pairs untouched.
            AV122INV_FechaUltimaVenta1 = DateTime.MinValue;
            AssignAttri("", false, "AV122INV_FechaUltimaVenta1", context.localUtil.Format(AV122INV_FechaUltimaVenta1, "99/99/9999"));
            AV123INV_FechaUltimaVenta_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV123INV_FechaUltimaVenta_To1", context.localUtil.Format(AV123INV_FechaUltimaVenta_To1, "99/99/9999"));
            // S262 runs before the reload, and if it sets returnInSub the method stops before any
            // further client updates.
            S262 ();
            if (returnInSub) return;
            // Same reload as the other branches, now with AV122/AV123 at MinValue.
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         }
         // This point is reached after any branch that did not return early, and also when no
         // branch matched. The combos are therefore resynced even when no date was cleared.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Sent on every path that reaches this point, whether or not a reload ran, so the client
         // always gets the current structured state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }
}
