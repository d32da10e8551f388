/*
 * Loads one POI record by its three-part key (dealer number, order number, suborder) into the
 * form's fields, checks its date fields against a lower bound, and tests whether a key exists.
 * Load1Q128 runs cursor slot 2 with the key, copies each column and its null flag into the A/n
 * field pairs, and pushes a formatted value of each to the client through AssignAttri.
 * CheckExtendedTable1Q128 runs standaloneModal and then tests six dates, recording an error and a
 * focus control for each one that fails. GetKey1Q128 runs cursor slot 3 with the same key and only
 * sets RcdFound128. The three key fields must already hold the wanted values before either cursor
 * runs.
 */
using System ;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class poicross : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fetches the row for the current key through cursor T001Q4 (slot 2) and copies it into
		/// the form fields, keeping each value and its null flag together.
		/// </summary>
		protected void Load1Q128( )
		{
			/* Using cursor T001Q4 */
			pr_default.execute(2, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
			// A status of 101 is treated as "no row", and then every field keeps its earlier
			// value. There is no else branch, so RcdFound128 is not reset to 0 here and stays
			// whatever it was.
			if ( (pr_default.getStatus(2) != 101) )
			{
				// Only the found path sets this flag, so callers that need a clean "not found"
				// must clear it beforehand, as GetKey1Q128 does.
				RcdFound128 = 1;
				// Each result buffer is read at index 0 because the cursor returns a single row
				// for the full key.
				A1373POI_order_date = T001Q4_A1373POI_order_date[0];
				// The n-prefixed field is the null indicator read from the matching T001Q4_n
				// buffer. Keep every A/n pair assigned together, or a null column could be shown
				// as a real value.
				n1373POI_order_date = T001Q4_n1373POI_order_date[0];
				// Dates are sent to the client as text built with the "99/99/9999" picture rather
				// than as raw DateTime values.
				AssignAttri("", false, "A1373POI_order_date", context.localUtil.Format(A1373POI_order_date, "99/99/9999"));
				A1378POI_order_mode = T001Q4_A1378POI_order_mode[0];
				n1378POI_order_mode = T001Q4_n1378POI_order_mode[0];
				AssignAttri("", false, "A1378POI_order_mode", A1378POI_order_mode);
				A1370POI_client_number = T001Q4_A1370POI_client_number[0];
				n1370POI_client_number = T001Q4_n1370POI_client_number[0];
				AssignAttri("", false, "A1370POI_client_number", A1370POI_client_number);
				A1333POI_customer_tax_number_rut = T001Q4_A1333POI_customer_tax_number_rut[0];
				n1333POI_customer_tax_number_rut = T001Q4_n1333POI_customer_tax_number_rut[0];
				AssignAttri("", false, "A1333POI_customer_tax_number_rut", A1333POI_customer_tax_number_rut);
				A1334POI_customer_first_name = T001Q4_A1334POI_customer_first_name[0];
				n1334POI_customer_first_name = T001Q4_n1334POI_customer_first_name[0];
				AssignAttri("", false, "A1334POI_customer_first_name", A1334POI_customer_first_name);
				A1335POI_customer_surname = T001Q4_A1335POI_customer_surname[0];
				n1335POI_customer_surname = T001Q4_n1335POI_customer_surname[0];
				AssignAttri("", false, "A1335POI_customer_surname", A1335POI_customer_surname);
				A1372POI_company_name = T001Q4_A1372POI_company_name[0];
				n1372POI_company_name = T001Q4_n1372POI_company_name[0];
				AssignAttri("", false, "A1372POI_company_name", A1372POI_company_name);
				A1336POI_customer_email = T001Q4_A1336POI_customer_email[0];
				n1336POI_customer_email = T001Q4_n1336POI_customer_email[0];
				AssignAttri("", false, "A1336POI_customer_email", A1336POI_customer_email);
				A1337POI_reception_date = T001Q4_A1337POI_reception_date[0];
				n1337POI_reception_date = T001Q4_n1337POI_reception_date[0];
				AssignAttri("", false, "A1337POI_reception_date", context.localUtil.Format(A1337POI_reception_date, "99/99/9999"));
				A1338POI_recipt_date = T001Q4_A1338POI_recipt_date[0];
				n1338POI_recipt_date = T001Q4_n1338POI_recipt_date[0];
				AssignAttri("", false, "A1338POI_recipt_date", context.localUtil.Format(A1338POI_recipt_date, "99/99/9999"));
				A1339POI_UploadFecha = T001Q4_A1339POI_UploadFecha[0];
				n1339POI_UploadFecha = T001Q4_n1339POI_UploadFecha[0];
				AssignAttri("", false, "A1339POI_UploadFecha", context.localUtil.Format(A1339POI_UploadFecha, "99/99/9999"));
				A1340POI_UploadHora = T001Q4_A1340POI_UploadHora[0];
				n1340POI_UploadHora = T001Q4_n1340POI_UploadHora[0];
				AssignAttri("", false, "A1340POI_UploadHora", A1340POI_UploadHora);
				A1341POI_vin = T001Q4_A1341POI_vin[0];
				n1341POI_vin = T001Q4_n1341POI_vin[0];
				AssignAttri("", false, "A1341POI_vin", A1341POI_vin);
				A1342POI_customer_phone = T001Q4_A1342POI_customer_phone[0];
				n1342POI_customer_phone = T001Q4_n1342POI_customer_phone[0];
				AssignAttri("", false, "A1342POI_customer_phone", A1342POI_customer_phone);
				A1343POI_customer_address = T001Q4_A1343POI_customer_address[0];
				n1343POI_customer_address = T001Q4_n1343POI_customer_address[0];
				AssignAttri("", false, "A1343POI_customer_address", A1343POI_customer_address);
				A1344POI_customer_salutation = T001Q4_A1344POI_customer_salutation[0];
				n1344POI_customer_salutation = T001Q4_n1344POI_customer_salutation[0];
				AssignAttri("", false, "A1344POI_customer_salutation", A1344POI_customer_salutation);
				A1345POI_customer_city = T001Q4_A1345POI_customer_city[0];
				n1345POI_customer_city = T001Q4_n1345POI_customer_city[0];
				AssignAttri("", false, "A1345POI_customer_city", A1345POI_customer_city);
				A1346POI_license_plate = T001Q4_A1346POI_license_plate[0];
				n1346POI_license_plate = T001Q4_n1346POI_license_plate[0];
				AssignAttri("", false, "A1346POI_license_plate", A1346POI_license_plate);
				A1347POI_mileage = T001Q4_A1347POI_mileage[0];
				n1347POI_mileage = T001Q4_n1347POI_mileage[0];
				AssignAttri("", false, "A1347POI_mileage", A1347POI_mileage);
				A1348POI_brand = T001Q4_A1348POI_brand[0];
				n1348POI_brand = T001Q4_n1348POI_brand[0];
				AssignAttri("", false, "A1348POI_brand", A1348POI_brand);
				A1349POI_first_registration_date = T001Q4_A1349POI_first_registration_date[0];
				n1349POI_first_registration_date = T001Q4_n1349POI_first_registration_date[0];
				AssignAttri("", false, "A1349POI_first_registration_date", context.localUtil.Format(A1349POI_first_registration_date, "99/99/9999"));
				A1350POI_model_code = T001Q4_A1350POI_model_code[0];
				n1350POI_model_code = T001Q4_n1350POI_model_code[0];
				AssignAttri("", false, "A1350POI_model_code", A1350POI_model_code);
				A1351POI_model_designation = T001Q4_A1351POI_model_designation[0];
				n1351POI_model_designation = T001Q4_n1351POI_model_designation[0];
				AssignAttri("", false, "A1351POI_model_designation", A1351POI_model_designation);
				A1353POI_Syvevel_TipoDocto = T001Q4_A1353POI_Syvevel_TipoDocto[0];
				n1353POI_Syvevel_TipoDocto = T001Q4_n1353POI_Syvevel_TipoDocto[0];
				AssignAttri("", false, "A1353POI_Syvevel_TipoDocto", A1353POI_Syvevel_TipoDocto);
				A1354POI_Syvevel_Giro = T001Q4_A1354POI_Syvevel_Giro[0];
				n1354POI_Syvevel_Giro = T001Q4_n1354POI_Syvevel_Giro[0];
				AssignAttri("", false, "A1354POI_Syvevel_Giro", A1354POI_Syvevel_Giro);
				A1355POI_Syvevel_CodeSII = T001Q4_A1355POI_Syvevel_CodeSII[0];
				n1355POI_Syvevel_CodeSII = T001Q4_n1355POI_Syvevel_CodeSII[0];
				// CodeSII is cast to decimal and sent left-trimmed with length 3 and no decimals.
				// FolioSII, two lines below, uses length 10 in the same way.
				AssignAttri("", false, "A1355POI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(A1355POI_Syvevel_CodeSII), 3, 0));
				A1356POI_Syvevel_FolioSII = T001Q4_A1356POI_Syvevel_FolioSII[0];
				n1356POI_Syvevel_FolioSII = T001Q4_n1356POI_Syvevel_FolioSII[0];
				AssignAttri("", false, "A1356POI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(A1356POI_Syvevel_FolioSII), 10, 0));
				A1357POI_Syvevel_FechaSII = T001Q4_A1357POI_Syvevel_FechaSII[0];
				n1357POI_Syvevel_FechaSII = T001Q4_n1357POI_Syvevel_FechaSII[0];
				AssignAttri("", false, "A1357POI_Syvevel_FechaSII", context.localUtil.Format(A1357POI_Syvevel_FechaSII, "99/99/9999"));
				A1358POI_Syvevel_CarAdvisor = T001Q4_A1358POI_Syvevel_CarAdvisor[0];
				n1358POI_Syvevel_CarAdvisor = T001Q4_n1358POI_Syvevel_CarAdvisor[0];
				AssignAttri("", false, "A1358POI_Syvevel_CarAdvisor", A1358POI_Syvevel_CarAdvisor);
				A1359POI_Syvevel_TipoSII = T001Q4_A1359POI_Syvevel_TipoSII[0];
				n1359POI_Syvevel_TipoSII = T001Q4_n1359POI_Syvevel_TipoSII[0];
				AssignAttri("", false, "A1359POI_Syvevel_TipoSII", A1359POI_Syvevel_TipoSII);
				A1374POI_Syvevel_Descuento = T001Q4_A1374POI_Syvevel_Descuento[0];
				n1374POI_Syvevel_Descuento = T001Q4_n1374POI_Syvevel_Descuento[0];
				// Money-like fields (discount, net, gross, labor, parts, other, Panol) are all
				// sent with length 12 and 2 decimals, left-trimmed. Changing the column precision
				// means changing these arguments too.
				AssignAttri("", false, "A1374POI_Syvevel_Descuento", StringUtil.LTrimStr( A1374POI_Syvevel_Descuento, 12, 2));
				A1375POI_Syvevel_Neto = T001Q4_A1375POI_Syvevel_Neto[0];
				n1375POI_Syvevel_Neto = T001Q4_n1375POI_Syvevel_Neto[0];
				AssignAttri("", false, "A1375POI_Syvevel_Neto", StringUtil.LTrimStr( A1375POI_Syvevel_Neto, 12, 2));
				A1376POI_Syvevel_Bruto = T001Q4_A1376POI_Syvevel_Bruto[0];
				n1376POI_Syvevel_Bruto = T001Q4_n1376POI_Syvevel_Bruto[0];
				AssignAttri("", false, "A1376POI_Syvevel_Bruto", StringUtil.LTrimStr( A1376POI_Syvevel_Bruto, 12, 2));
				A1360POI_service_advisor_name = T001Q4_A1360POI_service_advisor_name[0];
				n1360POI_service_advisor_name = T001Q4_n1360POI_service_advisor_name[0];
				AssignAttri("", false, "A1360POI_service_advisor_name", A1360POI_service_advisor_name);
				A1361POI_worker_name = T001Q4_A1361POI_worker_name[0];
				n1361POI_worker_name = T001Q4_n1361POI_worker_name[0];
				AssignAttri("", false, "A1361POI_worker_name", A1361POI_worker_name);
				A1362POI_Labor = T001Q4_A1362POI_Labor[0];
				n1362POI_Labor = T001Q4_n1362POI_Labor[0];
				AssignAttri("", false, "A1362POI_Labor", StringUtil.LTrimStr( A1362POI_Labor, 12, 2));
				A1363POI_Spare_part = T001Q4_A1363POI_Spare_part[0];
				n1363POI_Spare_part = T001Q4_n1363POI_Spare_part[0];
				AssignAttri("", false, "A1363POI_Spare_part", StringUtil.LTrimStr( A1363POI_Spare_part, 12, 2));
				A1364POI_Spare_part_Lub = T001Q4_A1364POI_Spare_part_Lub[0];
				n1364POI_Spare_part_Lub = T001Q4_n1364POI_Spare_part_Lub[0];
				AssignAttri("", false, "A1364POI_Spare_part_Lub", StringUtil.LTrimStr( A1364POI_Spare_part_Lub, 12, 2));
				A1365POI_Other = T001Q4_A1365POI_Other[0];
				n1365POI_Other = T001Q4_n1365POI_Other[0];
				AssignAttri("", false, "A1365POI_Other", StringUtil.LTrimStr( A1365POI_Other, 12, 2));
				A1352POI_Panol = T001Q4_A1352POI_Panol[0];
				n1352POI_Panol = T001Q4_n1352POI_Panol[0];
				AssignAttri("", false, "A1352POI_Panol", StringUtil.LTrimStr( A1352POI_Panol, 12, 2));
				A1366POI_discount = T001Q4_A1366POI_discount[0];
				n1366POI_discount = T001Q4_n1366POI_discount[0];
				AssignAttri("", false, "A1366POI_discount", StringUtil.LTrimStr( A1366POI_discount, 12, 2));
				A1367POI_Neto = T001Q4_A1367POI_Neto[0];
				n1367POI_Neto = T001Q4_n1367POI_Neto[0];
				AssignAttri("", false, "A1367POI_Neto", StringUtil.LTrimStr( A1367POI_Neto, 12, 2));
				A1368POI_Bruto = T001Q4_A1368POI_Bruto[0];
				n1368POI_Bruto = T001Q4_n1368POI_Bruto[0];
				AssignAttri("", false, "A1368POI_Bruto", StringUtil.LTrimStr( A1368POI_Bruto, 12, 2));
				A1369POI_recipt_number = T001Q4_A1369POI_recipt_number[0];
				n1369POI_recipt_number = T001Q4_n1369POI_recipt_number[0];
				AssignAttri("", false, "A1369POI_recipt_number", A1369POI_recipt_number);
				A1377POI_Homologado = T001Q4_A1377POI_Homologado[0];
				n1377POI_Homologado = T001Q4_n1377POI_Homologado[0];
				// Homologado uses StringUtil.Str with length 1 and 0 decimals, not LTrimStr, so it
				// is sent as a single-character number.
				AssignAttri("", false, "A1377POI_Homologado", StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0));
				A1379POI_order_type_mode = T001Q4_A1379POI_order_type_mode[0];
				n1379POI_order_type_mode = T001Q4_n1379POI_order_type_mode[0];
				AssignAttri("", false, "A1379POI_order_type_mode", A1379POI_order_type_mode);
				// Called with -16 only after every field has been loaded, and only when a row was
				// found.
				ZM1Q128( -16) ;
			}
			// Cursor slot 2 is closed on both paths, found or not, before any further processing.
			pr_default.close(2);
			// Runs even when no row was found. Its body is currently empty.
			OnLoadActions1Q128( ) ;
		}

		/// <summary>
		/// Hook that runs after every load attempt. It has no body, so loading has no side effects
		/// beyond the field assignments.
		/// </summary>
		protected void OnLoadActions1Q128( )
		{
		}

		/// <summary>
		/// Validates the loaded or edited record before it is saved. Errors are collected rather
		/// than thrown, so one call can report several bad fields at once.
		/// </summary>
		protected void CheckExtendedTable1Q128( )
		{
			// Clears the dirty counter and sets Gx_BScreen to 1 before standaloneModal runs, so
			// that call sees this validation context.
			nIsDirty_128 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			// A date passes when it is DateTime.MinValue (treated as empty) or when its date part
			// is on or after 1753-01-01. ResetTime drops the time on both sides. For example,
			// 1753-01-01 23:59 passes, 1752-12-31 fails, and an unset date passes.
			if ( ! ( (DateTime.MinValue==A1373POI_order_date) || ( DateTimeUtil.ResetTime(A1373POI_order_date) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1)) ) ) )
			{
				// Adds an "OutOfRange" item of type 1 tied to the POI_ORDER_DATE control, with the
				// text shown to the user.
				GX_msglist.addItem("Campo order_date fuera de rango", "OutOfRange", 1, "POI_ORDER_DATE");
				// AnyError is only ever set to 1 here, never cleared. The remaining checks still
				// run, so GX_FocusControl ends up on the last failing date in this order.
				AnyError = 1;
				GX_FocusControl = edtPOI_order_date_Internalname;
				// Sends the focus target to the client so the failing input is selected.
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same bound and handling as the order date, applied to reception_date.
			if ( ! ( (DateTime.MinValue==A1337POI_reception_date) || ( DateTimeUtil.ResetTime(A1337POI_reception_date) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1)) ) ) )
			{
				GX_msglist.addItem("Campo reception_date fuera de rango", "OutOfRange", 1, "POI_RECEPTION_DATE");
				AnyError = 1;
				GX_FocusControl = edtPOI_reception_date_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same check for recipt_date.
			if ( ! ( (DateTime.MinValue==A1338POI_recipt_date) || ( DateTimeUtil.ResetTime(A1338POI_recipt_date) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1)) ) ) )
			{
				GX_msglist.addItem("Campo recipt_date fuera de rango", "OutOfRange", 1, "POI_RECIPT_DATE");
				AnyError = 1;
				GX_FocusControl = edtPOI_recipt_date_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same check for UploadFecha. UploadHora is not range-checked here.
			if ( ! ( (DateTime.MinValue==A1339POI_UploadFecha) || ( DateTimeUtil.ResetTime(A1339POI_UploadFecha) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1)) ) ) )
			{
				GX_msglist.addItem("Campo Upload Fecha fuera de rango", "OutOfRange", 1, "POI_UPLOADFECHA");
				AnyError = 1;
				GX_FocusControl = edtPOI_UploadFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same check for first_registration_date.
			if ( ! ( (DateTime.MinValue==A1349POI_first_registration_date) || ( DateTimeUtil.ResetTime(A1349POI_first_registration_date) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1)) ) ) )
			{
				GX_msglist.addItem("Campo first_registration_date fuera de rango", "OutOfRange", 1, "POI_FIRST_REGISTRATION_DATE");
				AnyError = 1;
				GX_FocusControl = edtPOI_first_registration_date_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same check for Syvevel_FechaSII, the last date tested. It therefore wins the focus
			// when several dates fail.
			if ( ! ( (DateTime.MinValue==A1357POI_Syvevel_FechaSII) || ( DateTimeUtil.ResetTime(A1357POI_Syvevel_FechaSII) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1)) ) ) )
			{
				GX_msglist.addItem("Campo Syvevel_Fecha SII fuera de rango", "OutOfRange", 1, "POI_SYVEVEL_FECHASII");
				AnyError = 1;
				GX_FocusControl = edtPOI_Syvevel_FechaSII_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// No cursors are opened by the extended-table check, so there is nothing to close.
		/// </summary>
		protected void CloseExtendedTableCursors1Q128( )
		{
		}

		/// <summary>
		/// Empty. No controls are toggled here, whatever the record state.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether a row exists for the current three-part key, using cursor T001Q5
		/// (slot 3). It loads no field values.
		/// </summary>
		protected void GetKey1Q128( )
		{
			/* Using cursor T001Q5 */
			pr_default.execute(3, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
			// Uses the same status-101 test as Load1Q128, but sets RcdFound128 on both branches,
			// so afterwards it reliably reflects this lookup alone.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound128 = 1;
			}
			else
			{
				// Explicit reset, so a value left over from an earlier load cannot make a missing
				// key look present.
				RcdFound128 = 0;
			}
			// Slot 3 is closed right away, so each existence check is a single self-contained
			// execute/close pair.
			pr_default.close(3);
		}
	}

}
