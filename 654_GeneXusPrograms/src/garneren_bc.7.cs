/*
 * Reads and writes the child rows of this business component at three levels: 107 for the
 * GARNERENAdicional table, 108 for GARNERENMeson, and 109, whose snapshot, load and validation
 * steps close the file. Levels 107 and 108 share one pattern. A ZM method copies current A values
 * into Z fields, Load and getByPrimaryKey fill the A fields from numbered pr_default cursors, and
 * CheckOptimisticConcurrency re-reads the stored row and compares it with the Z snapshot. Insert,
 * Update and Delete run their steps one after another, each gated on the shared AnyError flag,
 * then execute a write cursor and mark the table as updated in the smart cache. Gx_mode is saved
 * into sMode107/sMode108 and restored around display-mode work, and the ScanKey methods must be
 * called Start, then Next repeatedly, then End.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class garneren_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Runs only when not inserting, because an insert has no stored row to compare. It reads
		/// the row by its full eight-column key through cursor 4 and leaves that cursor open;
		/// EndLevel0G107 closes it under the same IsIns guard.
		/// </summary>
		protected void CheckOptimisticConcurrency0G107( )
		{
			if ( ! (IsIns( ) ))
			{
				/* Using cursor BC000G6 */
				pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
				// Status 103 from the read is reported as RecordIsLocked. Any other status falls
				// through to the change comparison below.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"GARNERENAdicional"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Status 101 means no row came back, so a row deleted by someone else also
					// counts as changed. Only Cantidad and Valor are compared against the Z
					// snapshot. Example: if Z556INT_Adi_Cantidad is 3 and the stored value is now
					// 5, the write is refused with RecordWasChanged.
					if ( (pr_default.getStatus(4) == 101) || ( Z556INT_Adi_Cantidad != BC000G6_A556INT_Adi_Cantidad[0] ) || ( Z557INT_Adi_Valor != BC000G6_A557INT_Adi_Valor[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"GARNERENAdicional"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is still 0, so the first failing stage stops the
		/// insert. ZM0G107 is called with 0 just before the concurrency check, which does nothing
		/// in insert mode. EndLevel0G107 runs only if validation passed, but
		/// CloseExtendedTableCursors0G107 always runs.
		/// </summary>
		protected void Insert0G107( )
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
							/* Using cursor BC000G44 */
							pr_default.execute(42, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo, n556INT_Adi_Cantidad, A556INT_Adi_Cantidad, n557INT_Adi_Valor, A557INT_Adi_Valor});
							// The cursor is closed before its status is read. SetUpdated marks the
							// table changed in the smart cache even when the status then reports a
							// duplicate key.
							pr_default.close(42);
							dsDefault.SmartCacheProvider.SetUpdated("GARNERENAdicional");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(42) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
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

		/// <summary>
		/// Follows the same gated order as Insert0G107, but the concurrency check does run here, so
		/// a row changed since it was read stops the update.
		/// </summary>
		protected void Update0G107( )
		{
			BeforeValidate0G107( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G107( ) ;
			}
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
							/* Using cursor BC000G45 */
							pr_default.execute(43, new Object[] {n556INT_Adi_Cantidad, A556INT_Adi_Cantidad, n557INT_Adi_Valor, A557INT_Adi_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
							pr_default.close(43);
							dsDefault.SmartCacheProvider.SetUpdated("GARNERENAdicional");
							// A status of 103 from the write is reported as a lock, and AnyError
							// then blocks the reload below.
							if ( (pr_default.getStatus(43) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"GARNERENAdicional"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0G107( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful write, the row is read back so the A and
									// Z fields hold what is now stored for any later concurrency
									// check.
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
			CloseExtendedTableCursors0G107( ) ;
		}

		protected void DeferredUpdate0G107( )
		{
		}

		/// <summary>
		/// Gx_mode is set to DLT first so that IsIns is false and the concurrency check compares
		/// the stored row before anything is deleted.
		/// </summary>
		protected void Delete0G107( )
		{
			Gx_mode = "DLT";
			BeforeValidate0G107( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G107( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0G107( ) ;
				// OnDeleteControls0G107 runs standaloneModal0G107 before the hooks and the delete
				// cursor.
				AfterConfirm0G107( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0G107( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000G46 */
						pr_default.execute(44, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A441INT_Adi_Codigo});
						pr_default.close(44);
						dsDefault.SmartCacheProvider.SetUpdated("GARNERENAdicional");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0G107 is run with the mode forced to DLT, so its non-insert branch closes
			// cursor 4. The saved mode is put back afterwards.
			sMode107 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0G107( ) ;
			Gx_mode = sMode107;
		}

		protected void OnDeleteControls0G107( )
		{
			standaloneModal0G107( ) ;
		}

		/// <summary>
		/// Cursor 4 is opened only by the concurrency check, which is skipped when inserting, so
		/// the close is guarded the same way.
		/// </summary>
		protected void EndLevel0G107( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(4);
			}
			// On error, the context's redirect location and user-return flag are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 45 on the seven parent-key columns, without Adi_Codigo, so it runs over
		/// every Adicional row of one parent. It loads the first row, and RcdFound107 is 1 only if
		/// there was one. The caller then calls ScanKeyNext0G107 while RcdFound107 is 1 and
		/// finishes with ScanKeyEnd0G107 to close the cursor.
		/// </summary>
		public void ScanKeyStart0G107( )
		{
			/* Using cursor BC000G47 */
			pr_default.execute(45, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
			RcdFound107 = 0;
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound107 = 1;
				A441INT_Adi_Codigo = BC000G47_A441INT_Adi_Codigo[0];
				A556INT_Adi_Cantidad = BC000G47_A556INT_Adi_Cantidad[0];
				n556INT_Adi_Cantidad = BC000G47_n556INT_Adi_Cantidad[0];
				A557INT_Adi_Valor = BC000G47_A557INT_Adi_Valor[0];
				n557INT_Adi_Valor = BC000G47_n557INT_Adi_Valor[0];
			}
		}

		protected void ScanKeyNext0G107( )
		{
			pr_default.readNext(45);
			// RcdFound107 is reset before loading, so at the end of the cursor it stays 0 and the
			// caller's loop stops.
			RcdFound107 = 0;
			ScanKeyLoad0G107( ) ;
		}

		protected void ScanKeyLoad0G107( )
		{
			// The mode is switched to DSP only for the load and then restored from sMode107.
			sMode107 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound107 = 1;
				A441INT_Adi_Codigo = BC000G47_A441INT_Adi_Codigo[0];
				A556INT_Adi_Cantidad = BC000G47_A556INT_Adi_Cantidad[0];
				n556INT_Adi_Cantidad = BC000G47_n556INT_Adi_Cantidad[0];
				A557INT_Adi_Valor = BC000G47_A557INT_Adi_Valor[0];
				n557INT_Adi_Valor = BC000G47_n557INT_Adi_Valor[0];
			}
			Gx_mode = sMode107;
		}

		protected void ScanKeyEnd0G107( )
		{
			pr_default.close(45);
		}

		/// <summary>
		/// These hooks are empty, but the insert, update and delete pipelines still call them at
		/// fixed points, so logic added here runs in that order.
		/// </summary>
		protected void AfterConfirm0G107( )
		{
		}

		protected void BeforeInsert0G107( )
		{
		}

		protected void BeforeUpdate0G107( )
		{
		}

		protected void BeforeDelete0G107( )
		{
		}

		protected void BeforeComplete0G107( )
		{
		}

		protected void BeforeValidate0G107( )
		{
		}

		protected void DisableAttributes0G107( )
		{
		}

		protected void send_integrity_lvl_hashes0G107( )
		{
		}

		/// <summary>
		/// With JID 17 or 0, only the two non-key values are copied into Z, and these are the
		/// values the concurrency check compares. With JID -17, the whole row, key included, is
		/// copied; Load0G108 uses that after a read.
		/// </summary>
		protected void ZM0G108( short GX_JID )
		{
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				Z560INT_Mes_Cantidad = A560INT_Mes_Cantidad;
				Z561INT_Mes_Valor = A561INT_Mes_Valor;
			}
			if ( GX_JID == -17 )
			{
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z558INT_Mes_Tipo = A558INT_Mes_Tipo;
				Z559INT_Mes_Codigo = A559INT_Mes_Codigo;
				Z560INT_Mes_Cantidad = A560INT_Mes_Cantidad;
				Z561INT_Mes_Valor = A561INT_Mes_Valor;
			}
		}

		protected void standaloneNotModal0G108( )
		{
		}

		protected void standaloneModal0G108( )
		{
		}

		/// <summary>
		/// Reads one Meson row by the seven parent columns plus Mes_Tipo and Mes_Codigo.
		/// RcdFound108 is set to 1 on a hit but never cleared here, so a caller that needs a miss
		/// to show must reset it first.
		/// </summary>
		protected void Load0G108( )
		{
			/* Using cursor BC000G48 */
			pr_default.execute(46, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
			if ( (pr_default.getStatus(46) != 101) )
			{
				RcdFound108 = 1;
				A560INT_Mes_Cantidad = BC000G48_A560INT_Mes_Cantidad[0];
				n560INT_Mes_Cantidad = BC000G48_n560INT_Mes_Cantidad[0];
				A561INT_Mes_Valor = BC000G48_A561INT_Mes_Valor[0];
				n561INT_Mes_Valor = BC000G48_n561INT_Mes_Valor[0];
				// After a read, the Z snapshot matches the stored row, so a later concurrency
				// check passes unless the row changes in the meantime.
				ZM0G108( -17) ;
			}
			pr_default.close(46);
			OnLoadActions0G108( ) ;
		}

		protected void OnLoadActions0G108( )
		{
		}

		/// <summary>
		/// Clears the dirty flag and raises Gx_BScreen only for the duration of the
		/// standaloneModal0G108 call.
		/// </summary>
		protected void CheckExtendedTable0G108( )
		{
			nIsDirty_108 = 0;
			Gx_BScreen = 1;
			standaloneModal0G108( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0G108( )
		{
		}

		protected void enableDisable0G108( )
		{
		}

	/// <summary>
	/// Checks only whether the key exists, without loading any values. It sets RcdFound108 to 1 or
	/// 0 and closes cursor 47 before returning.
	/// </summary>
	protected void GetKey0G108( )
		{
		/* Using cursor BC000G49 */
		pr_default.execute(47, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
		bool b;
		if ( (pr_default.getStatus(47) != 101) )
		{
			b = true;
		}
		else
		{
			b = false;
		}
		bool gotkey = b;
		pr_default.close(47);
		if (gotkey)
		{
			RcdFound108 = 1;
		}
		else
		{
			RcdFound108 = 0;
		}
	}

	/// <summary>
	/// On a hit, ZM0G108(17) runs before the A fields are overwritten. The values are then read,
	/// the key Z fields are set, and Load0G108 reads the row again with cursor 46 and refreshes the
	/// whole Z snapshot through ZM0G108(-17). On a miss, RcdFound108 becomes 0 and the non-key
	/// fields are reinitialized. Cursor 3 is closed at the end in both cases.
	/// </summary>
	protected void getByPrimaryKey0G108( )
		{
		/* Using cursor BC000G5 */
		pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
		if ( (pr_default.getStatus(3) != 101) )
		{
			ZM0G108( 17) ;
			RcdFound108 = 1;
			InitializeNonKey0G108( ) ;
			A558INT_Mes_Tipo = BC000G5_A558INT_Mes_Tipo[0];
			A559INT_Mes_Codigo = BC000G5_A559INT_Mes_Codigo[0];
			A560INT_Mes_Cantidad = BC000G5_A560INT_Mes_Cantidad[0];
			n560INT_Mes_Cantidad = BC000G5_n560INT_Mes_Cantidad[0];
			A561INT_Mes_Valor = BC000G5_A561INT_Mes_Valor[0];
			n561INT_Mes_Valor = BC000G5_n561INT_Mes_Valor[0];
			Z1tbCountry = A1tbCountry;
			Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
			Z3VELRANEXCodigo = A3VELRANEXCodigo;
			Z968INT_Agente = A968INT_Agente;
			Z544INT_TipoDocto = A544INT_TipoDocto;
			Z416INT_Numero = A416INT_Numero;
			Z545INT_Rut = A545INT_Rut;
			Z558INT_Mes_Tipo = A558INT_Mes_Tipo;
			Z559INT_Mes_Codigo = A559INT_Mes_Codigo;
			sMode108 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal0G108( ) ;
			Load0G108( ) ;
			Gx_mode = sMode108;
		}
		else
		{
			RcdFound108 = 0;
			InitializeNonKey0G108( ) ;
			sMode108 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal0G108( ) ;
			Gx_mode = sMode108;
		}
		// In display or delete mode, DisableAttributes0G108 is called; it is currently empty.
		if ( IsDsp() || IsDlt() )
		{
			DisableAttributes0G108( ) ;
		}
		pr_default.close(3);
	}

	/// <summary>
	/// Same check as level 107, with cursor 2 and the nine-column Meson key. Cursor 2 stays open
	/// until EndLevel0G108 closes it.
	/// </summary>
	protected void CheckOptimisticConcurrency0G108( )
		{
		if ( ! (IsIns( ) ))
		{
			/* Using cursor BC000G4 */
			pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
			if ( (pr_default.getStatus(2) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"GARNERENMeson"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else
			{
				// For example, if Z561INT_Mes_Valor is 100 and the stored value is 120, or if
				// status 101 shows the row is gone, the operation fails with RecordWasChanged.
				if ( (pr_default.getStatus(2) == 101) || ( Z560INT_Mes_Cantidad != BC000G4_A560INT_Mes_Cantidad[0] ) || ( Z561INT_Mes_Valor != BC000G4_A561INT_Mes_Valor[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"GARNERENMeson"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}
	}

	/// <summary>
	/// Mirrors Insert0G107 for Meson rows. Cursor 48 receives the nine key columns, then each
	/// nullable value with its null flag in front of it.
	/// </summary>
	protected void Insert0G108( )
		{
		BeforeValidate0G108( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable0G108( ) ;
		}
		if ( AnyError == 0 )
		{
			ZM0G108( 0) ;
			CheckOptimisticConcurrency0G108( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm0G108( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert0G108( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000G50 */
						pr_default.execute(48, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo, n560INT_Mes_Cantidad, A560INT_Mes_Cantidad, n561INT_Mes_Valor, A561INT_Mes_Valor});
						pr_default.close(48);
						dsDefault.SmartCacheProvider.SetUpdated("GARNERENMeson");
						// Status 1 from cursor 48 is reported as a duplicate primary key, after
						// the cache has already been marked as updated.
						if ( (pr_default.getStatus(48) == 1) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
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
				Load0G108( ) ;
			}
			EndLevel0G108( ) ;
		}
		CloseExtendedTableCursors0G108( ) ;
	}

	/// <summary>
	/// Mirrors Update0G107. Cursor 49 takes the value pairs first and the key columns last, and a
	/// successful write is followed by a reread through getByPrimaryKey0G108.
	/// </summary>
	protected void Update0G108( )
		{
		BeforeValidate0G108( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable0G108( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency0G108( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm0G108( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate0G108( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000G51 */
						pr_default.execute(49, new Object[] {n560INT_Mes_Cantidad, A560INT_Mes_Cantidad, n561INT_Mes_Valor, A561INT_Mes_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
						pr_default.close(49);
						dsDefault.SmartCacheProvider.SetUpdated("GARNERENMeson");
						if ( (pr_default.getStatus(49) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"GARNERENMeson"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate0G108( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								getByPrimaryKey0G108( ) ;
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
			EndLevel0G108( ) ;
		}
		CloseExtendedTableCursors0G108( ) ;
	}

	protected void DeferredUpdate0G108( )
		{
	}

	/// <summary>
	/// Mirrors Delete0G107. The DLT mode is set first so the concurrency check runs, and cursor 50
	/// deletes by the nine-column key.
	/// </summary>
	protected void Delete0G108( )
		{
		Gx_mode = "DLT";
		BeforeValidate0G108( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency0G108( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls0G108( ) ;
			AfterConfirm0G108( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete0G108( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor BC000G52 */
					pr_default.execute(50, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
					pr_default.close(50);
					dsDefault.SmartCacheProvider.SetUpdated("GARNERENMeson");
					if ( AnyError != 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
						AnyError = 1;
					}
				}
			}
		}
		// EndLevel0G108 runs in DLT mode so that it closes cursor 2, and the saved mode is
		// restored after it.
		sMode108 = Gx_mode;
		Gx_mode = "DLT";
		EndLevel0G108( ) ;
		Gx_mode = sMode108;
	}

	protected void OnDeleteControls0G108( )
		{
		standaloneModal0G108( ) ;
	}

	/// <summary>
	/// Closes the concurrency cursor 2 only when it can have been opened, that is, outside insert
	/// mode.
	/// </summary>
	protected void EndLevel0G108( )
		{
		if ( ! IsIns() )
		{
			pr_default.close(2);
		}
		if ( AnyError != 0 )
		{
			context.wjLoc = "";
			context.nUserReturn = 0;
		}
	}

	/// <summary>
	/// Opens cursor 51 on the seven parent-key columns, so it runs over all Meson rows of one
	/// parent, and loads the first row into the A fields. It must be followed by ScanKeyNext0G108
	/// calls and then ScanKeyEnd0G108.
	/// </summary>
	public void ScanKeyStart0G108( )
	{
		/* Using cursor BC000G53 */
		pr_default.execute(51, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
		RcdFound108 = 0;
		if ( (pr_default.getStatus(51) != 101) )
		{
			RcdFound108 = 1;
			A558INT_Mes_Tipo = BC000G53_A558INT_Mes_Tipo[0];
			A559INT_Mes_Codigo = BC000G53_A559INT_Mes_Codigo[0];
			A560INT_Mes_Cantidad = BC000G53_A560INT_Mes_Cantidad[0];
			n560INT_Mes_Cantidad = BC000G53_n560INT_Mes_Cantidad[0];
			A561INT_Mes_Valor = BC000G53_A561INT_Mes_Valor[0];
			n561INT_Mes_Valor = BC000G53_n561INT_Mes_Valor[0];
		}
	}

	protected void ScanKeyNext0G108( )
		{
		pr_default.readNext(51);
		// Cleared first so that, when readNext finds no further row, RcdFound108 ends as 0 and
		// stops the caller's scan.
		RcdFound108 = 0;
		ScanKeyLoad0G108( ) ;
	}

	protected void ScanKeyLoad0G108( )
		{
		// The load runs in DSP mode and then puts back the caller's mode.
		sMode108 = Gx_mode;
		Gx_mode = "DSP";
		if ( (pr_default.getStatus(51) != 101) )
		{
			RcdFound108 = 1;
			A558INT_Mes_Tipo = BC000G53_A558INT_Mes_Tipo[0];
			A559INT_Mes_Codigo = BC000G53_A559INT_Mes_Codigo[0];
			A560INT_Mes_Cantidad = BC000G53_A560INT_Mes_Cantidad[0];
			n560INT_Mes_Cantidad = BC000G53_n560INT_Mes_Cantidad[0];
			A561INT_Mes_Valor = BC000G53_A561INT_Mes_Valor[0];
			n561INT_Mes_Valor = BC000G53_n561INT_Mes_Valor[0];
		}
		Gx_mode = sMode108;
	}

	protected void ScanKeyEnd0G108( )
		{
		pr_default.close(51);
	}

	protected void AfterConfirm0G108( )
		{
	}

	protected void BeforeInsert0G108( )
		{
	}

	protected void BeforeUpdate0G108( )
		{
	}

	protected void BeforeDelete0G108( )
		{
	}

	protected void BeforeComplete0G108( )
		{
	}

	protected void BeforeValidate0G108( )
		{
	}

	protected void DisableAttributes0G108( )
		{
	}

	protected void send_integrity_lvl_hashes0G108( )
		{
	}

	/// <summary>
	/// With JID 18 or 0, the ten non-key ALL columns are copied into Z. With -18, the seven
	/// parent-key columns and INT_ALL_Linea are copied as well.
	/// </summary>
	protected void ZM0G109( short GX_JID )
		{
		if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
		{
			Z950INT_ALL_Codigo = A950INT_ALL_Codigo;
			Z951INT_ALL_Descripcion = A951INT_ALL_Descripcion;
			Z952INT_ALL_Cantidad = A952INT_ALL_Cantidad;
			Z953INT_ALL_Precio = A953INT_ALL_Precio;
			Z954INT_ALL_Descuento = A954INT_ALL_Descuento;
			Z955INT_ALL_Total = A955INT_ALL_Total;
			Z956INT_ALL_TipoRepuesto = A956INT_ALL_TipoRepuesto;
			Z957INT_ALL_Servicio = A957INT_ALL_Servicio;
			Z958INT_ALL_Asesor = A958INT_ALL_Asesor;
			Z959INT_ALL_Mecanico = A959INT_ALL_Mecanico;
		}
		if ( GX_JID == -18 )
		{
			Z1tbCountry = A1tbCountry;
			Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
			Z3VELRANEXCodigo = A3VELRANEXCodigo;
			Z968INT_Agente = A968INT_Agente;
			Z544INT_TipoDocto = A544INT_TipoDocto;
			Z416INT_Numero = A416INT_Numero;
			Z545INT_Rut = A545INT_Rut;
			Z944INT_ALL_Linea = A944INT_ALL_Linea;
			Z950INT_ALL_Codigo = A950INT_ALL_Codigo;
			Z951INT_ALL_Descripcion = A951INT_ALL_Descripcion;
			Z952INT_ALL_Cantidad = A952INT_ALL_Cantidad;
			Z953INT_ALL_Precio = A953INT_ALL_Precio;
			Z954INT_ALL_Descuento = A954INT_ALL_Descuento;
			Z955INT_ALL_Total = A955INT_ALL_Total;
			Z956INT_ALL_TipoRepuesto = A956INT_ALL_TipoRepuesto;
			Z957INT_ALL_Servicio = A957INT_ALL_Servicio;
			Z958INT_ALL_Asesor = A958INT_ALL_Asesor;
			Z959INT_ALL_Mecanico = A959INT_ALL_Mecanico;
		}
	}

	protected void standaloneNotModal0G109( )
		{
	}

	protected void standaloneModal0G109( )
		{
	}

	/// <summary>
	/// Reads one row by the parent key plus INT_ALL_Linea through cursor 52. Each nullable column's
	/// n flag is copied together with its value, so a later write can tell a stored null from a
	/// zero or empty value.
	/// </summary>
	protected void Load0G109( )
		{
		/* Using cursor BC000G54 */
		pr_default.execute(52, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
		if ( (pr_default.getStatus(52) != 101) )
		{
			RcdFound109 = 1;
			A950INT_ALL_Codigo = BC000G54_A950INT_ALL_Codigo[0];
			n950INT_ALL_Codigo = BC000G54_n950INT_ALL_Codigo[0];
			A951INT_ALL_Descripcion = BC000G54_A951INT_ALL_Descripcion[0];
			n951INT_ALL_Descripcion = BC000G54_n951INT_ALL_Descripcion[0];
			A952INT_ALL_Cantidad = BC000G54_A952INT_ALL_Cantidad[0];
			n952INT_ALL_Cantidad = BC000G54_n952INT_ALL_Cantidad[0];
			A953INT_ALL_Precio = BC000G54_A953INT_ALL_Precio[0];
			n953INT_ALL_Precio = BC000G54_n953INT_ALL_Precio[0];
			A954INT_ALL_Descuento = BC000G54_A954INT_ALL_Descuento[0];
			n954INT_ALL_Descuento = BC000G54_n954INT_ALL_Descuento[0];
			A955INT_ALL_Total = BC000G54_A955INT_ALL_Total[0];
			n955INT_ALL_Total = BC000G54_n955INT_ALL_Total[0];
			A956INT_ALL_TipoRepuesto = BC000G54_A956INT_ALL_TipoRepuesto[0];
			n956INT_ALL_TipoRepuesto = BC000G54_n956INT_ALL_TipoRepuesto[0];
			A957INT_ALL_Servicio = BC000G54_A957INT_ALL_Servicio[0];
			n957INT_ALL_Servicio = BC000G54_n957INT_ALL_Servicio[0];
			A958INT_ALL_Asesor = BC000G54_A958INT_ALL_Asesor[0];
			n958INT_ALL_Asesor = BC000G54_n958INT_ALL_Asesor[0];
			A959INT_ALL_Mecanico = BC000G54_A959INT_ALL_Mecanico[0];
			n959INT_ALL_Mecanico = BC000G54_n959INT_ALL_Mecanico[0];
			// The full Z snapshot is refreshed only when a row was found, and the cursor is closed
			// in every case.
			ZM0G109( -18) ;
		}
		pr_default.close(52);
		OnLoadActions0G109( ) ;
	}

	protected void OnLoadActions0G109( )
		{
	}

	/// <summary>
	/// Same pattern as the other levels: the dirty flag is reset, and Gx_BScreen is 1 only while
	/// standaloneModal0G109 runs.
	/// </summary>
	protected void CheckExtendedTable0G109( )
		{
		nIsDirty_109 = 0;
		Gx_BScreen = 1;
		standaloneModal0G109( ) ;
		Gx_BScreen = 0;
	}

	protected void CloseExtendedTableCursors0G109( )
		{
	}

	protected void enableDisable0G109( )
		{
	}

	}
}
