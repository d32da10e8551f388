/*
 * Two Ajax event routines of the same paged grid page, each run after a dynamic filter row
 * changes. Each one echoes a pair of first-row date filter values back to the client as formatted
 * text, then rebuilds the grid by passing the page's full filter, ordering, grid-state and
 * authorization state to gxgrGrid_refresh. After the refresh it re-selects the operator value in
 * all three dynamic filter operator combos and sends the column selector, saved filter list and
 * grid state objects back in the Ajax response. The two routines differ only in which date pair
 * they echo back.
 */
using System;
using GeneXus.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
	public partial class poicrossww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs for the first dynamic filter row when the upload date range is the pair that needs
		/// re-echoing. It follows a fixed order: send the dates, refresh the grid, re-sync the
		/// operator combos, then send the structured outputs.
		/// </summary>
		protected void E168W2( )
		{
			/* Dynamicfilters1_Isautorized_Routine Routine */
			returnInSub = false;
			// Both ends of the upload date range go out as text built with the picture 99/99/9999,
			// so the client sees the same fixed-width layout for the start and the end date.
			AssignAttri("", false, "AV30POI_UploadFecha1", context.localUtil.Format(AV30POI_UploadFecha1, "99/99/9999"));
			AssignAttri("", false, "AV31POI_UploadFecha_To1", context.localUtil.Format(AV31POI_UploadFecha_To1, "99/99/9999"));
			// The refresh receives every filter variable the page keeps: three dynamic filter rows
			// with their selectors, operators and values, the enabled flags for rows two and
			// three, every column filter with its range or selection, the sort column and
			// direction, the grid state, the authorization flags and the current date. The grid is
			// therefore rebuilt from the whole filter state and not only from the row that
			// changed.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
			// Each combo's selection is reset from its numeric operator variable. Str renders the
			// value with a width of 4 and no decimals, and Trim removes the padding, so an
			// operator of 2 becomes the text "2" and not a padded string.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// CurrentValue is set before ToJavascriptSource is called, so the serialized combo
			// state pushed to the client's Values property already carries the new selection.
			// Operators 2 and 3 below repeat this same pair of steps for their own combos.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			/*  Sending Event outputs  */
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
			// The column selector, saved filter list and grid state are sent back as whole
			// structured objects. This happens after the refresh, so the client receives whatever
			// values they hold once the grid has been rebuilt.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Same sequence as E168W2, but for the first row's SII date range. Any change to the
		/// refresh argument list or to the output steps has to be made in both routines so they
		/// stay alike.
		/// </summary>
		protected void E178W2( )
		{
			/* Dynamicfilters2_Isautorized_Routine Routine */
			returnInSub = false;
			// The start and end of the SII date range are formatted with the same 99/99/9999
			// picture used for the upload dates in E168W2.
			AssignAttri("", false, "AV35POI_Syvevel_FechaSII1", context.localUtil.Format(AV35POI_Syvevel_FechaSII1, "99/99/9999"));
			AssignAttri("", false, "AV36POI_Syvevel_FechaSII_To1", context.localUtil.Format(AV36POI_Syvevel_FechaSII_To1, "99/99/9999"));
			// This argument list matches the one in E168W2 item for item, so both routines rebuild
			// the grid from the same set of filter, order and authorization values.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
			// All three operator combos are re-synced here as well, not just the first, and each
			// uses the same width-4 Str and Trim conversion.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			/*  Sending Event outputs  */
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
			// The outputs are sent in the same order as in E168W2: the column selector, then the
			// saved filter list, then the grid state.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}
}
