/*
 * Handles client events for a grid page with three dynamic filter rows: a click on the second
 * row's selector, a clean-filters action, and changes to the third row's selector and operator.
 * Each handler first clears the shared returnInSub flag, then updates the page's private fields
 * and pushes the new values to the client through AssignAttri and AssignProp. Most handlers then
 * pass the whole filter, sort and state set to gxgrGrid_refresh. After that they copy the operator
 * and selector values back into the combo boxes and send the structured state objects in the ajax
 * response. Every helper routine call is followed by a returnInSub check, so a routine that sets
 * the flag ends the handler at that point.
 */
using System;
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class int_inventarioww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only the three date selectors are handled. For the one that matches, its from and to dates
      /// are set to DateTime.MinValue, sent to the client, and then its routine and a grid refresh
      /// run. Any other selector value changes no data and skips the refresh, but the operator
      /// combos and state objects are still sent at the end.
      /// </summary>
      protected void E34682( )
      {
         /* Dynamicfiltersselector2_Click Routine */
         returnInSub = false ;
         // StrCmp returns 0 only when the two strings compare equal, so each branch needs the
         // exact selector name held in AV22DynamicFiltersSelector2.
         if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_FECHAENVIO") == 0 )
         {
            // Both dates are cleared before the routine and the refresh, so those later steps
            // receive the cleared values and not the earlier range.
            AV24INV_FechaEnvio2 = DateTime.MinValue;
            // AssignAttri sends the value under its variable name as text formatted with the
            // 99/99/9999 picture, so the client field shows the cleared date.
            AssignAttri("", false, "AV24INV_FechaEnvio2", context.localUtil.Format(AV24INV_FechaEnvio2, "99/99/9999"));
            AV25INV_FechaEnvio_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV25INV_FechaEnvio_To2", context.localUtil.Format(AV25INV_FechaEnvio_To2, "99/99/9999"));
            // The routine runs after both dates have been cleared and before the refresh.
            S272 ();
            // If the routine set returnInSub, the handler leaves here. That skips the refresh and
            // also the combo sync and object sends at the end of the method.
            if (returnInSub) return;
            // Arguments are matched by position with the refresh signature: paging rows, the three
            // filter rows, the date ranges, the column filters, the sort order, the grid state and
            // the current date. Adding or reordering a filter means editing each of the identical
            // calls in this file in the same way.
            this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_FECHAULTIMACOMPRA") == 0 )
         {
            // This branch clears the second row's last-purchase date range, using the same steps
            // as the branch above.
            AV128INV_FechaUltimaCompra2 = DateTime.MinValue;
            AssignAttri("", false, "AV128INV_FechaUltimaCompra2", context.localUtil.Format(AV128INV_FechaUltimaCompra2, "99/99/9999"));
            AV129INV_FechaUltimaCompra_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV129INV_FechaUltimaCompra_To2", context.localUtil.Format(AV129INV_FechaUltimaCompra_To2, "99/99/9999"));
            // The routine paired with this selector runs only after both of its dates have been
            // cleared.
            S282 ();
            if (returnInSub) return;
            this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_FECHAULTIMAVENTA") == 0 )
         {
            // This branch clears the second row's last-sale date range, using the same pattern as
            // the first branch.
            AV130INV_FechaUltimaVenta2 = DateTime.MinValue;
            AssignAttri("", false, "AV130INV_FechaUltimaVenta2", context.localUtil.Format(AV130INV_FechaUltimaVenta2, "99/99/9999"));
            AV131INV_FechaUltimaVenta_To2 = DateTime.MinValue;
            AssignAttri("", false, "AV131INV_FechaUltimaVenta_To2", context.localUtil.Format(AV131INV_FechaUltimaVenta_To2, "99/99/9999"));
            // The same early return applies here: if the flag is set, no refresh happens and no
            // combo values are synced.
            S292 ();
            if (returnInSub) return;
            this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         }
         // The short operator is formatted to width 4 with no decimals and then trimmed. For
         // example, an operator of 2 gives the padded text "   2", which becomes "2" and matches a
         // combo value.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // AssignProp sends the combo's full value list as JavaScript source, keyed by its
         // internal control name, so the client list and the selected value stay consistent.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The three structured objects are sent after the refresh, so the client copies include
         // any changes made by the routine or by the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Clears the filter rows. It marks a removal in progress, disables the third row, runs three
      /// routines in a fixed order, clears the removal mark, refreshes the grid, and then syncs all
      /// six selector and operator combos.
      /// </summary>
      protected void E28682( )
      {
         /* 'CleanFilters' Routine */
         returnInSub = false ;
         // The removal flag is set and sent to the client before the routines run, so each routine
         // sees it as true.
         AV31DynamicFiltersRemoving = true;
         AssignAttri("", false, "AV31DynamicFiltersRemoving", AV31DynamicFiltersRemoving);
         // The third row is disabled before the routines run, so they already see it as off.
         AV26DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV26DynamicFiltersEnabled3", AV26DynamicFiltersEnabled3);
         // The three routines run in order, and each one is followed by a returnInSub check. If
         // any of them stops early, the method returns while the removal flag is still true on
         // both the server and the client, and no refresh runs.
         S212 ();
         if (returnInSub) return;
         S222 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // The flag goes back to false before the refresh, so the refresh call receives false in
         // its AV31DynamicFiltersRemoving argument.
         AV31DynamicFiltersRemoving = false;
         AssignAttri("", false, "AV31DynamicFiltersRemoving", AV31DynamicFiltersRemoving);
         // The refresh receives the values as the three routines left them.
         this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         // The grid state is sent straight after the refresh. The other two objects are sent at
         // the end of the method.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         // Selectors are strings and are only right-trimmed. Operators are shorts and need the
         // number-to-text formatting used on the following line.
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV22DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // The third row's combos are synced here even though the row was disabled above, so the
         // client shows whatever values the routines left.
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV27DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The first row is synced last. The order of these pairs has no effect on the result,
         // because each pair only reads fields.
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // The columns selector and manage-filters data are sent last. Unlike the other handlers,
         // this one sends the grid state earlier, right after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
      }

      /// <summary>
      /// Runs when the third row's selector changes. It resets that row's operator and runs one
      /// routine, with no grid refresh in this handler.
      /// </summary>
      protected void E35682( )
      {
         /* Dynamicfiltersselector3_Changed Routine */
         returnInSub = false ;
         // The operator returns to 0 on every selector change, whatever the new selector is.
         AV28DynamicFiltersOperator3 = 0;
         // LTrimStr formats the value with width 4 and no decimals, then trims it on the left, so
         // 0 is sent as "0".
         AssignAttri("", false, "AV28DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         /* Execute user subroutine: 'SHOWHIDEFILTERS' */
         S142 ();
         // If the routine set returnInSub, the operator combo is not synced, although the reset
         // operator has already been sent through AssignAttri.
         if (returnInSub) return;
         // Only the third row's operator combo is updated here. The other rows and the state
         // objects are left as they were.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs when the third row's operator changes. It re-sends that row's shipping dates,
      /// refreshes the grid, then syncs all three operator combos and sends the three state
      /// objects.
      /// </summary>
      protected void E21682( )
      {
         /* Dynamicfiltersoperator3_Changed Routine */
         returnInSub = false ;
         // The dates are not changed here. Their current values are sent again in the 99/99/9999
         // format, and only for the FechaEnvio pair of row 3, not for its purchase or sale date
         // pairs.
         AssignAttri("", false, "AV29INV_FechaEnvio3", context.localUtil.Format(AV29INV_FechaEnvio3, "99/99/9999"));
         AssignAttri("", false, "AV30INV_FechaEnvio_To3", context.localUtil.Format(AV30INV_FechaEnvio_To3, "99/99/9999"));
         // No helper routine runs first, so this refresh always runs whenever the handler is
         // invoked.
         this.gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV116tbCountry1, AV102VELRANEXGrupoID1, AV103VELRANEXCodigo1, AV104INV_Record1, AV105INV_Repuesto1, AV117INV_RepuestoNombre1, AV118INV_Cantidad1, AV119INV_Marca1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV124tbCountry2, AV106VELRANEXGrupoID2, AV107VELRANEXCodigo2, AV108INV_Record2, AV109INV_Repuesto2, AV125INV_RepuestoNombre2, AV126INV_Cantidad2, AV127INV_Marca2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV132tbCountry3, AV110VELRANEXGrupoID3, AV111VELRANEXCodigo3, AV112INV_Record3, AV113INV_Repuesto3, AV133INV_RepuestoNombre3, AV134INV_Cantidad3, AV135INV_Marca3, AV19INV_FechaEnvio1, AV120INV_FechaUltimaCompra1, AV122INV_FechaUltimaVenta1, AV24INV_FechaEnvio2, AV128INV_FechaUltimaCompra2, AV130INV_FechaUltimaVenta2, AV29INV_FechaEnvio3, AV136INV_FechaUltimaCompra3, AV138INV_FechaUltimaVenta3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV148Pgmname, AV20INV_FechaEnvio_To1, AV121INV_FechaUltimaCompra_To1, AV123INV_FechaUltimaVenta_To1, AV25INV_FechaEnvio_To2, AV129INV_FechaUltimaCompra_To2, AV131INV_FechaUltimaVenta_To2, AV30INV_FechaEnvio_To3, AV137INV_FechaUltimaCompra_To3, AV139INV_FechaUltimaVenta_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFCCSCodigo, AV48TFCCSCodigo_To, AV49TFINV_Record, AV50TFINV_Record_Sel, AV51TFINV_Repuesto, AV52TFINV_Repuesto_Sel, AV62TFINV_RepuestoNombre, AV63TFINV_RepuestoNombre_Sel, AV64TFINV_Cantidad, AV65TFINV_Cantidad_To, AV68TFINV_Marca, AV69TFINV_Marca_Sel, AV53TFINV_FechaEnvio, AV54TFINV_FechaEnvio_To, AV72TFINV_FechaUltimaCompra, AV73TFINV_FechaUltimaCompra_To, AV77TFINV_FechaUltimaVenta, AV78TFINV_FechaUltimaVenta_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV115IsAuthorized_Display, Gx_date) ;
         // All three operator combos are synced here, not only row 3's, using the same width-4
         // number formatting as the other handlers.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The objects are sent after the refresh so the client receives their state as the
         // refresh left it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// A list of dropdown option items, sent back to the client at the end of every handler here
      /// except the selector-3 change.
      /// </summary>
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV40ManageFiltersData ;
      /// <summary>
      /// The grid state object is passed into each refresh call and sent back afterwards in the
      /// ajax response.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      /// <summary>
      /// The columns selector is passed into the refresh and then sent back alongside the grid
      /// state.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV37ColumnsSelector ;
      /// <summary>
      /// The operators are stored as shorts and turned into text with width 4 and no decimals
      /// whenever they are sent to a combo.
      /// </summary>
      private short AV18DynamicFiltersOperator1 ;
      private short AV23DynamicFiltersOperator2 ;
      private short AV28DynamicFiltersOperator3 ;
      /// <summary>
      /// Passed to the refresh by position, between the tbCountry column filter and the second
      /// row's enabled flag.
      /// </summary>
      private short AV42ManageFiltersExecutionStep ;
      private short AV14OrderedBy ;
      /// <summary>
      /// The first argument of every gxgrGrid_refresh call.
      /// </summary>
      private int subGrid_Rows ;
      /// <summary>
      /// The integer filter values for each row, passed by position along with the other values of
      /// their row.
      /// </summary>
      private int AV103VELRANEXCodigo1 ;
      private int AV118INV_Cantidad1 ;
      private int AV107VELRANEXCodigo2 ;
      private int AV126INV_Cantidad2 ;
      private int AV111VELRANEXCodigo3 ;
      private int AV134INV_Cantidad3 ;
      private int AV47TFCCSCodigo ;
      private int AV48TFCCSCodigo_To ;
      private int AV64TFINV_Cantidad ;
      private int AV65TFINV_Cantidad_To ;
      /// <summary>
      /// String filter values for rows 1 to 3, with the column filter pairs named by a TF prefix
      /// and an _Sel suffix.
      /// </summary>
      private string AV116tbCountry1 ;
      private string AV102VELRANEXGrupoID1 ;
      private string AV104INV_Record1 ;
      private string AV124tbCountry2 ;
      private string AV106VELRANEXGrupoID2 ;
      private string AV108INV_Record2 ;
      private string AV132tbCountry3 ;
      private string AV110VELRANEXGrupoID3 ;
      private string AV112INV_Record3 ;
      private string AV43TFtbCountry ;
      private string AV44TFtbCountry_Sel ;
      /// <summary>
      /// Passed to each refresh between the columns selector and the first row's to-dates.
      /// </summary>
      private string AV148Pgmname ;
      private string AV45TFCCSGrupoID ;
      private string AV46TFCCSGrupoID_Sel ;
      private string AV49TFINV_Record ;
      private string AV50TFINV_Record_Sel ;
      /// <summary>
      /// Control ids used as the first key in AssignProp, so each combo's values reach the right
      /// client control.
      /// </summary>
      private string cmbavDynamicfiltersselector1_Internalname ;
      private string cmbavDynamicfiltersoperator1_Internalname ;
      private string cmbavDynamicfiltersselector2_Internalname ;
      private string cmbavDynamicfiltersoperator2_Internalname ;
      private string cmbavDynamicfiltersselector3_Internalname ;
      private string cmbavDynamicfiltersoperator3_Internalname ;
      /// <summary>
      /// The from-dates for each filter row. The click handler resets them to DateTime.MinValue to
      /// clear a range.
      /// </summary>
      private DateTime AV19INV_FechaEnvio1 ;
      private DateTime AV120INV_FechaUltimaCompra1 ;
      private DateTime AV122INV_FechaUltimaVenta1 ;
      private DateTime AV24INV_FechaEnvio2 ;
      private DateTime AV128INV_FechaUltimaCompra2 ;
      private DateTime AV130INV_FechaUltimaVenta2 ;
      private DateTime AV29INV_FechaEnvio3 ;
      private DateTime AV136INV_FechaUltimaCompra3 ;
      private DateTime AV138INV_FechaUltimaVenta3 ;
      /// <summary>
      /// The to-dates that pair with the from-dates above. Each pair is cleared together, and the
      /// refresh receives them separately from their from-dates.
      /// </summary>
      private DateTime AV20INV_FechaEnvio_To1 ;
      private DateTime AV121INV_FechaUltimaCompra_To1 ;
      private DateTime AV123INV_FechaUltimaVenta_To1 ;
      private DateTime AV25INV_FechaEnvio_To2 ;
      private DateTime AV129INV_FechaUltimaCompra_To2 ;
      private DateTime AV131INV_FechaUltimaVenta_To2 ;
      private DateTime AV30INV_FechaEnvio_To3 ;
      private DateTime AV137INV_FechaUltimaCompra_To3 ;
      private DateTime AV139INV_FechaUltimaVenta_To3 ;
      /// <summary>
      /// The from/to date bounds of the column filters. The handlers here only pass them to the
      /// refresh.
      /// </summary>
      private DateTime AV53TFINV_FechaEnvio ;
      private DateTime AV54TFINV_FechaEnvio_To ;
      private DateTime AV72TFINV_FechaUltimaCompra ;
      private DateTime AV73TFINV_FechaUltimaCompra_To ;
      private DateTime AV77TFINV_FechaUltimaVenta ;
      private DateTime AV78TFINV_FechaUltimaVenta_To ;
      /// <summary>
      /// The last argument of every refresh call.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// The enabled flag for row 2, passed to the refresh. The enabled flag for row 3 is set to
      /// false by the clean-filters handler.
      /// </summary>
      private bool AV21DynamicFiltersEnabled2 ;
      private bool AV26DynamicFiltersEnabled3 ;
      private bool AV15OrderedDsc ;
      private bool AV32DynamicFiltersIgnoreFirst ;
      /// <summary>
      /// True only while the clean-filters routines run, unless one of them stops the handler
      /// early.
      /// </summary>
      private bool AV31DynamicFiltersRemoving ;
      private bool AV115IsAuthorized_Display ;
      /// <summary>
      /// Shared stop signal. Each handler clears it at the start and checks it after every routine
      /// call, returning at once if it is set.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The selector names that the click handler compares against the date filter names.
      /// </summary>
      private string AV17DynamicFiltersSelector1 ;
      private string AV105INV_Repuesto1 ;
      private string AV117INV_RepuestoNombre1 ;
      private string AV119INV_Marca1 ;
      private string AV22DynamicFiltersSelector2 ;
      private string AV109INV_Repuesto2 ;
      private string AV125INV_RepuestoNombre2 ;
      private string AV127INV_Marca2 ;
      private string AV27DynamicFiltersSelector3 ;
      private string AV113INV_Repuesto3 ;
      private string AV133INV_RepuestoNombre3 ;
      private string AV135INV_Marca3 ;
      private string AV51TFINV_Repuesto ;
      private string AV52TFINV_Repuesto_Sel ;
      private string AV62TFINV_RepuestoNombre ;
      private string AV63TFINV_RepuestoNombre_Sel ;
      private string AV68TFINV_Marca ;
      private string AV69TFINV_Marca_Sel ;
      /// <summary>
      /// Combo controls whose CurrentValue is set from the fields before their value lists are sent
      /// to the client.
      /// </summary>
      private GXCombobox cmbavDynamicfiltersselector1 ;
      private GXCombobox cmbavDynamicfiltersoperator1 ;
      private GXCombobox cmbavDynamicfiltersselector2 ;
      private GXCombobox cmbavDynamicfiltersoperator2 ;
      private GXCombobox cmbavDynamicfiltersselector3 ;
      private GXCombobox cmbavDynamicfiltersoperator3 ;
   }

}
