/*
 * Rebuilds the server-side state of the POICross record form at the start of a request and decides
 * whether processing may go on. On a POST it first restores the old key and column values from the
 * Z hidden fields. It then reads every editable field, range-checks numbers, validates dates and
 * sets the n null flags, and checks the posted hsh hash before handing over to standaloneNotModal.
 * On any other request it runs standaloneNotModal first, then loads the record for the viewer in
 * display mode or fetches it by primary key for the current mode. Problems are collected in
 * GX_msglist and signalled through AnyError.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using Jalnora.Security;
namespace GeneXus.Programs
{
	public partial class poicross : GeneXus.Http.GXDataArea ,
	                        System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs before the form is processed and reports trouble only through state: AnyError ends
		/// at 1 when a field fails validation, when the security hash fails, or when the record to
		/// work on is not found.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 only while E111Q2 runs, so anything that tests the flag during
			// that call sees the start phase; it is set to 1 straight after.
			context.wbGlbDoneStart = 0;
			E111Q2 ();
			context.wbGlbDoneStart = 1;
			// Default properties are applied after E111Q2, so a property set by both ends with the
			// default value; swapping these two calls changes what the page shows.
			assign_properties_default( ) ;
			// If E111Q2 or the default assignment already raised an error, nothing below runs and
			// no posted field is read.
			if ( (0 == AnyError) )
			{
				// StrCmp returning 0 means an exact match, so only a request whose method is
				// exactly "POST" restores posted state; every other method takes the else branch
				// further down.
				if ( ( GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
				{
					// The Z fields hold the values the record had when the page was rendered,
					// posted back as hidden inputs; the hash check compares the key parts among
					// them with the A key fields.
					Z1331POI_dealer_number = cgiGet( "Z1331POI_dealer_number");
					Z1332POI_order_number = cgiGet( "Z1332POI_order_number");
					Z1371POI_suborder = cgiGet( "Z1371POI_suborder");
					// Z dates are parsed with format code 0, while the visible date inputs below
					// are validated and parsed with code 2.
					Z1373POI_order_date = context.localUtil.CToD( cgiGet( "Z1373POI_order_date"), 0);
					// This flag is computed from the A field as it stands before the visible
					// inputs are read; the A fields are overwritten below and every n flag is
					// computed again there, so the final null state follows the posted form
					// values.
					n1373POI_order_date = ((DateTime.MinValue==A1373POI_order_date) ? true : false);
					Z1378POI_order_mode = cgiGet( "Z1378POI_order_mode");
					n1378POI_order_mode = (String.IsNullOrEmpty(StringUtil.RTrim( A1378POI_order_mode)) ? true : false);
					Z1370POI_client_number = cgiGet( "Z1370POI_client_number");
					n1370POI_client_number = (String.IsNullOrEmpty(StringUtil.RTrim( A1370POI_client_number)) ? true : false);
					Z1333POI_customer_tax_number_rut = cgiGet( "Z1333POI_customer_tax_number_rut");
					n1333POI_customer_tax_number_rut = (String.IsNullOrEmpty(StringUtil.RTrim( A1333POI_customer_tax_number_rut)) ? true : false);
					Z1334POI_customer_first_name = cgiGet( "Z1334POI_customer_first_name");
					n1334POI_customer_first_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1334POI_customer_first_name)) ? true : false);
					Z1335POI_customer_surname = cgiGet( "Z1335POI_customer_surname");
					n1335POI_customer_surname = (String.IsNullOrEmpty(StringUtil.RTrim( A1335POI_customer_surname)) ? true : false);
					Z1372POI_company_name = cgiGet( "Z1372POI_company_name");
					n1372POI_company_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1372POI_company_name)) ? true : false);
					Z1336POI_customer_email = cgiGet( "Z1336POI_customer_email");
					n1336POI_customer_email = (String.IsNullOrEmpty(StringUtil.RTrim( A1336POI_customer_email)) ? true : false);
					Z1337POI_reception_date = context.localUtil.CToD( cgiGet( "Z1337POI_reception_date"), 0);
					n1337POI_reception_date = ((DateTime.MinValue==A1337POI_reception_date) ? true : false);
					Z1338POI_recipt_date = context.localUtil.CToD( cgiGet( "Z1338POI_recipt_date"), 0);
					n1338POI_recipt_date = ((DateTime.MinValue==A1338POI_recipt_date) ? true : false);
					Z1339POI_UploadFecha = context.localUtil.CToD( cgiGet( "Z1339POI_UploadFecha"), 0);
					n1339POI_UploadFecha = ((DateTime.MinValue==A1339POI_UploadFecha) ? true : false);
					Z1340POI_UploadHora = cgiGet( "Z1340POI_UploadHora");
					n1340POI_UploadHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1340POI_UploadHora)) ? true : false);
					Z1341POI_vin = cgiGet( "Z1341POI_vin");
					n1341POI_vin = (String.IsNullOrEmpty(StringUtil.RTrim( A1341POI_vin)) ? true : false);
					Z1342POI_customer_phone = cgiGet( "Z1342POI_customer_phone");
					n1342POI_customer_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A1342POI_customer_phone)) ? true : false);
					Z1343POI_customer_address = cgiGet( "Z1343POI_customer_address");
					n1343POI_customer_address = (String.IsNullOrEmpty(StringUtil.RTrim( A1343POI_customer_address)) ? true : false);
					Z1344POI_customer_salutation = cgiGet( "Z1344POI_customer_salutation");
					n1344POI_customer_salutation = (String.IsNullOrEmpty(StringUtil.RTrim( A1344POI_customer_salutation)) ? true : false);
					Z1345POI_customer_city = cgiGet( "Z1345POI_customer_city");
					n1345POI_customer_city = (String.IsNullOrEmpty(StringUtil.RTrim( A1345POI_customer_city)) ? true : false);
					Z1346POI_license_plate = cgiGet( "Z1346POI_license_plate");
					n1346POI_license_plate = (String.IsNullOrEmpty(StringUtil.RTrim( A1346POI_license_plate)) ? true : false);
					Z1347POI_mileage = cgiGet( "Z1347POI_mileage");
					n1347POI_mileage = (String.IsNullOrEmpty(StringUtil.RTrim( A1347POI_mileage)) ? true : false);
					Z1348POI_brand = cgiGet( "Z1348POI_brand");
					n1348POI_brand = (String.IsNullOrEmpty(StringUtil.RTrim( A1348POI_brand)) ? true : false);
					Z1349POI_first_registration_date = context.localUtil.CToD( cgiGet( "Z1349POI_first_registration_date"), 0);
					n1349POI_first_registration_date = ((DateTime.MinValue==A1349POI_first_registration_date) ? true : false);
					Z1350POI_model_code = cgiGet( "Z1350POI_model_code");
					n1350POI_model_code = (String.IsNullOrEmpty(StringUtil.RTrim( A1350POI_model_code)) ? true : false);
					Z1351POI_model_designation = cgiGet( "Z1351POI_model_designation");
					n1351POI_model_designation = (String.IsNullOrEmpty(StringUtil.RTrim( A1351POI_model_designation)) ? true : false);
					Z1353POI_Syvevel_TipoDocto = cgiGet( "Z1353POI_Syvevel_TipoDocto");
					n1353POI_Syvevel_TipoDocto = (String.IsNullOrEmpty(StringUtil.RTrim( A1353POI_Syvevel_TipoDocto)) ? true : false);
					Z1354POI_Syvevel_Giro = cgiGet( "Z1354POI_Syvevel_Giro");
					n1354POI_Syvevel_Giro = (String.IsNullOrEmpty(StringUtil.RTrim( A1354POI_Syvevel_Giro)) ? true : false);
					// CToN yields a decimal that is cast to short here; the visible-field check
					// further down limits the same column to 0..999, which fits a short.
					Z1355POI_Syvevel_CodeSII = (short)(context.localUtil.CToN( cgiGet( "Z1355POI_Syvevel_CodeSII"), ",", "."));
					n1355POI_Syvevel_CodeSII = ((0==A1355POI_Syvevel_CodeSII) ? true : false);
					// Cast to long because the visible field for this column allows up to
					// 9999999999, which is larger than an int can hold.
					Z1356POI_Syvevel_FolioSII = (long)(context.localUtil.CToN( cgiGet( "Z1356POI_Syvevel_FolioSII"), ",", "."));
					n1356POI_Syvevel_FolioSII = ((0==A1356POI_Syvevel_FolioSII) ? true : false);
					Z1357POI_Syvevel_FechaSII = context.localUtil.CToD( cgiGet( "Z1357POI_Syvevel_FechaSII"), 0);
					n1357POI_Syvevel_FechaSII = ((DateTime.MinValue==A1357POI_Syvevel_FechaSII) ? true : false);
					Z1358POI_Syvevel_CarAdvisor = cgiGet( "Z1358POI_Syvevel_CarAdvisor");
					n1358POI_Syvevel_CarAdvisor = (String.IsNullOrEmpty(StringUtil.RTrim( A1358POI_Syvevel_CarAdvisor)) ? true : false);
					Z1359POI_Syvevel_TipoSII = cgiGet( "Z1359POI_Syvevel_TipoSII");
					n1359POI_Syvevel_TipoSII = (String.IsNullOrEmpty(StringUtil.RTrim( A1359POI_Syvevel_TipoSII)) ? true : false);
					// Amount columns keep the decimal from CToN with no cast, so their fractional
					// digits survive.
					Z1374POI_Syvevel_Descuento = context.localUtil.CToN( cgiGet( "Z1374POI_Syvevel_Descuento"), ",", ".");
					n1374POI_Syvevel_Descuento = ((Convert.ToDecimal(0)==A1374POI_Syvevel_Descuento) ? true : false);
					Z1375POI_Syvevel_Neto = context.localUtil.CToN( cgiGet( "Z1375POI_Syvevel_Neto"), ",", ".");
					n1375POI_Syvevel_Neto = ((Convert.ToDecimal(0)==A1375POI_Syvevel_Neto) ? true : false);
					Z1376POI_Syvevel_Bruto = context.localUtil.CToN( cgiGet( "Z1376POI_Syvevel_Bruto"), ",", ".");
					n1376POI_Syvevel_Bruto = ((Convert.ToDecimal(0)==A1376POI_Syvevel_Bruto) ? true : false);
					Z1360POI_service_advisor_name = cgiGet( "Z1360POI_service_advisor_name");
					n1360POI_service_advisor_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1360POI_service_advisor_name)) ? true : false);
					Z1361POI_worker_name = cgiGet( "Z1361POI_worker_name");
					n1361POI_worker_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1361POI_worker_name)) ? true : false);
					Z1362POI_Labor = context.localUtil.CToN( cgiGet( "Z1362POI_Labor"), ",", ".");
					n1362POI_Labor = ((Convert.ToDecimal(0)==A1362POI_Labor) ? true : false);
					Z1363POI_Spare_part = context.localUtil.CToN( cgiGet( "Z1363POI_Spare_part"), ",", ".");
					n1363POI_Spare_part = ((Convert.ToDecimal(0)==A1363POI_Spare_part) ? true : false);
					Z1364POI_Spare_part_Lub = context.localUtil.CToN( cgiGet( "Z1364POI_Spare_part_Lub"), ",", ".");
					n1364POI_Spare_part_Lub = ((Convert.ToDecimal(0)==A1364POI_Spare_part_Lub) ? true : false);
					Z1365POI_Other = context.localUtil.CToN( cgiGet( "Z1365POI_Other"), ",", ".");
					n1365POI_Other = ((Convert.ToDecimal(0)==A1365POI_Other) ? true : false);
					Z1352POI_Panol = context.localUtil.CToN( cgiGet( "Z1352POI_Panol"), ",", ".");
					n1352POI_Panol = ((Convert.ToDecimal(0)==A1352POI_Panol) ? true : false);
					Z1366POI_discount = context.localUtil.CToN( cgiGet( "Z1366POI_discount"), ",", ".");
					n1366POI_discount = ((Convert.ToDecimal(0)==A1366POI_discount) ? true : false);
					Z1367POI_Neto = context.localUtil.CToN( cgiGet( "Z1367POI_Neto"), ",", ".");
					n1367POI_Neto = ((Convert.ToDecimal(0)==A1367POI_Neto) ? true : false);
					Z1368POI_Bruto = context.localUtil.CToN( cgiGet( "Z1368POI_Bruto"), ",", ".");
					n1368POI_Bruto = ((Convert.ToDecimal(0)==A1368POI_Bruto) ? true : false);
					Z1369POI_recipt_number = cgiGet( "Z1369POI_recipt_number");
					n1369POI_recipt_number = (String.IsNullOrEmpty(StringUtil.RTrim( A1369POI_recipt_number)) ? true : false);
					Z1377POI_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z1377POI_Homologado"), ",", "."));
					n1377POI_Homologado = ((0==A1377POI_Homologado) ? true : false);
					Z1379POI_order_type_mode = cgiGet( "Z1379POI_order_type_mode");
					n1379POI_order_type_mode = (String.IsNullOrEmpty(StringUtil.RTrim( A1379POI_order_type_mode)) ? true : false);
					// IsConfirmed and IsModified come back from the page as numbers and carry the
					// form's confirmation and change state across round trips.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// Gx_mode is the mode posted by the page; it feeds the hash below, and the
					// value "INS" changes when the hash is checked.
					Gx_mode = cgiGet( "Mode");
					// The AV variables carry the key the page was opened with, separately from the
					// A key fields read from the editable inputs.
					AV7POI_dealer_number = cgiGet( "vPOI_DEALER_NUMBER");
					AV8POI_order_number = cgiGet( "vPOI_ORDER_NUMBER");
					AV9POI_suborder = cgiGet( "vPOI_SUBORDER");
					// The DVPANEL_TABLEATTRIBUTES properties are read back from hidden fields so
					// the panel is rebuilt on the server with the settings it had in the browser;
					// flags go through StrToBool and the control type through CToN cast to int.
					Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
					Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
					Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled"));
					Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width");
					Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height");
					Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth"));
					Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight"));
					Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls");
					Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader"));
					Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title");
					Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible"));
					Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed"));
					Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
					Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition");
					Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll"));
					Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible"));
					Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
					// Key parts are read as plain text with no validation; their comparison with
					// the Z values below decides whether the hash must match.
					A1331POI_dealer_number = cgiGet( edtPOI_dealer_number_Internalname);
					// Each AssignAttri call reports the new value under the attribute's name, so
					// the page reflects what the server now holds.
					AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
					A1332POI_order_number = cgiGet( edtPOI_order_number_Internalname);
					AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
					A1371POI_suborder = cgiGet( edtPOI_suborder_Internalname);
					AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
					// VCDate with code 2 returns 0 when the posted text is not a valid date; then
					// an error is queued against POI_ORDER_DATE, focus moves to the control and
					// the date becomes DateTime.MinValue, otherwise the text is parsed.
					if ( context.localUtil.VCDate( cgiGet( edtPOI_order_date_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"order_date"}), 1, "POI_ORDER_DATE");
						AnyError = 1;
						GX_FocusControl = edtPOI_order_date_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// Assigning MinValue leaves a defined value after a bad date; the line
						// after the if/else then flags the column as null.
						A1373POI_order_date = DateTime.MinValue;
						n1373POI_order_date = false;
						// The value is echoed with the "99/99/9999" picture, the shape the page
						// redisplays the date in.
						AssignAttri("", false, "A1373POI_order_date", context.localUtil.Format(A1373POI_order_date, "99/99/9999"));
					}
					else
					{
						// Parsing uses the same code 2 that validation used, so text that passed
						// VCDate is read under the same convention.
						A1373POI_order_date = context.localUtil.CToD( cgiGet( edtPOI_order_date_Internalname), 2);
						n1373POI_order_date = false;
						AssignAttri("", false, "A1373POI_order_date", context.localUtil.Format(A1373POI_order_date, "99/99/9999"));
					}
					// Computed after both branches, so it is true whenever the date is MinValue,
					// including the error case; the false set inside either branch never survives.
					n1373POI_order_date = ((DateTime.MinValue==A1373POI_order_date) ? true : false);
					// Text fields share one pattern: read, mark not null, report to the page, then
					// set the flag from the text. A value of three spaces right-trims to empty and
					// is flagged null, while " A" keeps its leading space and is not.
					A1378POI_order_mode = cgiGet( edtPOI_order_mode_Internalname);
					n1378POI_order_mode = false;
					AssignAttri("", false, "A1378POI_order_mode", A1378POI_order_mode);
					n1378POI_order_mode = (String.IsNullOrEmpty(StringUtil.RTrim( A1378POI_order_mode)) ? true : false);
					// The client number is kept as text, so leading zeros and letters pass through
					// unchanged; only emptiness affects the null flag.
					A1370POI_client_number = cgiGet( edtPOI_client_number_Internalname);
					n1370POI_client_number = false;
					AssignAttri("", false, "A1370POI_client_number", A1370POI_client_number);
					n1370POI_client_number = (String.IsNullOrEmpty(StringUtil.RTrim( A1370POI_client_number)) ? true : false);
					// The tax number is not format-checked here; any non-blank text is accepted as
					// posted.
					A1333POI_customer_tax_number_rut = cgiGet( edtPOI_customer_tax_number_rut_Internalname);
					n1333POI_customer_tax_number_rut = false;
					AssignAttri("", false, "A1333POI_customer_tax_number_rut", A1333POI_customer_tax_number_rut);
					n1333POI_customer_tax_number_rut = (String.IsNullOrEmpty(StringUtil.RTrim( A1333POI_customer_tax_number_rut)) ? true : false);
					A1334POI_customer_first_name = cgiGet( edtPOI_customer_first_name_Internalname);
					n1334POI_customer_first_name = false;
					AssignAttri("", false, "A1334POI_customer_first_name", A1334POI_customer_first_name);
					n1334POI_customer_first_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1334POI_customer_first_name)) ? true : false);
					A1335POI_customer_surname = cgiGet( edtPOI_customer_surname_Internalname);
					n1335POI_customer_surname = false;
					AssignAttri("", false, "A1335POI_customer_surname", A1335POI_customer_surname);
					n1335POI_customer_surname = (String.IsNullOrEmpty(StringUtil.RTrim( A1335POI_customer_surname)) ? true : false);
					A1372POI_company_name = cgiGet( edtPOI_company_name_Internalname);
					n1372POI_company_name = false;
					AssignAttri("", false, "A1372POI_company_name", A1372POI_company_name);
					n1372POI_company_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1372POI_company_name)) ? true : false);
					// The email is stored as posted, with no format check in this method.
					A1336POI_customer_email = cgiGet( edtPOI_customer_email_Internalname);
					n1336POI_customer_email = false;
					AssignAttri("", false, "A1336POI_customer_email", A1336POI_customer_email);
					n1336POI_customer_email = (String.IsNullOrEmpty(StringUtil.RTrim( A1336POI_customer_email)) ? true : false);
					// Same date rule as order_date; the message is labelled "reception_date" and
					// attached to POI_RECEPTION_DATE so it shows beside that control.
					if ( context.localUtil.VCDate( cgiGet( edtPOI_reception_date_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"reception_date"}), 1, "POI_RECEPTION_DATE");
						AnyError = 1;
						GX_FocusControl = edtPOI_reception_date_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1337POI_reception_date = DateTime.MinValue;
						n1337POI_reception_date = false;
						AssignAttri("", false, "A1337POI_reception_date", context.localUtil.Format(A1337POI_reception_date, "99/99/9999"));
					}
					else
					{
						A1337POI_reception_date = context.localUtil.CToD( cgiGet( edtPOI_reception_date_Internalname), 2);
						n1337POI_reception_date = false;
						AssignAttri("", false, "A1337POI_reception_date", context.localUtil.Format(A1337POI_reception_date, "99/99/9999"));
					}
					n1337POI_reception_date = ((DateTime.MinValue==A1337POI_reception_date) ? true : false);
					// When several dates are invalid in one post, each adds its own message, and
					// focus ends on the last failing control because each failure overwrites
					// GX_FocusControl.
					if ( context.localUtil.VCDate( cgiGet( edtPOI_recipt_date_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"recipt_date"}), 1, "POI_RECIPT_DATE");
						AnyError = 1;
						GX_FocusControl = edtPOI_recipt_date_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1338POI_recipt_date = DateTime.MinValue;
						n1338POI_recipt_date = false;
						AssignAttri("", false, "A1338POI_recipt_date", context.localUtil.Format(A1338POI_recipt_date, "99/99/9999"));
					}
					else
					{
						A1338POI_recipt_date = context.localUtil.CToD( cgiGet( edtPOI_recipt_date_Internalname), 2);
						n1338POI_recipt_date = false;
						AssignAttri("", false, "A1338POI_recipt_date", context.localUtil.Format(A1338POI_recipt_date, "99/99/9999"));
					}
					n1338POI_recipt_date = ((DateTime.MinValue==A1338POI_recipt_date) ? true : false);
					// The message label "Upload Fecha" is what the user sees, while
					// POI_UPLOADFECHA ties it to the control.
					if ( context.localUtil.VCDate( cgiGet( edtPOI_UploadFecha_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Upload Fecha"}), 1, "POI_UPLOADFECHA");
						AnyError = 1;
						GX_FocusControl = edtPOI_UploadFecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1339POI_UploadFecha = DateTime.MinValue;
						n1339POI_UploadFecha = false;
						AssignAttri("", false, "A1339POI_UploadFecha", context.localUtil.Format(A1339POI_UploadFecha, "99/99/9999"));
					}
					else
					{
						A1339POI_UploadFecha = context.localUtil.CToD( cgiGet( edtPOI_UploadFecha_Internalname), 2);
						n1339POI_UploadFecha = false;
						AssignAttri("", false, "A1339POI_UploadFecha", context.localUtil.Format(A1339POI_UploadFecha, "99/99/9999"));
					}
					n1339POI_UploadFecha = ((DateTime.MinValue==A1339POI_UploadFecha) ? true : false);
					// UploadHora is plain text with no time validation here; only emptiness
					// decides its null flag.
					A1340POI_UploadHora = cgiGet( edtPOI_UploadHora_Internalname);
					n1340POI_UploadHora = false;
					AssignAttri("", false, "A1340POI_UploadHora", A1340POI_UploadHora);
					n1340POI_UploadHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1340POI_UploadHora)) ? true : false);
					A1341POI_vin = cgiGet( edtPOI_vin_Internalname);
					n1341POI_vin = false;
					AssignAttri("", false, "A1341POI_vin", A1341POI_vin);
					n1341POI_vin = (String.IsNullOrEmpty(StringUtil.RTrim( A1341POI_vin)) ? true : false);
					A1342POI_customer_phone = cgiGet( edtPOI_customer_phone_Internalname);
					n1342POI_customer_phone = false;
					AssignAttri("", false, "A1342POI_customer_phone", A1342POI_customer_phone);
					n1342POI_customer_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A1342POI_customer_phone)) ? true : false);
					A1343POI_customer_address = cgiGet( edtPOI_customer_address_Internalname);
					n1343POI_customer_address = false;
					AssignAttri("", false, "A1343POI_customer_address", A1343POI_customer_address);
					n1343POI_customer_address = (String.IsNullOrEmpty(StringUtil.RTrim( A1343POI_customer_address)) ? true : false);
					A1344POI_customer_salutation = cgiGet( edtPOI_customer_salutation_Internalname);
					n1344POI_customer_salutation = false;
					AssignAttri("", false, "A1344POI_customer_salutation", A1344POI_customer_salutation);
					n1344POI_customer_salutation = (String.IsNullOrEmpty(StringUtil.RTrim( A1344POI_customer_salutation)) ? true : false);
					A1345POI_customer_city = cgiGet( edtPOI_customer_city_Internalname);
					n1345POI_customer_city = false;
					AssignAttri("", false, "A1345POI_customer_city", A1345POI_customer_city);
					n1345POI_customer_city = (String.IsNullOrEmpty(StringUtil.RTrim( A1345POI_customer_city)) ? true : false);
					A1346POI_license_plate = cgiGet( edtPOI_license_plate_Internalname);
					n1346POI_license_plate = false;
					AssignAttri("", false, "A1346POI_license_plate", A1346POI_license_plate);
					n1346POI_license_plate = (String.IsNullOrEmpty(StringUtil.RTrim( A1346POI_license_plate)) ? true : false);
					// Mileage is read as text, so no numeric range is enforced on it, unlike the
					// amount fields below.
					A1347POI_mileage = cgiGet( edtPOI_mileage_Internalname);
					n1347POI_mileage = false;
					AssignAttri("", false, "A1347POI_mileage", A1347POI_mileage);
					n1347POI_mileage = (String.IsNullOrEmpty(StringUtil.RTrim( A1347POI_mileage)) ? true : false);
					A1348POI_brand = cgiGet( edtPOI_brand_Internalname);
					n1348POI_brand = false;
					AssignAttri("", false, "A1348POI_brand", A1348POI_brand);
					n1348POI_brand = (String.IsNullOrEmpty(StringUtil.RTrim( A1348POI_brand)) ? true : false);
					// A failure here, as with any field, also sets wbErr, and nothing in this
					// method sets it back to false.
					if ( context.localUtil.VCDate( cgiGet( edtPOI_first_registration_date_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"first_registration_date"}), 1, "POI_FIRST_REGISTRATION_DATE");
						AnyError = 1;
						GX_FocusControl = edtPOI_first_registration_date_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1349POI_first_registration_date = DateTime.MinValue;
						n1349POI_first_registration_date = false;
						AssignAttri("", false, "A1349POI_first_registration_date", context.localUtil.Format(A1349POI_first_registration_date, "99/99/9999"));
					}
					else
					{
						A1349POI_first_registration_date = context.localUtil.CToD( cgiGet( edtPOI_first_registration_date_Internalname), 2);
						n1349POI_first_registration_date = false;
						AssignAttri("", false, "A1349POI_first_registration_date", context.localUtil.Format(A1349POI_first_registration_date, "99/99/9999"));
					}
					n1349POI_first_registration_date = ((DateTime.MinValue==A1349POI_first_registration_date) ? true : false);
					// Model code and designation are free text with the usual blank-means-null
					// rule.
					A1350POI_model_code = cgiGet( edtPOI_model_code_Internalname);
					n1350POI_model_code = false;
					AssignAttri("", false, "A1350POI_model_code", A1350POI_model_code);
					n1350POI_model_code = (String.IsNullOrEmpty(StringUtil.RTrim( A1350POI_model_code)) ? true : false);
					A1351POI_model_designation = cgiGet( edtPOI_model_designation_Internalname);
					n1351POI_model_designation = false;
					AssignAttri("", false, "A1351POI_model_designation", A1351POI_model_designation);
					n1351POI_model_designation = (String.IsNullOrEmpty(StringUtil.RTrim( A1351POI_model_designation)) ? true : false);
					A1353POI_Syvevel_TipoDocto = cgiGet( edtPOI_Syvevel_TipoDocto_Internalname);
					n1353POI_Syvevel_TipoDocto = false;
					AssignAttri("", false, "A1353POI_Syvevel_TipoDocto", A1353POI_Syvevel_TipoDocto);
					n1353POI_Syvevel_TipoDocto = (String.IsNullOrEmpty(StringUtil.RTrim( A1353POI_Syvevel_TipoDocto)) ? true : false);
					A1354POI_Syvevel_Giro = cgiGet( edtPOI_Syvevel_Giro_Internalname);
					n1354POI_Syvevel_Giro = false;
					AssignAttri("", false, "A1354POI_Syvevel_Giro", A1354POI_Syvevel_Giro);
					n1354POI_Syvevel_Giro = (String.IsNullOrEmpty(StringUtil.RTrim( A1354POI_Syvevel_Giro)) ? true : false);
					// CodeSII must parse to 0..999; "1000" fails the upper test, records
					// GXM_badnum on POI_SYVEVEL_CODESII and leaves the field 0. The posted text is
					// parsed again for each test and once more in the else branch.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_CodeSII_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_CodeSII_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_SYVEVEL_CODESII");
						AnyError = 1;
						GX_FocusControl = edtPOI_Syvevel_CodeSII_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected number is reset to 0, and the recompute after the block then
						// flags it null.
						A1355POI_Syvevel_CodeSII = 0;
						n1355POI_Syvevel_CodeSII = false;
						// LTrimStr with length 3 and no decimals matches the 0..999 range, so the
						// echoed text needs at most three digits.
						AssignAttri("", false, "A1355POI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(A1355POI_Syvevel_CodeSII), 3, 0));
					}
					else
					{
						// The range test above keeps the cast within short; a fractional entry
						// such as 12.7 passes the test and the cast truncates it to 12.
						A1355POI_Syvevel_CodeSII = (short)(context.localUtil.CToN( cgiGet( edtPOI_Syvevel_CodeSII_Internalname), ",", "."));
						n1355POI_Syvevel_CodeSII = false;
						AssignAttri("", false, "A1355POI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(A1355POI_Syvevel_CodeSII), 3, 0));
					}
					// Zero counts as null for this column, so a posted 0 ends in the same state as
					// a rejected value.
					n1355POI_Syvevel_CodeSII = ((0==A1355POI_Syvevel_CodeSII) ? true : false);
					// FolioSII allows 0..9999999999, ten digits; 3000000000, for example, passes
					// and is above the int maximum of 2147483647, which is why it goes into a
					// long.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_FolioSII_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_FolioSII_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_SYVEVEL_FOLIOSII");
						AnyError = 1;
						GX_FocusControl = edtPOI_Syvevel_FolioSII_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1356POI_Syvevel_FolioSII = 0;
						n1356POI_Syvevel_FolioSII = false;
						// Echoed with length 10, matching the ten-digit upper bound.
						AssignAttri("", false, "A1356POI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(A1356POI_Syvevel_FolioSII), 10, 0));
					}
					else
					{
						A1356POI_Syvevel_FolioSII = (long)(context.localUtil.CToN( cgiGet( edtPOI_Syvevel_FolioSII_Internalname), ",", "."));
						n1356POI_Syvevel_FolioSII = false;
						AssignAttri("", false, "A1356POI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(A1356POI_Syvevel_FolioSII), 10, 0));
					}
					n1356POI_Syvevel_FolioSII = ((0==A1356POI_Syvevel_FolioSII) ? true : false);
					// FechaSII follows the date rule; its message is labelled "Syvevel_Fecha SII".
					if ( context.localUtil.VCDate( cgiGet( edtPOI_Syvevel_FechaSII_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Syvevel_Fecha SII"}), 1, "POI_SYVEVEL_FECHASII");
						AnyError = 1;
						GX_FocusControl = edtPOI_Syvevel_FechaSII_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1357POI_Syvevel_FechaSII = DateTime.MinValue;
						n1357POI_Syvevel_FechaSII = false;
						AssignAttri("", false, "A1357POI_Syvevel_FechaSII", context.localUtil.Format(A1357POI_Syvevel_FechaSII, "99/99/9999"));
					}
					else
					{
						A1357POI_Syvevel_FechaSII = context.localUtil.CToD( cgiGet( edtPOI_Syvevel_FechaSII_Internalname), 2);
						n1357POI_Syvevel_FechaSII = false;
						AssignAttri("", false, "A1357POI_Syvevel_FechaSII", context.localUtil.Format(A1357POI_Syvevel_FechaSII, "99/99/9999"));
					}
					n1357POI_Syvevel_FechaSII = ((DateTime.MinValue==A1357POI_Syvevel_FechaSII) ? true : false);
					// CarAdvisor and TipoSII are free text with the blank-means-null rule.
					A1358POI_Syvevel_CarAdvisor = cgiGet( edtPOI_Syvevel_CarAdvisor_Internalname);
					n1358POI_Syvevel_CarAdvisor = false;
					AssignAttri("", false, "A1358POI_Syvevel_CarAdvisor", A1358POI_Syvevel_CarAdvisor);
					n1358POI_Syvevel_CarAdvisor = (String.IsNullOrEmpty(StringUtil.RTrim( A1358POI_Syvevel_CarAdvisor)) ? true : false);
					A1359POI_Syvevel_TipoSII = cgiGet( edtPOI_Syvevel_TipoSII_Internalname);
					n1359POI_Syvevel_TipoSII = false;
					AssignAttri("", false, "A1359POI_Syvevel_TipoSII", A1359POI_Syvevel_TipoSII);
					n1359POI_Syvevel_TipoSII = (String.IsNullOrEmpty(StringUtil.RTrim( A1359POI_Syvevel_TipoSII)) ? true : false);
					// Amounts must lie in 0..999999999.99; -0.01 and 1000000000 both fail, add
					// GXM_badnum for POI_SYVEVEL_DESCUENTO and leave the amount 0.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Descuento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Descuento_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_SYVEVEL_DESCUENTO");
						AnyError = 1;
						GX_FocusControl = edtPOI_Syvevel_Descuento_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1374POI_Syvevel_Descuento = 0;
						n1374POI_Syvevel_Descuento = false;
						// Length 12 with 2 decimals fits the largest accepted amount: 999999999.99
						// is nine digits, the point and two decimals, 12 characters.
						AssignAttri("", false, "A1374POI_Syvevel_Descuento", StringUtil.LTrimStr( A1374POI_Syvevel_Descuento, 12, 2));
					}
					else
					{
						A1374POI_Syvevel_Descuento = context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Descuento_Internalname), ",", ".");
						n1374POI_Syvevel_Descuento = false;
						AssignAttri("", false, "A1374POI_Syvevel_Descuento", StringUtil.LTrimStr( A1374POI_Syvevel_Descuento, 12, 2));
					}
					// An amount of exactly 0 is flagged null, so zero and a rejected amount look
					// alike after this line.
					n1374POI_Syvevel_Descuento = ((Convert.ToDecimal(0)==A1374POI_Syvevel_Descuento) ? true : false);
					// Neto from the Syvevel set uses the same bounds, independent of Descuento and
					// Bruto.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Neto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Neto_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_SYVEVEL_NETO");
						AnyError = 1;
						GX_FocusControl = edtPOI_Syvevel_Neto_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1375POI_Syvevel_Neto = 0;
						n1375POI_Syvevel_Neto = false;
						AssignAttri("", false, "A1375POI_Syvevel_Neto", StringUtil.LTrimStr( A1375POI_Syvevel_Neto, 12, 2));
					}
					else
					{
						A1375POI_Syvevel_Neto = context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Neto_Internalname), ",", ".");
						n1375POI_Syvevel_Neto = false;
						AssignAttri("", false, "A1375POI_Syvevel_Neto", StringUtil.LTrimStr( A1375POI_Syvevel_Neto, 12, 2));
					}
					n1375POI_Syvevel_Neto = ((Convert.ToDecimal(0)==A1375POI_Syvevel_Neto) ? true : false);
					// Bruto is checked on its own; no relation between Neto, Descuento and Bruto
					// is enforced here.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Bruto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Bruto_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_SYVEVEL_BRUTO");
						AnyError = 1;
						GX_FocusControl = edtPOI_Syvevel_Bruto_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1376POI_Syvevel_Bruto = 0;
						n1376POI_Syvevel_Bruto = false;
						AssignAttri("", false, "A1376POI_Syvevel_Bruto", StringUtil.LTrimStr( A1376POI_Syvevel_Bruto, 12, 2));
					}
					else
					{
						A1376POI_Syvevel_Bruto = context.localUtil.CToN( cgiGet( edtPOI_Syvevel_Bruto_Internalname), ",", ".");
						n1376POI_Syvevel_Bruto = false;
						AssignAttri("", false, "A1376POI_Syvevel_Bruto", StringUtil.LTrimStr( A1376POI_Syvevel_Bruto, 12, 2));
					}
					n1376POI_Syvevel_Bruto = ((Convert.ToDecimal(0)==A1376POI_Syvevel_Bruto) ? true : false);
					// Advisor and worker names are free text; blanks become null.
					A1360POI_service_advisor_name = cgiGet( edtPOI_service_advisor_name_Internalname);
					n1360POI_service_advisor_name = false;
					AssignAttri("", false, "A1360POI_service_advisor_name", A1360POI_service_advisor_name);
					n1360POI_service_advisor_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1360POI_service_advisor_name)) ? true : false);
					A1361POI_worker_name = cgiGet( edtPOI_worker_name_Internalname);
					n1361POI_worker_name = false;
					AssignAttri("", false, "A1361POI_worker_name", A1361POI_worker_name);
					n1361POI_worker_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1361POI_worker_name)) ? true : false);
					// Labor, Spare_part, Spare_part_Lub, Other, Panol, discount, Neto and Bruto
					// each repeat the 0..999999999.99 check independently; a failure in one does
					// not stop the others from being read.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Labor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Labor_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_LABOR");
						AnyError = 1;
						GX_FocusControl = edtPOI_Labor_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1362POI_Labor = 0;
						n1362POI_Labor = false;
						AssignAttri("", false, "A1362POI_Labor", StringUtil.LTrimStr( A1362POI_Labor, 12, 2));
					}
					else
					{
						A1362POI_Labor = context.localUtil.CToN( cgiGet( edtPOI_Labor_Internalname), ",", ".");
						n1362POI_Labor = false;
						AssignAttri("", false, "A1362POI_Labor", StringUtil.LTrimStr( A1362POI_Labor, 12, 2));
					}
					n1362POI_Labor = ((Convert.ToDecimal(0)==A1362POI_Labor) ? true : false);
					// Spare_part failure messages attach to POI_SPARE_PART; the value resets to 0
					// and ends flagged null.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_SPARE_PART");
						AnyError = 1;
						GX_FocusControl = edtPOI_Spare_part_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1363POI_Spare_part = 0;
						n1363POI_Spare_part = false;
						AssignAttri("", false, "A1363POI_Spare_part", StringUtil.LTrimStr( A1363POI_Spare_part, 12, 2));
					}
					else
					{
						A1363POI_Spare_part = context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Internalname), ",", ".");
						n1363POI_Spare_part = false;
						AssignAttri("", false, "A1363POI_Spare_part", StringUtil.LTrimStr( A1363POI_Spare_part, 12, 2));
					}
					n1363POI_Spare_part = ((Convert.ToDecimal(0)==A1363POI_Spare_part) ? true : false);
					// Spare_part_Lub has its own control and message key, POI_SPARE_PART_LUB.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Lub_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Lub_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_SPARE_PART_LUB");
						AnyError = 1;
						GX_FocusControl = edtPOI_Spare_part_Lub_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1364POI_Spare_part_Lub = 0;
						n1364POI_Spare_part_Lub = false;
						AssignAttri("", false, "A1364POI_Spare_part_Lub", StringUtil.LTrimStr( A1364POI_Spare_part_Lub, 12, 2));
					}
					else
					{
						A1364POI_Spare_part_Lub = context.localUtil.CToN( cgiGet( edtPOI_Spare_part_Lub_Internalname), ",", ".");
						n1364POI_Spare_part_Lub = false;
						AssignAttri("", false, "A1364POI_Spare_part_Lub", StringUtil.LTrimStr( A1364POI_Spare_part_Lub, 12, 2));
					}
					n1364POI_Spare_part_Lub = ((Convert.ToDecimal(0)==A1364POI_Spare_part_Lub) ? true : false);
					// Other follows the same bounds and echo format of length 12 with 2 decimals.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Other_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Other_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_OTHER");
						AnyError = 1;
						GX_FocusControl = edtPOI_Other_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1365POI_Other = 0;
						n1365POI_Other = false;
						AssignAttri("", false, "A1365POI_Other", StringUtil.LTrimStr( A1365POI_Other, 12, 2));
					}
					else
					{
						A1365POI_Other = context.localUtil.CToN( cgiGet( edtPOI_Other_Internalname), ",", ".");
						n1365POI_Other = false;
						AssignAttri("", false, "A1365POI_Other", StringUtil.LTrimStr( A1365POI_Other, 12, 2));
					}
					n1365POI_Other = ((Convert.ToDecimal(0)==A1365POI_Other) ? true : false);
					// Panol is validated after Other even though its column number is lower; only
					// the order of messages and the final focus depend on this order.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Panol_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Panol_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_PANOL");
						AnyError = 1;
						GX_FocusControl = edtPOI_Panol_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1352POI_Panol = 0;
						n1352POI_Panol = false;
						AssignAttri("", false, "A1352POI_Panol", StringUtil.LTrimStr( A1352POI_Panol, 12, 2));
					}
					else
					{
						A1352POI_Panol = context.localUtil.CToN( cgiGet( edtPOI_Panol_Internalname), ",", ".");
						n1352POI_Panol = false;
						AssignAttri("", false, "A1352POI_Panol", StringUtil.LTrimStr( A1352POI_Panol, 12, 2));
					}
					n1352POI_Panol = ((Convert.ToDecimal(0)==A1352POI_Panol) ? true : false);
					// discount is checked like the other amounts, so a negative discount is
					// rejected rather than subtracted.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_discount_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_discount_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_DISCOUNT");
						AnyError = 1;
						GX_FocusControl = edtPOI_discount_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1366POI_discount = 0;
						n1366POI_discount = false;
						AssignAttri("", false, "A1366POI_discount", StringUtil.LTrimStr( A1366POI_discount, 12, 2));
					}
					else
					{
						A1366POI_discount = context.localUtil.CToN( cgiGet( edtPOI_discount_Internalname), ",", ".");
						n1366POI_discount = false;
						AssignAttri("", false, "A1366POI_discount", StringUtil.LTrimStr( A1366POI_discount, 12, 2));
					}
					n1366POI_discount = ((Convert.ToDecimal(0)==A1366POI_discount) ? true : false);
					// Neto is taken as posted within bounds; it is not derived from the cost
					// fields in this method.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Neto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Neto_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_NETO");
						AnyError = 1;
						GX_FocusControl = edtPOI_Neto_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1367POI_Neto = 0;
						n1367POI_Neto = false;
						AssignAttri("", false, "A1367POI_Neto", StringUtil.LTrimStr( A1367POI_Neto, 12, 2));
					}
					else
					{
						A1367POI_Neto = context.localUtil.CToN( cgiGet( edtPOI_Neto_Internalname), ",", ".");
						n1367POI_Neto = false;
						AssignAttri("", false, "A1367POI_Neto", StringUtil.LTrimStr( A1367POI_Neto, 12, 2));
					}
					n1367POI_Neto = ((Convert.ToDecimal(0)==A1367POI_Neto) ? true : false);
					// Bruto is likewise taken as posted within bounds, last of the amount checks,
					// so its failure would take the final focus over earlier amount errors.
					if ( ( ( context.localUtil.CToN( cgiGet( edtPOI_Bruto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPOI_Bruto_Internalname), ",", ".") > 999999999.99m ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POI_BRUTO");
						AnyError = 1;
						GX_FocusControl = edtPOI_Bruto_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1368POI_Bruto = 0;
						n1368POI_Bruto = false;
						AssignAttri("", false, "A1368POI_Bruto", StringUtil.LTrimStr( A1368POI_Bruto, 12, 2));
					}
					else
					{
						A1368POI_Bruto = context.localUtil.CToN( cgiGet( edtPOI_Bruto_Internalname), ",", ".");
						n1368POI_Bruto = false;
						AssignAttri("", false, "A1368POI_Bruto", StringUtil.LTrimStr( A1368POI_Bruto, 12, 2));
					}
					n1368POI_Bruto = ((Convert.ToDecimal(0)==A1368POI_Bruto) ? true : false);
					// The receipt number is text, not numeric, so it is not range-checked.
					A1369POI_recipt_number = cgiGet( edtPOI_recipt_number_Internalname);
					n1369POI_recipt_number = false;
					AssignAttri("", false, "A1369POI_recipt_number", A1369POI_recipt_number);
					n1369POI_recipt_number = (String.IsNullOrEmpty(StringUtil.RTrim( A1369POI_recipt_number)) ? true : false);
					// The combo's CurrentValue takes the raw posted text before conversion, so the
					// control keeps the posted choice even if the numeric value comes out 0.
					cmbPOI_Homologado.CurrentValue = cgiGet( cmbPOI_Homologado_Internalname);
					// NumberUtil.Val with "." converts the combo text; no range check follows, and
					// the echo uses Str with length 1 and no decimals.
					A1377POI_Homologado = (short)(NumberUtil.Val( cgiGet( cmbPOI_Homologado_Internalname), "."));
					n1377POI_Homologado = false;
					AssignAttri("", false, "A1377POI_Homologado", StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0));
					// A Homologado of 0 is flagged null like the other numeric columns.
					n1377POI_Homologado = ((0==A1377POI_Homologado) ? true : false);
					A1379POI_order_type_mode = cgiGet( edtPOI_order_type_mode_Internalname);
					n1379POI_order_type_mode = false;
					AssignAttri("", false, "A1379POI_order_type_mode", A1379POI_order_type_mode);
					n1379POI_order_type_mode = (String.IsNullOrEmpty(StringUtil.RTrim( A1379POI_order_type_mode)) ? true : false);
					// GXKey comes from decrypting the GX_SESSION_ID cookie with the server key, so
					// the hash check below is tied to this session's cookie.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// forbiddenHiddens holds the values whose change must be detected: a salt made
					// of "hsh" and "POICross", and Gx_mode uppercased by the "@!" picture and
					// right-trimmed; its string form is what the posted hash is checked against.
					forbiddenHiddens = new PrireNor();
					forbiddenHiddens.Add("hshsalt", "hsh"+"POICross");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					// hsh is the hash value the page posted with the form.
					hsh = cgiGet( "hsh");
						// The hash must match only when all three key parts equal their Z values,
						// or in insert mode; with any key part changed in another mode no check is
						// made. An update post with an unchanged key but a mode altered in the
						// browser produces a different string and is rejected.
						if ( ( ( ( StringUtil.StrCmp(A1331POI_dealer_number, Z1331POI_dealer_number) == 0 ) && ( StringUtil.StrCmp(A1332POI_order_number, Z1332POI_order_number) == 0 ) && ( StringUtil.StrCmp(A1371POI_suborder, Z1371POI_suborder) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
						{
							// On a mismatch the checked values are logged as JSON, the response
							// becomes 403 with a short HTML body, AnyError is set, and the method
							// returns before standaloneNotModal.
							GXUtil.WriteLogError("poicross:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
							GxWebError = 1 ;
							context.HttpContext.Response.StatusDescription = 403.ToString();
							context.HttpContext.Response.StatusCode = 403;
							context.WriteHtmlText( "<title>403 Forbidden</title>") ;
							context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
							context.WriteHtmlText( "<p /><hr />") ;
							GXUtil.WriteLog("send_http_error_code " + 403.ToString());
							AnyError = 1;
							return  ;
						}
					// On the POST path standaloneNotModal runs only after all fields are parsed
					// and the hash check passed; on the other path it runs first.
					standaloneNotModal( ) ;
				}
				else
				{
					// For a non-POST request nothing has been read from the form yet, so
					// standaloneNotModal runs before the mode and key are set up.
					standaloneNotModal( ) ;
					// A first parameter of "viewer" opens the record read-only: mode becomes DSP,
					// the three key parts come from request parameters, and getEqualNoModal loads
					// the row.
					if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1331POI_dealer_number = GetPar( "POI_dealer_number");
						AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
						A1332POI_order_number = GetPar( "POI_order_number");
						AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
						A1371POI_suborder = GetPar( "POI_suborder");
						AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
						getEqualNoModal( ) ;
						// DSP is set and reported again after the load, then the standard buttons
						// are disabled before standaloneModal runs.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode the current mode is saved in sMode128, UPD is reported
						// to the page, then the saved mode is restored and reported, so the page
						// ends with the mode held before this block.
						if ( IsDsp( ) )
						{
							sMode128 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							Gx_mode = sMode128;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						// standaloneModal runs for every non-viewer request before the lookup, so
						// its setup is in place when getByPrimaryKey runs.
						standaloneModal( ) ;
						// Insert mode skips the lookup, as there is no existing row to load.
						if ( ! IsIns( )  )
						{
							// getByPrimaryKey sets RcdFound128, and 1 means a row for the current
							// key exists.
							getByPrimaryKey( ) ;
							if ( RcdFound128 == 1 )
							{
								// Only delete mode confirms here: CONFIRM_1Q0 runs and, if it
								// leaves no error, focus moves to the enter button.
								if ( IsDlt( )  )
								{
									/* Confirm record */
									CONFIRM_1Q0( ) ;
									if ( (0 == AnyError) )
									{
										GX_FocusControl = bttBtntrn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// In any mode other than insert, a missing row reports
								// GXM_noinsert against POI_DEALER_NUMBER, moves focus to that
								// field and sets AnyError.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "POI_DEALER_NUMBER");
								AnyError = 1;
								GX_FocusControl = edtPOI_dealer_number_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}
	}
}
