/*
 * Holds the Excel export's helper routines for the POICrossWW grid. They save and close the
 * workbook, and turn a nonzero spreadsheet error code into an empty file name plus an error
 * message. They also build the full column selector, merge a stored user layout over it, and
 * reload the grid's ordering and filter values from the session or from persisted storage into the
 * filter fields. The routines share the returnInSub flag: each one clears it on entry, and S121
 * sets it on error so its caller can stop at once. cleanup ends the run by closing cursors,
 * closing connections only when this procedure is the main program, and exiting.
 */
using System;

using GeneXus.Commons;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using System.Web;
using GeneXus.Programs;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace GeneXus.Programs
{
	public partial class poicrosswwexport : GXProcedure
	{
		/// <summary>
		/// Finishes the export by saving the workbook and then checking its error state. The Close
		/// at the end runs only on the success path. On failure, S121 has already closed the
		/// document, cleared the file name and set returnInSub, so the early return keeps the
		/// document from being closed a second time.
		/// </summary>
		protected void S191( )
		{
			/* 'EXPORTREPORT' Routine */
			returnInSub = false;
			// Save comes before the error check so that ErrCode reflects any failure from the save
			// itself, not just from earlier writes.
			AV11ExcelDocument.Save();
			// If the save failed, this call leaves AV12Filename empty and AV13ErrorMessage filled,
			// and returnInSub becomes true.
			S121 ();
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// Reads AV11ExcelDocument.ErrCode after a spreadsheet operation. A zero code leaves the
		/// file name, the message and the document untouched, and returnInSub stays false. Any
		/// nonzero code, positive or negative, takes the error branch.
		/// </summary>
		protected void S121( )
		{
			/* 'HANDLEEXCELERROR' Routine */
			returnInSub = false;
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				// Clearing the file name means the caller gets no path to a broken or half-written
				// workbook.
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				// The document is closed here on error, which is why callers must return as soon
				// as returnInSub is set instead of closing it again.
				AV11ExcelDocument.Close();
				returnInSub = true;
			}
		}

		/// <summary>
		/// Builds the export's column list from scratch and then overlays the user's saved layout.
		/// The 30 columns are registered in the order the calls appear, each with its POI_ key, a
		/// display text and true. That order is the default column order whenever no saved layout
		/// exists.
		/// </summary>
		protected void S151( )
		{
			/* 'INITIALIZECOLSELECTOR' Routine */
			returnInSub = false;
			// A new selector is created on every call, so columns from an earlier run never carry
			// over.
			AV93ColumnsSelector = new SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_dealer_number",  "",  "dealer_number",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_order_number",  "",  "order_number",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_suborder",  "",  "suborder",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_order_date",  "",  "order_date",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_order_mode",  "",  "order_mode",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_client_number",  "",  "client_number",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_customer_tax_number_rut",  "",  "customer_tax_number_rut",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_customer_first_name",  "",  "customer_first_name",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_customer_surname",  "",  "customer_surname",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_company_name",  "",  "company_name",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_customer_email",  "",  "customer_email",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_reception_date",  "",  "reception_date",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_recipt_date",  "",  "recipt_date",  true,  "");
			// The upload date and time columns take the short texts Fecha and Hora as display
			// text, unlike the field-named captions around them.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_UploadFecha",  "",  "Fecha",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_UploadHora",  "",  "Hora",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_vin",  "",  "vin",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_customer_salutation",  "",  "customer_salutation",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_license_plate",  "",  "license_plate",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_brand",  "",  "brand",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_model_designation",  "",  "model_designation",  true,  "");
			// The display texts for the Syvevel_ columns contain a space (for example
			// "Syvevel_Code SII"), so they differ from the key written after POI_.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_Syvevel_CodeSII",  "",  "Syvevel_Code SII",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_Syvevel_FolioSII",  "",  "Syvevel_Folio SII",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_Syvevel_FechaSII",  "",  "Syvevel_Fecha SII",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_Syvevel_CarAdvisor",  "",  "Syvevel_Car Advisor",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_Syvevel_TipoSII",  "",  "Syvevel_Tipo SII",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_Syvevel_Neto",  "",  "Syvevel_Neto",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_worker_name",  "",  "worker_name",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_Neto",  "",  "Neto",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_Bruto",  "",  "Bruto",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV93ColumnsSelector,  "POI_Homologado",  "",  "Homologado",  true,  "");
			// GXt_char1 acts as the out argument because the called procedure writes its result
			// through an out parameter. Whatever it held before the call is replaced.
			GXt_char1 = AV97UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "POICrossWWColumnsSelector", out  GXt_char1) ;
			AV97UserCustomValue = GXt_char1;
			// The saved layout is applied only when it is non-blank after trailing spaces are
			// trimmed. An empty or all-space value keeps the 30 defaults exactly as added above.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV97UserCustomValue)) )
			{
				// The saved XML is parsed into the auxiliary selector first, so the freshly built
				// AV93ColumnsSelector is still intact when the two are merged.
				AV94ColumnsSelectorAux.FromXml(AV97UserCustomValue, null, "", "");
				// Both selectors are passed by ref, and the update is applied to
				// AV93ColumnsSelector using the stored state in AV94ColumnsSelectorAux.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV94ColumnsSelectorAux, ref  AV93ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Restores the grid's ordering and filter values so the export matches what the user sees.
		/// The session copy is preferred. The persisted copy from loadgridstate is read only when
		/// the session value is an empty string.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// StrCmp against "" returning 0 is the test for a missing session entry.
			if ( StringUtil.StrCmp(AV89Session.Get("POICrossWWGridState"), "") == 0 )
			{
				AV91GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "POICrossWWGridState"), null, "", "");
			}
			else
			{
				AV91GridState.FromXml(AV89Session.Get("POICrossWWGridState"), null, "", "");
			}
			// Ordering is copied before the filter loop. It does not depend on any filter value,
			// so a grid state with no filters still sets it.
			AV17OrderedBy = AV91GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV91GridState.gxTpr_Ordereddsc;
			// The filter collection is walked with a 1-based index, matching the Item accessor
			// used below. With three filter values, the loop reads items 1, 2 and 3 and stops when
			// the index reaches 4.
			AV339GXV4 = 1;
			while ( AV339GXV4 <= AV91GridState.gxTpr_Filtervalues.Count )
			{
				AV92GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV91GridState.gxTpr_Filtervalues.Item(AV339GXV4));
				// Each filter value is matched by exact name. A plain name holds the typed text
				// filter and the _SEL form holds the selected value; both are kept as raw strings.
				// A name that matches no branch is ignored, so unknown or stale filter entries do
				// no harm.
				if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_DEALER_NUMBER") == 0 )
				{
					AV104TFPOI_dealer_number = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_DEALER_NUMBER_SEL") == 0 )
				{
					AV105TFPOI_dealer_number_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_NUMBER") == 0 )
				{
					AV106TFPOI_order_number = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_NUMBER_SEL") == 0 )
				{
					AV107TFPOI_order_number_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SUBORDER") == 0 )
				{
					AV108TFPOI_suborder = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SUBORDER_SEL") == 0 )
				{
					AV109TFPOI_suborder_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_DATE") == 0 )
				{
					// Date filters are ranges. Value gives the lower bound and Valueto gives the
					// upper bound, and both are converted with the same CToD format argument used
					// for every date filter here.
					AV110TFPOI_order_date = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Value, 2);
					AV111TFPOI_order_date_To = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_MODE") == 0 )
				{
					AV112TFPOI_order_mode = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_MODE_SEL") == 0 )
				{
					AV113TFPOI_order_mode_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CLIENT_NUMBER") == 0 )
				{
					AV114TFPOI_client_number = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CLIENT_NUMBER_SEL") == 0 )
				{
					AV115TFPOI_client_number_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
				{
					AV116TFPOI_customer_tax_number_rut = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_TAX_NUMBER_RUT_SEL") == 0 )
				{
					AV117TFPOI_customer_tax_number_rut_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_FIRST_NAME") == 0 )
				{
					AV118TFPOI_customer_first_name = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_FIRST_NAME_SEL") == 0 )
				{
					AV119TFPOI_customer_first_name_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SURNAME") == 0 )
				{
					AV120TFPOI_customer_surname = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SURNAME_SEL") == 0 )
				{
					AV121TFPOI_customer_surname_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_COMPANY_NAME") == 0 )
				{
					AV122TFPOI_company_name = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_COMPANY_NAME_SEL") == 0 )
				{
					AV123TFPOI_company_name_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_EMAIL") == 0 )
				{
					AV124TFPOI_customer_email = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_EMAIL_SEL") == 0 )
				{
					AV125TFPOI_customer_email_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_RECEPTION_DATE") == 0 )
				{
					AV126TFPOI_reception_date = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Value, 2);
					AV127TFPOI_reception_date_To = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_RECIPT_DATE") == 0 )
				{
					AV128TFPOI_recipt_date = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Value, 2);
					AV129TFPOI_recipt_date_To = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_UPLOADFECHA") == 0 )
				{
					AV130TFPOI_UploadFecha = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Value, 2);
					AV131TFPOI_UploadFecha_To = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_UPLOADHORA") == 0 )
				{
					// The upload hour is filtered as text with a _SEL variant, not as a date range
					// like the upload date.
					AV132TFPOI_UploadHora = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_UPLOADHORA_SEL") == 0 )
				{
					AV133TFPOI_UploadHora_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_VIN") == 0 )
				{
					AV134TFPOI_vin = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_VIN_SEL") == 0 )
				{
					AV135TFPOI_vin_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SALUTATION") == 0 )
				{
					AV140TFPOI_customer_salutation = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SALUTATION_SEL") == 0 )
				{
					AV141TFPOI_customer_salutation_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_LICENSE_PLATE") == 0 )
				{
					AV144TFPOI_license_plate = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_LICENSE_PLATE_SEL") == 0 )
				{
					AV145TFPOI_license_plate_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_BRAND") == 0 )
				{
					AV148TFPOI_brand = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_BRAND_SEL") == 0 )
				{
					AV149TFPOI_brand_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_MODEL_DESIGNATION") == 0 )
				{
					AV154TFPOI_model_designation = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_MODEL_DESIGNATION_SEL") == 0 )
				{
					AV155TFPOI_model_designation_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_CODESII") == 0 )
				{
					// Numeric range bounds are parsed with "." as the decimal separator and then
					// narrowed to short. The cast drops any fraction, so a stored "12.7" becomes
					// 12.
					AV160TFPOI_Syvevel_CodeSII = (short)(NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Value, "."));
					AV161TFPOI_Syvevel_CodeSII_To = (short)(NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_FOLIOSII") == 0 )
				{
					// The folio bounds are narrowed to long, so the same truncation applies:
					// "300.9" becomes 300.
					AV162TFPOI_Syvevel_FolioSII = (long)(NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Value, "."));
					AV163TFPOI_Syvevel_FolioSII_To = (long)(NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_FECHASII") == 0 )
				{
					AV164TFPOI_Syvevel_FechaSII = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Value, 2);
					AV165TFPOI_Syvevel_FechaSII_To = context.localUtil.CToD( AV92GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_CARADVISOR") == 0 )
				{
					AV166TFPOI_Syvevel_CarAdvisor = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_CARADVISOR_SEL") == 0 )
				{
					AV167TFPOI_Syvevel_CarAdvisor_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_TIPOSII") == 0 )
				{
					AV168TFPOI_Syvevel_TipoSII = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_TIPOSII_SEL") == 0 )
				{
					AV169TFPOI_Syvevel_TipoSII_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_NETO") == 0 )
				{
					// The amount filters keep the parsed value without an integer cast, so decimal
					// bounds such as "1500.50" are preserved.
					AV172TFPOI_Syvevel_Neto = NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Value, ".");
					AV173TFPOI_Syvevel_Neto_To = NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_WORKER_NAME") == 0 )
				{
					AV178TFPOI_worker_name = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_WORKER_NAME_SEL") == 0 )
				{
					AV179TFPOI_worker_name_Sel = AV92GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_NETO") == 0 )
				{
					// Neto and Bruto follow the same from/to pattern as Syvevel_Neto, using Value
					// and Valueto.
					AV192TFPOI_Neto = NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Value, ".");
					AV193TFPOI_Neto_To = NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_BRUTO") == 0 )
				{
					AV194TFPOI_Bruto = NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Value, ".");
					AV195TFPOI_Bruto_To = NumberUtil.Val( AV92GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV92GridStateFilterValue.gxTpr_Name, "TFPOI_HOMOLOGADO_SEL") == 0 )
				{
					// The raw JSON string is kept in AV206TFPOI_Homologado_SelsJson and also
					// parsed into the AV207TFPOI_Homologado_Sels collection.
					AV206TFPOI_Homologado_SelsJson = AV92GridStateFilterValue.gxTpr_Value;
					AV207TFPOI_Homologado_Sels.FromJSonString(AV206TFPOI_Homologado_SelsJson, null);
				}
				// The index advances after every item, matched or not, so the loop always ends
				// once it passes Count.
				AV339GXV4 = (int)(AV339GXV4+1);
			}
		}

		/// <summary>
		/// The title routine only resets returnInSub, so calling it writes nothing to the workbook
		/// and never asks the caller to stop.
		/// </summary>
		protected void S172( )
		{
			/* 'EXPORTREPORTTITLE' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Like the title routine, the filters routine only resets the flag and adds no rows to the
		/// workbook.
		/// </summary>
		protected void S182( )
		{
			/* 'EXPORTREPORTFILTERS' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Releases resources at the end of the procedure, in a fixed order: cursors first, then
		/// connections, then exit.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure runs as the main program. When it is
			// called from another program, the context's connections are left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has an empty body; cleanup still calls it as its first step.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

	}

}
