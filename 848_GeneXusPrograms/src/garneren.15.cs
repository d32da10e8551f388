/*
 * Reads, writes and locks down the on-screen fields for three child levels of a data-entry web
 * page, numbered 107, 108 and 109, each keyed by the same seven parent columns (A1tbCountry
 * through A545INT_Rut) plus its own columns. The pr_default data provider runs numbered cursors
 * whose results land in the T000G… buffer arrays, which the methods copy into the current-value A
 * fields and their null flags (n fields). The ZM methods copy values into the Z fields, which keep
 * the values last read so a later write can detect changes made by someone else. Insert, Update
 * and Delete all follow the same chain: authorization, validation, optimistic concurrency check,
 * the write cursor, a smart-cache update mark and EndLevel, with AnyError stopping each later
 * step. Any cursor a method opens is closed by that method, except cursor 2, which EndLevel0G108
 * closes.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Deploy.AzureCloudStorage;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		public void ScanStart0G107( )
		{
			// Opens a cursor over the 107 rows that belong to the current parent key and fetches
			// the first one. Callers loop with ScanNext0G107 while RcdFound107 is 1, then call
			// ScanEnd0G107 to close cursor 49.
			pr_default.execute(49, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
			RcdFound107 = 0;
			// Status 101 is how the provider reports that no row came back; any other status
			// counts as a row found. Only the row's key column, A441INT_Adi_Codigo, is copied.
			if ( (pr_default.getStatus(49) != 101) )
			{
				RcdFound107 = 1;
				A441INT_Adi_Codigo = T000G51_A441INT_Adi_Codigo[0];
			}
			/* Load Subordinate Levels */
		}

		protected void ScanNext0G107( )
		{
			// Moves the open cursor 49 forward by one row. RcdFound107 is reset first, so reaching
			// the end of the rows leaves it at 0 and A441INT_Adi_Codigo keeps its previous value.
			pr_default.readNext(49);
			RcdFound107 = 0;
			if ( (pr_default.getStatus(49) != 101) )
			{
				RcdFound107 = 1;
				A441INT_Adi_Codigo = T000G51_A441INT_Adi_Codigo[0];
			}
		}

		protected void ScanEnd0G107( )
		{
			pr_default.close(49);
		}

		protected void AfterConfirm0G107( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0G107( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0G107( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0G107( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0G107( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0G107( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0G107( )
		{
			// Makes all three 107 grid columns read-only. Each Enabled flag is sent to the client
			// as text: LTrimStr with width 5 and 0 decimals turns 0 into "0". The last argument is
			// the inverse of the 320 grid's refreshing flag.
			edtINT_Adi_Codigo_Enabled = 0;
			AssignProp("", false, edtINT_Adi_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Adi_Codigo_Enabled), 5, 0), !bGXsfl_320_Refreshing);
			edtINT_Adi_Cantidad_Enabled = 0;
			AssignProp("", false, edtINT_Adi_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Adi_Cantidad_Enabled), 5, 0), !bGXsfl_320_Refreshing);
			edtINT_Adi_Valor_Enabled = 0;
			AssignProp("", false, edtINT_Adi_Valor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Adi_Valor_Enabled), 5, 0), !bGXsfl_320_Refreshing);
		}

		protected void send_integrity_lvl_hashes0G107( )
		{
		}

		protected void ZM0G108( short GX_JID )
		{
			// A JID of 41 or 0 snapshots only the non-key values. Outside insert mode they come
			// straight from the T000G5 buffer filled by getByPrimaryKey0G108. In insert mode they
			// come from the current A fields, so the concurrency check starts from what the user
			// typed.
			if ( ( GX_JID == 41 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z560INT_Mes_Cantidad = T000G5_A560INT_Mes_Cantidad[0];
					Z561INT_Mes_Valor = T000G5_A561INT_Mes_Valor[0];
				}
				else
				{
					Z560INT_Mes_Cantidad = A560INT_Mes_Cantidad;
					Z561INT_Mes_Valor = A561INT_Mes_Valor;
				}
			}
			// -41 is used after Load0G108 reads a row: it snapshots every column, keys included,
			// so each Z field equals the values just loaded.
			if ( GX_JID == -41 )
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
			// Key columns can be edited only while inserting a new 108 row. In any other mode,
			// including the DSP mode that getByPrimaryKey0G108 switches to, both key fields are
			// disabled.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtINT_Mes_Tipo_Enabled = 0;
				AssignProp("", false, edtINT_Mes_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Tipo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
			}
			else
			{
				edtINT_Mes_Tipo_Enabled = 1;
				AssignProp("", false, edtINT_Mes_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Tipo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtINT_Mes_Codigo_Enabled = 0;
				AssignProp("", false, edtINT_Mes_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Codigo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
			}
			else
			{
				edtINT_Mes_Codigo_Enabled = 1;
				AssignProp("", false, edtINT_Mes_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Codigo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
			}
		}

		protected void Load0G108( )
		{
			/* Using cursor T000G52 */
			pr_default.execute(50, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
			// Loads the two non-key values and their null flags for the exact nine-part key. If no
			// row matches, the A values are left as they were and RcdFound108 is not changed here.
			if ( (pr_default.getStatus(50) != 101) )
			{
				RcdFound108 = 1;
				A560INT_Mes_Cantidad = T000G52_A560INT_Mes_Cantidad[0];
				n560INT_Mes_Cantidad = T000G52_n560INT_Mes_Cantidad[0];
				A561INT_Mes_Valor = T000G52_A561INT_Mes_Valor[0];
				n561INT_Mes_Valor = T000G52_n561INT_Mes_Valor[0];
				ZM0G108( -41) ;
			}
			pr_default.close(50);
			OnLoadActions0G108( ) ;
		}

		protected void OnLoadActions0G108( )
		{
		}

		protected void CheckExtendedTable0G108( )
		{
			// Clears the dirty flag that Update0G108 checks right after this call. Gx_BScreen is
			// set to 1 and sent to the client as a one-digit string before the modal field rules
			// run.
			nIsDirty_108 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0G108( ) ;
		}

		protected void CloseExtendedTableCursors0G108( )
		{
		}

		protected void enableDisable0G108( )
		{
		}

		protected void GetKey0G108( )
		{
			/* Using cursor T000G53 */
			pr_default.execute(51, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
			// Checks only whether the key exists and sets RcdFound108 to 1 or 0. No column values
			// are copied.
			if ( (pr_default.getStatus(51) != 101) )
			{
				RcdFound108 = 1;
			}
			else
			{
				RcdFound108 = 0;
			}
			pr_default.close(51);
		}

		protected void getByPrimaryKey0G108( )
		{
			/* Using cursor T000G5 */
			pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
			// ZM0G108(41) runs before the buffer is copied into the A fields, so in non-insert
			// modes it reads the old values straight from T000G5. InitializeNonKey0G108 then
			// resets the non-key fields before they are overwritten with the row's values.
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0G108( 41) ;
				RcdFound108 = 1;
				InitializeNonKey0G108( ) ;
				A558INT_Mes_Tipo = T000G5_A558INT_Mes_Tipo[0];
				A559INT_Mes_Codigo = T000G5_A559INT_Mes_Codigo[0];
				A560INT_Mes_Cantidad = T000G5_A560INT_Mes_Cantidad[0];
				n560INT_Mes_Cantidad = T000G5_n560INT_Mes_Cantidad[0];
				A561INT_Mes_Valor = T000G5_A561INT_Mes_Valor[0];
				n561INT_Mes_Valor = T000G5_n561INT_Mes_Valor[0];
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z558INT_Mes_Tipo = A558INT_Mes_Tipo;
				Z559INT_Mes_Codigo = A559INT_Mes_Codigo;
				// Switches to display mode only while Load0G108 runs, then puts the caller's mode
				// back. Any mode-dependent logic during the load therefore sees DSP.
				sMode108 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0G108( ) ;
				Gx_mode = sMode108;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound108 = 0;
				InitializeNonKey0G108( ) ;
				// If there is no row, the same temporary DSP switch is used, but only to apply the
				// key-field enabling rules through standaloneModal0G108.
				sMode108 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0G108( ) ;
				Gx_mode = sMode108;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode every 108 field is made read-only, whether or not a row
			// was found.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0G108( ) ;
			}
			pr_default.close(3);
		}

		protected void CheckOptimisticConcurrency0G108( )
		{
			// Inserts skip this check. For other modes the row is re-read through cursor 2 and
			// compared with the Z snapshot. The cursor stays open until EndLevel0G108 closes it.
			if ( ! IsIns( ) )
			{
				/* Using cursor T000G4 */
				pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
				// Status 103 is treated as the row being locked by another session; it is reported
				// as RecordIsLocked and sets AnyError.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENMeson"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// A row that has vanished (status 101) or a change in either non-key value
					// counts as a concurrent change. For example, if Z560INT_Mes_Cantidad is 5 and
					// the stored value is now 7, the quantity mismatch is logged and
					// RecordWasChanged is raised.
					if ( (pr_default.getStatus(2) == 101) || ( Z560INT_Mes_Cantidad != T000G4_A560INT_Mes_Cantidad[0] ) || ( Z561INT_Mes_Valor != T000G4_A561INT_Mes_Valor[0] ) )
					{
						if ( Z560INT_Mes_Cantidad != T000G4_A560INT_Mes_Cantidad[0] )
						{
							GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Mes_Cantidad");
							GXUtil.WriteLogRaw("Old: ",Z560INT_Mes_Cantidad);
							GXUtil.WriteLogRaw("Current: ",T000G4_A560INT_Mes_Cantidad[0]);
						}
						if ( Z561INT_Mes_Valor != T000G4_A561INT_Mes_Valor[0] )
						{
							GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Mes_Valor");
							GXUtil.WriteLogRaw("Old: ",Z561INT_Mes_Valor);
							GXUtil.WriteLogRaw("Current: ",T000G4_A561INT_Mes_Valor[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GARNERENMeson"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		protected void Insert0G108( )
		{
			// Without the garneren_Insert permission the method stops before any validation or
			// database work and raises only a not-authorized message.
			if ( ! IsAuthorized("garneren_Insert") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0G108( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G108( ) ;
				if ( AnyError == 0 )
				{
				}
			}
			if ( AnyError == 0 )
			{
				// In insert mode ZM0G108(0) copies the entered values into the Z fields, so the
				// snapshot matches what is about to be written.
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
							/* Using cursor T000G54 */
							pr_default.execute(52, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo, n560INT_Mes_Cantidad, A560INT_Mes_Cantidad, n561INT_Mes_Valor, A561INT_Mes_Valor});
							pr_default.close(52);
							// Marks the GARNERENMeson table as updated in the data store's smart
							// cache, so cached reads of it are not reused after this write.
							dsDefault.SmartCacheProvider.SetUpdated("GARNERENMeson") ;
							if ( (pr_default.getStatus(52) == 1) )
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
					// A concurrency failure reloads the stored row, so the screen shows the
					// current database values next to the error.
					Load0G108( ) ;
				}
				EndLevel0G108( ) ;
			}
			CloseExtendedTableCursors0G108( ) ;
		}

		protected void Update0G108( )
		{
			if ( ! IsAuthorized("garneren_Update") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0G108( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G108( ) ;
				if ( AnyError == 0 )
				{
				}
			}
			// Writes happen only when the row is marked modified or dirty. CheckExtendedTable0G108
			// has just set nIsDirty_108 to 0, so after validation it is nIsMod_108 that decides.
			if ( ( nIsMod_108 != 0 ) || ( nIsDirty_108 != 0 ) )
			{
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
								/* Using cursor T000G55 */
								pr_default.execute(53, new Object[] {n560INT_Mes_Cantidad, A560INT_Mes_Cantidad, n561INT_Mes_Valor, A561INT_Mes_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
								pr_default.close(53);
								dsDefault.SmartCacheProvider.SetUpdated("GARNERENMeson") ;
								if ( (pr_default.getStatus(53) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENMeson"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0G108( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful update the row is read again, which
										// refreshes the Z snapshot for the next concurrency check.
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
			}
			CloseExtendedTableCursors0G108( ) ;
		}

		protected void DeferredUpdate0G108( )
		{
		}

		protected void Delete0G108( )
		{
			if ( ! IsAuthorized("garneren_Delete") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			// The mode is forced to DLT before validation, so standaloneModal0G108, reached
			// through OnDeleteControls0G108, disables the key fields.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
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
						/* No cascading delete specified. */
						/* Using cursor T000G56 */
						pr_default.execute(54, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A558INT_Mes_Tipo, A559INT_Mes_Codigo});
						pr_default.close(54);
						dsDefault.SmartCacheProvider.SetUpdated("GARNERENMeson") ;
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
			// EndLevel0G108 runs with the mode set to DLT, so cursor 2 from the concurrency check
			// is closed; the saved mode is restored afterwards.
			sMode108 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0G108( ) ;
			Gx_mode = sMode108;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0G108( )
		{
			standaloneModal0G108( ) ;
		}

		protected void EndLevel0G108( )
		{
			// Cursor 2 is opened only by CheckOptimisticConcurrency0G108, which skips inserts, so
			// it is closed only outside insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			// On any error, the pending redirect location and user-return flag are cleared, so the
			// page stays where it is and shows its messages instead of navigating away.
			if ( AnyError != 0 )
			{
				context.wjLoc = "" ;
				context.nUserReturn = 0;
			}
		}

		public void ScanStart0G108( )
		{
			/* Using cursor T000G57 */
			pr_default.execute(55, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
			RcdFound108 = 0;
			if ( (pr_default.getStatus(55) != 101) )
			{
				RcdFound108 = 1;
				A558INT_Mes_Tipo = T000G57_A558INT_Mes_Tipo[0];
				A559INT_Mes_Codigo = T000G57_A559INT_Mes_Codigo[0];
			}
			/* Load Subordinate Levels */
		}

		protected void ScanNext0G108( )
		{
			// RcdFound108 drops to 0 at end of data, which ends the caller's loop. The key fields
			// then keep the values of the last row read.
			pr_default.readNext(55);
			RcdFound108 = 0;
			if ( (pr_default.getStatus(55) != 101) )
			{
				RcdFound108 = 1;
				A558INT_Mes_Tipo = T000G57_A558INT_Mes_Tipo[0];
				A559INT_Mes_Codigo = T000G57_A559INT_Mes_Codigo[0];
			}
		}

		protected void ScanEnd0G108( )
		{
			pr_default.close(55);
		}

		protected void AfterConfirm0G108( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0G108( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0G108( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0G108( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0G108( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0G108( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0G108( )
		{
			// Makes all four 108 grid columns read-only, keys and values alike, sending each flag
			// with the 329 grid's refreshing state inverted.
			edtINT_Mes_Tipo_Enabled = 0;
			AssignProp("", false, edtINT_Mes_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Tipo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
			edtINT_Mes_Codigo_Enabled = 0;
			AssignProp("", false, edtINT_Mes_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Codigo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
			edtINT_Mes_Cantidad_Enabled = 0;
			AssignProp("", false, edtINT_Mes_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Cantidad_Enabled), 5, 0), !bGXsfl_329_Refreshing);
			edtINT_Mes_Valor_Enabled = 0;
			AssignProp("", false, edtINT_Mes_Valor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Valor_Enabled), 5, 0), !bGXsfl_329_Refreshing);
		}

		protected void send_integrity_lvl_hashes0G108( )
		{
		}

		protected void ZM0G109( short GX_JID )
		{
			// Same snapshot rule as ZM0G108, over the ten non-key columns of the 109 level.
			// Outside insert mode the values come from the T000G3 buffer, in insert mode from the
			// current A fields.
			if ( ( GX_JID == 42 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z950INT_ALL_Codigo = T000G3_A950INT_ALL_Codigo[0];
					Z951INT_ALL_Descripcion = T000G3_A951INT_ALL_Descripcion[0];
					Z952INT_ALL_Cantidad = T000G3_A952INT_ALL_Cantidad[0];
					Z953INT_ALL_Precio = T000G3_A953INT_ALL_Precio[0];
					Z954INT_ALL_Descuento = T000G3_A954INT_ALL_Descuento[0];
					Z955INT_ALL_Total = T000G3_A955INT_ALL_Total[0];
					Z956INT_ALL_TipoRepuesto = T000G3_A956INT_ALL_TipoRepuesto[0];
					Z957INT_ALL_Servicio = T000G3_A957INT_ALL_Servicio[0];
					Z958INT_ALL_Asesor = T000G3_A958INT_ALL_Asesor[0];
					Z959INT_ALL_Mecanico = T000G3_A959INT_ALL_Mecanico[0];
				}
				else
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
			}
			// -42 also copies the eight key parts, including A944INT_ALL_Linea, so the snapshot
			// identifies the exact row just loaded.
			if ( GX_JID == -42 )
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
			// The line number A944INT_ALL_Linea can be edited only during insert. In every other
			// mode the 339 grid column is disabled.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtINT_ALL_Linea_Enabled = 0;
				AssignProp("", false, edtINT_ALL_Linea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Linea_Enabled), 5, 0), !bGXsfl_339_Refreshing);
			}
			else
			{
				edtINT_ALL_Linea_Enabled = 1;
				AssignProp("", false, edtINT_ALL_Linea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Linea_Enabled), 5, 0), !bGXsfl_339_Refreshing);
			}
		}

		protected void Load0G109( )
		{
			/* Using cursor T000G58 */
			pr_default.execute(56, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
			// Each of the ten non-key columns is copied together with its null flag, so a NULL in
			// the database stays distinct from zero or an empty string. The snapshot is taken only
			// if a row was found.
			if ( (pr_default.getStatus(56) != 101) )
			{
				RcdFound109 = 1;
				A950INT_ALL_Codigo = T000G58_A950INT_ALL_Codigo[0];
				n950INT_ALL_Codigo = T000G58_n950INT_ALL_Codigo[0];
				A951INT_ALL_Descripcion = T000G58_A951INT_ALL_Descripcion[0];
				n951INT_ALL_Descripcion = T000G58_n951INT_ALL_Descripcion[0];
				A952INT_ALL_Cantidad = T000G58_A952INT_ALL_Cantidad[0];
				n952INT_ALL_Cantidad = T000G58_n952INT_ALL_Cantidad[0];
				A953INT_ALL_Precio = T000G58_A953INT_ALL_Precio[0];
				n953INT_ALL_Precio = T000G58_n953INT_ALL_Precio[0];
				A954INT_ALL_Descuento = T000G58_A954INT_ALL_Descuento[0];
				n954INT_ALL_Descuento = T000G58_n954INT_ALL_Descuento[0];
				A955INT_ALL_Total = T000G58_A955INT_ALL_Total[0];
				n955INT_ALL_Total = T000G58_n955INT_ALL_Total[0];
				A956INT_ALL_TipoRepuesto = T000G58_A956INT_ALL_TipoRepuesto[0];
				n956INT_ALL_TipoRepuesto = T000G58_n956INT_ALL_TipoRepuesto[0];
				A957INT_ALL_Servicio = T000G58_A957INT_ALL_Servicio[0];
				n957INT_ALL_Servicio = T000G58_n957INT_ALL_Servicio[0];
				A958INT_ALL_Asesor = T000G58_A958INT_ALL_Asesor[0];
				n958INT_ALL_Asesor = T000G58_n958INT_ALL_Asesor[0];
				A959INT_ALL_Mecanico = T000G58_A959INT_ALL_Mecanico[0];
				n959INT_ALL_Mecanico = T000G58_n959INT_ALL_Mecanico[0];
				ZM0G109( -42) ;
			}
			pr_default.close(56);
			OnLoadActions0G109( ) ;
		}

		protected void OnLoadActions0G109( )
		{
		}

		protected void CheckExtendedTable0G109( )
		{
			// Clears the 109 dirty flag and sets Gx_BScreen before applying the mode-dependent
			// enabling of the line column.
			nIsDirty_109 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0G109( ) ;
		}

		protected void CloseExtendedTableCursors0G109( )
		{
		}

		protected void enableDisable0G109( )
		{
		}

		protected void GetKey0G109( )
		{
			/* Using cursor T000G59 */
			pr_default.execute(57, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
			// Existence check for the eight-part key through cursor 57. Only RcdFound109 is set,
			// and the cursor is closed before returning.
			if ( (pr_default.getStatus(57) != 101) )
			{
				RcdFound109 = 1;
			}
			else
			{
				RcdFound109 = 0;
			}
			pr_default.close(57);
		}
	}
}
