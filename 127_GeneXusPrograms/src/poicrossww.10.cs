/*
 * Handles AJAX events for a grid page with up to three dynamic filter rows: removing the third
 * row, changing which field the third row filters on, and editing the third row's order-date or
 * upload-date range. Each handler changes page variables and sends them back to the client through
 * AssignAttri, AssignProp and ajax_rsp_assign_sdt_attri. The removal and date handlers also reload
 * the grid through gxgrGrid_refresh, passing the full filter, column, ordering and authorization
 * state. The returnInSub field is shared with the called S routines: each handler clears it, the
 * routines may set it, and the handler stops as soon as it is set.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class poicrossww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
	   /// <summary>
	   /// Removes the third dynamic filter row. It disables that row, runs three routines in a
	   /// fixed order while a removing flag is raised, and then reloads the grid. Finally it
	   /// re-synchronizes every selector, operator and Homologado combo box, so the page shows the
	   /// values the server now holds.
	   /// </summary>
	   protected void E288W2( )
	{
		// Cleared first so that a value left over from an earlier event cannot stop this handler
		// before it does anything.
		returnInSub = false;
		// Raised only while S212, S222 and S232 run, and sent to the client. It is lowered again
		// before the refresh, so gxgrGrid_refresh always receives false from this handler.
		AV85DynamicFiltersRemoving = true;
		AssignAttri("", false, "AV85DynamicFiltersRemoving", AV85DynamicFiltersRemoving);
		// The third row is disabled before the routines run, so they already see it as off.
		AV62DynamicFiltersEnabled3 = false;
		AssignAttri("", false, "AV62DynamicFiltersEnabled3", AV62DynamicFiltersEnabled3);
		// Each of the three routine calls is followed by a returnInSub check. If a routine sets
		// the flag, the handler returns at once. In that case the removing flag stays true on the
		// client, and both the grid refresh and the combo synchronization are skipped.
		S212( ) ;
		if ( returnInSub )
		{
			// Setting true again keeps the flag raised for the caller; the return under if (true)
			// is unconditional.
			returnInSub = true;
			if (true) return;
		}
		S222( ) ;
		if ( returnInSub )
		{
			returnInSub = true;
			if (true) return;
		}
		S232( ) ;
		if ( returnInSub )
		{
			returnInSub = true;
			if (true) return;
		}
		// Lowered only after all three routines have finished without setting returnInSub.
		AV85DynamicFiltersRemoving = false;
		AssignAttri("", false, "AV85DynamicFiltersRemoving", AV85DynamicFiltersRemoving);
		// The arguments are positional and must match the parameter order of gxgrGrid_refresh
		// exactly. The same list appears in all three refreshing handlers in this file, so any
		// change to that signature has to be made in each of them.
		gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
		// The grid state is sent to the client after the refresh, so the client receives
		// AV11GridState as it stands once the reload is done.
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		// Selector values are strings and are only right-trimmed. Each CurrentValue assignment is
		// followed by an AssignProp that sends the combo's whole value list, as JavaScript source,
		// to the client.
		cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV40DynamicFiltersSelector2);
		AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
		// Operator values are numbers, formatted with Str at width 4 and no decimals and then
		// trimmed; for example, 2 becomes "   2" and then "2". This matches the text the combo
		// holds for that option.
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
		// Homologado values are formatted at width 1, so these combos expect single-digit codes; 0
		// becomes "0".
		cmbavPoi_homologado1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0));
		AssignProp("", false, cmbavPoi_homologado1_Internalname, "Values", cmbavPoi_homologado1.ToJavascriptSource(), true);
		cmbavPoi_homologado2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0));
		AssignProp("", false, cmbavPoi_homologado2_Internalname, "Values", cmbavPoi_homologado2.ToJavascriptSource(), true);
		cmbavPoi_homologado3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0));
		AssignProp("", false, cmbavPoi_homologado3_Internalname, "Values", cmbavPoi_homologado3.ToJavascriptSource(), true);
		// The column selector and the saved-filter data are sent as whole structured values, not
		// as single attributes.
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
	}

	/// <summary>
	/// Runs when the third row's selected field changes. It resets that row's operator, runs S142,
	/// and then re-synchronizes the operator combo unless S142 set returnInSub.
	/// </summary>
	protected void E368W2( )
	{
		/* Dynamicfilters3_Dsplychnge Routine */
		returnInSub = false;
		// Resetting to 0 means an operator chosen for the previously selected field is not kept
		// for the new one.
		AV64DynamicFiltersOperator3 = 0;
		// Sent to the client as the number left-trimmed at width 4, so 0 is sent as "0".
		AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
		S142 ();
		// If S142 sets returnInSub, the operator combo is not updated here. Its CurrentValue then
		// stays behind the reset variable.
		if (returnInSub) return;
		// The operator combo's CurrentValue is set from the reset variable, so the page shows the
		// operator the server holds.
		cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
		AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
	}

	/// <summary>
	/// Runs when the third row's order date changes. It echoes the From and To dates back to the
	/// client, reloads the grid with the full filter state, and re-synchronizes the three operator
	/// combos and the structured values.
	/// </summary>
	protected void E218W2( )
	{
		/* Poi_order_date3_Onchange Routine */
		returnInSub = false;
		// Both ends of the range are sent back formatted with the 99/99/9999 mask, so the client
		// fields show the server's normalized dates.
		AssignAttri("", false, "AV65POI_order_date3", context.localUtil.Format(AV65POI_order_date3, "99/99/9999"));
		AssignAttri("", false, "AV66POI_order_date_To3", context.localUtil.Format(AV66POI_order_date_To3, "99/99/9999"));
		// The grid is reloaded with the new date range already stored in AV65POI_order_date3 and
		// AV66POI_order_date_To3, which are among the positional arguments.
		gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
		// Only the three operator combos are re-synchronized here. The selector and Homologado
		// combos are left as they are, unlike in the row-removal handler.
		cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
		AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
		cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
		AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
		cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
		AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
		// Column selector, saved-filter data and grid state are sent after the refresh, so the
		// client receives their values as they stand after the reload.
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
	}

	/// <summary>
	/// Runs when the third row's upload date changes. It follows the same steps as the order-date
	/// handler, but for the AV76POI_UploadFecha3 and AV77POI_UploadFecha_To3 pair.
	/// </summary>
	protected void E228W2( )
	{
		/* Poi_uploadfecha3_Onchange Routine */
		returnInSub = false;
		// Both upload-date bounds are echoed back with the 99/99/9999 mask before the reload.
		AssignAttri("", false, "AV76POI_UploadFecha3", context.localUtil.Format(AV76POI_UploadFecha3, "99/99/9999"));
		AssignAttri("", false, "AV77POI_UploadFecha_To3", context.localUtil.Format(AV77POI_UploadFecha_To3, "99/99/9999"));
		// The same positional argument list as the other refreshing handlers; the new upload-date
		// bounds reach the grid through AV76POI_UploadFecha3 and AV77POI_UploadFecha_To3.
		gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
		// As in the order-date handler, only the operator combos are re-synchronized, each through
		// a trimmed width-4 number followed by an AssignProp of its value list.
		cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
		AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
		cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
		AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
		cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
		AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
	}
	}
}
