/*
 * Handles two server-side events of a grid page that has three dynamic filter rows, in a partial
 * class that shares its fields with the rest of the page. E238W2 echoes the third row's SII date
 * range to the client and reloads the grid. E378W2 clears whichever date range the third row's
 * selector names, runs that selector's subroutine and reloads the grid. Both events end the same
 * way: they resync the three operator combos from their integer fields and resend the columns
 * selector, manage-filters data and grid state objects to the AJAX response. The grid refresh
 * reads the whole filter and ordering state from the page's fields as positional arguments, so a
 * field must be changed before that call for the refresh to see it.
 */
using GeneXus;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Web;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class poicrossww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Echoes the third filter row's SII date range to the client and reloads the grid with the
      /// current filter state, then syncs the operator combos and the state objects. It assigns no
      /// filter field itself; every value it sends out is read as it stands when the event runs.
      /// </summary>
      protected void E238W2( )
      {
         // The flag is checked after subroutine calls elsewhere in this class. Resetting it at
         // entry keeps a value left over from an earlier event from being read as a request to
         // stop.
         returnInSub = false;
         // Sends the start date to the client formatted with the 99/99/9999 picture (two digits,
         // two digits, four digits), so the page field shows the server value in that layout.
         AssignAttri("", false, "AV81POI_Syvevel_FechaSII3", context.localUtil.Format(AV81POI_Syvevel_FechaSII3, "99/99/9999"));
         // The end of the same range is sent in the same way. Both bounds go out together, so the
         // page holds the same pair that the grid refresh below receives.
         AssignAttri("", false, "AV82POI_Syvevel_FechaSII_To3", context.localUtil.Format(AV82POI_Syvevel_FechaSII_To3, "99/99/9999"));
         // Reloads the grid from the page's fields. The arguments are the rows per page, the three
         // dynamic filter rows (selector, operator and the values each selector can use, including
         // from/to dates), the execution step, which rows are enabled, the columns selector and
         // the program name. They also include every column filter with its _Sel or _To partner,
         // the ordering, the grid state, two authorization flags and the current date. The
         // arguments are positional, so their order must match the method's parameter list, and a
         // new filter field has to be added at every such call.
         gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
         // The integer operator is cast to decimal for Str, which renders it in a width of 4 with
         // no decimals. Trim then drops the padding, so an operator of 2 becomes "2" before it is
         // set as the combo's current value.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Pushes the combo's items and selected value to the client as JavaScript source under
         // the Values property. Without this, the page's combo would not reflect the server-side
         // operator field.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Rows two and three follow the same pattern, each with its own operator field and combo
         // control.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The three structured objects are sent whole, and after the refresh call. Whatever state
         // they hold at that point, including any change made during the refresh, is what reaches
         // the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Clears the third filter row's date range for whichever of the three date selectors that
      /// row holds, runs the matching subroutine and reloads the grid. Any other selector value
      /// falls through every branch: nothing is cleared, no subroutine runs and the grid is not
      /// refreshed, but the combo and object sync at the end still runs.
      /// </summary>
      protected void E378W2( )
      {
         // Reset before any subroutine call, so only a stop request raised during this event can
         // make it return early.
         returnInSub = false;
         // StrCmp returns 0 on a match, and the three tests form one if/else chain, so at most one
         // range is cleared per call. For example, with the selector "POI_UPLOADFECHA" the first
         // test fails, and the second branch clears AV76POI_UploadFecha3 and
         // AV77POI_UploadFecha_To3 and then calls S312.
         if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_ORDER_DATE") == 0 )
         {
            // DateTime.MinValue is the cleared value for both bounds. Each assignment is followed
            // by sending the formatted value, so the client copy matches the server field.
            AV65POI_order_date3 = DateTime.MinValue;
            AssignAttri("", false, "AV65POI_order_date3", context.localUtil.Format(AV65POI_order_date3, "99/99/9999"));
            AV66POI_order_date_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV66POI_order_date_To3", context.localUtil.Format(AV66POI_order_date_To3, "99/99/9999"));
            // Called only after both bounds are cleared, so the subroutine sees the emptied range.
            S302 ();
            // If the subroutine set returnInSub, the event stops here. The grid is not refreshed
            // and the trailing combo and object sync is skipped too, although the cleared dates
            // have already been sent to the client.
            if (returnInSub) return;
            // Same positional refresh as in E238W2, now with the cleared AV65POI_order_date3 and
            // AV66POI_order_date_To3 among the arguments.
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_UPLOADFECHA") == 0 )
         {
            // Upload date branch: the same clearing steps applied to the upload date pair,
            // followed by S312.
            AV76POI_UploadFecha3 = DateTime.MinValue;
            AssignAttri("", false, "AV76POI_UploadFecha3", context.localUtil.Format(AV76POI_UploadFecha3, "99/99/9999"));
            AV77POI_UploadFecha_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV77POI_UploadFecha_To3", context.localUtil.Format(AV77POI_UploadFecha_To3, "99/99/9999"));
            // Same early-return rule as in the order date branch: a set flag skips the refresh and
            // everything after it.
            S312 ();
            if (returnInSub) return;
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_FECHASII") == 0 )
         {
            // SII date branch: clears the same pair that E238W2 echoes to the client, then calls
            // S322 under the same early-return rule.
            AV81POI_Syvevel_FechaSII3 = DateTime.MinValue;
            AssignAttri("", false, "AV81POI_Syvevel_FechaSII3", context.localUtil.Format(AV81POI_Syvevel_FechaSII3, "99/99/9999"));
            AV82POI_Syvevel_FechaSII_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV82POI_Syvevel_FechaSII_To3", context.localUtil.Format(AV82POI_Syvevel_FechaSII_To3, "99/99/9999"));
            S322 ();
            if (returnInSub) return;
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
         }
         // Reached after any branch, including when no selector matched. The operator combos and
         // the objects below are therefore resent even when the grid was not refreshed; only an
         // early return above skips them.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The same three objects as at the end of E238W2, sent as the last step of the event.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }
}
