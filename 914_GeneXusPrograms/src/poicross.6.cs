/*
 * Inserts, updates and deletes one POICross row, keyed by dealer number, order number and
 * suborder. It also scans those keys and can disable every edit control on the form. Each write
 * method checks authorization, runs the rule hooks and validation in a fixed order, and stops at
 * the first step that sets AnyError. It then executes a numbered cursor on pr_default and marks
 * the POICross smart cache as updated. EndLevel1Q128 then commits on success or rolls back on any
 * error. The methods share AnyError, Gx_mode, the A-prefixed attribute fields (each passed with
 * the n-prefixed field just before it) and RcdFound128, which the scan sets for cursor 9.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class poicross : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Adds the current attribute values as a new row. A failed authorization returns before
		/// any cursor is used, so neither EndLevel1Q128 nor CloseExtendedTableCursors1Q128 runs on
		/// that path.
		/// </summary>
		protected void Insert1Q128( )
		{
			// Each operation checks its own permission name, so insert, update and delete can be
			// granted separately.
			if ( ! IsAuthorized("poicross_Insert") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			// The order is validation rules, then the extended table check, then concurrency, then
			// the confirm and insert hooks; each later step runs only while AnyError is still 0.
			BeforeValidate1Q128( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1Q128( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1Q128 is called with 0 only on the insert path; Update1Q128 and delete do not
				// call it.
				ZM1Q128( 0) ;
				CheckOptimisticConcurrency1Q128( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1Q128( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1Q128( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 6 takes the three key fields first, then a flag and value
							// pair for each other column; this order must match the cursor
							// definition or values land in the wrong columns.
							pr_default.execute(6, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder, n1373POI_order_date, A1373POI_order_date, n1378POI_order_mode, A1378POI_order_mode, n1370POI_client_number, A1370POI_client_number, n1333POI_customer_tax_number_rut, A1333POI_customer_tax_number_rut, n1334POI_customer_first_name, A1334POI_customer_first_name, n1335POI_customer_surname, A1335POI_customer_surname, n1372POI_company_name, A1372POI_company_name, n1336POI_customer_email, A1336POI_customer_email, n1337POI_reception_date, A1337POI_reception_date, n1338POI_recipt_date, A1338POI_recipt_date, n1339POI_UploadFecha, A1339POI_UploadFecha, n1340POI_UploadHora, A1340POI_UploadHora, n1341POI_vin, A1341POI_vin, n1342POI_customer_phone, A1342POI_customer_phone, n1343POI_customer_address, A1343POI_customer_address, n1344POI_customer_salutation, A1344POI_customer_salutation, n1345POI_customer_city, A1345POI_customer_city, n1346POI_license_plate, A1346POI_license_plate, n1347POI_mileage, A1347POI_mileage, n1348POI_brand, A1348POI_brand, n1349POI_first_registration_date, A1349POI_first_registration_date, n1350POI_model_code, A1350POI_model_code, n1351POI_model_designation, A1351POI_model_designation, n1353POI_Syvevel_TipoDocto, A1353POI_Syvevel_TipoDocto, n1354POI_Syvevel_Giro, A1354POI_Syvevel_Giro, n1355POI_Syvevel_CodeSII, A1355POI_Syvevel_CodeSII, n1356POI_Syvevel_FolioSII, A1356POI_Syvevel_FolioSII, n1357POI_Syvevel_FechaSII, A1357POI_Syvevel_FechaSII, n1358POI_Syvevel_CarAdvisor, A1358POI_Syvevel_CarAdvisor, n1359POI_Syvevel_TipoSII, A1359POI_Syvevel_TipoSII, n1374POI_Syvevel_Descuento, A1374POI_Syvevel_Descuento, n1375POI_Syvevel_Neto, A1375POI_Syvevel_Neto, n1376POI_Syvevel_Bruto, A1376POI_Syvevel_Bruto, n1360POI_service_advisor_name, A1360POI_service_advisor_name, n1361POI_worker_name, A1361POI_worker_name, n1362POI_Labor, A1362POI_Labor, n1363POI_Spare_part, A1363POI_Spare_part, n1364POI_Spare_part_Lub, A1364POI_Spare_part_Lub, n1365POI_Other, A1365POI_Other, n1352POI_Panol, A1352POI_Panol, n1366POI_discount, A1366POI_discount, n1367POI_Neto, A1367POI_Neto, n1368POI_Bruto, A1368POI_Bruto, n1369POI_recipt_number, A1369POI_recipt_number, n1377POI_Homologado, A1377POI_Homologado, n1379POI_order_type_mode, A1379POI_order_type_mode});
							pr_default.close(6);
							// The cache is marked updated before the status is read, so this
							// happens even when the insert is rejected.
							dsDefault.SmartCacheProvider.SetUpdated("POICross");
							// Status 1 from cursor 6 is reported as a duplicate primary key. The
							// AnyError it sets makes EndLevel1Q128 roll back instead of commit.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The success text and code are kept in endTrnMsgTxt and
									// endTrnMsgCod, and are set only when the insert left AnyError
									// at 0.
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption1Q0( ) ;
								}
							}
						}
						else
						{
							// Reached only when BeforeInsert1Q128 set AnyError, which adds a
							// generic unexpected-error message on top of whatever that hook
							// reported.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load1Q128 runs instead of any write.
					Load1Q128( ) ;
				}
				// Runs whenever validation passed, including after a concurrency failure, so a
				// transaction is committed or rolled back on every such path.
				EndLevel1Q128( ) ;
			}
			// Runs even when validation failed and EndLevel1Q128 was skipped, so the extended
			// table cursors are closed on every path past authorization.
			CloseExtendedTableCursors1Q128( ) ;
		}

		/// <summary>
		/// Rewrites every non-key column of the row chosen by the three key fields. Unlike
		/// Insert1Q128, it does not call ZM1Q128 and does not reload when the concurrency check
		/// fails.
		/// </summary>
		protected void Update1Q128( )
		{
			if ( ! IsAuthorized("poicross_Update") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate1Q128( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1Q128( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1Q128( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1Q128( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1Q128( ) ;
						if ( AnyError == 0 )
						{
							// Here the three key fields come last, after all the flag and value
							// pairs, because cursor 7 uses them to locate the row; moving them
							// changes which parameters fill which placeholders.
							pr_default.execute(7, new Object[] {n1373POI_order_date, A1373POI_order_date, n1378POI_order_mode, A1378POI_order_mode, n1370POI_client_number, A1370POI_client_number, n1333POI_customer_tax_number_rut, A1333POI_customer_tax_number_rut, n1334POI_customer_first_name, A1334POI_customer_first_name, n1335POI_customer_surname, A1335POI_customer_surname, n1372POI_company_name, A1372POI_company_name, n1336POI_customer_email, A1336POI_customer_email, n1337POI_reception_date, A1337POI_reception_date, n1338POI_recipt_date, A1338POI_recipt_date, n1339POI_UploadFecha, A1339POI_UploadFecha, n1340POI_UploadHora, A1340POI_UploadHora, n1341POI_vin, A1341POI_vin, n1342POI_customer_phone, A1342POI_customer_phone, n1343POI_customer_address, A1343POI_customer_address, n1344POI_customer_salutation, A1344POI_customer_salutation, n1345POI_customer_city, A1345POI_customer_city, n1346POI_license_plate, A1346POI_license_plate, n1347POI_mileage, A1347POI_mileage, n1348POI_brand, A1348POI_brand, n1349POI_first_registration_date, A1349POI_first_registration_date, n1350POI_model_code, A1350POI_model_code, n1351POI_model_designation, A1351POI_model_designation, n1353POI_Syvevel_TipoDocto, A1353POI_Syvevel_TipoDocto, n1354POI_Syvevel_Giro, A1354POI_Syvevel_Giro, n1355POI_Syvevel_CodeSII, A1355POI_Syvevel_CodeSII, n1356POI_Syvevel_FolioSII, A1356POI_Syvevel_FolioSII, n1357POI_Syvevel_FechaSII, A1357POI_Syvevel_FechaSII, n1358POI_Syvevel_CarAdvisor, A1358POI_Syvevel_CarAdvisor, n1359POI_Syvevel_TipoSII, A1359POI_Syvevel_TipoSII, n1374POI_Syvevel_Descuento, A1374POI_Syvevel_Descuento, n1375POI_Syvevel_Neto, A1375POI_Syvevel_Neto, n1376POI_Syvevel_Bruto, A1376POI_Syvevel_Bruto, n1360POI_service_advisor_name, A1360POI_service_advisor_name, n1361POI_worker_name, A1361POI_worker_name, n1362POI_Labor, A1362POI_Labor, n1363POI_Spare_part, A1363POI_Spare_part, n1364POI_Spare_part_Lub, A1364POI_Spare_part_Lub, n1365POI_Other, A1365POI_Other, n1352POI_Panol, A1352POI_Panol, n1366POI_discount, A1366POI_discount, n1367POI_Neto, A1367POI_Neto, n1368POI_Bruto, A1368POI_Bruto, n1369POI_recipt_number, A1369POI_recipt_number, n1377POI_Homologado, A1377POI_Homologado, n1379POI_order_type_mode, A1379POI_order_type_mode, A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("POICross");
							// Status 103 from cursor 7 is reported as a locked record and sets
							// AnyError.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"POICross"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate1Q128 has an empty body, so AnyError after it is
							// whatever cursor 7 produced.
							DeferredUpdate1Q128( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// nUserReturn is set to 1 only in update or delete mode with
									// no error; EndLevel1Q128 resets it to 0 if an error is
									// present when it runs.
									if ( IsUpd() || IsDlt() )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								// Reached after a lock status, so a locked row adds both the lock
								// message and the unexpected-error message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				// Like insert, the transaction is ended only when validation passed.
				EndLevel1Q128( ) ;
			}
			CloseExtendedTableCursors1Q128( ) ;
		}

		/// <summary>
		/// Called between the update cursor and the final error check; with no body, it never
		/// changes AnyError.
		/// </summary>
		protected void DeferredUpdate1Q128( )
		{
		}

		/// <summary>
		/// Removes the row identified by the three key fields. It skips CheckExtendedTable1Q128, so
		/// no column is revalidated before deletion.
		/// </summary>
		protected void delete( )
		{
			if ( ! IsAuthorized("poicross_Delete") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate1Q128( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1Q128( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls1Q128 and AfterConfirm1Q128 run back to back with no AnyError
				// check between them.
				OnDeleteControls1Q128( ) ;
				AfterConfirm1Q128( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1Q128( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						pr_default.execute(8, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
						// No status is read from cursor 8, so the branch below depends only on
						// errors set by earlier steps.
						pr_default.close(8);
						// The cache is marked updated whether or not a row was actually deleted.
						dsDefault.SmartCacheProvider.SetUpdated("POICross");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( IsUpd() || IsDlt() )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Unlike Insert1Q128 and Update1Q128, EndLevel1Q128 runs here even when validation or
			// the concurrency check failed. It runs with Gx_mode forced to DLT; for example, an
			// UPD mode becomes DLT for that call and is then restored, with AssignAttri reporting
			// each change.
			sMode128 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1Q128( ) ;
			Gx_mode = sMode128;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// The only delete-specific control step is a call to standaloneModal.
		/// </summary>
		protected void OnDeleteControls1Q128( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends the transaction. It closes cursor 0 unless in insert mode and runs
		/// BeforeComplete1Q128. It then commits or rolls back, depending on AnyError.
		/// </summary>
		protected void EndLevel1Q128( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1Q128( ) ;
			}
			if ( AnyError == 0 )
			{
				// Cursor 1 is closed on both branches before the data stores are committed or
				// rolled back.
				pr_default.close(1);
				context.CommitDataStores( "poicross", pr_default);
				if ( AnyError == 0 )
				{
					// ConfirmValues1Q0 is called after a successful commit but has an empty body.
					ConfirmValues1Q0( ) ;
				}
				// trnEnded is set to 1 only on the commit path; a rollback leaves it unchanged.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				context.RollbackDataStores( "poicross", pr_default);
			}
			// IsModified is cleared whether the transaction committed or rolled back.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error the redirect target and nUserReturn are cleared, undoing the
				// nUserReturn of 1 set by update or delete.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 9 and loads the first row's three key fields into the attributes. Status
		/// 101 means no row, which leaves RcdFound128 at 0 and the attributes unchanged.
		/// </summary>
		public void ScanStart1Q128( )
		{
			/* Using cursor T001Q11 */
			pr_default.execute(9);
			RcdFound128 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound128 = 1;
				// Only element 0 of each T001Q11 buffer is read, because each read fills the
				// buffer with a single row.
				A1331POI_dealer_number = T001Q11_A1331POI_dealer_number[0];
				AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
				A1332POI_order_number = T001Q11_A1332POI_order_number[0];
				AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
				A1371POI_suborder = T001Q11_A1371POI_suborder[0];
				AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
			}
		}

		/// <summary>
		/// Advances cursor 9 after ScanStart1Q128 and works like it: RcdFound128 becomes 0 at
		/// status 101 and 1 when a row's keys were copied.
		/// </summary>
		protected void ScanNext1Q128( )
		{
			/* Scan next routine */
			pr_default.readNext(9);
			RcdFound128 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound128 = 1;
				A1331POI_dealer_number = T001Q11_A1331POI_dealer_number[0];
				AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
				A1332POI_order_number = T001Q11_A1332POI_order_number[0];
				AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
				A1371POI_suborder = T001Q11_A1371POI_suborder[0];
				AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
			}
		}

		/// <summary>
		/// Closes cursor 9; call it after ScanStart1Q128 and any ScanNext1Q128 calls so the cursor
		/// is not left open.
		/// </summary>
		protected void ScanEnd1Q128( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// AfterConfirm1Q128 and the Before hooks below have no body, so none of them ever sets
		/// AnyError, and the error branches that follow them are not reached through these hooks.
		/// </summary>
		protected void AfterConfirm1Q128( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// Insert1Q128 calls this just before executing cursor 6.
		/// </summary>
		protected void BeforeInsert1Q128( )
		{
			/* Before Insert Rules */
		}

		/// <summary>
		/// Update1Q128 calls this just before executing cursor 7.
		/// </summary>
		protected void BeforeUpdate1Q128( )
		{
			/* Before Update Rules */
		}

		/// <summary>
		/// delete calls this just before executing cursor 8.
		/// </summary>
		protected void BeforeDelete1Q128( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// EndLevel1Q128 calls this before choosing between commit and rollback.
		/// </summary>
		protected void BeforeComplete1Q128( )
		{
			/* Before Complete Rules */
		}

		/// <summary>
		/// Every write method calls this first, right after the authorization check.
		/// </summary>
		protected void BeforeValidate1Q128( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes the whole form read-only by setting each field's Enabled flag to 0 and sending it
		/// to the client as text; LTrimStr of 0 with length 5 and 0 decimals gives "0".
		/// </summary>
		protected void DisableAttributes1Q128( )
		{
			edtPOI_dealer_number_Enabled = 0;
			AssignProp("", false, edtPOI_dealer_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_dealer_number_Enabled), 5, 0), true);
			edtPOI_order_number_Enabled = 0;
			AssignProp("", false, edtPOI_order_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_order_number_Enabled), 5, 0), true);
			edtPOI_suborder_Enabled = 0;
			AssignProp("", false, edtPOI_suborder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_suborder_Enabled), 5, 0), true);
			edtPOI_order_date_Enabled = 0;
			AssignProp("", false, edtPOI_order_date_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_order_date_Enabled), 5, 0), true);
			edtPOI_order_mode_Enabled = 0;
			AssignProp("", false, edtPOI_order_mode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_order_mode_Enabled), 5, 0), true);
			edtPOI_client_number_Enabled = 0;
			AssignProp("", false, edtPOI_client_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_client_number_Enabled), 5, 0), true);
			edtPOI_customer_tax_number_rut_Enabled = 0;
			AssignProp("", false, edtPOI_customer_tax_number_rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_customer_tax_number_rut_Enabled), 5, 0), true);
			edtPOI_customer_first_name_Enabled = 0;
			AssignProp("", false, edtPOI_customer_first_name_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_customer_first_name_Enabled), 5, 0), true);
			edtPOI_customer_surname_Enabled = 0;
			AssignProp("", false, edtPOI_customer_surname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_customer_surname_Enabled), 5, 0), true);
			edtPOI_company_name_Enabled = 0;
			AssignProp("", false, edtPOI_company_name_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_company_name_Enabled), 5, 0), true);
			edtPOI_customer_email_Enabled = 0;
			AssignProp("", false, edtPOI_customer_email_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_customer_email_Enabled), 5, 0), true);
			edtPOI_reception_date_Enabled = 0;
			AssignProp("", false, edtPOI_reception_date_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_reception_date_Enabled), 5, 0), true);
			edtPOI_recipt_date_Enabled = 0;
			AssignProp("", false, edtPOI_recipt_date_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_recipt_date_Enabled), 5, 0), true);
			edtPOI_UploadFecha_Enabled = 0;
			AssignProp("", false, edtPOI_UploadFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_UploadFecha_Enabled), 5, 0), true);
			edtPOI_UploadHora_Enabled = 0;
			AssignProp("", false, edtPOI_UploadHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_UploadHora_Enabled), 5, 0), true);
			edtPOI_vin_Enabled = 0;
			AssignProp("", false, edtPOI_vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_vin_Enabled), 5, 0), true);
			edtPOI_customer_phone_Enabled = 0;
			AssignProp("", false, edtPOI_customer_phone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_customer_phone_Enabled), 5, 0), true);
			edtPOI_customer_address_Enabled = 0;
			AssignProp("", false, edtPOI_customer_address_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_customer_address_Enabled), 5, 0), true);
			edtPOI_customer_salutation_Enabled = 0;
			AssignProp("", false, edtPOI_customer_salutation_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_customer_salutation_Enabled), 5, 0), true);
			edtPOI_customer_city_Enabled = 0;
			AssignProp("", false, edtPOI_customer_city_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_customer_city_Enabled), 5, 0), true);
			edtPOI_license_plate_Enabled = 0;
			AssignProp("", false, edtPOI_license_plate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_license_plate_Enabled), 5, 0), true);
			edtPOI_mileage_Enabled = 0;
			AssignProp("", false, edtPOI_mileage_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_mileage_Enabled), 5, 0), true);
			edtPOI_brand_Enabled = 0;
			AssignProp("", false, edtPOI_brand_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_brand_Enabled), 5, 0), true);
			edtPOI_first_registration_date_Enabled = 0;
			AssignProp("", false, edtPOI_first_registration_date_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_first_registration_date_Enabled), 5, 0), true);
			edtPOI_model_code_Enabled = 0;
			AssignProp("", false, edtPOI_model_code_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_model_code_Enabled), 5, 0), true);
			edtPOI_model_designation_Enabled = 0;
			AssignProp("", false, edtPOI_model_designation_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_model_designation_Enabled), 5, 0), true);
			edtPOI_Syvevel_TipoDocto_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_TipoDocto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_TipoDocto_Enabled), 5, 0), true);
			edtPOI_Syvevel_Giro_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_Giro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_Giro_Enabled), 5, 0), true);
			edtPOI_Syvevel_CodeSII_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_CodeSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_CodeSII_Enabled), 5, 0), true);
			edtPOI_Syvevel_FolioSII_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_FolioSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_FolioSII_Enabled), 5, 0), true);
			edtPOI_Syvevel_FechaSII_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_FechaSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_FechaSII_Enabled), 5, 0), true);
			edtPOI_Syvevel_CarAdvisor_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_CarAdvisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_CarAdvisor_Enabled), 5, 0), true);
			edtPOI_Syvevel_TipoSII_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_TipoSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_TipoSII_Enabled), 5, 0), true);
			edtPOI_Syvevel_Descuento_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_Descuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_Descuento_Enabled), 5, 0), true);
			edtPOI_Syvevel_Neto_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_Neto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_Neto_Enabled), 5, 0), true);
			edtPOI_Syvevel_Bruto_Enabled = 0;
			AssignProp("", false, edtPOI_Syvevel_Bruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Syvevel_Bruto_Enabled), 5, 0), true);
			edtPOI_service_advisor_name_Enabled = 0;
			AssignProp("", false, edtPOI_service_advisor_name_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_service_advisor_name_Enabled), 5, 0), true);
			edtPOI_worker_name_Enabled = 0;
			AssignProp("", false, edtPOI_worker_name_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_worker_name_Enabled), 5, 0), true);
			edtPOI_Labor_Enabled = 0;
			AssignProp("", false, edtPOI_Labor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Labor_Enabled), 5, 0), true);
			edtPOI_Spare_part_Enabled = 0;
			AssignProp("", false, edtPOI_Spare_part_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Spare_part_Enabled), 5, 0), true);
			edtPOI_Spare_part_Lub_Enabled = 0;
			AssignProp("", false, edtPOI_Spare_part_Lub_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Spare_part_Lub_Enabled), 5, 0), true);
			edtPOI_Other_Enabled = 0;
			AssignProp("", false, edtPOI_Other_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Other_Enabled), 5, 0), true);
			edtPOI_Panol_Enabled = 0;
			AssignProp("", false, edtPOI_Panol_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Panol_Enabled), 5, 0), true);
			edtPOI_discount_Enabled = 0;
			AssignProp("", false, edtPOI_discount_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_discount_Enabled), 5, 0), true);
			edtPOI_Neto_Enabled = 0;
			AssignProp("", false, edtPOI_Neto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Neto_Enabled), 5, 0), true);
			edtPOI_Bruto_Enabled = 0;
			AssignProp("", false, edtPOI_Bruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_Bruto_Enabled), 5, 0), true);
			edtPOI_recipt_number_Enabled = 0;
			AssignProp("", false, edtPOI_recipt_number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_recipt_number_Enabled), 5, 0), true);
			// The Homologado field is a combo box, so its flag lives on the cmbPOI_Homologado
			// object rather than in a separate Enabled field.
			cmbPOI_Homologado.Enabled = 0;
			AssignProp("", false, cmbPOI_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPOI_Homologado.Enabled), 5, 0), true);
			edtPOI_order_type_mode_Enabled = 0;
			AssignProp("", false, edtPOI_order_type_mode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPOI_order_type_mode_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Has an empty body, so no integrity hashes are sent for this level.
		/// </summary>
		protected void send_integrity_lvl_hashes1Q128( )
		{
		}

		/// <summary>
		/// Has an empty body, so no default property values are assigned.
		/// </summary>
		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// Has an empty body, so the commit path in EndLevel1Q128 confirms no values here.
		/// </summary>
		protected void ConfirmValues1Q0( )
		{
		}

		/// <summary>
		/// Writes the page head with the form's Meta and Metaequiv collections, passing 0 and two
		/// empty strings for the other settings.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

	}

}
