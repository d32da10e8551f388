/*
 * Saves the form's record, keyed by CorreosCodigo, together with its grid of lines: it decides
 * whether to insert, update or delete, runs the checks, writes the rows and commits. btn_enter and
 * btn_delete route the request using Gx_mode, RcdFound113 and a comparison of the current key
 * (A324CorreosCodigo) with the key as loaded (Z324CorreosCodigo). Insert1G113, Update1G113 and
 * delete each run a fixed chain of hook, check and cursor steps. Every step is gated on the shared
 * AnyError flag, so the first failure skips the rest of the chain. Each chain ends in
 * EndLevel1G113, which commits or rolls back the pr_default cursors depending on AnyError. The A*
 * fields hold the values being edited and the Z* fields the values as loaded; the concurrency
 * check compares the Z* values with a fresh read of the row.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
using System.Transactions;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class pritavio : GeneXus.Http.GXDataArea,
		   System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles the confirm action. After GetKey1G113, RcdFound113 == 1 is taken to mean that a
		/// row with the current key exists. In insert mode the code goes straight to insertion
		/// without looking at RcdFound113.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1G113( ) ;
			if ( IsIns( ) )
			{
				// Focus is put on the key field before inserting; if the insert fails, focus is
				// cleared to an empty control name.
				GX_FocusControl = edtCorreosCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1G113( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound113 == 1 )
				{
					// The key cannot change during an update. If the user loaded 12 and typed 15,
					// the field is put back to 12 and a CandidateKeyNotFound error stops the save.
					if ( A324CorreosCodigo != Z324CorreosCodigo )
					{
						A324CorreosCodigo = Z324CorreosCodigo;
						// LTrimStr with 4 and 0 formats the key as an integer of up to four digits
						// with no decimals, trimmed on the left, before it is sent to the client.
						AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CORREOSCODIGO");
						AnyError = 1;
						GX_FocusControl = edtCorreosCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCorreosCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Update1G113( ) ;
						GX_FocusControl = edtCorreosCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row has this key and the key was edited, so the entry is treated as a new
					// record even though the mode is not INS.
					if ( A324CorreosCodigo != Z324CorreosCodigo )
					{
						GX_FocusControl = edtCorreosCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1G113( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// No row was found, the key was not edited and the mode is UPD, so the
						// record loaded earlier no longer exists and a recdeleted error is raised.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CORREOSCODIGO");
							AnyError = 1;
							GX_FocusControl = edtCorreosCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edtCorreosCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1G113( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// nUserReturn is set only after a successful update or delete; a successful insert
			// leaves it unchanged and the form stays open.
			if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Uses the same key guard as btn_enter, with the before-delete message: a key edited since
		/// loading is restored and the delete is refused. Otherwise delete and AfterTrn run.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A324CorreosCodigo != Z324CorreosCodigo )
			{
				A324CorreosCodigo = Z324CorreosCodigo;
				AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CORREOSCODIGO");
				AnyError = 1;
				GX_FocusControl = edtCorreosCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCorreosCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Rereads the row through cursor 2 and compares it with the Z* values loaded earlier.
		/// Inserts are skipped. Insert1G113 can be reached from btn_enter outside INS mode, and in
		/// that case the check does run. Cursor 2 is closed later by EndLevel1G113.
		/// </summary>
		protected void CheckOptimisticConcurrency1G113( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001G4 */
				pr_default.execute(2, new Object[] {A324CorreosCodigo});
				// Status 103 is reported as RecordIsLocked.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PritaVio"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects the result across several chained comparisons. Status 101,
					// meaning no row came back, counts as a change. CorreosBody and CorreosPie are
					// not among the compared fields.
					Gx_longc = false;
					if ( ( (pr_default.getStatus(2) == 101) ) || ( StringUtil.StrCmp(Z1151CorreosUsuario, T001G4_A1151CorreosUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z323CorreosDescripcion, T001G4_A323CorreosDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z1130CorreosServidor, T001G4_A1130CorreosServidor[0]) != 0 ) || ( Z1136CorreosPort != T001G4_A1136CorreosPort[0] ) || ( StringUtil.StrCmp(Z1138CorreosUser, T001G4_A1138CorreosUser[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z1134CorreosPassword, T001G4_A1134CorreosPassword[0]) != 0 ) || ( Z1131CorreosAutentificacion != T001G4_A1131CorreosAutentificacion[0] ) || ( Z1137CorreosSecurity != T001G4_A1137CorreosSecurity[0] ) || ( StringUtil.StrCmp(Z1133CorreosDeName, T001G4_A1133CorreosDeName[0]) != 0 ) || ( StringUtil.StrCmp(Z1132CorreosDeMail, T001G4_A1132CorreosDeMail[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					// Dates go through ResetTime, so only the date part is compared; the time of
					// day is held separately in CorreosHora and checked just below.
					if ( ! Gx_longc && ( ( Z1129CorreosEstado != T001G4_A1129CorreosEstado[0] ) || ( StringUtil.StrCmp(Z1135CorreosPath, T001G4_A1135CorreosPath[0]) != 0 ) || ( StringUtil.StrCmp(Z1139CorreosAsunto, T001G4_A1139CorreosAsunto[0]) != 0 ) || ( Z1142CorreosActivo != T001G4_A1142CorreosActivo[0] ) || ( DateTimeUtil.ResetTime(Z1152CorreosFecha) != DateTimeUtil.ResetTime( T001G4_A1152CorreosFecha[0] ) ) ) )
					{
						Gx_longc = true;
					}
					// When anything differs, each differing attribute is logged by name with its
					// old and current values, and a RecordWasChanged error is raised.
					if ( Gx_longc || ( StringUtil.StrCmp(Z1153CorreosHora, T001G4_A1153CorreosHora[0]) != 0 ) )
					{
						if ( StringUtil.StrCmp(Z1151CorreosUsuario, T001G4_A1151CorreosUsuario[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosUsuario");
							GXUtil.WriteLogRaw("Old: ",Z1151CorreosUsuario);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1151CorreosUsuario[0]);
						}
						if ( StringUtil.StrCmp(Z323CorreosDescripcion, T001G4_A323CorreosDescripcion[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosDescripcion");
							GXUtil.WriteLogRaw("Old: ",Z323CorreosDescripcion);
							GXUtil.WriteLogRaw("Current: ",T001G4_A323CorreosDescripcion[0]);
						}
						if ( StringUtil.StrCmp(Z1130CorreosServidor, T001G4_A1130CorreosServidor[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosServidor");
							GXUtil.WriteLogRaw("Old: ",Z1130CorreosServidor);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1130CorreosServidor[0]);
						}
						if ( Z1136CorreosPort != T001G4_A1136CorreosPort[0] )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosPort");
							GXUtil.WriteLogRaw("Old: ",Z1136CorreosPort);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1136CorreosPort[0]);
						}
						if ( StringUtil.StrCmp(Z1138CorreosUser, T001G4_A1138CorreosUser[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosUser");
							GXUtil.WriteLogRaw("Old: ",Z1138CorreosUser);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1138CorreosUser[0]);
						}
						// For CorreosPassword only the attribute name is logged, never its old or
						// current value.
						if ( StringUtil.StrCmp(Z1134CorreosPassword, T001G4_A1134CorreosPassword[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosPassword");
						}
						if ( Z1131CorreosAutentificacion != T001G4_A1131CorreosAutentificacion[0] )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosAutentificacion");
							GXUtil.WriteLogRaw("Old: ",Z1131CorreosAutentificacion);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1131CorreosAutentificacion[0]);
						}
						if ( Z1137CorreosSecurity != T001G4_A1137CorreosSecurity[0] )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosSecurity");
							GXUtil.WriteLogRaw("Old: ",Z1137CorreosSecurity);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1137CorreosSecurity[0]);
						}
						if ( StringUtil.StrCmp(Z1133CorreosDeName, T001G4_A1133CorreosDeName[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosDeName");
							GXUtil.WriteLogRaw("Old: ",Z1133CorreosDeName);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1133CorreosDeName[0]);
						}
						if ( StringUtil.StrCmp(Z1132CorreosDeMail, T001G4_A1132CorreosDeMail[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosDeMail");
							GXUtil.WriteLogRaw("Old: ",Z1132CorreosDeMail);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1132CorreosDeMail[0]);
						}
						if ( Z1129CorreosEstado != T001G4_A1129CorreosEstado[0] )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosEstado");
							GXUtil.WriteLogRaw("Old: ",Z1129CorreosEstado);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1129CorreosEstado[0]);
						}
						if ( StringUtil.StrCmp(Z1135CorreosPath, T001G4_A1135CorreosPath[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosPath");
							GXUtil.WriteLogRaw("Old: ",Z1135CorreosPath);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1135CorreosPath[0]);
						}
						if ( StringUtil.StrCmp(Z1139CorreosAsunto, T001G4_A1139CorreosAsunto[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosAsunto");
							GXUtil.WriteLogRaw("Old: ",Z1139CorreosAsunto);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1139CorreosAsunto[0]);
						}
						if ( Z1142CorreosActivo != T001G4_A1142CorreosActivo[0] )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosActivo");
							GXUtil.WriteLogRaw("Old: ",Z1142CorreosActivo);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1142CorreosActivo[0]);
						}
						if ( DateTimeUtil.ResetTime(Z1152CorreosFecha) != DateTimeUtil.ResetTime( T001G4_A1152CorreosFecha[0] ) )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosFecha");
							GXUtil.WriteLogRaw("Old: ",Z1152CorreosFecha);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1152CorreosFecha[0]);
						}
						if ( StringUtil.StrCmp(Z1153CorreosHora, T001G4_A1153CorreosHora[0]) != 0 )
						{
							GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosHora");
							GXUtil.WriteLogRaw("Old: ",Z1153CorreosHora);
							GXUtil.WriteLogRaw("Current: ",T001G4_A1153CorreosHora[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PritaVio"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Checks authorization, then runs validation, extended-table checks, the concurrency check
		/// and the confirm hooks in that order. The row is inserted only if none of them set
		/// AnyError.
		/// </summary>
		protected void Insert1G113( )
		{
			if ( ! IsAuthorized("pritavio_Insert"))
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate1G113( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable1G113( ) ;
				}
				if ( AnyError == 0 )
				{
					ZM1G113( 0) ;
					CheckOptimisticConcurrency1G113( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1G113( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert1G113( ) ;
							if ( AnyError == 0 )
							{
								// Cursor 8 receives the key first, then a null-indicator flag (n*)
								// followed by its value for each column, including Body and Pie.
								pr_default.execute(8, new Object[] {A324CorreosCodigo, n1151CorreosUsuario, A1151CorreosUsuario, n323CorreosDescripcion, A323CorreosDescripcion, n1130CorreosServidor, A1130CorreosServidor, n1136CorreosPort, A1136CorreosPort, n1138CorreosUser, A1138CorreosUser, n1134CorreosPassword, A1134CorreosPassword, n1131CorreosAutentificacion, A1131CorreosAutentificacion, n1137CorreosSecurity, A1137CorreosSecurity, n1133CorreosDeName, A1133CorreosDeName, n1132CorreosDeMail, A1132CorreosDeMail, n1129CorreosEstado, A1129CorreosEstado, n1135CorreosPath, A1135CorreosPath, n1139CorreosAsunto, A1139CorreosAsunto, n1140CorreosBody, A1140CorreosBody, n1141CorreosPie, A1141CorreosPie, n1142CorreosActivo, A1142CorreosActivo, n1152CorreosFecha, A1152CorreosFecha, n1153CorreosHora, A1153CorreosHora});
								pr_default.close(8);
								// The cache entry for PritaVio is marked as updated before the
								// status check, so this happens even when the insert then fails.
								dsDefault.SmartCacheProvider.SetUpdated("PritaVio");
								// Status 1 from the insert cursor is reported as a duplicate
								// primary key.
								if ( (pr_default.getStatus(8) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// The grid lines are saved only after the parent row is
										// in, inside the same transaction that EndLevel1G113 later
										// commits or rolls back.
										ProcessLevel1G113( ) ;
										if ( AnyError == 0 )
										{
											endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
											endTrnMsgCod = "SuccessfullyAdded";
											ResetCaption1G0( ) ;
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
					else
					{
						// When the concurrency check fails during an insert, Load1G113 is called;
						// the update path has no such step.
						Load1G113( ) ;
					}
					EndLevel1G113( ) ;
				}
				// Runs whether or not validation passed, so the extended-table cursors are closed
				// on every authorized path.
				CloseExtendedTableCursors1G113( ) ;
			}
		}

		/// <summary>
		/// Follows the same chain as Insert1G113 but without ZM1G113. It writes through cursor 9,
		/// which takes every column first and the key last.
		/// </summary>
		protected void Update1G113( )
		{
			if ( ! IsAuthorized("pritavio_Update"))
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate1G113( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable1G113( ) ;
				}
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1G113( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1G113( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1G113( ) ;
							if ( AnyError == 0 )
							{
								pr_default.execute(9, new Object[] {n1151CorreosUsuario, A1151CorreosUsuario, n323CorreosDescripcion, A323CorreosDescripcion, n1130CorreosServidor, A1130CorreosServidor, n1136CorreosPort, A1136CorreosPort, n1138CorreosUser, A1138CorreosUser, n1134CorreosPassword, A1134CorreosPassword, n1131CorreosAutentificacion, A1131CorreosAutentificacion, n1137CorreosSecurity, A1137CorreosSecurity, n1133CorreosDeName, A1133CorreosDeName, n1132CorreosDeMail, A1132CorreosDeMail, n1129CorreosEstado, A1129CorreosEstado, n1135CorreosPath, A1135CorreosPath, n1139CorreosAsunto, A1139CorreosAsunto, n1140CorreosBody, A1140CorreosBody, n1141CorreosPie, A1141CorreosPie, n1142CorreosActivo, A1142CorreosActivo, n1152CorreosFecha, A1152CorreosFecha, n1153CorreosHora, A1153CorreosHora, A324CorreosCodigo});
								pr_default.close(9);
								dsDefault.SmartCacheProvider.SetUpdated("PritaVio");
								// A lock status sets AnyError, so the else branch below also adds
								// the unexpected-error message, and the grid lines are not
								// processed.
								if ( (pr_default.getStatus(9) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PritaVio"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate1G113( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										ProcessLevel1G113( ) ;
										if ( AnyError == 0 )
										{
											if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
											{
												if ( AnyError == 0 )
												{
													context.nUserReturn = 1;
												}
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
					EndLevel1G113( ) ;
				}
				CloseExtendedTableCursors1G113( ) ;
			}
		}

		/// <summary>
		/// Has no body; Update1G113 calls it between the row update and the processing of the grid
		/// lines.
		/// </summary>
		protected void DeferredUpdate1G113( )
		{
		}

		/// <summary>
		/// Unlike insert and update, the delete path skips CheckExtendedTable1G113. All lines of
		/// the record are deleted before the parent row.
		/// </summary>
		protected void delete( )
		{
			if ( ! IsAuthorized("pritavio_Delete"))
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate1G113( ) ;
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1G113( ) ;
				}
				if ( AnyError == 0 )
				{
					OnDeleteControls1G113( ) ;
					AfterConfirm1G113( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete1G113( ) ;
						if ( AnyError == 0 )
						{
							// Loops while RcdFound114 is nonzero; each pass loads the current line
							// by key, deletes it and moves to the next.
							ScanStart1G114( ) ;
							while ( RcdFound114 != 0 )
							{
								getByPrimaryKey1G114( ) ;
								Delete1G114( ) ;
								ScanNext1G114( ) ;
							}
							ScanEnd1G114( ) ;
							// If deleting any line set AnyError, the parent row is left in place
							// and EndLevel1G113 rolls back.
							if ( AnyError == 0 )
							{
								pr_default.execute(10, new Object[] {A324CorreosCodigo});
								pr_default.close(10);
								dsDefault.SmartCacheProvider.SetUpdated("PritaVio");
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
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
				}
				// EndLevel1G113 runs with Gx_mode forced to DLT, so it treats the operation as a
				// non-insert and closes cursor 2; the caller's mode is restored afterwards.
				sMode113 = Gx_mode;
				Gx_mode = "DLT";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				EndLevel1G113( ) ;
				Gx_mode = sMode113;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		protected void OnDeleteControls1G113( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Walks the posted grid rows until nGXsfl_105_idx reaches nRC_GXsfl_105. This loop never
		/// changes the index itself, so ending the loop depends on ReadRow1G114 advancing it. Rows
		/// that neither exist nor were modified are skipped.
		/// </summary>
		protected void ProcessNestedLevel1G114( )
		{
			nGXsfl_105_idx = 0;
			while ( nGXsfl_105_idx < nRC_GXsfl_105 )
			{
				ReadRow1G114( ) ;
				if ( ( nRcdExists_114 != 0 ) || ( nIsMod_114 != 0 ) )
				{
					standaloneNotModal1G114( ) ;
					GetKey1G114( ) ;
					// A row that is not stored yet and not marked deleted is inserted. For
					// example, nRcdExists 0, nIsMod 1 and nRcdDeleted 0 leads to Insert1G114.
					if ( ( nRcdExists_114 == 0 ) && ( nRcdDeleted_114 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1G114( ) ;
					}
					else
					{
						if ( RcdFound114 != 0 )
						{
							// A stored row that was found and marked deleted is deleted; a stored
							// row that was found and not marked is updated. A found row with
							// nRcdExists 0 and the deleted mark set falls through without action.
							if ( ( nRcdDeleted_114 != 0 ) && ( nRcdExists_114 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1G114( ) ;
							}
							else
							{
								if ( nRcdExists_114 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1G114( ) ;
								}
							}
						}
						else
						{
							// A row the form thinks exists but the database no longer has raises
							// recdeleted on that row's user field, unless the row was marked
							// deleted anyway.
							if ( nRcdDeleted_114 == 0 )
							{
								GXCCtl = "CORREOSLINEAUSER_" + sGXsfl_105_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtCorreosLineaUser_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's current values, old Z values and state flags back under names
				// suffixed with sGXsfl_105_idx, so the next post carries them for the same row.
				ChangePostValue(edtCorreosLineaUser_Internalname, StringUtil.RTrim( A1124CorreosLineaUser));
				ChangePostValue(cmbCorreosLineaPara_Internalname, StringUtil.RTrim( A1144CorreosLineaPara));
				ChangePostValue("ZT_Z1124CorreosLineaUser_"+sGXsfl_105_idx, StringUtil.RTrim( Z1124CorreosLineaUser));
				ChangePostValue("ZT_Z1144CorreosLineaPara_"+sGXsfl_105_idx, StringUtil.RTrim( Z1144CorreosLineaPara));
				ChangePostValue("nRcdDeleted_114_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_114), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_114_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_114), 4, 0, ",", "")));
				ChangePostValue("nIsMod_114_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_114), 4, 0, ",", "")));
				// The Enabled state of the row's controls is posted back only for modified rows.
				if ( nIsMod_114 != 0 )
				{
					ChangePostValue("CORREOSLINEAUSER_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCorreosLineaUser_Enabled), 5, 0, ".", "")));
					ChangePostValue("CORREOSLINEAPARA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCorreosLineaPara.Enabled), 5, 0, ".", "")));
				}
			}
			// Clears the line buffer and the three row flags after the last row, so later
			// processing does not inherit the last row's state.
			InitAll1G114( ) ;
			nRcdExists_114 = 0;
			nIsMod_114 = 0;
			nRcdDeleted_114 = 0;
		}

		/// <summary>
		/// The nested pass sets Gx_mode to INS, UPD or DLT row by row, so the parent's mode is
		/// saved first and then restored and sent back to the client.
		/// </summary>
		protected void ProcessLevel1G113( )
		{
			/* Save parent mode. */
			sMode113 = Gx_mode;
			ProcessNestedLevel1G114( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode113;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Closes cursor 2 when it was opened by the concurrency check, that is, outside insert
		/// mode. It commits if AnyError is still 0 after BeforeComplete1G113 and rolls back
		/// otherwise; cursors 3, 1 and 0 are closed on both paths.
		/// </summary>
		protected void EndLevel1G113( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1G113( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.CommitDataStores("pritavio",pr_default);
				// Values are confirmed and trnEnded is set only when the commit path is taken.
				if ( AnyError == 0 )
				{
					ConfirmValues1G0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.RollbackDataStores("pritavio",pr_default);
			}
			IsModified = 0;
			// On any error, wjLoc and nUserReturn are reset so the form neither redirects nor
			// returns to its caller.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 11 and, unless it reports 101 (no rows), sets RcdFound113 to 1 and loads
		/// the first key it returns into the form.
		/// </summary>
		public void ScanStart1G113( )
		{
			/* Scan By routine */
			/* Using cursor T001G13 */
			pr_default.execute(11);
			RcdFound113 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound113 = 1;
				A324CorreosCodigo = T001G13_A324CorreosCodigo[0];
				AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
			}
		}
	}
}
