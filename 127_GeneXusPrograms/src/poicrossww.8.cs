/*
 * Event handlers for a web grid page with three rows of dynamic filters. Each handler reacts to
 * one user action on the filter panel by updating the page's variables and echoing them to the
 * browser with AssignAttri. All but the selector click then re-query the grid through
 * gxgrGrid_refresh, passing the full filter state held in the class's fields. Afterwards they
 * re-send combo boxes and structured variables so the AJAX response matches the server state. When
 * a called subroutine leaves returnInSub true, the handler returns at once and skips every later
 * step, including the refresh and the re-sends.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class poicrossww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles removal of dynamic filters. It raises AV85DynamicFiltersRemoving, disables the
      /// second filter row, runs three subroutines in sequence, lowers the flag, refreshes the
      /// grid, and then re-sends every selector, operator and homologado combo plus the grid state,
      /// columns selector and manage-filters data. Unlike the date handlers below, it also re-sends
      /// the selector and homologado combos for all three rows.
      /// </summary>
      protected void E278W2( )
      {
         // Cleared first so that a true value left over from an earlier handler does not stop this
         // one after its first subroutine call.
         returnInSub = false;
         // The flag is raised and echoed to the client before the subroutines run, so it is set
         // while they execute.
         AV85DynamicFiltersRemoving = true;
         AssignAttri("", false, "AV85DynamicFiltersRemoving", AV85DynamicFiltersRemoving);
         // Row two is switched off here, before the subroutines run and before the refresh, so the
         // refresh receives it as false.
         AV39DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV39DynamicFiltersEnabled2", AV39DynamicFiltersEnabled2);
         // Each subroutine is followed by a returnInSub check. An early return here skips the
         // reset on the flag below, so AV85DynamicFiltersRemoving stays true on both the server
         // and the client.
         S212( ) ;
         if (returnInSub) return;
         S222( ) ;
         if (returnInSub) return;
         S232( ) ;
         if (returnInSub) return;
         // Lowered again before the refresh, so gxgrGrid_refresh always receives false for this
         // flag from this handler.
         AV85DynamicFiltersRemoving = false;
         AssignAttri("", false, "AV85DynamicFiltersRemoving", AV85DynamicFiltersRemoving);
         // The condition is constant, so the refresh runs on every path that gets past the three
         // subroutines.
         if ( ! false )
         {
            // Arguments are positional and must keep this order. It runs: rows per page; for each
            // of the three filter rows its selector, operator and text or number values; then the
            // order, upload and SII dates with their To bounds; then the column filters, each with
            // its _Sel or _To partner; then the ordering, grid state, filter flags, authorization
            // flags and the current date.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
         }
         // The grid state is sent after the refresh, so the client receives it as it stands once
         // the refresh has returned.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         // Each combo is set before it is serialized, so the JavaScript source sent in the
         // "Values" property carries the current choice. Selectors are strings and only lose
         // trailing blanks.
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV40DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         // Operators are numbers formatted four wide with no decimals and then trimmed, so
         // operator 2 becomes "   2" and then "2", which is the text the combo compares against.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV63DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Homologado values are formatted one digit wide. For example, 1 becomes "1". A value of
         // two or more digits would not fit this width.
         cmbavPoi_homologado1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0));
         AssignProp("", false, cmbavPoi_homologado1_Internalname, "Values", cmbavPoi_homologado1.ToJavascriptSource(), true);
         cmbavPoi_homologado2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0));
         AssignProp("", false, cmbavPoi_homologado2_Internalname, "Values", cmbavPoi_homologado2.ToJavascriptSource(), true);
         cmbavPoi_homologado3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0));
         AssignProp("", false, cmbavPoi_homologado3_Internalname, "Values", cmbavPoi_homologado3.ToJavascriptSource(), true);
         // The columns selector and the manage-filters data are re-sent even though this handler
         // does not change them directly, so the client copy stays in step after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
      }

      /// <summary>
      /// Handles a click on the second row's field selector. It resets that row's operator to 0,
      /// runs one subroutine, and re-sends the operator combo. It does not refresh the grid, so the
      /// listed rows are unchanged until another handler refreshes.
      /// </summary>
      protected void E348W2( )
      {
         /* Dynamicfiltersselector2_Click Routine */
         returnInSub = false;
         // Resetting whenever the selector changes means no operator chosen for the previous field
         // carries over to the new one.
         AV41DynamicFiltersOperator2 = 0;
         // LTrimStr formats the number four wide and strips the leading blanks, so 0 is sent as
         // "0".
         AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
         // If the subroutine raises returnInSub, the combo re-send below is skipped. The client
         // then already holds the 0 attribute from the line above, but not a re-serialized combo.
         S132( ) ;
         if (returnInSub) return;
         // The combo is re-synced from AV41DynamicFiltersOperator2 after the subroutine, so any
         // value the subroutine leaves in that field is what the browser shows.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Handles a change to the order date range of filter row two. It echoes both bounds,
      /// refreshes the grid with the new range, and re-sends the three operator combos and the
      /// three structured variables. The selector and homologado combos are not re-sent here.
      /// </summary>
      protected void E188W2( )
      {
         /* Poi_order_date2_Onchange Routine */
         returnInSub = false;
         // Both bounds are formatted with the 99/99/9999 picture and sent together, even when only
         // one of them was edited, so the client shows both in the same format.
         AssignAttri("", false, "AV42POI_order_date2", context.localUtil.Format(AV42POI_order_date2, "99/99/9999"));
         AssignAttri("", false, "AV43POI_order_date_To2", context.localUtil.Format(AV43POI_order_date_To2, "99/99/9999"));
         // The refresh reads the fields directly. AV42POI_order_date2 and AV43POI_order_date_To2
         // already hold the values from the request, so the new range is part of the query.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
         // Operator combos for all three rows are re-serialized after the refresh, using the same
         // four-wide trimmed number format as the removal handler.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The columns selector, manage-filters data and grid state go back after the refresh, so
         // the client receives them as they stand after the query.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles a change to the upload date range of filter row two, following the same steps as
      /// the order date handler. Both bounds are echoed, the grid is refreshed, the three operator
      /// combos are re-sent, and then the three structured variables.
      /// </summary>
      protected void E198W2( )
      {
         /* Poi_uploadfecha2_Onchange Routine */
         returnInSub = false;
         // Both upload date bounds use the 99/99/9999 picture and are always sent as a pair.
         AssignAttri("", false, "AV53POI_UploadFecha2", context.localUtil.Format(AV53POI_UploadFecha2, "99/99/9999"));
         AssignAttri("", false, "AV54POI_UploadFecha_To2", context.localUtil.Format(AV54POI_UploadFecha_To2, "99/99/9999"));
         // Same positional argument list as the other refresh calls. AV53POI_UploadFecha2 and
         // AV54POI_UploadFecha_To2 sit in the row-two date and To-bound positions.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
         // Only the operator combos are re-sent. Selector and homologado combos keep whatever the
         // client already holds.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // As in the other handlers, the columns selector, manage-filters data and grid state are
         // sent last, after the refresh has run.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }

}
