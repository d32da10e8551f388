/*
 * Checks, before an existing POICross row is overwritten, whether that row was locked or changed
 * in the database since this screen last read it. CheckOptimisticConcurrency1Q128 rereads the row
 * by its three key values through cursor 0 of pr_default. It then compares each stored column it
 * lists with the matching Z-prefixed value kept from the earlier read. If any of them differ, it
 * logs the old and current value of every differing column. It returns nothing: the outcome shows
 * only as a message added to GX_msglist and AnyError set to 1, so the A key fields and the Z
 * fields must be filled before the call.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class poicross : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs the optimistic concurrency check for one record. It leaves AnyError untouched when
		/// the stored row still matches the Z snapshot, and sets it to 1 with a lock or changed
		/// message otherwise.
		/// </summary>
		protected void CheckOptimisticConcurrency1Q128( )
		{
			// In insert mode there is no stored row to compare against, so the whole check is
			// skipped and no error can come from here.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T001Q2 */
				pr_default.execute(0, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
				// A status of 103 on the reread is reported as a locked record. No column
				// comparison is made in that case, because the arrays may not hold a usable row.
				if ( (pr_default.getStatus(0) == 103) )
				{
					// The message text comes from the GXM_lock resource with "POICross" as its
					// argument, and "RecordIsLocked" is the id attached to it.
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"POICross"}), "RecordIsLocked", 1, "");
					// AnyError is the shared flag through which the caller learns that the update
					// must not go ahead.
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects, across the chain of tests below, whether any compared
					// column differs. The tests are split into groups of about five columns, and
					// it must start false for each check.
					Gx_longc = false;
					// A status of 101 also counts as a change, so the record is treated as
					// modified when the reread does not return status 0 data. Dates are compared
					// after DateTimeUtil.ResetTime, so only the calendar day matters. For example,
					// an order date read at 10:00 and stored as 15:00 on the same day counts as
					// equal.
					if ( ( (pr_default.getStatus(0) == 101) ) || ! ( DateTimeUtil.ResetTime ( Z1373POI_order_date ) == DateTimeUtil.ResetTime ( T001Q2_A1373POI_order_date[0] ) ) || ( StringUtil.StrCmp(Z1378POI_order_mode, T001Q2_A1378POI_order_mode[0]) != 0 ) || ( StringUtil.StrCmp(Z1370POI_client_number, T001Q2_A1370POI_client_number[0]) != 0 ) || ( StringUtil.StrCmp(Z1333POI_customer_tax_number_rut, T001Q2_A1333POI_customer_tax_number_rut[0]) != 0 ) || ( StringUtil.StrCmp(Z1334POI_customer_first_name, T001Q2_A1334POI_customer_first_name[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Because && binds tighter than ||, the !Gx_longc guard covers only the
					// surname test, and the later columns are still compared when the flag is
					// already true. The result is unchanged, since these blocks can only set the
					// flag to true and never clear it.
					if ( !Gx_longc && ( StringUtil.StrCmp(Z1335POI_customer_surname, T001Q2_A1335POI_customer_surname[0]) != 0 ) || ( StringUtil.StrCmp(Z1372POI_company_name, T001Q2_A1372POI_company_name[0]) != 0 ) || ( StringUtil.StrCmp(Z1336POI_customer_email, T001Q2_A1336POI_customer_email[0]) != 0 ) || ! ( DateTimeUtil.ResetTime ( Z1337POI_reception_date ) == DateTimeUtil.ResetTime ( T001Q2_A1337POI_reception_date[0] ) ) || ! ( DateTimeUtil.ResetTime ( Z1338POI_recipt_date ) == DateTimeUtil.ResetTime ( T001Q2_A1338POI_recipt_date[0] ) ) )
					{
						Gx_longc = true;
					}
					// The upload date is compared by day only, like the other date columns. The
					// upload time, VIN, phone and address are compared as strings with
					// StringUtil.StrCmp.
					if ( !Gx_longc && ! ( DateTimeUtil.ResetTime ( Z1339POI_UploadFecha ) == DateTimeUtil.ResetTime ( T001Q2_A1339POI_UploadFecha[0] ) ) || ( StringUtil.StrCmp(Z1340POI_UploadHora, T001Q2_A1340POI_UploadHora[0]) != 0 ) || ( StringUtil.StrCmp(Z1341POI_vin, T001Q2_A1341POI_vin[0]) != 0 ) || ( StringUtil.StrCmp(Z1342POI_customer_phone, T001Q2_A1342POI_customer_phone[0]) != 0 ) || ( StringUtil.StrCmp(Z1343POI_customer_address, T001Q2_A1343POI_customer_address[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// This group covers salutation, city, license plate, mileage and brand.
					// Mileage is compared as a string here, not as a number.
					if ( !Gx_longc && ( StringUtil.StrCmp(Z1344POI_customer_salutation, T001Q2_A1344POI_customer_salutation[0]) != 0 ) || ( StringUtil.StrCmp(Z1345POI_customer_city, T001Q2_A1345POI_customer_city[0]) != 0 ) || ( StringUtil.StrCmp(Z1346POI_license_plate, T001Q2_A1346POI_license_plate[0]) != 0 ) || ( StringUtil.StrCmp(Z1347POI_mileage, T001Q2_A1347POI_mileage[0]) != 0 ) || ( StringUtil.StrCmp(Z1348POI_brand, T001Q2_A1348POI_brand[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// First registration date is compared by day. Model code, model designation,
					// document type and Giro are compared as exact strings.
					if ( !Gx_longc && ! ( DateTimeUtil.ResetTime ( Z1349POI_first_registration_date ) == DateTimeUtil.ResetTime ( T001Q2_A1349POI_first_registration_date[0] ) ) || ( StringUtil.StrCmp(Z1350POI_model_code, T001Q2_A1350POI_model_code[0]) != 0 ) || ( StringUtil.StrCmp(Z1351POI_model_designation, T001Q2_A1351POI_model_designation[0]) != 0 ) || ( StringUtil.StrCmp(Z1353POI_Syvevel_TipoDocto, T001Q2_A1353POI_Syvevel_TipoDocto[0]) != 0 ) || ( StringUtil.StrCmp(Z1354POI_Syvevel_Giro, T001Q2_A1354POI_Syvevel_Giro[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// CodeSII and FolioSII are compared with != on their native types, and
					// FechaSII is compared by day only.
					if ( !Gx_longc && ( Z1355POI_Syvevel_CodeSII != T001Q2_A1355POI_Syvevel_CodeSII[0] ) || ( Z1356POI_Syvevel_FolioSII != T001Q2_A1356POI_Syvevel_FolioSII[0] ) || ! ( DateTimeUtil.ResetTime ( Z1357POI_Syvevel_FechaSII ) == DateTimeUtil.ResetTime ( T001Q2_A1357POI_Syvevel_FechaSII[0] ) ) || ( StringUtil.StrCmp(Z1358POI_Syvevel_CarAdvisor, T001Q2_A1358POI_Syvevel_CarAdvisor[0]) != 0 ) || ( StringUtil.StrCmp(Z1359POI_Syvevel_TipoSII, T001Q2_A1359POI_Syvevel_TipoSII[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// The discount, net and gross amounts are compared with exact != comparisons,
					// so any difference in stored precision counts as a change.
					if ( !Gx_longc && ( Z1374POI_Syvevel_Descuento != T001Q2_A1374POI_Syvevel_Descuento[0] ) || ( Z1375POI_Syvevel_Neto != T001Q2_A1375POI_Syvevel_Neto[0] ) || ( Z1376POI_Syvevel_Bruto != T001Q2_A1376POI_Syvevel_Bruto[0] ) || ( StringUtil.StrCmp(Z1360POI_service_advisor_name, T001Q2_A1360POI_service_advisor_name[0]) != 0 ) || ( StringUtil.StrCmp(Z1361POI_worker_name, T001Q2_A1361POI_worker_name[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// This group holds the cost breakdown fields (labor, spare parts, lubricant
					// parts, other, Panol), each compared with !=.
					if ( !Gx_longc && ( Z1362POI_Labor != T001Q2_A1362POI_Labor[0] ) || ( Z1363POI_Spare_part != T001Q2_A1363POI_Spare_part[0] ) || ( Z1364POI_Spare_part_Lub != T001Q2_A1364POI_Spare_part_Lub[0] ) || ( Z1365POI_Other != T001Q2_A1365POI_Other[0] ) || ( Z1352POI_Panol != T001Q2_A1352POI_Panol[0] ) )
					{
						Gx_longc = true;
					}
					// These are the last columns folded into Gx_longc: discount, net, gross,
					// receipt number and Homologado.
					if ( !Gx_longc && ( Z1366POI_discount != T001Q2_A1366POI_discount[0] ) || ( Z1367POI_Neto != T001Q2_A1367POI_Neto[0] ) || ( Z1368POI_Bruto != T001Q2_A1368POI_Bruto[0] ) || ( StringUtil.StrCmp(Z1369POI_recipt_number, T001Q2_A1369POI_recipt_number[0]) != 0 ) || ( Z1377POI_Homologado != T001Q2_A1377POI_Homologado[0] ) )
					{
						Gx_longc = true;
					}
					// POI_order_type_mode is tested only here, directly in the final condition, so
					// a change in that column alone is enough to reject the update. The block is
					// entered when any compared column differs or when the reread returned status
					// 101.
					if ( Gx_longc || ( StringUtil.StrCmp(Z1379POI_order_type_mode, T001Q2_A1379POI_order_type_mode[0]) != 0 ) )
					{
						// Each test inside repeats the comparison used above, so the log names
						// exactly the columns that differ. With status 101, the arrays are
						// compared as they stand after the reread.
						if ( ! ( DateTimeUtil.ResetTime ( Z1373POI_order_date ) == DateTimeUtil.ResetTime ( T001Q2_A1373POI_order_date[0] ) ) )
						{
							// Each differing column writes three log lines: the column name, the
							// snapshot value under "Old: ", and the database value under "Current:
							// ".
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_order_date");
							GXUtil.WriteLogRaw("Old: ",Z1373POI_order_date);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1373POI_order_date[0]);
						}
						if ( StringUtil.StrCmp(Z1378POI_order_mode, T001Q2_A1378POI_order_mode[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_order_mode");
							GXUtil.WriteLogRaw("Old: ",Z1378POI_order_mode);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1378POI_order_mode[0]);
						}
						if ( StringUtil.StrCmp(Z1370POI_client_number, T001Q2_A1370POI_client_number[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_client_number");
							GXUtil.WriteLogRaw("Old: ",Z1370POI_client_number);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1370POI_client_number[0]);
						}
						if ( StringUtil.StrCmp(Z1333POI_customer_tax_number_rut, T001Q2_A1333POI_customer_tax_number_rut[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_customer_tax_number_rut");
							GXUtil.WriteLogRaw("Old: ",Z1333POI_customer_tax_number_rut);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1333POI_customer_tax_number_rut[0]);
						}
						if ( StringUtil.StrCmp(Z1334POI_customer_first_name, T001Q2_A1334POI_customer_first_name[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_customer_first_name");
							GXUtil.WriteLogRaw("Old: ",Z1334POI_customer_first_name);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1334POI_customer_first_name[0]);
						}
						if ( StringUtil.StrCmp(Z1335POI_customer_surname, T001Q2_A1335POI_customer_surname[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_customer_surname");
							GXUtil.WriteLogRaw("Old: ",Z1335POI_customer_surname);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1335POI_customer_surname[0]);
						}
						if ( StringUtil.StrCmp(Z1372POI_company_name, T001Q2_A1372POI_company_name[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_company_name");
							GXUtil.WriteLogRaw("Old: ",Z1372POI_company_name);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1372POI_company_name[0]);
						}
						if ( StringUtil.StrCmp(Z1336POI_customer_email, T001Q2_A1336POI_customer_email[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_customer_email");
							GXUtil.WriteLogRaw("Old: ",Z1336POI_customer_email);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1336POI_customer_email[0]);
						}
						// Reception date is logged only when the day differs. A time-only
						// difference passed the earlier test and is not logged either.
						if ( ! ( DateTimeUtil.ResetTime ( Z1337POI_reception_date ) == DateTimeUtil.ResetTime ( T001Q2_A1337POI_reception_date[0] ) ) )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_reception_date");
							GXUtil.WriteLogRaw("Old: ",Z1337POI_reception_date);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1337POI_reception_date[0]);
						}
						if ( ! ( DateTimeUtil.ResetTime ( Z1338POI_recipt_date ) == DateTimeUtil.ResetTime ( T001Q2_A1338POI_recipt_date[0] ) ) )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_recipt_date");
							GXUtil.WriteLogRaw("Old: ",Z1338POI_recipt_date);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1338POI_recipt_date[0]);
						}
						if ( ! ( DateTimeUtil.ResetTime ( Z1339POI_UploadFecha ) == DateTimeUtil.ResetTime ( T001Q2_A1339POI_UploadFecha[0] ) ) )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_UploadFecha");
							GXUtil.WriteLogRaw("Old: ",Z1339POI_UploadFecha);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1339POI_UploadFecha[0]);
						}
						if ( StringUtil.StrCmp(Z1340POI_UploadHora, T001Q2_A1340POI_UploadHora[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_UploadHora");
							GXUtil.WriteLogRaw("Old: ",Z1340POI_UploadHora);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1340POI_UploadHora[0]);
						}
						// The VIN is compared and logged as an exact string, so a difference only
						// in case or padding counts as a change.
						if ( StringUtil.StrCmp(Z1341POI_vin, T001Q2_A1341POI_vin[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_vin");
							GXUtil.WriteLogRaw("Old: ",Z1341POI_vin);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1341POI_vin[0]);
						}
						if ( StringUtil.StrCmp(Z1342POI_customer_phone, T001Q2_A1342POI_customer_phone[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_customer_phone");
							GXUtil.WriteLogRaw("Old: ",Z1342POI_customer_phone);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1342POI_customer_phone[0]);
						}
						if ( StringUtil.StrCmp(Z1343POI_customer_address, T001Q2_A1343POI_customer_address[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_customer_address");
							GXUtil.WriteLogRaw("Old: ",Z1343POI_customer_address);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1343POI_customer_address[0]);
						}
						if ( StringUtil.StrCmp(Z1344POI_customer_salutation, T001Q2_A1344POI_customer_salutation[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_customer_salutation");
							GXUtil.WriteLogRaw("Old: ",Z1344POI_customer_salutation);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1344POI_customer_salutation[0]);
						}
						if ( StringUtil.StrCmp(Z1345POI_customer_city, T001Q2_A1345POI_customer_city[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_customer_city");
							GXUtil.WriteLogRaw("Old: ",Z1345POI_customer_city);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1345POI_customer_city[0]);
						}
						if ( StringUtil.StrCmp(Z1346POI_license_plate, T001Q2_A1346POI_license_plate[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_license_plate");
							GXUtil.WriteLogRaw("Old: ",Z1346POI_license_plate);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1346POI_license_plate[0]);
						}
						if ( StringUtil.StrCmp(Z1347POI_mileage, T001Q2_A1347POI_mileage[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_mileage");
							GXUtil.WriteLogRaw("Old: ",Z1347POI_mileage);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1347POI_mileage[0]);
						}
						if ( StringUtil.StrCmp(Z1348POI_brand, T001Q2_A1348POI_brand[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_brand");
							GXUtil.WriteLogRaw("Old: ",Z1348POI_brand);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1348POI_brand[0]);
						}
						if ( ! ( DateTimeUtil.ResetTime ( Z1349POI_first_registration_date ) == DateTimeUtil.ResetTime ( T001Q2_A1349POI_first_registration_date[0] ) ) )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_first_registration_date");
							GXUtil.WriteLogRaw("Old: ",Z1349POI_first_registration_date);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1349POI_first_registration_date[0]);
						}
						if ( StringUtil.StrCmp(Z1350POI_model_code, T001Q2_A1350POI_model_code[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_model_code");
							GXUtil.WriteLogRaw("Old: ",Z1350POI_model_code);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1350POI_model_code[0]);
						}
						if ( StringUtil.StrCmp(Z1351POI_model_designation, T001Q2_A1351POI_model_designation[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_model_designation");
							GXUtil.WriteLogRaw("Old: ",Z1351POI_model_designation);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1351POI_model_designation[0]);
						}
						if ( StringUtil.StrCmp(Z1353POI_Syvevel_TipoDocto, T001Q2_A1353POI_Syvevel_TipoDocto[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_TipoDocto");
							GXUtil.WriteLogRaw("Old: ",Z1353POI_Syvevel_TipoDocto);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1353POI_Syvevel_TipoDocto[0]);
						}
						if ( StringUtil.StrCmp(Z1354POI_Syvevel_Giro, T001Q2_A1354POI_Syvevel_Giro[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_Giro");
							GXUtil.WriteLogRaw("Old: ",Z1354POI_Syvevel_Giro);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1354POI_Syvevel_Giro[0]);
						}
						// The non-string columns from here on use the same != test as the
						// detection groups, so the logging and the decision always agree.
						if ( Z1355POI_Syvevel_CodeSII != T001Q2_A1355POI_Syvevel_CodeSII[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_CodeSII");
							GXUtil.WriteLogRaw("Old: ",Z1355POI_Syvevel_CodeSII);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1355POI_Syvevel_CodeSII[0]);
						}
						if ( Z1356POI_Syvevel_FolioSII != T001Q2_A1356POI_Syvevel_FolioSII[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_FolioSII");
							GXUtil.WriteLogRaw("Old: ",Z1356POI_Syvevel_FolioSII);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1356POI_Syvevel_FolioSII[0]);
						}
						if ( ! ( DateTimeUtil.ResetTime ( Z1357POI_Syvevel_FechaSII ) == DateTimeUtil.ResetTime ( T001Q2_A1357POI_Syvevel_FechaSII[0] ) ) )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_FechaSII");
							GXUtil.WriteLogRaw("Old: ",Z1357POI_Syvevel_FechaSII);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1357POI_Syvevel_FechaSII[0]);
						}
						if ( StringUtil.StrCmp(Z1358POI_Syvevel_CarAdvisor, T001Q2_A1358POI_Syvevel_CarAdvisor[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_CarAdvisor");
							GXUtil.WriteLogRaw("Old: ",Z1358POI_Syvevel_CarAdvisor);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1358POI_Syvevel_CarAdvisor[0]);
						}
						if ( StringUtil.StrCmp(Z1359POI_Syvevel_TipoSII, T001Q2_A1359POI_Syvevel_TipoSII[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_TipoSII");
							GXUtil.WriteLogRaw("Old: ",Z1359POI_Syvevel_TipoSII);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1359POI_Syvevel_TipoSII[0]);
						}
						if ( Z1374POI_Syvevel_Descuento != T001Q2_A1374POI_Syvevel_Descuento[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_Descuento");
							GXUtil.WriteLogRaw("Old: ",Z1374POI_Syvevel_Descuento);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1374POI_Syvevel_Descuento[0]);
						}
						if ( Z1375POI_Syvevel_Neto != T001Q2_A1375POI_Syvevel_Neto[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_Neto");
							GXUtil.WriteLogRaw("Old: ",Z1375POI_Syvevel_Neto);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1375POI_Syvevel_Neto[0]);
						}
						if ( Z1376POI_Syvevel_Bruto != T001Q2_A1376POI_Syvevel_Bruto[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Syvevel_Bruto");
							GXUtil.WriteLogRaw("Old: ",Z1376POI_Syvevel_Bruto);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1376POI_Syvevel_Bruto[0]);
						}
						if ( StringUtil.StrCmp(Z1360POI_service_advisor_name, T001Q2_A1360POI_service_advisor_name[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_service_advisor_name");
							GXUtil.WriteLogRaw("Old: ",Z1360POI_service_advisor_name);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1360POI_service_advisor_name[0]);
						}
						if ( StringUtil.StrCmp(Z1361POI_worker_name, T001Q2_A1361POI_worker_name[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_worker_name");
							GXUtil.WriteLogRaw("Old: ",Z1361POI_worker_name);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1361POI_worker_name[0]);
						}
						// The cost breakdown columns are logged one by one, so a difference in
						// several amounts produces one entry per column, not one summary line.
						if ( Z1362POI_Labor != T001Q2_A1362POI_Labor[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Labor");
							GXUtil.WriteLogRaw("Old: ",Z1362POI_Labor);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1362POI_Labor[0]);
						}
						if ( Z1363POI_Spare_part != T001Q2_A1363POI_Spare_part[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Spare_part");
							GXUtil.WriteLogRaw("Old: ",Z1363POI_Spare_part);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1363POI_Spare_part[0]);
						}
						if ( Z1364POI_Spare_part_Lub != T001Q2_A1364POI_Spare_part_Lub[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Spare_part_Lub");
							GXUtil.WriteLogRaw("Old: ",Z1364POI_Spare_part_Lub);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1364POI_Spare_part_Lub[0]);
						}
						if ( Z1365POI_Other != T001Q2_A1365POI_Other[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Other");
							GXUtil.WriteLogRaw("Old: ",Z1365POI_Other);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1365POI_Other[0]);
						}
						// Panol is checked in the same group as the other cost fields, even though
						// its Z field number places it among the Syvevel columns.
						if ( Z1352POI_Panol != T001Q2_A1352POI_Panol[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Panol");
							GXUtil.WriteLogRaw("Old: ",Z1352POI_Panol);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1352POI_Panol[0]);
						}
						if ( Z1366POI_discount != T001Q2_A1366POI_discount[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_discount");
							GXUtil.WriteLogRaw("Old: ",Z1366POI_discount);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1366POI_discount[0]);
						}
						if ( Z1367POI_Neto != T001Q2_A1367POI_Neto[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Neto");
							GXUtil.WriteLogRaw("Old: ",Z1367POI_Neto);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1367POI_Neto[0]);
						}
						if ( Z1368POI_Bruto != T001Q2_A1368POI_Bruto[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Bruto");
							GXUtil.WriteLogRaw("Old: ",Z1368POI_Bruto);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1368POI_Bruto[0]);
						}
						if ( StringUtil.StrCmp(Z1369POI_recipt_number, T001Q2_A1369POI_recipt_number[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_recipt_number");
							GXUtil.WriteLogRaw("Old: ",Z1369POI_recipt_number);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1369POI_recipt_number[0]);
						}
						if ( Z1377POI_Homologado != T001Q2_A1377POI_Homologado[0] )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_Homologado");
							GXUtil.WriteLogRaw("Old: ",Z1377POI_Homologado);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1377POI_Homologado[0]);
						}
						// Order type mode is the only column logged here that did not set
						// Gx_longc. It may be the only reason this block was entered.
						if ( StringUtil.StrCmp(Z1379POI_order_type_mode, T001Q2_A1379POI_order_type_mode[0]) != 0 )
						{
							GXUtil.WriteLog("poicross:[seudo value changed for attri]"+"POI_order_type_mode");
							GXUtil.WriteLogRaw("Old: ",Z1379POI_order_type_mode);
							GXUtil.WriteLogRaw("Current: ",T001Q2_A1379POI_order_type_mode[0]);
						}
						// After logging, one "RecordWasChanged" message built from GXM_waschg is
						// queued, however many columns differ.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"POICross"}), "RecordWasChanged", 1, "");
						// Setting AnyError here, as in the lock branch, is the only signal the
						// caller gets that the stored row changed since the snapshot was taken.
						AnyError = 1;
					}
				}
			}
		}
	}
}
