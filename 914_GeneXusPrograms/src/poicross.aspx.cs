/*
 * Maintains one record keyed by dealer number, order number and suborder through a web form: it
 * loads a row by its three-part key, steps to the next or previous key, and routes the Enter and
 * Delete actions to insert, update or delete. Fields prefixed A hold the values shown on the form
 * and n fields flag nulls. Z fields keep the key as last loaded, so the buttons can tell whether
 * the user edited the key since then. Each value change is pushed to the client with AssignAttri,
 * and Gx_mode is switched to DSP only while a row is loaded and is then restored. Cursors are
 * opened by index on pr_default and closed at the end of each method, and a status of 101 ends
 * each read.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class poicross : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the row whose three key fields equal the current A values, fills every non-key
		/// field from it, and sets RcdFound128 to 1 on success or 0 otherwise.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001Q3 */
			pr_default.execute(1, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
			// A status other than 101 means cursor 1 returned a row for the three key values just
			// passed; 101 takes the else branch, which blanks the non-key fields.
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM1Q128 runs with argument 16 before any column is copied, so it still sees the
				// attribute values from before this read.
				ZM1Q128( 16) ;
				RcdFound128 = 1;
				// Each column is copied from row 0 of the cursor buffer into its A field, with its
				// n null flag beside it, and sent to the client right away.
				A1331POI_dealer_number = T001Q3_A1331POI_dealer_number[0];
				AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
				A1332POI_order_number = T001Q3_A1332POI_order_number[0];
				AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
				A1371POI_suborder = T001Q3_A1371POI_suborder[0];
				AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
				A1373POI_order_date = T001Q3_A1373POI_order_date[0];
				n1373POI_order_date = T001Q3_n1373POI_order_date[0];
				// Dates are sent formatted with the 99/99/9999 picture rather than as raw values.
				AssignAttri("", false, "A1373POI_order_date", context.localUtil.Format(A1373POI_order_date, "99/99/9999"));
				A1378POI_order_mode = T001Q3_A1378POI_order_mode[0];
				n1378POI_order_mode = T001Q3_n1378POI_order_mode[0];
				AssignAttri("", false, "A1378POI_order_mode", A1378POI_order_mode);
				A1370POI_client_number = T001Q3_A1370POI_client_number[0];
				n1370POI_client_number = T001Q3_n1370POI_client_number[0];
				AssignAttri("", false, "A1370POI_client_number", A1370POI_client_number);
				A1333POI_customer_tax_number_rut = T001Q3_A1333POI_customer_tax_number_rut[0];
				n1333POI_customer_tax_number_rut = T001Q3_n1333POI_customer_tax_number_rut[0];
				AssignAttri("", false, "A1333POI_customer_tax_number_rut", A1333POI_customer_tax_number_rut);
				A1334POI_customer_first_name = T001Q3_A1334POI_customer_first_name[0];
				n1334POI_customer_first_name = T001Q3_n1334POI_customer_first_name[0];
				AssignAttri("", false, "A1334POI_customer_first_name", A1334POI_customer_first_name);
				A1335POI_customer_surname = T001Q3_A1335POI_customer_surname[0];
				n1335POI_customer_surname = T001Q3_n1335POI_customer_surname[0];
				AssignAttri("", false, "A1335POI_customer_surname", A1335POI_customer_surname);
				A1372POI_company_name = T001Q3_A1372POI_company_name[0];
				n1372POI_company_name = T001Q3_n1372POI_company_name[0];
				AssignAttri("", false, "A1372POI_company_name", A1372POI_company_name);
				A1336POI_customer_email = T001Q3_A1336POI_customer_email[0];
				n1336POI_customer_email = T001Q3_n1336POI_customer_email[0];
				AssignAttri("", false, "A1336POI_customer_email", A1336POI_customer_email);
				A1337POI_reception_date = T001Q3_A1337POI_reception_date[0];
				n1337POI_reception_date = T001Q3_n1337POI_reception_date[0];
				AssignAttri("", false, "A1337POI_reception_date", context.localUtil.Format(A1337POI_reception_date, "99/99/9999"));
				A1338POI_recipt_date = T001Q3_A1338POI_recipt_date[0];
				n1338POI_recipt_date = T001Q3_n1338POI_recipt_date[0];
				AssignAttri("", false, "A1338POI_recipt_date", context.localUtil.Format(A1338POI_recipt_date, "99/99/9999"));
				A1339POI_UploadFecha = T001Q3_A1339POI_UploadFecha[0];
				n1339POI_UploadFecha = T001Q3_n1339POI_UploadFecha[0];
				AssignAttri("", false, "A1339POI_UploadFecha", context.localUtil.Format(A1339POI_UploadFecha, "99/99/9999"));
				A1340POI_UploadHora = T001Q3_A1340POI_UploadHora[0];
				n1340POI_UploadHora = T001Q3_n1340POI_UploadHora[0];
				AssignAttri("", false, "A1340POI_UploadHora", A1340POI_UploadHora);
				A1341POI_vin = T001Q3_A1341POI_vin[0];
				n1341POI_vin = T001Q3_n1341POI_vin[0];
				AssignAttri("", false, "A1341POI_vin", A1341POI_vin);
				A1342POI_customer_phone = T001Q3_A1342POI_customer_phone[0];
				n1342POI_customer_phone = T001Q3_n1342POI_customer_phone[0];
				AssignAttri("", false, "A1342POI_customer_phone", A1342POI_customer_phone);
				A1343POI_customer_address = T001Q3_A1343POI_customer_address[0];
				n1343POI_customer_address = T001Q3_n1343POI_customer_address[0];
				AssignAttri("", false, "A1343POI_customer_address", A1343POI_customer_address);
				A1344POI_customer_salutation = T001Q3_A1344POI_customer_salutation[0];
				n1344POI_customer_salutation = T001Q3_n1344POI_customer_salutation[0];
				AssignAttri("", false, "A1344POI_customer_salutation", A1344POI_customer_salutation);
				A1345POI_customer_city = T001Q3_A1345POI_customer_city[0];
				n1345POI_customer_city = T001Q3_n1345POI_customer_city[0];
				AssignAttri("", false, "A1345POI_customer_city", A1345POI_customer_city);
				A1346POI_license_plate = T001Q3_A1346POI_license_plate[0];
				n1346POI_license_plate = T001Q3_n1346POI_license_plate[0];
				AssignAttri("", false, "A1346POI_license_plate", A1346POI_license_plate);
				A1347POI_mileage = T001Q3_A1347POI_mileage[0];
				n1347POI_mileage = T001Q3_n1347POI_mileage[0];
				AssignAttri("", false, "A1347POI_mileage", A1347POI_mileage);
				A1348POI_brand = T001Q3_A1348POI_brand[0];
				n1348POI_brand = T001Q3_n1348POI_brand[0];
				AssignAttri("", false, "A1348POI_brand", A1348POI_brand);
				A1349POI_first_registration_date = T001Q3_A1349POI_first_registration_date[0];
				n1349POI_first_registration_date = T001Q3_n1349POI_first_registration_date[0];
				AssignAttri("", false, "A1349POI_first_registration_date", context.localUtil.Format(A1349POI_first_registration_date, "99/99/9999"));
				A1350POI_model_code = T001Q3_A1350POI_model_code[0];
				n1350POI_model_code = T001Q3_n1350POI_model_code[0];
				AssignAttri("", false, "A1350POI_model_code", A1350POI_model_code);
				A1351POI_model_designation = T001Q3_A1351POI_model_designation[0];
				n1351POI_model_designation = T001Q3_n1351POI_model_designation[0];
				AssignAttri("", false, "A1351POI_model_designation", A1351POI_model_designation);
				A1353POI_Syvevel_TipoDocto = T001Q3_A1353POI_Syvevel_TipoDocto[0];
				n1353POI_Syvevel_TipoDocto = T001Q3_n1353POI_Syvevel_TipoDocto[0];
				AssignAttri("", false, "A1353POI_Syvevel_TipoDocto", A1353POI_Syvevel_TipoDocto);
				A1354POI_Syvevel_Giro = T001Q3_A1354POI_Syvevel_Giro[0];
				n1354POI_Syvevel_Giro = T001Q3_n1354POI_Syvevel_Giro[0];
				AssignAttri("", false, "A1354POI_Syvevel_Giro", A1354POI_Syvevel_Giro);
				A1355POI_Syvevel_CodeSII = T001Q3_A1355POI_Syvevel_CodeSII[0];
				n1355POI_Syvevel_CodeSII = T001Q3_n1355POI_Syvevel_CodeSII[0];
				// Numbers are sent as left-trimmed text with a given length and number of
				// decimals: 3 digits with none here, 10 for the folio below, and 12 with 2
				// decimals for the amounts.
				AssignAttri("", false, "A1355POI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(A1355POI_Syvevel_CodeSII), 3, 0));
				A1356POI_Syvevel_FolioSII = T001Q3_A1356POI_Syvevel_FolioSII[0];
				n1356POI_Syvevel_FolioSII = T001Q3_n1356POI_Syvevel_FolioSII[0];
				AssignAttri("", false, "A1356POI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(A1356POI_Syvevel_FolioSII), 10, 0));
				A1357POI_Syvevel_FechaSII = T001Q3_A1357POI_Syvevel_FechaSII[0];
				n1357POI_Syvevel_FechaSII = T001Q3_n1357POI_Syvevel_FechaSII[0];
				AssignAttri("", false, "A1357POI_Syvevel_FechaSII", context.localUtil.Format(A1357POI_Syvevel_FechaSII, "99/99/9999"));
				A1358POI_Syvevel_CarAdvisor = T001Q3_A1358POI_Syvevel_CarAdvisor[0];
				n1358POI_Syvevel_CarAdvisor = T001Q3_n1358POI_Syvevel_CarAdvisor[0];
				AssignAttri("", false, "A1358POI_Syvevel_CarAdvisor", A1358POI_Syvevel_CarAdvisor);
				A1359POI_Syvevel_TipoSII = T001Q3_A1359POI_Syvevel_TipoSII[0];
				n1359POI_Syvevel_TipoSII = T001Q3_n1359POI_Syvevel_TipoSII[0];
				AssignAttri("", false, "A1359POI_Syvevel_TipoSII", A1359POI_Syvevel_TipoSII);
				A1374POI_Syvevel_Descuento = T001Q3_A1374POI_Syvevel_Descuento[0];
				n1374POI_Syvevel_Descuento = T001Q3_n1374POI_Syvevel_Descuento[0];
				AssignAttri("", false, "A1374POI_Syvevel_Descuento", StringUtil.LTrimStr( A1374POI_Syvevel_Descuento, 12, 2));
				A1375POI_Syvevel_Neto = T001Q3_A1375POI_Syvevel_Neto[0];
				n1375POI_Syvevel_Neto = T001Q3_n1375POI_Syvevel_Neto[0];
				AssignAttri("", false, "A1375POI_Syvevel_Neto", StringUtil.LTrimStr( A1375POI_Syvevel_Neto, 12, 2));
				A1376POI_Syvevel_Bruto = T001Q3_A1376POI_Syvevel_Bruto[0];
				n1376POI_Syvevel_Bruto = T001Q3_n1376POI_Syvevel_Bruto[0];
				AssignAttri("", false, "A1376POI_Syvevel_Bruto", StringUtil.LTrimStr( A1376POI_Syvevel_Bruto, 12, 2));
				A1360POI_service_advisor_name = T001Q3_A1360POI_service_advisor_name[0];
				n1360POI_service_advisor_name = T001Q3_n1360POI_service_advisor_name[0];
				AssignAttri("", false, "A1360POI_service_advisor_name", A1360POI_service_advisor_name);
				A1361POI_worker_name = T001Q3_A1361POI_worker_name[0];
				n1361POI_worker_name = T001Q3_n1361POI_worker_name[0];
				AssignAttri("", false, "A1361POI_worker_name", A1361POI_worker_name);
				A1362POI_Labor = T001Q3_A1362POI_Labor[0];
				n1362POI_Labor = T001Q3_n1362POI_Labor[0];
				AssignAttri("", false, "A1362POI_Labor", StringUtil.LTrimStr( A1362POI_Labor, 12, 2));
				A1363POI_Spare_part = T001Q3_A1363POI_Spare_part[0];
				n1363POI_Spare_part = T001Q3_n1363POI_Spare_part[0];
				AssignAttri("", false, "A1363POI_Spare_part", StringUtil.LTrimStr( A1363POI_Spare_part, 12, 2));
				A1364POI_Spare_part_Lub = T001Q3_A1364POI_Spare_part_Lub[0];
				n1364POI_Spare_part_Lub = T001Q3_n1364POI_Spare_part_Lub[0];
				AssignAttri("", false, "A1364POI_Spare_part_Lub", StringUtil.LTrimStr( A1364POI_Spare_part_Lub, 12, 2));
				A1365POI_Other = T001Q3_A1365POI_Other[0];
				n1365POI_Other = T001Q3_n1365POI_Other[0];
				AssignAttri("", false, "A1365POI_Other", StringUtil.LTrimStr( A1365POI_Other, 12, 2));
				A1352POI_Panol = T001Q3_A1352POI_Panol[0];
				n1352POI_Panol = T001Q3_n1352POI_Panol[0];
				AssignAttri("", false, "A1352POI_Panol", StringUtil.LTrimStr( A1352POI_Panol, 12, 2));
				A1366POI_discount = T001Q3_A1366POI_discount[0];
				n1366POI_discount = T001Q3_n1366POI_discount[0];
				AssignAttri("", false, "A1366POI_discount", StringUtil.LTrimStr( A1366POI_discount, 12, 2));
				A1367POI_Neto = T001Q3_A1367POI_Neto[0];
				n1367POI_Neto = T001Q3_n1367POI_Neto[0];
				AssignAttri("", false, "A1367POI_Neto", StringUtil.LTrimStr( A1367POI_Neto, 12, 2));
				A1368POI_Bruto = T001Q3_A1368POI_Bruto[0];
				n1368POI_Bruto = T001Q3_n1368POI_Bruto[0];
				AssignAttri("", false, "A1368POI_Bruto", StringUtil.LTrimStr( A1368POI_Bruto, 12, 2));
				A1369POI_recipt_number = T001Q3_A1369POI_recipt_number[0];
				n1369POI_recipt_number = T001Q3_n1369POI_recipt_number[0];
				AssignAttri("", false, "A1369POI_recipt_number", A1369POI_recipt_number);
				A1377POI_Homologado = T001Q3_A1377POI_Homologado[0];
				n1377POI_Homologado = T001Q3_n1377POI_Homologado[0];
				// This flag goes through StringUtil.Str with length 1 and no decimals instead of
				// being left-trimmed.
				AssignAttri("", false, "A1377POI_Homologado", StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0));
				A1379POI_order_type_mode = T001Q3_A1379POI_order_type_mode[0];
				n1379POI_order_type_mode = T001Q3_n1379POI_order_type_mode[0];
				AssignAttri("", false, "A1379POI_order_type_mode", A1379POI_order_type_mode);
				// The Z copies record the key as it was loaded. btn_enter and btn_delete compare
				// the form key against them to detect an edited key.
				Z1331POI_dealer_number = A1331POI_dealer_number;
				Z1332POI_order_number = A1332POI_order_number;
				Z1371POI_suborder = A1371POI_suborder;
				// The caller's mode is saved in sMode128 and restored after loading, so DSP
				// applies only while Load1Q128 runs.
				sMode128 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1Q128( ) ;
				// If loading raised an error, the row is treated as not found and its non-key
				// fields are cleared, while the key fields keep the values just read.
				if ( AnyError == 1 )
				{
					RcdFound128 = 0;
					InitializeNonKey1Q128( ) ;
				}
				Gx_mode = sMode128;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no row, the non-key fields are reset and standaloneModal runs under DSP
				// mode. The Z copies are left as they were, so a newly typed key will differ from
				// them in btn_enter.
				RcdFound128 = 0;
				InitializeNonKey1Q128( ) ;
				sMode128 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode128;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both paths, so each lookup starts from a fresh execute.
			pr_default.close(1);
		}

		/// <summary>
		/// Reads the key from the form and then loads the matching row, so the key is in place
		/// before getByPrimaryKey runs.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1Q128( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the smallest key greater than the current one. RcdFound128 becomes 1 only when
		/// such a row is reached; otherwise the key fields stay unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound128 = 0;
			/* Using cursor T001Q6 */
			pr_default.execute(4, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
			if ( (pr_default.getStatus(4) != 101) )
			{
				// Skips rows whose key sorts before the current one, comparing dealer, then order,
				// then suborder as strings. For a current key of (D1, O5, S2), rows (D1, O4, …)
				// and (D1, O5, S1) are skipped.
				while ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T001Q6_A1331POI_dealer_number[0], A1331POI_dealer_number) < 0 ) || ( StringUtil.StrCmp(T001Q6_A1331POI_dealer_number[0], A1331POI_dealer_number) == 0 ) && ( StringUtil.StrCmp(T001Q6_A1332POI_order_number[0], A1332POI_order_number) < 0 ) || ( StringUtil.StrCmp(T001Q6_A1332POI_order_number[0], A1332POI_order_number) == 0 ) && ( StringUtil.StrCmp(T001Q6_A1331POI_dealer_number[0], A1331POI_dealer_number) == 0 ) && ( StringUtil.StrCmp(T001Q6_A1371POI_suborder[0], A1371POI_suborder) < 0 ) ) )
				{
					pr_default.readNext(4);
				}
				// Only a row strictly greater is taken, for example (D1, O5, S3) after (D1, O5,
				// S2). A row equal to the current key, or running out of rows, leaves RcdFound128
				// at 0.
				if ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T001Q6_A1331POI_dealer_number[0], A1331POI_dealer_number) > 0 ) || ( StringUtil.StrCmp(T001Q6_A1331POI_dealer_number[0], A1331POI_dealer_number) == 0 ) && ( StringUtil.StrCmp(T001Q6_A1332POI_order_number[0], A1332POI_order_number) > 0 ) || ( StringUtil.StrCmp(T001Q6_A1332POI_order_number[0], A1332POI_order_number) == 0 ) && ( StringUtil.StrCmp(T001Q6_A1331POI_dealer_number[0], A1331POI_dealer_number) == 0 ) && ( StringUtil.StrCmp(T001Q6_A1371POI_suborder[0], A1371POI_suborder) > 0 ) ) )
				{
					A1331POI_dealer_number = T001Q6_A1331POI_dealer_number[0];
					AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
					A1332POI_order_number = T001Q6_A1332POI_order_number[0];
					AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
					A1371POI_suborder = T001Q6_A1371POI_suborder[0];
					AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
					RcdFound128 = 1;
				}
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Does the reverse of move_next on cursor 5, finding the largest key that is less than the
		/// current one.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound128 = 0;
			/* Using cursor T001Q7 */
			pr_default.execute(5, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// Skips rows that sort after the current key. For (D1, O5, S2), rows (D1, O6, …)
				// and (D1, O5, S3) are passed over.
				while ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T001Q7_A1331POI_dealer_number[0], A1331POI_dealer_number) > 0 ) || ( StringUtil.StrCmp(T001Q7_A1331POI_dealer_number[0], A1331POI_dealer_number) == 0 ) && ( StringUtil.StrCmp(T001Q7_A1332POI_order_number[0], A1332POI_order_number) > 0 ) || ( StringUtil.StrCmp(T001Q7_A1332POI_order_number[0], A1332POI_order_number) == 0 ) && ( StringUtil.StrCmp(T001Q7_A1331POI_dealer_number[0], A1331POI_dealer_number) == 0 ) && ( StringUtil.StrCmp(T001Q7_A1371POI_suborder[0], A1371POI_suborder) > 0 ) ) )
				{
					pr_default.readNext(5);
				}
				// A row strictly less is taken, such as (D1, O5, S1). An equal row or the end of
				// the cursor leaves the key unchanged and RcdFound128 at 0.
				if ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T001Q7_A1331POI_dealer_number[0], A1331POI_dealer_number) < 0 ) || ( StringUtil.StrCmp(T001Q7_A1331POI_dealer_number[0], A1331POI_dealer_number) == 0 ) && ( StringUtil.StrCmp(T001Q7_A1332POI_order_number[0], A1332POI_order_number) < 0 ) || ( StringUtil.StrCmp(T001Q7_A1332POI_order_number[0], A1332POI_order_number) == 0 ) && ( StringUtil.StrCmp(T001Q7_A1331POI_dealer_number[0], A1331POI_dealer_number) == 0 ) && ( StringUtil.StrCmp(T001Q7_A1371POI_suborder[0], A1371POI_suborder) < 0 ) ) )
				{
					A1331POI_dealer_number = T001Q7_A1331POI_dealer_number[0];
					AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
					A1332POI_order_number = T001Q7_A1332POI_order_number[0];
					AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
					A1371POI_suborder = T001Q7_A1371POI_suborder[0];
					AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
					RcdFound128 = 1;
				}
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Handles Enter by choosing insert, update or delete from three things: the mode, whether
		/// a row was found, and whether the form key still equals the Z copies taken at load time.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1Q128( ) ;
			// In insert mode the row is inserted regardless of RcdFound128. On failure, focus is
			// cleared instead of pointing at the dealer field.
			if ( IsIns( )  )
			{
				GX_FocusControl = edtPOI_dealer_number_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1Q128( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound128 == 1 )
				{
					// The user changed the key after loading. The loaded key is put back and the
					// action is refused with GXM_getbeforeupd, so an update never lands on a row
					// other than the one shown. Example: if (D1, O5, S2) was loaded and O6 typed,
					// the key reverts to O5 and nothing is written.
					if ( ( StringUtil.StrCmp(A1331POI_dealer_number, Z1331POI_dealer_number) != 0 ) || ( StringUtil.StrCmp(A1332POI_order_number, Z1332POI_order_number) != 0 ) || ( StringUtil.StrCmp(A1371POI_suborder, Z1371POI_suborder) != 0 ) )
					{
						A1331POI_dealer_number = Z1331POI_dealer_number;
						AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
						A1332POI_order_number = Z1332POI_order_number;
						AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
						A1371POI_suborder = Z1371POI_suborder;
						AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "POI_DEALER_NUMBER");
						AnyError = 1;
						GX_FocusControl = edtPOI_dealer_number_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						if ( IsDlt( ) )
						{
							// In delete mode with an unchanged key, the row is deleted. AfterTrn
							// then runs a second time at the end of the method.
							delete();
							AfterTrn( ) ;
							GX_FocusControl = edtPOI_dealer_number_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// Otherwise the loaded row is updated in place, keyed by the unchanged
							// key.
							Update1Q128( ) ;
							GX_FocusControl = edtPOI_dealer_number_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row exists for the key, and the key differs from the last loaded one, so
					// the form is taken as a new record and inserted.
					if ( ( StringUtil.StrCmp(A1331POI_dealer_number, Z1331POI_dealer_number) != 0 ) || ( StringUtil.StrCmp(A1332POI_order_number, Z1332POI_order_number) != 0 ) || ( StringUtil.StrCmp(A1371POI_suborder, Z1371POI_suborder) != 0 ) )
					{
						GX_FocusControl = edtPOI_dealer_number_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1Q128( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but no row exists while in update mode, meaning the
						// row loaded earlier is gone. GXM_recdeleted is reported instead of
						// recreating it.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "POI_DEALER_NUMBER");
							AnyError = 1;
							GX_FocusControl = edtPOI_dealer_number_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// In any other mode, the missing row is inserted.
							GX_FocusControl = edtPOI_dealer_number_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1Q128( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs for every outcome, including the error paths above.
			AfterTrn( ) ;
			// Only a successful update or delete sets nUserReturn to 1; inserts and failed actions
			// leave it untouched.
			if ( IsUpd() || IsDlt() )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the loaded row only if the form key still equals the Z copies. Otherwise the
		/// loaded key is restored and GXM_getbeforedlt is reported, so a delete cannot hit a row
		/// other than the one shown.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1331POI_dealer_number, Z1331POI_dealer_number) != 0 ) || ( StringUtil.StrCmp(A1332POI_order_number, Z1332POI_order_number) != 0 ) || ( StringUtil.StrCmp(A1371POI_suborder, Z1371POI_suborder) != 0 ) )
			{
				A1331POI_dealer_number = Z1331POI_dealer_number;
				AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
				A1332POI_order_number = Z1332POI_order_number;
				AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
				A1371POI_suborder = Z1371POI_suborder;
				AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "POI_DEALER_NUMBER");
				AnyError = 1;
				GX_FocusControl = edtPOI_dealer_number_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// With the key unchanged, the row is deleted, AfterTrn runs, and focus returns to
				// the dealer number field.
				delete();
				AfterTrn( ) ;
				GX_FocusControl = edtPOI_dealer_number_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

	}
}
