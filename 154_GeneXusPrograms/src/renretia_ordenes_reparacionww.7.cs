/*
 * Two Ajax event handlers of a web panel whose grid is filtered by up to three dynamic filter rows
 * plus per-column filters. E32412 clears the from/to dates of filter row 1 when its selector names
 * one of three date fields, runs a matching subroutine, then reloads the grid. E33412 enables
 * filter row 3, swaps the add/remove icons of row 2, and reloads the grid. Both handlers finish
 * the same way: they push the three operator combo values and three structured variables back to
 * the browser. All state lives in instance fields, and the subroutines report an early stop
 * through the shared returnInSub flag.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Handles only the selectors "OR_FECHAINGRESO", "OR_FECHADOCUMENTOVENTA" and
      /// "OR_CARGAFECHA". For any other value no date is cleared, no subroutine runs and the grid
      /// is not refreshed. Control falls straight through to the combo and structured-variable sync
      /// at the end.
      /// </summary>
      protected void E32412( )
      {
         // Reset before any subroutine runs, because S242, S252 and S262 may set it to ask this
         // handler to stop. A true value left over from an earlier event would otherwise trigger
         // the early return after the subroutine, even when no stop was requested.
         returnInSub = false;
         // StringUtil.StrCmp returns 0 on equality, so exactly one branch (or none) is taken,
         // depending on which date field filter row 1 currently targets.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_FECHAINGRESO") == 0 )
         {
            // Both bounds of this date pair are set to DateTime.MinValue. The later grid refresh
            // therefore receives neither the old lower nor the old upper value for filter row 1.
            AV223OR_FechaIngreso1 = DateTime.MinValue;
            // AssignAttri sends the new value to the client variable of the same name, formatted
            // with the two-digit-year picture "99/99/99", so the page shows the cleared date.
            AssignAttri("", false, "AV223OR_FechaIngreso1", context.localUtil.Format(AV223OR_FechaIngreso1, "99/99/99"));
            AV224OR_FechaIngreso_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV224OR_FechaIngreso_To1", context.localUtil.Format(AV224OR_FechaIngreso_To1, "99/99/99"));
            // Called only after both dates are cleared, so the subroutine already sees the emptied
            // pair; it may set returnInSub.
            S242 ();
            // On an early stop the handler returns before the grid refresh and before the combo
            // and structured-variable sync. The client then keeps only the date values already
            // assigned above.
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
            // The arguments are positional and are read from the current fields, so the cleared
            // dates reach the refresh as DateTime.MinValue. The from-dates of rows 1–3 sit
            // together after row 3's fields, while the matching _To dates come later, after
            // AV265Pgmname; any edit to this list must keep that order.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_FECHADOCUMENTOVENTA") == 0 )
         {
            // Same clearing as the first branch, applied to the second date pair of row 1, and
            // again formatted with the two-digit-year picture.
            AV225OR_FechaDocumentoVenta1 = DateTime.MinValue;
            AssignAttri("", false, "AV225OR_FechaDocumentoVenta1", context.localUtil.Format(AV225OR_FechaDocumentoVenta1, "99/99/99"));
            AV226OR_FechaDocumentoVenta_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV226OR_FechaDocumentoVenta_To1", context.localUtil.Format(AV226OR_FechaDocumentoVenta_To1, "99/99/99"));
            // Paired subroutine for this date field; it follows the same early-stop rule as S242.
            S252 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
            // Identical argument list to the first branch; only the cleared pair differs.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_CARGAFECHA") == 0 )
         {
            // This pair is formatted with the four-digit-year picture "99/99/9999", unlike the two
            // other date filters of row 1.
            AV191OR_CargaFecha1 = DateTime.MinValue;
            AssignAttri("", false, "AV191OR_CargaFecha1", context.localUtil.Format(AV191OR_CargaFecha1, "99/99/9999"));
            AV192OR_CargaFecha_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV192OR_CargaFecha_To1", context.localUtil.Format(AV192OR_CargaFecha_To1, "99/99/9999"));
            // Paired subroutine for this date field; its early stop is checked right after.
            S262 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
            // Same refresh call as the other branches, run only when S262 did not request a stop.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
         }
         // Runs for every selector value, matched or not. The numeric operator is converted with
         // Str(value, 4, 0) and then trimmed; for example, operator 2 becomes "   2" and then "2".
         // That plain string is stored as the combo's CurrentValue.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // ToJavascriptSource serializes the combo, including its current value, and AssignProp
         // sends it as the "Values" property so the browser's combo shows the same selection. Rows
         // 2 and 3 are handled the same way below.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The three structured variables are resent in full in the Ajax response, so the client
         // holds the server's current copies after this event.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Turns on the third dynamic filter row. No subroutine is called here, so returnInSub is
      /// reset but never read again in this handler.
      /// </summary>
      protected void E33412( )
      {
         returnInSub = false;
         // The flag is sent to the client and is also one of the refresh arguments, so the grid
         // reload below runs with row 3 enabled.
         AV24DynamicFiltersEnabled3 = true;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         // Visibility is an integer, 0 for hidden and 1 for shown; LTrimStr(value, 5, 0) turns it
         // into "0" or "1" for the client property. The add icon of row 2 is hidden and its remove
         // icon shown, since a row now follows it.
         imgAdddynamicfilters2_Visible = 0;
         AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
         imgRemovedynamicfilters2_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
         // Same positional argument list as in E32412, now carrying AV24DynamicFiltersEnabled3 as
         // true.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
         // Same operator-combo sync as at the end of E32412, applied to all three rows whether or
         // not each row is in use.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Same three structured variables resent as in E32412, closing the handler.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }

}
