/*
 * Event handlers for a grid page that filters records through up to three dynamic filter rows,
 * each with a selector, an operator and value fields. Each handler changes shared page fields,
 * calls numbered subroutines that report an early exit through the shared returnInSub flag, and
 * stops if that flag is set. When a handler refreshes the grid, gxgrGrid_refresh receives the full
 * filter, ordering, grid state and authorization state. Afterwards the handler copies the selector
 * and operator values back into their combo controls and adds the structured values
 * (ColumnsSelector, ManageFiltersData, GridState) to the AJAX response.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Db.DB2;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Wrapper;
namespace GeneXus.Programs
{
    public partial class renretia_ordenes_reparacionww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Handles a change on the second dynamic filter row when its selector names one of the
        /// three date filters. It clears that filter's from/to pair, runs the matching subroutine,
        /// and refreshes the grid. For any other selector value it skips the clearing and refresh
        /// but still syncs the operator combos and the AJAX response.
        /// </summary>
        protected void E35412( )
        {
            // Cleared at the start so a flag left set by an earlier handler does not abort this
            // one after its first subroutine call.
            returnInSub = false;
            // StrCmp returning 0 means an exact match, so the selector must hold the upper-case
            // constant exactly for a branch to run.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_FECHAINGRESO") == 0 )
            {
               // The minimum DateTime serves as the cleared value for both ends of the range, so
               // neither end restricts the rows until the user enters new dates.
               AV238OR_FechaIngreso2 = DateTime.MinValue;
               // Each cleared field is handed to AssignAttri under the variable's own name,
               // formatted with the two-digit-year pattern used for the entry-date fields.
               AssignAttri("", false, "AV238OR_FechaIngreso2", context.localUtil.Format(AV238OR_FechaIngreso2, "99/99/99"));
               AV239OR_FechaIngreso_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV239OR_FechaIngreso_To2", context.localUtil.Format(AV239OR_FechaIngreso_To2, "99/99/99"));
               // Runs only after both dates are cleared, so the subroutine sees the empty range.
               // If it sets returnInSub, the next line leaves the handler before the refresh and
               // before any control sync.
               S272( ) ;
               if (returnInSub) return;
               // The refresh takes every filter value as an argument, including the two dates just
               // cleared, so the grid is rebuilt from the current field values and not from
               // anything the client sent before.
               gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV212tbCountry1,  AV188VELRANEXGrupoID1,  AV189OR_CodigoDealer1,  AV19OR_CodigoTaller1,  AV213OR_CodigoMarca1,  AV214OR_CodigoModelo1,  AV215OR_CodigoVersion1,  AV190OR_NOrden1,  AV217OR_NDocumentoVenta1,  AV218OR_VIN1,  AV219OR_TipoOT1,  AV220OR_TipoDocumento1,  AV221OR_RutCliente1,  AV222OR_AutorizacionTDP1,  AV194OR_Homologado1,  AV193OR_CargaHora1,  AV21DynamicFiltersSelector2,  AV22DynamicFiltersOperator2,  AV227tbCountry2,  AV195VELRANEXGrupoID2,  AV196OR_CodigoDealer2,  AV23OR_CodigoTaller2,  AV228OR_CodigoMarca2,  AV229OR_CodigoModelo2,  AV230OR_CodigoVersion2,  AV197OR_NOrden2,  AV232OR_NDocumentoVenta2,  AV233OR_VIN2,  AV234OR_TipoOT2,  AV235OR_TipoDocumento2,  AV236OR_RutCliente2,  AV237OR_AutorizacionTDP2,  AV201OR_Homologado2,  AV200OR_CargaHora2,  AV25DynamicFiltersSelector3,  AV26DynamicFiltersOperator3,  AV242tbCountry3,  AV202VELRANEXGrupoID3,  AV203OR_CodigoDealer3,  AV27OR_CodigoTaller3,  AV243OR_CodigoMarca3,  AV244OR_CodigoModelo3,  AV245OR_CodigoVersion3,  AV204OR_NOrden3,  AV247OR_NDocumentoVenta3,  AV248OR_VIN3,  AV249OR_TipoOT3,  AV250OR_TipoDocumento3,  AV251OR_RutCliente3,  AV252OR_AutorizacionTDP3,  AV208OR_Homologado3,  AV207OR_CargaHora3,  AV223OR_FechaIngreso1,  AV225OR_FechaDocumentoVenta1,  AV191OR_CargaFecha1,  AV238OR_FechaIngreso2,  AV240OR_FechaDocumentoVenta2,  AV198OR_CargaFecha2,  AV253OR_FechaIngreso3,  AV255OR_FechaDocumentoVenta3,  AV205OR_CargaFecha3,  AV40TFtbCountry,  AV41TFtbCountry_Sel,  AV179TFOR_Homologado,  AV180TFOR_Homologado_To,  AV39ManageFiltersExecutionStep,  AV20DynamicFiltersEnabled2,  AV24DynamicFiltersEnabled3,  AV34ColumnsSelector,  AV265Pgmname,  AV224OR_FechaIngreso_To1,  AV226OR_FechaDocumentoVenta_To1,  AV192OR_CargaFecha_To1,  AV239OR_FechaIngreso_To2,  AV241OR_FechaDocumentoVenta_To2,  AV199OR_CargaFecha_To2,  AV254OR_FechaIngreso_To3,  AV256OR_FechaDocumentoVenta_To3,  AV206OR_CargaFecha_To3,  AV42TFCCSGrupoID,  AV43TFCCSGrupoID_Sel,  AV44TFOR_CodigoDealer,  AV45TFOR_CodigoDealer_Sel,  AV48TFOR_CodigoTaller,  AV49TFOR_CodigoTaller_To,  AV52TFOR_CodigoMarca,  AV53TFOR_CodigoMarca_Sel,  AV56TFOR_CodigoModelo,  AV57TFOR_CodigoModelo_Sel,  AV60TFOR_CodigoVersion,  AV61TFOR_CodigoVersion_Sel,  AV46TFOR_NOrden,  AV47TFOR_NOrden_To,  AV107TFOR_NDocumentoVenta,  AV108TFOR_NDocumentoVenta_To,  AV71TFOR_VIN,  AV72TFOR_VIN_Sel,  AV77TFOR_TipoOT,  AV78TFOR_TipoOT_Sel,  AV109TFOR_TipoDocumento,  AV110TFOR_TipoDocumento_Sel,  AV144TFOR_RutCliente,  AV145TFOR_RutCliente_Sel,  AV146TFOR_AutorizacionTDP,  AV147TFOR_AutorizacionTDP_Sel,  AV66TFOR_FechaIngreso,  AV67TFOR_FechaIngreso_To,  AV111TFOR_FechaDocumentoVenta,  AV112TFOR_FechaDocumentoVenta_To,  AV181TFOR_CargaFecha,  AV182TFOR_CargaFecha_To,  AV186TFOR_CargaHora,  AV187TFOR_CargaHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV29DynamicFiltersIgnoreFirst,  AV28DynamicFiltersRemoving,  AV178IsAuthorized_Display,  Gx_date,  AV176IsAuthorized_Insert) ;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_FECHADOCUMENTOVENTA") == 0 )
            {
               // Same pattern as the entry-date branch, applied to the sale-document date range of
               // the second row.
               AV240OR_FechaDocumentoVenta2 = DateTime.MinValue;
               AssignAttri("", false, "AV240OR_FechaDocumentoVenta2", context.localUtil.Format(AV240OR_FechaDocumentoVenta2, "99/99/99"));
               AV241OR_FechaDocumentoVenta_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV241OR_FechaDocumentoVenta_To2", context.localUtil.Format(AV241OR_FechaDocumentoVenta_To2, "99/99/99"));
               // Paired with the sale-document date selector. Each date selector in this handler
               // has its own subroutine, so a new date filter would need its own branch and
               // subroutine.
               S282( ) ;
               if (returnInSub) return;
               gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV212tbCountry1,  AV188VELRANEXGrupoID1,  AV189OR_CodigoDealer1,  AV19OR_CodigoTaller1,  AV213OR_CodigoMarca1,  AV214OR_CodigoModelo1,  AV215OR_CodigoVersion1,  AV190OR_NOrden1,  AV217OR_NDocumentoVenta1,  AV218OR_VIN1,  AV219OR_TipoOT1,  AV220OR_TipoDocumento1,  AV221OR_RutCliente1,  AV222OR_AutorizacionTDP1,  AV194OR_Homologado1,  AV193OR_CargaHora1,  AV21DynamicFiltersSelector2,  AV22DynamicFiltersOperator2,  AV227tbCountry2,  AV195VELRANEXGrupoID2,  AV196OR_CodigoDealer2,  AV23OR_CodigoTaller2,  AV228OR_CodigoMarca2,  AV229OR_CodigoModelo2,  AV230OR_CodigoVersion2,  AV197OR_NOrden2,  AV232OR_NDocumentoVenta2,  AV233OR_VIN2,  AV234OR_TipoOT2,  AV235OR_TipoDocumento2,  AV236OR_RutCliente2,  AV237OR_AutorizacionTDP2,  AV201OR_Homologado2,  AV200OR_CargaHora2,  AV25DynamicFiltersSelector3,  AV26DynamicFiltersOperator3,  AV242tbCountry3,  AV202VELRANEXGrupoID3,  AV203OR_CodigoDealer3,  AV27OR_CodigoTaller3,  AV243OR_CodigoMarca3,  AV244OR_CodigoModelo3,  AV245OR_CodigoVersion3,  AV204OR_NOrden3,  AV247OR_NDocumentoVenta3,  AV248OR_VIN3,  AV249OR_TipoOT3,  AV250OR_TipoDocumento3,  AV251OR_RutCliente3,  AV252OR_AutorizacionTDP3,  AV208OR_Homologado3,  AV207OR_CargaHora3,  AV223OR_FechaIngreso1,  AV225OR_FechaDocumentoVenta1,  AV191OR_CargaFecha1,  AV238OR_FechaIngreso2,  AV240OR_FechaDocumentoVenta2,  AV198OR_CargaFecha2,  AV253OR_FechaIngreso3,  AV255OR_FechaDocumentoVenta3,  AV205OR_CargaFecha3,  AV40TFtbCountry,  AV41TFtbCountry_Sel,  AV179TFOR_Homologado,  AV180TFOR_Homologado_To,  AV39ManageFiltersExecutionStep,  AV20DynamicFiltersEnabled2,  AV24DynamicFiltersEnabled3,  AV34ColumnsSelector,  AV265Pgmname,  AV224OR_FechaIngreso_To1,  AV226OR_FechaDocumentoVenta_To1,  AV192OR_CargaFecha_To1,  AV239OR_FechaIngreso_To2,  AV241OR_FechaDocumentoVenta_To2,  AV199OR_CargaFecha_To2,  AV254OR_FechaIngreso_To3,  AV256OR_FechaDocumentoVenta_To3,  AV206OR_CargaFecha_To3,  AV42TFCCSGrupoID,  AV43TFCCSGrupoID_Sel,  AV44TFOR_CodigoDealer,  AV45TFOR_CodigoDealer_Sel,  AV48TFOR_CodigoTaller,  AV49TFOR_CodigoTaller_To,  AV52TFOR_CodigoMarca,  AV53TFOR_CodigoMarca_Sel,  AV56TFOR_CodigoModelo,  AV57TFOR_CodigoModelo_Sel,  AV60TFOR_CodigoVersion,  AV61TFOR_CodigoVersion_Sel,  AV46TFOR_NOrden,  AV47TFOR_NOrden_To,  AV107TFOR_NDocumentoVenta,  AV108TFOR_NDocumentoVenta_To,  AV71TFOR_VIN,  AV72TFOR_VIN_Sel,  AV77TFOR_TipoOT,  AV78TFOR_TipoOT_Sel,  AV109TFOR_TipoDocumento,  AV110TFOR_TipoDocumento_Sel,  AV144TFOR_RutCliente,  AV145TFOR_RutCliente_Sel,  AV146TFOR_AutorizacionTDP,  AV147TFOR_AutorizacionTDP_Sel,  AV66TFOR_FechaIngreso,  AV67TFOR_FechaIngreso_To,  AV111TFOR_FechaDocumentoVenta,  AV112TFOR_FechaDocumentoVenta_To,  AV181TFOR_CargaFecha,  AV182TFOR_CargaFecha_To,  AV186TFOR_CargaHora,  AV187TFOR_CargaHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV29DynamicFiltersIgnoreFirst,  AV28DynamicFiltersRemoving,  AV178IsAuthorized_Display,  Gx_date,  AV176IsAuthorized_Insert) ;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_CARGAFECHA") == 0 )
            {
               // The load-date range is also cleared to the minimum DateTime before its subroutine
               // runs.
               AV198OR_CargaFecha2 = DateTime.MinValue;
               // This filter uses the four-digit-year pattern "99/99/9999", unlike the two-digit
               // pattern of the other two date filters, so the cleared value is formatted to match
               // its own field.
               AssignAttri("", false, "AV198OR_CargaFecha2", context.localUtil.Format(AV198OR_CargaFecha2, "99/99/9999"));
               AV199OR_CargaFecha_To2 = DateTime.MinValue;
               AssignAttri("", false, "AV199OR_CargaFecha_To2", context.localUtil.Format(AV199OR_CargaFecha_To2, "99/99/9999"));
               // An early exit here also skips the operator combo sync below, because the return
               // leaves the whole handler.
               S292( ) ;
               if (returnInSub) return;
               gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV212tbCountry1,  AV188VELRANEXGrupoID1,  AV189OR_CodigoDealer1,  AV19OR_CodigoTaller1,  AV213OR_CodigoMarca1,  AV214OR_CodigoModelo1,  AV215OR_CodigoVersion1,  AV190OR_NOrden1,  AV217OR_NDocumentoVenta1,  AV218OR_VIN1,  AV219OR_TipoOT1,  AV220OR_TipoDocumento1,  AV221OR_RutCliente1,  AV222OR_AutorizacionTDP1,  AV194OR_Homologado1,  AV193OR_CargaHora1,  AV21DynamicFiltersSelector2,  AV22DynamicFiltersOperator2,  AV227tbCountry2,  AV195VELRANEXGrupoID2,  AV196OR_CodigoDealer2,  AV23OR_CodigoTaller2,  AV228OR_CodigoMarca2,  AV229OR_CodigoModelo2,  AV230OR_CodigoVersion2,  AV197OR_NOrden2,  AV232OR_NDocumentoVenta2,  AV233OR_VIN2,  AV234OR_TipoOT2,  AV235OR_TipoDocumento2,  AV236OR_RutCliente2,  AV237OR_AutorizacionTDP2,  AV201OR_Homologado2,  AV200OR_CargaHora2,  AV25DynamicFiltersSelector3,  AV26DynamicFiltersOperator3,  AV242tbCountry3,  AV202VELRANEXGrupoID3,  AV203OR_CodigoDealer3,  AV27OR_CodigoTaller3,  AV243OR_CodigoMarca3,  AV244OR_CodigoModelo3,  AV245OR_CodigoVersion3,  AV204OR_NOrden3,  AV247OR_NDocumentoVenta3,  AV248OR_VIN3,  AV249OR_TipoOT3,  AV250OR_TipoDocumento3,  AV251OR_RutCliente3,  AV252OR_AutorizacionTDP3,  AV208OR_Homologado3,  AV207OR_CargaHora3,  AV223OR_FechaIngreso1,  AV225OR_FechaDocumentoVenta1,  AV191OR_CargaFecha1,  AV238OR_FechaIngreso2,  AV240OR_FechaDocumentoVenta2,  AV198OR_CargaFecha2,  AV253OR_FechaIngreso3,  AV255OR_FechaDocumentoVenta3,  AV205OR_CargaFecha3,  AV40TFtbCountry,  AV41TFtbCountry_Sel,  AV179TFOR_Homologado,  AV180TFOR_Homologado_To,  AV39ManageFiltersExecutionStep,  AV20DynamicFiltersEnabled2,  AV24DynamicFiltersEnabled3,  AV34ColumnsSelector,  AV265Pgmname,  AV224OR_FechaIngreso_To1,  AV226OR_FechaDocumentoVenta_To1,  AV192OR_CargaFecha_To1,  AV239OR_FechaIngreso_To2,  AV241OR_FechaDocumentoVenta_To2,  AV199OR_CargaFecha_To2,  AV254OR_FechaIngreso_To3,  AV256OR_FechaDocumentoVenta_To3,  AV206OR_CargaFecha_To3,  AV42TFCCSGrupoID,  AV43TFCCSGrupoID_Sel,  AV44TFOR_CodigoDealer,  AV45TFOR_CodigoDealer_Sel,  AV48TFOR_CodigoTaller,  AV49TFOR_CodigoTaller_To,  AV52TFOR_CodigoMarca,  AV53TFOR_CodigoMarca_Sel,  AV56TFOR_CodigoModelo,  AV57TFOR_CodigoModelo_Sel,  AV60TFOR_CodigoVersion,  AV61TFOR_CodigoVersion_Sel,  AV46TFOR_NOrden,  AV47TFOR_NOrden_To,  AV107TFOR_NDocumentoVenta,  AV108TFOR_NDocumentoVenta_To,  AV71TFOR_VIN,  AV72TFOR_VIN_Sel,  AV77TFOR_TipoOT,  AV78TFOR_TipoOT_Sel,  AV109TFOR_TipoDocumento,  AV110TFOR_TipoDocumento_Sel,  AV144TFOR_RutCliente,  AV145TFOR_RutCliente_Sel,  AV146TFOR_AutorizacionTDP,  AV147TFOR_AutorizacionTDP_Sel,  AV66TFOR_FechaIngreso,  AV67TFOR_FechaIngreso_To,  AV111TFOR_FechaDocumentoVenta,  AV112TFOR_FechaDocumentoVenta_To,  AV181TFOR_CargaFecha,  AV182TFOR_CargaFecha_To,  AV186TFOR_CargaHora,  AV187TFOR_CargaHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV29DynamicFiltersIgnoreFirst,  AV28DynamicFiltersRemoving,  AV178IsAuthorized_Display,  Gx_date,  AV176IsAuthorized_Insert) ;
            }
            // Str with width 4 and 0 decimals yields a right-aligned string and Trim removes the
            // padding. For example, an operator of 2 becomes "   2" and then "2", which is the
            // form the combo's CurrentValue is set to.
            cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
            cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
            cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
            // The structured values are added to the AJAX response after the combo sync, whether
            // or not a date branch ran.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         }

         /// <summary>
         /// Removes the third dynamic filter row. The removing flag is raised, row 3 is disabled,
         /// and three subroutines run in a fixed order. The flag is then lowered, the grid is
         /// refreshed, and all three rows' combos are synced.
         /// </summary>
         protected void E28412( )
         {
            returnInSub = false;
            // The removing flag is true only while S212, S222 and S232 run. It is set back to
            // false before gxgrGrid_refresh receives it.
            AV28DynamicFiltersRemoving = true;
            AssignAttri("", false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
            // Row 3 is disabled before the subroutines run, so they already see a two-row filter
            // set.
            AV24DynamicFiltersEnabled3 = false;
            AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
            // The three subroutines run in this order, and each is checked for an early exit. A
            // return after any of them skips the rest of the handler, including lowering the flag
            // and the refresh.
            S212( ) ;
            if (returnInSub) return;
            S222( ) ;
            if (returnInSub) return;
            S232( ) ;
            if (returnInSub) return;
            // The flag is lowered before the refresh, so the refresh receives false and the client
            // gets the lowered value.
            AV28DynamicFiltersRemoving = false;
            AssignAttri("", false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
            // The refresh receives AV24DynamicFiltersEnabled3 as false, so the grid is rebuilt
            // with only the first two dynamic filter rows enabled.
            gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV212tbCountry1,  AV188VELRANEXGrupoID1,  AV189OR_CodigoDealer1,  AV19OR_CodigoTaller1,  AV213OR_CodigoMarca1,  AV214OR_CodigoModelo1,  AV215OR_CodigoVersion1,  AV190OR_NOrden1,  AV217OR_NDocumentoVenta1,  AV218OR_VIN1,  AV219OR_TipoOT1,  AV220OR_TipoDocumento1,  AV221OR_RutCliente1,  AV222OR_AutorizacionTDP1,  AV194OR_Homologado1,  AV193OR_CargaHora1,  AV21DynamicFiltersSelector2,  AV22DynamicFiltersOperator2,  AV227tbCountry2,  AV195VELRANEXGrupoID2,  AV196OR_CodigoDealer2,  AV23OR_CodigoTaller2,  AV228OR_CodigoMarca2,  AV229OR_CodigoModelo2,  AV230OR_CodigoVersion2,  AV197OR_NOrden2,  AV232OR_NDocumentoVenta2,  AV233OR_VIN2,  AV234OR_TipoOT2,  AV235OR_TipoDocumento2,  AV236OR_RutCliente2,  AV237OR_AutorizacionTDP2,  AV201OR_Homologado2,  AV200OR_CargaHora2,  AV25DynamicFiltersSelector3,  AV26DynamicFiltersOperator3,  AV242tbCountry3,  AV202VELRANEXGrupoID3,  AV203OR_CodigoDealer3,  AV27OR_CodigoTaller3,  AV243OR_CodigoMarca3,  AV244OR_CodigoModelo3,  AV245OR_CodigoVersion3,  AV204OR_NOrden3,  AV247OR_NDocumentoVenta3,  AV248OR_VIN3,  AV249OR_TipoOT3,  AV250OR_TipoDocumento3,  AV251OR_RutCliente3,  AV252OR_AutorizacionTDP3,  AV208OR_Homologado3,  AV207OR_CargaHora3,  AV223OR_FechaIngreso1,  AV225OR_FechaDocumentoVenta1,  AV191OR_CargaFecha1,  AV238OR_FechaIngreso2,  AV240OR_FechaDocumentoVenta2,  AV198OR_CargaFecha2,  AV253OR_FechaIngreso3,  AV255OR_FechaDocumentoVenta3,  AV205OR_CargaFecha3,  AV40TFtbCountry,  AV41TFtbCountry_Sel,  AV179TFOR_Homologado,  AV180TFOR_Homologado_To,  AV39ManageFiltersExecutionStep,  AV20DynamicFiltersEnabled2,  AV24DynamicFiltersEnabled3,  AV34ColumnsSelector,  AV265Pgmname,  AV224OR_FechaIngreso_To1,  AV226OR_FechaDocumentoVenta_To1,  AV192OR_CargaFecha_To1,  AV239OR_FechaIngreso_To2,  AV241OR_FechaDocumentoVenta_To2,  AV199OR_CargaFecha_To2,  AV254OR_FechaIngreso_To3,  AV256OR_FechaDocumentoVenta_To3,  AV206OR_CargaFecha_To3,  AV42TFCCSGrupoID,  AV43TFCCSGrupoID_Sel,  AV44TFOR_CodigoDealer,  AV45TFOR_CodigoDealer_Sel,  AV48TFOR_CodigoTaller,  AV49TFOR_CodigoTaller_To,  AV52TFOR_CodigoMarca,  AV53TFOR_CodigoMarca_Sel,  AV56TFOR_CodigoModelo,  AV57TFOR_CodigoModelo_Sel,  AV60TFOR_CodigoVersion,  AV61TFOR_CodigoVersion_Sel,  AV46TFOR_NOrden,  AV47TFOR_NOrden_To,  AV107TFOR_NDocumentoVenta,  AV108TFOR_NDocumentoVenta_To,  AV71TFOR_VIN,  AV72TFOR_VIN_Sel,  AV77TFOR_TipoOT,  AV78TFOR_TipoOT_Sel,  AV109TFOR_TipoDocumento,  AV110TFOR_TipoDocumento_Sel,  AV144TFOR_RutCliente,  AV145TFOR_RutCliente_Sel,  AV146TFOR_AutorizacionTDP,  AV147TFOR_AutorizacionTDP_Sel,  AV66TFOR_FechaIngreso,  AV67TFOR_FechaIngreso_To,  AV111TFOR_FechaDocumentoVenta,  AV112TFOR_FechaDocumentoVenta_To,  AV181TFOR_CargaFecha,  AV182TFOR_CargaFecha_To,  AV186TFOR_CargaHora,  AV187TFOR_CargaHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV29DynamicFiltersIgnoreFirst,  AV28DynamicFiltersRemoving,  AV178IsAuthorized_Display,  Gx_date,  AV176IsAuthorized_Insert) ;
            // GridState goes into the response right after the refresh, ahead of the combo sync.
            // ColumnsSelector and ManageFiltersData follow at the end.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
            // Selectors are copied with RTrim, which strips trailing spaces from the string value.
            // Operators are numeric and use the same width-4 Str plus Trim conversion as
            // elsewhere.
            cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV21DynamicFiltersSelector2);
            AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
            cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
            // Row 3's selector and operator are synced even though the row is now disabled, so its
            // controls show whatever values the subroutines left.
            cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV25DynamicFiltersSelector3);
            AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
            cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
            // Row 1 is synced last but in the same way as the others. All three rows are refreshed
            // because the subroutines above may have changed any of them.
            cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
            AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
            cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         }

         /// <summary>
         /// Responds to a change of the third row's selector by resetting its operator to 0 and
         /// running S142. The combo is synced only if S142 does not request an early exit.
         /// </summary>
         protected void E36412( )
         {
            returnInSub = false;
            // Operator 0 is the reset value, set before S142 runs so the subroutine sees the reset
            // operator.
            AV26DynamicFiltersOperator3 = 0;
            // LTrimStr with width 4 and 0 decimals turns 0 into "0" for the response, matching the
            // trimmed form written into the combo below.
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            // An early exit from S142 leaves the combo showing its earlier value, because the sync
            // below is skipped.
            S142( ) ;
            if (returnInSub) return;
            // The combo's CurrentValue is set from the operator field after S142, so any change
            // S142 makes to the operator is what the combo shows.
            cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         }

      }
}
