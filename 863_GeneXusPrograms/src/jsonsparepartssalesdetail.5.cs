/*
 * Saves spare-parts sales detail rows. Insert, update and delete each check authorization, run
 * validation and rule hooks, execute one cursor on pr_default, and finish through EndLevel0750,
 * which commits or rolls back. AnyError is the error flag they all share: each step runs only
 * while it is 0, and a failing step adds a message to GX_msglist and sets it to 1.
 * CheckOptimisticConcurrency0750 re-reads the row and compares it with the Z values kept from the
 * earlier read, so a row someone else changed is rejected. ScanStart0750, ScanNext0750 and
 * ScanEnd0750 walk the rows of cursor 11 and copy out their five key fields.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetail : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Compares the row now in the database (cursor 0, read by the five key fields into the
		/// T00072 arrays) with the Z copies of the values first read. It sets AnyError when the row
		/// is locked, is missing, or differs in any non-key column.
		/// </summary>
		protected void CheckOptimisticConcurrency0750( )
		{
			// In insert mode nothing is queried, because there is no earlier read to compare with.
			if ( ! (IsIns()) )
			{
				/* Using cursor T00072 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId});
				// Status 103 is reported as RecordIsLocked, so the row is held by another session
				// and the save stops here.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonSparePartsSalesDetail"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc gathers the result of the three tests below. Once it is true, each
					// later condition short-circuits on it, so the remaining columns are not
					// compared.
					Gx_longc = false;
					// Status 101 (no row returned) counts as a change, so a row deleted since it
					// was read also ends in RecordWasChanged. Dates pass through ResetTime, so
					// only the day counts: two values on the same day at different clock times
					// compare equal.
					if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z201SPSDvtaProcesoFechaEnvio ) != DateTimeUtil.ResetTime ( T00072_A201SPSDvtaProcesoFechaEnvio[0] ) ) || ( StringUtil.StrCmp(Z202SPSDvtaTipoDocumento, T00072_A202SPSDvtaTipoDocumento[0]) != 0 ) || ( Z203SPSDvtaNumeroDocumento != T00072_A203SPSDvtaNumeroDocumento[0] ) || ( DateTimeUtil.ResetTime ( Z204SPSDvtaFechaFacturacion ) != DateTimeUtil.ResetTime ( T00072_A204SPSDvtaFechaFacturacion[0] ) ) || ( StringUtil.StrCmp(Z205SPSDCodigo_Repuesto, T00072_A205SPSDCodigo_Repuesto[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z206SPSDDescripcion_Repuesto, T00072_A206SPSDDescripcion_Repuesto[0]) != 0 ) || ( Z207SPSDCantidad_Repuesto != T00072_A207SPSDCantidad_Repuesto[0] ) || ( StringUtil.StrCmp(Z208SPSDFamilia_Repuesto, T00072_A208SPSDFamilia_Repuesto[0]) != 0 ) || ( Z209SPSDPrecio_Unitario != T00072_A209SPSDPrecio_Unitario[0] ) || ( Z210SPSDDescuento_Item != T00072_A210SPSDDescuento_Item[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z211SPSDCUP != T00072_A211SPSDCUP[0] ) || ( StringUtil.StrCmp(Z212SPSDTipo_Rescate, T00072_A212SPSDTipo_Rescate[0]) != 0 ) || ( Z213SPSDFolio_Rescate != T00072_A213SPSDFolio_Rescate[0] ) || ( DateTimeUtil.ResetTime ( Z1171SPSDCargaFecha ) != DateTimeUtil.ResetTime ( T00072_A1171SPSDCargaFecha[0] ) ) || ( StringUtil.StrCmp(Z1172SPSDCargaHora, T00072_A1172SPSDCargaHora[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Enters when any column differed. Each differing column is written to the log
					// with its old (Z) and current value, then a single RecordWasChanged message
					// is added.
					if ( Gx_longc || ( Z1173SPSDHomologado != T00072_A1173SPSDHomologado[0] ) )
					{
						if ( DateTimeUtil.ResetTime ( Z201SPSDvtaProcesoFechaEnvio ) != DateTimeUtil.ResetTime ( T00072_A201SPSDvtaProcesoFechaEnvio[0] ) )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDvtaProcesoFechaEnvio");
							GXUtil.WriteLogRaw("Old: ",Z201SPSDvtaProcesoFechaEnvio);
							GXUtil.WriteLogRaw("Current: ",T00072_A201SPSDvtaProcesoFechaEnvio[0]);
						}
						if ( StringUtil.StrCmp(Z202SPSDvtaTipoDocumento, T00072_A202SPSDvtaTipoDocumento[0]) != 0 )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDvtaTipoDocumento");
							GXUtil.WriteLogRaw("Old: ",Z202SPSDvtaTipoDocumento);
							GXUtil.WriteLogRaw("Current: ",T00072_A202SPSDvtaTipoDocumento[0]);
						}
						if ( Z203SPSDvtaNumeroDocumento != T00072_A203SPSDvtaNumeroDocumento[0] )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDvtaNumeroDocumento");
							GXUtil.WriteLogRaw("Old: ",Z203SPSDvtaNumeroDocumento);
							GXUtil.WriteLogRaw("Current: ",T00072_A203SPSDvtaNumeroDocumento[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z204SPSDvtaFechaFacturacion ) != DateTimeUtil.ResetTime ( T00072_A204SPSDvtaFechaFacturacion[0] ) )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDvtaFechaFacturacion");
							GXUtil.WriteLogRaw("Old: ",Z204SPSDvtaFechaFacturacion);
							GXUtil.WriteLogRaw("Current: ",T00072_A204SPSDvtaFechaFacturacion[0]);
						}
						if ( StringUtil.StrCmp(Z205SPSDCodigo_Repuesto, T00072_A205SPSDCodigo_Repuesto[0]) != 0 )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDCodigo_Repuesto");
							GXUtil.WriteLogRaw("Old: ",Z205SPSDCodigo_Repuesto);
							GXUtil.WriteLogRaw("Current: ",T00072_A205SPSDCodigo_Repuesto[0]);
						}
						if ( StringUtil.StrCmp(Z206SPSDDescripcion_Repuesto, T00072_A206SPSDDescripcion_Repuesto[0]) != 0 )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDDescripcion_Repuesto");
							GXUtil.WriteLogRaw("Old: ",Z206SPSDDescripcion_Repuesto);
							GXUtil.WriteLogRaw("Current: ",T00072_A206SPSDDescripcion_Repuesto[0]);
						}
						if ( Z207SPSDCantidad_Repuesto != T00072_A207SPSDCantidad_Repuesto[0] )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDCantidad_Repuesto");
							GXUtil.WriteLogRaw("Old: ",Z207SPSDCantidad_Repuesto);
							GXUtil.WriteLogRaw("Current: ",T00072_A207SPSDCantidad_Repuesto[0]);
						}
						if ( StringUtil.StrCmp(Z208SPSDFamilia_Repuesto, T00072_A208SPSDFamilia_Repuesto[0]) != 0 )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDFamilia_Repuesto");
							GXUtil.WriteLogRaw("Old: ",Z208SPSDFamilia_Repuesto);
							GXUtil.WriteLogRaw("Current: ",T00072_A208SPSDFamilia_Repuesto[0]);
						}
						if ( Z209SPSDPrecio_Unitario != T00072_A209SPSDPrecio_Unitario[0] )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDPrecio_Unitario");
							GXUtil.WriteLogRaw("Old: ",Z209SPSDPrecio_Unitario);
							GXUtil.WriteLogRaw("Current: ",T00072_A209SPSDPrecio_Unitario[0]);
						}
						if ( Z210SPSDDescuento_Item != T00072_A210SPSDDescuento_Item[0] )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDDescuento_Item");
							GXUtil.WriteLogRaw("Old: ",Z210SPSDDescuento_Item);
							GXUtil.WriteLogRaw("Current: ",T00072_A210SPSDDescuento_Item[0]);
						}
						if ( Z211SPSDCUP != T00072_A211SPSDCUP[0] )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDCUP");
							GXUtil.WriteLogRaw("Old: ",Z211SPSDCUP);
							GXUtil.WriteLogRaw("Current: ",T00072_A211SPSDCUP[0]);
						}
						if ( StringUtil.StrCmp(Z212SPSDTipo_Rescate, T00072_A212SPSDTipo_Rescate[0]) != 0 )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDTipo_Rescate");
							GXUtil.WriteLogRaw("Old: ",Z212SPSDTipo_Rescate);
							GXUtil.WriteLogRaw("Current: ",T00072_A212SPSDTipo_Rescate[0]);
						}
						if ( Z213SPSDFolio_Rescate != T00072_A213SPSDFolio_Rescate[0] )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDFolio_Rescate");
							GXUtil.WriteLogRaw("Old: ",Z213SPSDFolio_Rescate);
							GXUtil.WriteLogRaw("Current: ",T00072_A213SPSDFolio_Rescate[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z1171SPSDCargaFecha ) != DateTimeUtil.ResetTime ( T00072_A1171SPSDCargaFecha[0] ) )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDCargaFecha");
							GXUtil.WriteLogRaw("Old: ",Z1171SPSDCargaFecha);
							GXUtil.WriteLogRaw("Current: ",T00072_A1171SPSDCargaFecha[0]);
						}
						if ( StringUtil.StrCmp(Z1172SPSDCargaHora, T00072_A1172SPSDCargaHora[0]) != 0 )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDCargaHora");
							GXUtil.WriteLogRaw("Old: ",Z1172SPSDCargaHora);
							GXUtil.WriteLogRaw("Current: ",T00072_A1172SPSDCargaHora[0]);
						}
						if ( Z1173SPSDHomologado != T00072_A1173SPSDHomologado[0] )
						{
							GXUtil.WriteLog("jsonsparepartssalesdetail:[seudo value changed for attri]"+"SPSDHomologado");
							GXUtil.WriteLogRaw("Old: ",Z1173SPSDHomologado);
							GXUtil.WriteLogRaw("Current: ",T00072_A1173SPSDHomologado[0]);
						}
						// One message covers all changed columns. The per-column detail goes only
						// to the log.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"JsonSparePartsSalesDetail"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert0750( )
		{
			// Authorization is checked before anything else. A refused insert returns at once,
			// without touching cursors or calling EndLevel0750.
			if ( ! ( IsAuthorized("jsonsparepartssalesdetail_Insert") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			// The hooks and checks run in a fixed order, and each one runs only if every earlier
			// one left AnyError at 0.
			BeforeValidate0750( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0750( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0750( 0) ;
				// This call follows ZM0750(0). In insert mode it returns at once, because of its
				// IsIns test.
				CheckOptimisticConcurrency0750( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0750( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0750( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000710 */
							pr_default.execute(8, new Object[] {A15SPSDRecordId, n201SPSDvtaProcesoFechaEnvio, A201SPSDvtaProcesoFechaEnvio, n202SPSDvtaTipoDocumento, A202SPSDvtaTipoDocumento, n203SPSDvtaNumeroDocumento, A203SPSDvtaNumeroDocumento, n204SPSDvtaFechaFacturacion, A204SPSDvtaFechaFacturacion, n205SPSDCodigo_Repuesto, A205SPSDCodigo_Repuesto, n206SPSDDescripcion_Repuesto, A206SPSDDescripcion_Repuesto, n207SPSDCantidad_Repuesto, A207SPSDCantidad_Repuesto, n208SPSDFamilia_Repuesto, A208SPSDFamilia_Repuesto, n209SPSDPrecio_Unitario, A209SPSDPrecio_Unitario, n210SPSDDescuento_Item, A210SPSDDescuento_Item, n211SPSDCUP, A211SPSDCUP, n212SPSDTipo_Rescate, A212SPSDTipo_Rescate, n213SPSDFolio_Rescate, A213SPSDFolio_Rescate, n1171SPSDCargaFecha, A1171SPSDCargaFecha, n1172SPSDCargaHora, A1172SPSDCargaHora, n1173SPSDHomologado, A1173SPSDHomologado, A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
							// Cursor 8 got a null-flag/value pair for every non-key column,
							// followed by the key fields. Its status is read after it is closed.
							pr_default.close(8);
							// The table is flagged as updated in the smart cache even when the
							// insert failed.
							dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSalesDetail");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// On success the message text and code are saved for the end
									// of the transaction, and the caption is reset.
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption070( ) ;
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
				else
				{
					// When the concurrency check fails, the record is loaded again so the form
					// shows current data.
					Load0750( ) ;
				}
				// EndLevel0750 runs whenever validation passed, and commits or rolls back
				// according to AnyError.
				EndLevel0750( ) ;
			}
			CloseExtendedTableCursors0750( ) ;
		}

		protected void Update0750( )
		{
			if ( ! ( IsAuthorized("jsonsparepartssalesdetail_Update") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0750( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0750( ) ;
			}
			if ( AnyError == 0 )
			{
				// Unlike Insert0750 this makes no ZM0750 call, so the Z values from the earlier
				// read are what the database row is compared with.
				CheckOptimisticConcurrency0750( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0750( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0750( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000711 */
							pr_default.execute(9, new Object[] {n201SPSDvtaProcesoFechaEnvio, A201SPSDvtaProcesoFechaEnvio, n202SPSDvtaTipoDocumento, A202SPSDvtaTipoDocumento, n203SPSDvtaNumeroDocumento, A203SPSDvtaNumeroDocumento, n204SPSDvtaFechaFacturacion, A204SPSDvtaFechaFacturacion, n205SPSDCodigo_Repuesto, A205SPSDCodigo_Repuesto, n206SPSDDescripcion_Repuesto, A206SPSDDescripcion_Repuesto, n207SPSDCantidad_Repuesto, A207SPSDCantidad_Repuesto, n208SPSDFamilia_Repuesto, A208SPSDFamilia_Repuesto, n209SPSDPrecio_Unitario, A209SPSDPrecio_Unitario, n210SPSDDescuento_Item, A210SPSDDescuento_Item, n211SPSDCUP, A211SPSDCUP, n212SPSDTipo_Rescate, A212SPSDTipo_Rescate, n213SPSDFolio_Rescate, A213SPSDFolio_Rescate, n1171SPSDCargaFecha, A1171SPSDCargaFecha, n1172SPSDCargaHora, A1172SPSDCargaHora, n1173SPSDHomologado, A1173SPSDHomologado, A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSalesDetail");
							// Status 103 from the update cursor means the row is locked. AnyError
							// is set, and the else branch below then adds a GXM_unexp message as
							// well.
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonSparePartsSalesDetail"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// The call to DeferredUpdate0750 has no body, so it changes nothing
							// before AnyError is tested.
							DeferredUpdate0750( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd() || IsDlt() )
									{
										if ( AnyError == 0 )
										{
											// Success in update or delete mode sets nUserReturn to
											// 1. EndLevel0750 puts it back to 0 if the commit path
											// found an error.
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
				EndLevel0750( ) ;
			}
			CloseExtendedTableCursors0750( ) ;
		}

		protected void DeferredUpdate0750( )
		{
		}

		protected void delete( )
		{
			if ( ! ( IsAuthorized("jsonsparepartssalesdetail_Delete") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			// Delete skips CheckExtendedTable0750 and goes straight to the concurrency check after
			// the validation hook.
			BeforeValidate0750( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0750( ) ;
			}
			if ( AnyError == 0 )
			{
				// The delete controls only rerun standaloneModal before the rule hooks.
				OnDeleteControls0750( ) ;
				AfterConfirm0750( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0750( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000712 */
						pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId});
						// Cursor 10 removes the row matched by the same five key fields that the
						// concurrency check read.
						pr_default.close(10);
						dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSalesDetail");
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
			// The mode is forced to DLT only while EndLevel0750 runs, so its mode test (IsIns)
			// sees a delete, and it is restored afterwards. AssignAttri pushes each change of
			// Gx_mode to the client.
			sMode50 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0750( ) ;
			Gx_mode = sMode50;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0750( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends a save. It closes the lock cursor, runs the before-complete hook, then commits or
		/// rolls back the data stores for this object according to AnyError.
		/// </summary>
		protected void EndLevel0750( )
		{
			// Cursor 0 was opened only by the concurrency check, which does not run in insert
			// mode.
			if ( ! ( IsIns() ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0750( ) ;
			}
			if ( AnyError == 0 )
			{
				// Cursor 1 is closed on both branches before the commit or rollback.
				pr_default.close(1);
				context.CommitDataStores( "jsonsparepartssalesdetail",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues070( ) ;
				}
				// trnEnded is set only after a commit. A rollback leaves it unchanged.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				context.RollbackDataStores( "jsonsparepartssalesdetail",pr_default);
			}
			// IsModified is cleared whatever the outcome.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, the redirect location and the user-return flag are cleared, so the
				// caller does not leave the page.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 11 and loads the first row's keys. RcdFound50 is 1 while a row was read and
		/// 0 after status 101. Callers loop on ScanNext0750 while RcdFound50 is 1 and then call
		/// ScanEnd0750 to close the cursor.
		/// </summary>
		public void ScanStart0750( )
		{
			/* Using cursor T000713 */
			pr_default.execute(11);
			RcdFound50 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound50 = 1;
				A1tbCountry = T000713_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000713_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A10SPSRecordId = T000713_A10SPSRecordId[0];
				AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
				A11SPSvtaSucursalId = T000713_A11SPSvtaSucursalId[0];
				// The numeric branch id is sent to the client as text with up to 10 digits, no
				// decimals and no leading blanks. For example, 42 becomes "42".
				AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
				A15SPSDRecordId = T000713_A15SPSDRecordId[0];
				AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
			}
		}

		/// <summary>
		/// Moves cursor 11 one row ahead and copies the same five keys. RcdFound50 is reset first,
		/// so it ends at 0 once the rows run out.
		/// </summary>
		protected void ScanNext0750( )
		{
			/* Scan next routine */
			pr_default.readNext(11);
			RcdFound50 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound50 = 1;
				A1tbCountry = T000713_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000713_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A10SPSRecordId = T000713_A10SPSRecordId[0];
				AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
				A11SPSvtaSucursalId = T000713_A11SPSvtaSucursalId[0];
				AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
				A15SPSDRecordId = T000713_A15SPSDRecordId[0];
				AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
			}
		}

		/// <summary>
		/// Closes the scan cursor. Call it after the loop ends or stops early.
		/// </summary>
		protected void ScanEnd0750( )
		{
			pr_default.close(11);
		}

		/// <summary>
		/// The rule hooks from here down have no body. Insert0750, Update0750 and delete test
		/// AnyError after each of them, so a rule placed here can stop the operation by setting
		/// AnyError.
		/// </summary>
		protected void AfterConfirm0750( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0750( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0750( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0750( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0750( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0750( )
		{
			/* Before Validate Rules */
		}

	}

}
