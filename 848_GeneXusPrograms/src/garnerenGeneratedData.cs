/*
 * Saves and loads rows for two child levels of the garneren transaction screen: level 106
 * (INT_Lub_Codigo, Cantidad, Valor) and level 107 (INT_Adi_Codigo, Cantidad, Valor). Both levels
 * use an eight-part key: seven parent key attributes plus their own code. Each level runs the same
 * chain. It checks authorization, validates, and runs an optimistic concurrency check that
 * compares the Z snapshot against a re-read row. It then executes an insert, update or delete
 * cursor, marks the table updated in the smart cache, and calls EndLevel, which closes the check's
 * cursor. The steps share the A (current), Z (snapshot) and n (null flag) fields, Gx_mode and
 * RcdFound flags, and each step runs only while AnyError is still 0.
 */
using System;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Storage;

namespace GeneXus.Programs
{
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fetches one Lub row through cursor 7 using the full eight-part key, then refreshes the
		/// screen buffers. On a hit, it calls ZM0G106(39) before any fetched value is copied into
		/// an A field.
		/// </summary>
		protected void getByPrimaryKey0G106( )
		{
			/* Using cursor T000G9 */
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
			// Throughout this code, status 101 means no row matched, and any other status is
			// treated as a hit.
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM0G106( 39) ;
				RcdFound106 = 1;
				InitializeNonKey0G106( ) ;
				// Each nullable column arrives as a pair: the value goes into the A field and its
				// null flag into the matching n field.
				A440INT_Lub_Codigo = T000G9_A440INT_Lub_Codigo[0];
				A554INT_Lub_Cantidad = T000G9_A554INT_Lub_Cantidad[0];
            n554INT_Lub_Cantidad = T000G9_n554INT_Lub_Cantidad[0];
				A555INT_Lub_Valor = T000G9_A555INT_Lub_Valor[0];
            n555INT_Lub_Valor = T000G9_n555INT_Lub_Valor[0];
				// The key snapshot records which row the Z values belong to, so later concurrency
				// checks and updates target this same row.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z440INT_Lub_Codigo = A440INT_Lub_Codigo;
				// Gx_mode is saved and switched to DSP around Load, then restored. Every change is
				// also sent to the client through AssignAttri.
				sMode106 = Gx_mode;
				Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0G106( ) ;
				Gx_mode = sMode106;
            AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row matches, the non-key fields are reset and the modal enablement rules
				// are applied in DSP mode.
				RcdFound106 = 0;
				InitializeNonKey0G106( ) ;
				sMode106 = Gx_mode;
				Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0G106( ) ;
				Gx_mode = sMode106;
            AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode, the Lub inputs are locked so the shown row cannot be
			// edited.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0G106( ) ;
			}
			// Cursor 7 is closed in both branches, so every call opens it afresh.
			pr_default.close(7);
		}

		/// <summary>
		/// Re-reads the stored row through cursor 6 unless the mode is insert. The check fails when
		/// the row is locked (status 103), missing, or when a stored value differs from the Z
		/// snapshot. Example: Z554INT_Lub_Cantidad is 5 but the stored value is now 7, so the code
		/// logs Old 5 and Current 7 and sets AnyError to 1. Cursor 6 stays open and is closed later
		/// by EndLevel0G106.
		/// </summary>
		protected void CheckOptimisticConcurrency0G106( )
		{
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T000G8 */
				pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENLubricante"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(6) == 101) || ( Z554INT_Lub_Cantidad != T000G8_A554INT_Lub_Cantidad[0] ) || ( Z555INT_Lub_Valor != T000G8_A555INT_Lub_Valor[0] ) )
					{
						if ( Z554INT_Lub_Cantidad != T000G8_A554INT_Lub_Cantidad[0] )
						{
							// Log lines are written only for fields whose values differ. A missing
							// row with no differing field still raises RecordWasChanged, but
							// writes no log.
							GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Lub_Cantidad");
							GXUtil.WriteLogRaw("Old: ",Z554INT_Lub_Cantidad);
							GXUtil.WriteLogRaw("Current: ",T000G8_A554INT_Lub_Cantidad[0]);
						}
						if ( Z555INT_Lub_Valor != T000G8_A555INT_Lub_Valor[0] )
						{
							GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Lub_Valor");
							GXUtil.WriteLogRaw("Old: ",Z555INT_Lub_Valor);
							GXUtil.WriteLogRaw("Current: ",T000G8_A555INT_Lub_Valor[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GARNERENLubricante"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is still 0. The first failure adds a message and
		/// stops every later write step.
		/// </summary>
		protected void Insert0G106( )
		{
			if ( ! ( IsAuthorized("garneren_Insert") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0G106( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0G106( ) ;
				}
				if ( AnyError == 0 )
				{
					// ZM0G106(0) runs just before the concurrency check. In INS mode that check
					// returns without reading anything.
					ZM0G106( 0) ;
					CheckOptimisticConcurrency0G106( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0G106( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0G106( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000G42 */
								pr_default.execute(40, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo, n554INT_Lub_Cantidad, A554INT_Lub_Cantidad, n555INT_Lub_Valor, A555INT_Lub_Valor});
								pr_default.close(40);
								// The table is marked updated in the smart cache before the status
								// is examined, so this happens even when the insert is rejected.
								dsDefault.SmartCacheProvider.SetUpdated("GARNERENLubricante");
								// Status 1 from the insert cursor is reported as a duplicate
								// primary key. The status is still read after the cursor has been
								// closed.
								if ( (pr_default.getStatus(40) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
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
						// If the concurrency check failed, the row is reloaded so the buffers show
						// what is now stored.
						Load0G106( ) ;
					}
					// EndLevel runs whenever validation passed, whether or not the write
					// succeeded. Its error branch clears the redirect target.
					EndLevel0G106( ) ;
				}
				// Extended-table cursors are closed even when validation failed.
				CloseExtendedTableCursors0G106( ) ;
			}
		}

		/// <summary>
		/// Writes only when the level is flagged as modified (nIsMod_106) or dirty (nIsDirty_106).
		/// An unchanged row is still validated, but no cursor is executed and EndLevel is skipped.
		/// </summary>
		protected void Update0G106( )
		{
			if ( ! ( IsAuthorized("garneren_Update") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0G106( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0G106( ) ;
				}
				if ( ( nIsMod_106 != 0 ) || ( nIsDirty_106 != 0 ) )
				{
					if ( AnyError == 0 )
					{
						CheckOptimisticConcurrency0G106( ) ;
						if ( AnyError == 0 )
						{
							AfterConfirm0G106( ) ;
							if ( AnyError == 0 )
							{
								BeforeUpdate0G106( ) ;
								if ( AnyError == 0 )
								{
									/* Using cursor T000G43 */
									pr_default.execute(41, new Object[] {n554INT_Lub_Cantidad, A554INT_Lub_Cantidad, n555INT_Lub_Valor, A555INT_Lub_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
									// Cursor 41 receives the value and null-flag pairs first and
									// the eight key parts last. After the close, status 103 means
									// the row was locked.
									pr_default.close(41);
									dsDefault.SmartCacheProvider.SetUpdated("GARNERENLubricante");
									if ( (pr_default.getStatus(41) == 103) )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENLubricante"}), "RecordIsLocked", 1, "");
										AnyError = 1;
									}
									// DeferredUpdate0G106 is an empty hook, so control passes
									// straight on to the error check.
									DeferredUpdate0G106( ) ;
									if ( AnyError == 0 )
									{
										if ( AnyError == 0 )
										{
											// Re-reading the row loads the just-written values
											// into the Z snapshot. Without this, a second save in
											// the same session would fail the concurrency check
											// against its own previous write.
											getByPrimaryKey0G106( ) ;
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
						EndLevel0G106( ) ;
					}
				}
				CloseExtendedTableCursors0G106( ) ;
			}
		}

		protected void DeferredUpdate0G106( )
		{
		}

		/// <summary>
		/// Forces DLT mode before validating, so the concurrency check always re-reads and compares
		/// the stored row. The delete cursor runs only if the authorization, concurrency, confirm
		/// and before-delete steps all leave AnyError at 0.
		/// </summary>
		protected void Delete0G106( )
		{
			if ( ! ( IsAuthorized("garneren_Delete") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
				BeforeValidate0G106( ) ;
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0G106( ) ;
				}
				if ( AnyError == 0 )
				{
					OnDeleteControls0G106( ) ;
					AfterConfirm0G106( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete0G106( ) ;
						if ( AnyError == 0 )
						{
							/* No cascading delete specified. */
							/* Using cursor T000G44 */
							pr_default.execute(42, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
							pr_default.close(42);
							dsDefault.SmartCacheProvider.SetUpdated("GARNERENLubricante");
							if ( AnyError == 0 )
							{
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				// EndLevel runs in DLT mode, so its IsIns test is false and it closes cursor 6.
				// The previous mode is restored afterwards.
				sMode106 = Gx_mode;
				Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
				EndLevel0G106( ) ;
				Gx_mode = sMode106;
            AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		/// <summary>
		/// Re-applies the modal enablement rules before confirmation.
		/// </summary>
		protected void OnDeleteControls0G106( )
		{
			standaloneModal0G106( ) ;
		}

		/// <summary>
		/// Closes cursor 6, which only the concurrency check opens, and skips this in insert mode.
		/// On any error, it clears context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel0G106( )
		{
			if ( ! ( IsIns( ) ) )
			{
				pr_default.close(6);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Lists the Lub codes under the seven-part parent key through cursor 43. ScanStart opens
		/// the cursor, ScanNext advances it, and ScanEnd must close it. RcdFound106 is 1 while a
		/// row is current, and A440INT_Lub_Codigo holds its code.
		/// </summary>
		public void ScanStart0G106( )
		{
			/* Using cursor T000G45 */
			pr_default.execute(43, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
			RcdFound106 = 0;
			if ( (pr_default.getStatus(43) != 101) )
			{
				RcdFound106 = 1;
				A440INT_Lub_Codigo = T000G45_A440INT_Lub_Codigo[0];
			}
		}

		protected void ScanNext0G106( )
		{
			// readNext moves cursor 43 forward. Status 101 marks the end, which leaves RcdFound106
			// at 0 and A440INT_Lub_Codigo at the previous row's code.
			pr_default.readNext(43);
			RcdFound106 = 0;
			if ( (pr_default.getStatus(43) != 101) )
			{
				RcdFound106 = 1;
				A440INT_Lub_Codigo = T000G45_A440INT_Lub_Codigo[0];
			}
		}

		protected void ScanEnd0G106( )
		{
			pr_default.close(43);
		}

		/// <summary>
		/// The rule hooks below are empty, so each call leaves AnyError unchanged.
		/// </summary>
		protected void AfterConfirm0G106( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0G106( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0G106( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0G106( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0G106( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0G106( )
		{
		}

		/// <summary>
		/// Turns off the three Lub inputs and pushes the new Enabled state to the client.
		/// </summary>
		protected void DisableAttributes0G106( )
		{
			edtINT_Lub_Codigo_Enabled = 0;
         AssignProp("", false, edtINT_Lub_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( edtINT_Lub_Codigo_Enabled, 5, 0), !bGXsfl_311_Refreshing);
			edtINT_Lub_Cantidad_Enabled = 0;
         AssignProp("", false, edtINT_Lub_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( edtINT_Lub_Cantidad_Enabled, 5, 0), !bGXsfl_311_Refreshing);
			edtINT_Lub_Valor_Enabled = 0;
         AssignProp("", false, edtINT_Lub_Valor_Internalname, "Enabled", StringUtil.LTrimStr( edtINT_Lub_Valor_Enabled, 5, 0), !bGXsfl_311_Refreshing);
		}

		protected void send_integrity_lvl_hashes0G106( )
		{
		}

		/// <summary>
		/// Records the Adi snapshot. With GX_JID 40 or 0, the non-key Z values come from the T000G7
		/// buffer, or from the current A values in insert mode. With -40, after a load, every key
		/// and value is copied from A to Z. Example: Insert0G107 passes 0 in INS mode, so
		/// Z556INT_Adi_Cantidad equals A556INT_Adi_Cantidad.
		/// </summary>
		protected void ZM0G107( short GX_JID )
		{
			if ( ( GX_JID == 40 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z556INT_Adi_Cantidad = T000G7_A556INT_Adi_Cantidad[0];
					Z557INT_Adi_Valor = T000G7_A557INT_Adi_Valor[0];
				}
				else
				{
					Z556INT_Adi_Cantidad = A556INT_Adi_Cantidad;
					Z557INT_Adi_Valor = A557INT_Adi_Valor;
				}
			}
			if ( GX_JID == -40 )
			{
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z441INT_Adi_Codigo = A441INT_Adi_Codigo;
				Z556INT_Adi_Cantidad = A556INT_Adi_Cantidad;
				Z557INT_Adi_Valor = A557INT_Adi_Valor;
			}
		}

		protected void standaloneNotModal0G107( )
		{
		}

		/// <summary>
		/// The Adi code input is editable only in INS mode. getByPrimaryKey0G107 switches to DSP
		/// first, so the code is disabled there in both branches.
		/// </summary>
		protected void standaloneModal0G107( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtINT_Adi_Codigo_Enabled = 0;
            AssignProp("", false, edtINT_Adi_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( edtINT_Adi_Codigo_Enabled, 5, 0), !bGXsfl_320_Refreshing);
			}
			else
			{
				edtINT_Adi_Codigo_Enabled = 1;
            AssignProp("", false, edtINT_Adi_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( edtINT_Adi_Codigo_Enabled, 5, 0), !bGXsfl_320_Refreshing);
			}
		}

		/// <summary>
		/// Loads the Adi values through cursor 44. The Z snapshot is refreshed only when a row is
		/// found.
		/// </summary>
		protected void Load0G107( )
		{
			/* Using cursor T000G46 */
			pr_default.execute(44, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound107 = 1;
				A556INT_Adi_Cantidad = T000G46_A556INT_Adi_Cantidad[0];
            n556INT_Adi_Cantidad = T000G46_n556INT_Adi_Cantidad[0];
				A557INT_Adi_Valor = T000G46_A557INT_Adi_Valor[0];
            n557INT_Adi_Valor = T000G46_n557INT_Adi_Valor[0];
				ZM0G107( -40) ;
			}
			pr_default.close(44);
			OnLoadActions0G107( ) ;
		}

		protected void OnLoadActions0G107( )
		{
		}

		/// <summary>
		/// Resets nIsDirty_107 to 0 and sets Gx_BScreen to 1 before applying the modal rules.
		/// </summary>
		protected void CheckExtendedTable0G107( )
		{
			nIsDirty_107 = 0;
			Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0G107( ) ;
		}

		protected void CloseExtendedTableCursors0G107( )
		{
		}

		protected void enableDisable0G107( )
		{
		}

		/// <summary>
		/// Only tests whether the Adi key exists, setting RcdFound107; no values are copied.
		/// </summary>
		protected void GetKey0G107( )
		{
			/* Using cursor T000G47 */
			pr_default.execute(45, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound107 = 1;
			}
			else
			{
				RcdFound107 = 0;
			}
			pr_default.close(45);
		}

		/// <summary>
		/// Same flow as the Lub fetch, but uses cursor 5. ZM0G107(40) reads the freshly fetched
		/// buffer into Z before A is filled.
		/// </summary>
		protected void getByPrimaryKey0G107( )
		{
			/* Using cursor T000G7 */
			pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM0G107( 40) ;
				RcdFound107 = 1;
				InitializeNonKey0G107( ) ;
				A441INT_Adi_Codigo = T000G7_A441INT_Adi_Codigo[0];
				A556INT_Adi_Cantidad = T000G7_A556INT_Adi_Cantidad[0];
            n556INT_Adi_Cantidad = T000G7_n556INT_Adi_Cantidad[0];
				A557INT_Adi_Valor = T000G7_A557INT_Adi_Valor[0];
            n557INT_Adi_Valor = T000G7_n557INT_Adi_Valor[0];
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z441INT_Adi_Codigo = A441INT_Adi_Codigo;
				sMode107 = Gx_mode;
				Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0G107( ) ;
				Gx_mode = sMode107;
            AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound107 = 0;
				InitializeNonKey0G107( ) ;
				sMode107 = Gx_mode;
				Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0G107( ) ;
				Gx_mode = sMode107;
            AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0G107( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Re-reads the Adi row through cursor 4. It raises RecordIsLocked on status 103, and
		/// RecordWasChanged on a missing row or changed values. Cursor 4 is left open for
		/// EndLevel0G107 to close.
		/// </summary>
		protected void CheckOptimisticConcurrency0G107( )
		{
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T000G6 */
				pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENAdicional"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(4) == 101) || ( Z556INT_Adi_Cantidad != T000G6_A556INT_Adi_Cantidad[0] ) || ( Z557INT_Adi_Valor != T000G6_A557INT_Adi_Valor[0] ) )
					{
						if ( Z556INT_Adi_Cantidad != T000G6_A556INT_Adi_Cantidad[0] )
						{
							GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Adi_Cantidad");
							GXUtil.WriteLogRaw("Old: ",Z556INT_Adi_Cantidad);
							GXUtil.WriteLogRaw("Current: ",T000G6_A556INT_Adi_Cantidad[0]);
						}
						if ( Z557INT_Adi_Valor != T000G6_A557INT_Adi_Valor[0] )
						{
							GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Adi_Valor");
							GXUtil.WriteLogRaw("Old: ",Z557INT_Adi_Valor);
							GXUtil.WriteLogRaw("Current: ",T000G6_A557INT_Adi_Valor[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GARNERENAdicional"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Follows the Lub insert chain step for step, using cursor 46 and the garneren_Insert
		/// permission.
		/// </summary>
		protected void Insert0G107( )
		{
			if ( ! ( IsAuthorized("garneren_Insert") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0G107( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0G107( ) ;
				}
				if ( AnyError == 0 )
				{
					ZM0G107( 0) ;
					CheckOptimisticConcurrency0G107( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0G107( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0G107( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000G48 */
								pr_default.execute(46, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo, n556INT_Adi_Cantidad, A556INT_Adi_Cantidad, n557INT_Adi_Valor, A557INT_Adi_Valor});
								pr_default.close(46);
								dsDefault.SmartCacheProvider.SetUpdated("GARNERENAdicional");
								// Status 1 after the insert is reported as DuplicatePrimaryKey.
								if ( (pr_default.getStatus(46) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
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
						Load0G107( ) ;
					}
					EndLevel0G107( ) ;
				}
				CloseExtendedTableCursors0G107( ) ;
			}
		}

		/// <summary>
		/// Follows the Lub update chain, using cursor 47.
		/// </summary>
		protected void Update0G107( )
		{
			if ( ! ( IsAuthorized("garneren_Update") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0G107( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0G107( ) ;
				}
				// CheckExtendedTable0G107 has just reset nIsDirty_107 to 0. Once that check has
				// run, only nIsMod_107 can allow the write.
				if ( ( nIsMod_107 != 0 ) || ( nIsDirty_107 != 0 ) )
				{
					if ( AnyError == 0 )
					{
						CheckOptimisticConcurrency0G107( ) ;
						if ( AnyError == 0 )
						{
							AfterConfirm0G107( ) ;
							if ( AnyError == 0 )
							{
								BeforeUpdate0G107( ) ;
								if ( AnyError == 0 )
								{
									/* Using cursor T000G49 */
									pr_default.execute(47, new Object[] {n556INT_Adi_Cantidad, A556INT_Adi_Cantidad, n557INT_Adi_Valor, A557INT_Adi_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
									pr_default.close(47);
									dsDefault.SmartCacheProvider.SetUpdated("GARNERENAdicional");
									if ( (pr_default.getStatus(47) == 103) )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENAdicional"}), "RecordIsLocked", 1, "");
										AnyError = 1;
									}
									DeferredUpdate0G107( ) ;
									if ( AnyError == 0 )
									{
										if ( AnyError == 0 )
										{
											// Re-reads the row so the Z snapshot matches the
											// stored values after the update.
											getByPrimaryKey0G107( ) ;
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
						EndLevel0G107( ) ;
					}
				}
				CloseExtendedTableCursors0G107( ) ;
			}
		}

		protected void DeferredUpdate0G107( )
		{
		}

		/// <summary>
		/// Follows the Lub delete chain, using cursor 48 and no cascading delete.
		/// </summary>
		protected void Delete0G107( )
		{
			if ( ! ( IsAuthorized("garneren_Delete") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
				BeforeValidate0G107( ) ;
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0G107( ) ;
				}
				if ( AnyError == 0 )
				{
					OnDeleteControls0G107( ) ;
					AfterConfirm0G107( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete0G107( ) ;
						if ( AnyError == 0 )
						{
							/* No cascading delete specified. */
							/* Using cursor T000G50 */
							pr_default.execute(48, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
							pr_default.close(48);
							dsDefault.SmartCacheProvider.SetUpdated("GARNERENAdicional");
							if ( AnyError == 0 )
							{
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				// EndLevel0G107 runs in DLT mode so that it closes the concurrency cursor. The
				// previous mode is restored afterwards.
				sMode107 = Gx_mode;
				Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
				EndLevel0G107( ) ;
				Gx_mode = sMode107;
            AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		protected void OnDeleteControls0G107( )
		{
			standaloneModal0G107( ) ;
		}

		/// <summary>
		/// Closes cursor 4 except in insert mode. On an error, it clears the redirect target and
		/// the user-return flag.
		/// </summary>
		protected void EndLevel0G107( )
		{
			if ( ! ( IsIns( ) ) )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}
	}

}
