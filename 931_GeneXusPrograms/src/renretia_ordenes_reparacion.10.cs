/*
 * Keeps one order's line tables in step with the database, reading each level's rows by the order
 * key (country, group ID, dealer code, order number) plus a line number. Inserts, updates and
 * deletes of the ORD_Tecnico rows pass through a fixed chain: authorization, validation hooks, an
 * optimistic-concurrency check, the cursor write, then EndLevel cleanup. Z-prefixed fields keep
 * the values last read from the database and A-prefixed fields the values being edited; ZM0C68
 * copies between them so the concurrency check can spot rows changed by another session. Every
 * step reports failure through the shared AnyError flag, and later steps run only while it is
 * still zero.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Outside insert mode closes cursor 2, and after any error clears the pending location and
		/// user-return value held on context.
		/// </summary>
		protected void EndLevel0C67( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "" ;
				context.nUserReturn = 0 ;
			}
		}

		/// <summary>
		/// Opens cursor 29 over every ORD_RepuestoLinea row of the current order and loads the
		/// first one. RcdFound67 becomes 1 only when a row came back, that is when the status is
		/// not 101. Callers repeat ScanNext0C67 while RcdFound67 is 1 and finish with ScanEnd0C67
		/// to close the cursor.
		/// </summary>
		public void ScanStart0C67( )
		{
			/* Using cursor T000C31 */
			pr_default.execute(29, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
			RcdFound67 = 0 ;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound67 = 1 ;
				A571ORD_RepuestoLinea = T000C31_A571ORD_RepuestoLinea[0] ;
			}
		}

		/// <summary>
		/// Reads the next row from the same cursor; at the end (status 101) RcdFound67 stays 0 and
		/// A571ORD_RepuestoLinea keeps its previous value.
		/// </summary>
		protected void ScanNext0C67( )
		{
			pr_default.readNext(29);
			RcdFound67 = 0 ;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound67 = 1 ;
				A571ORD_RepuestoLinea = T000C31_A571ORD_RepuestoLinea[0] ;
			}
		}

		protected void ScanEnd0C67( )
		{
			pr_default.close(29);
		}

		protected void AfterConfirm0C67( )
		{
		}

		protected void BeforeInsert0C67( )
		{
		}

		protected void BeforeUpdate0C67( )
		{
		}

		protected void BeforeDelete0C67( )
		{
		}

		protected void BeforeComplete0C67( )
		{
		}

		protected void BeforeValidate0C67( )
		{
		}

		/// <summary>
		/// Turns off all four ORD_Repuesto grid columns. Each AssignProp sends the new Enabled
		/// value to the client and is passed whether grid 304 is being refreshed.
		/// </summary>
		protected void DisableAttributes0C67( )
		{
			edtORD_RepuestoLinea_Enabled = 0;
			AssignProp("", false, edtORD_RepuestoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoLinea_Enabled), 5, 0), !bGXsfl_304_Refreshing);
			edtORD_RepuestoCodigo_Enabled = 0;
			AssignProp("", false, edtORD_RepuestoCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoCodigo_Enabled), 5, 0), !bGXsfl_304_Refreshing);
			edtORD_RepuestoCantidad_Enabled = 0;
			AssignProp("", false, edtORD_RepuestoCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoCantidad_Enabled), 5, 0), !bGXsfl_304_Refreshing);
			edtORD_RepuestoValor_Enabled = 0;
			AssignProp("", false, edtORD_RepuestoValor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoValor_Enabled), 5, 0), !bGXsfl_304_Refreshing);
		}

		protected void send_integrity_lvl_hashes0C67( )
		{
		}

		/// <summary>
		/// Job 22 or 0 takes the concurrency snapshot of the technician name. When not inserting,
		/// it comes from the row cursor T000C3 just read; when inserting, it comes from the edited
		/// value. Job -22 copies the full key and name after Load0C68, so the snapshot matches the
		/// row just loaded. For example, Insert0C68 calls ZM0C68(0) in insert mode, so Z576 takes
		/// A576.
		/// </summary>
		protected void ZM0C68( short GX_JID )
		{
			if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z576ORD_TecnicoNombre = T000C3_A576ORD_TecnicoNombre[0] ;
				}
				else
				{
					Z576ORD_TecnicoNombre = A576ORD_TecnicoNombre ;
				}
			}
			if ( ( GX_JID == -22 ) )
			{
				Z1tbCountry = A1tbCountry ;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID ;
				Z517OR_CodigoDealer = A517OR_CodigoDealer ;
				Z360OR_NOrden = A360OR_NOrden ;
				Z575ORD_TecnicoLinea = A575ORD_TecnicoLinea ;
				Z576ORD_TecnicoNombre = A576ORD_TecnicoNombre ;
			}
		}

		protected void standaloneNotModal0C68( )
		{
		}

		/// <summary>
		/// The technician line number is part of the key, so it is editable only when Gx_mode is
		/// "INS" and disabled in every other mode.
		/// </summary>
		protected void standaloneModal0C68( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtORD_TecnicoLinea_Enabled = 0;
				AssignProp("", false, edtORD_TecnicoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_TecnicoLinea_Enabled), 5, 0), !bGXsfl_314_Refreshing);
			}
			else
			{
				edtORD_TecnicoLinea_Enabled = 1;
				AssignProp("", false, edtORD_TecnicoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_TecnicoLinea_Enabled), 5, 0), !bGXsfl_314_Refreshing);
			}
		}

		/// <summary>
		/// Fetches the technician name for the full key through cursor 30. On a hit it sets the
		/// value and its null flag and refreshes the snapshot with ZM0C68(-22); on a miss
		/// RcdFound68 is left as it was. The cursor is closed in both cases.
		/// </summary>
		protected void Load0C68( )
		{
			/* Using cursor T000C32 */
			pr_default.execute(30, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea});
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound68 = 1 ;
				A576ORD_TecnicoNombre = T000C32_A576ORD_TecnicoNombre[0] ;
				n576ORD_TecnicoNombre = T000C32_n576ORD_TecnicoNombre[0] ;
				ZM0C68( -22) ;
			}
			pr_default.close(30);
			OnLoadActions0C68( ) ;
		}

		protected void OnLoadActions0C68( )
		{
		}

		/// <summary>
		/// Clears the dirty flag and reapplies the mode-dependent enabling; no other table is
		/// checked here.
		/// </summary>
		protected void CheckExtendedTable0C68( )
		{
			nIsDirty_68 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0C68( ) ;
		}

		protected void CloseExtendedTableCursors0C68( )
		{
		}

		protected void enableDisable0C68( )
		{
		}

		/// <summary>
		/// Only tests whether the key exists: sets RcdFound68 and loads no non-key values.
		/// </summary>
		protected void GetKey0C68( )
		{
			/* Using cursor T000C33 */
			pr_default.execute(31, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea});
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound68 = 1 ;
			}
			else
			{
				RcdFound68 = 0 ;
			}
			pr_default.close(31);
		}

		/// <summary>
		/// Loads the row for the current key, or resets the non-key fields when none exists. The
		/// body runs in "DSP" mode and the caller's mode is restored from sMode68 afterwards, so
		/// the caller keeps its mode. Display and delete modes then lock the row's inputs.
		/// </summary>
		protected void getByPrimaryKey0C68( )
		{
			/* Using cursor T000C3 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0C68( 22) ;
				RcdFound68 = 1 ;
				InitializeNonKey0C68( ) ;
				A575ORD_TecnicoLinea = T000C3_A575ORD_TecnicoLinea[0] ;
				A576ORD_TecnicoNombre = T000C3_A576ORD_TecnicoNombre[0] ;
				n576ORD_TecnicoNombre = T000C3_n576ORD_TecnicoNombre[0] ;
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z517OR_CodigoDealer = A517OR_CodigoDealer;
				Z360OR_NOrden = A360OR_NOrden;
				Z575ORD_TecnicoLinea = A575ORD_TecnicoLinea;
				// Saves the caller's mode before switching to display; without the restore the
				// form would stay in "DSP".
				sMode68 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0C68( ) ;
				Gx_mode = sMode68;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound68 = 0 ;
				InitializeNonKey0C68( ) ;
				sMode68 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0C68( ) ;
				Gx_mode = sMode68;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0C68( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Re-reads the stored row through cursor 0. Status 103 is reported as RecordIsLocked. A
		/// missing row (101), or a name that differs from the Z576 snapshot, is reported as
		/// RecordWasChanged. For example, with snapshot "A" and stored "B", the check logs both
		/// values and sets AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency0C68( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000C2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"RENRETIA_ORDENES_REPARACIONTecnico"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Both a vanished row and a changed name give the same message; the log lines
					// are written only for the changed-name case.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z576ORD_TecnicoNombre, T000C2_A576ORD_TecnicoNombre[0]) != 0 ) )
					{
						if ( StringUtil.StrCmp(Z576ORD_TecnicoNombre, T000C2_A576ORD_TecnicoNombre[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"ORD_TecnicoNombre");
							GXUtil.WriteLogRaw("Old: ",Z576ORD_TecnicoNombre);
							GXUtil.WriteLogRaw("Current: ",T000C2_A576ORD_TecnicoNombre[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"RENRETIA_ORDENES_REPARACIONTecnico"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is still 0; a failed authorization returns at once
		/// and skips even the cursor cleanup.
		/// </summary>
		protected void Insert0C68( )
		{
			if ( ! ( base.IsAuthorized("renretia_ordenes_reparacion_Insert") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0C68( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C68( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0C68( 0) ;
				CheckOptimisticConcurrency0C68( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C68( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0C68( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000C34 */
							pr_default.execute(32, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea, n576ORD_TecnicoNombre, A576ORD_TecnicoNombre});
							pr_default.close(32);
							// Marks the table's cached queries as stale before the insert result
							// is checked.
							dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONTecnico");
							// Insert status 1 is reported as DuplicatePrimaryKey.
							if ( (pr_default.getStatus(32) == 1) )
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
					// The concurrency check failed, so the stored row is reloaded into the form.
					Load0C68( ) ;
				}
				EndLevel0C68( ) ;
			}
			CloseExtendedTableCursors0C68( ) ;
		}

		/// <summary>
		/// Skips the write entirely unless the level is marked modified or dirty. After a
		/// successful write it re-reads the row through getByPrimaryKey0C68, so the A and Z values
		/// match the database again.
		/// </summary>
		protected void Update0C68( )
		{
			if ( ! ( base.IsAuthorized("renretia_ordenes_reparacion_Update") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0C68( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C68( ) ;
			}
			if ( ( nIsMod_68 != 0 ) || ( nIsDirty_68 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0C68( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0C68( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0C68( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000C35 */
								pr_default.execute(33, new Object[] {n576ORD_TecnicoNombre, A576ORD_TecnicoNombre, A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea});
								pr_default.close(33);
								dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONTecnico");
								// Status 103 from the update cursor means the row was locked.
								if ( (pr_default.getStatus(33) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"RENRETIA_ORDENES_REPARACIONTecnico"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0C68( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										getByPrimaryKey0C68( ) ;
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
					EndLevel0C68( ) ;
				}
			}
			CloseExtendedTableCursors0C68( ) ;
		}

		protected void DeferredUpdate0C68( )
		{
		}

		/// <summary>
		/// Forces delete mode and skips CheckExtendedTable0C68; only the concurrency check and the
		/// hooks run before cursor 34 deletes the row.
		/// </summary>
		protected void Delete0C68( )
		{
			if ( ! ( base.IsAuthorized("renretia_ordenes_reparacion_Delete") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0C68( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C68( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0C68( ) ;
				AfterConfirm0C68( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0C68( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000C36 */
						pr_default.execute(34, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea});
						pr_default.close(34);
						dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONTecnico");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0C68 runs in "DLT" mode, so its non-insert branch closes cursor 0.
			sMode68 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0C68( ) ;
			Gx_mode = sMode68;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0C68( )
		{
			standaloneModal0C68( ) ;
		}

		/// <summary>
		/// Closes cursor 0, which CheckOptimisticConcurrency0C68 opened outside insert mode.
		/// </summary>
		protected void EndLevel0C68( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "" ;
				context.nUserReturn = 0 ;
			}
		}

		/// <summary>
		/// Opens cursor 35 over the order's ORD_TecnicoLinea rows and loads the first; it follows
		/// the same contract as ScanStart0C67 with RcdFound68.
		/// </summary>
		public void ScanStart0C68( )
		{
			/* Using cursor T000C37 */
			pr_default.execute(35, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
			RcdFound68 = 0 ;
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound68 = 1 ;
				A575ORD_TecnicoLinea = T000C37_A575ORD_TecnicoLinea[0] ;
			}
		}

		/// <summary>
		/// Reads the next technician line; status 101 ends the scan with RcdFound68 left at 0.
		/// </summary>
		protected void ScanNext0C68( )
		{
			pr_default.readNext(35);
			RcdFound68 = 0 ;
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound68 = 1 ;
				A575ORD_TecnicoLinea = T000C37_A575ORD_TecnicoLinea[0] ;
			}
		}

		protected void ScanEnd0C68( )
		{
			pr_default.close(35);
		}

		protected void AfterConfirm0C68( )
		{
		}

		protected void BeforeInsert0C68( )
		{
		}

		protected void BeforeUpdate0C68( )
		{
		}

		protected void BeforeDelete0C68( )
		{
		}

		protected void BeforeComplete0C68( )
		{
		}

		protected void BeforeValidate0C68( )
		{
		}

		/// <summary>
		/// Turns off both technician inputs for display and delete modes, passing whether grid 314
		/// is being refreshed.
		/// </summary>
		protected void DisableAttributes0C68( )
		{
			edtORD_TecnicoLinea_Enabled = 0;
			AssignProp("", false, edtORD_TecnicoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_TecnicoLinea_Enabled), 5, 0), !bGXsfl_314_Refreshing);
			edtORD_TecnicoNombre_Enabled = 0;
			AssignProp("", false, edtORD_TecnicoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_TecnicoNombre_Enabled), 5, 0), !bGXsfl_314_Refreshing);
		}

		protected void send_integrity_lvl_hashes0C68( )
		{
		}

		protected void send_integrity_lvl_hashes0C46( )
		{
		}

		/// <summary>
		/// Gives the current grid row unique control names by appending the padded row index, e.g.
		/// "ORD_POSLINEA_0003".
		/// </summary>
		protected void SubsflControlProps_29366( )
		{
			edtORD_PosLinea_Internalname = "ORD_POSLINEA_"+sGXsfl_293_idx;
			edtORD_PosCodigo_Internalname = "ORD_POSCODIGO_"+sGXsfl_293_idx;
			edtORD_PosDescripcion_Internalname = "ORD_POSDESCRIPCION_"+sGXsfl_293_idx;
			edtORD_PosCantidad_Internalname = "ORD_POSCANTIDAD_"+sGXsfl_293_idx;
			edtORD_PosValor_Internalname = "ORD_POSVALOR_"+sGXsfl_293_idx;
		}

		/// <summary>
		/// Same naming, built from the sGXsfl_293_fel_idx index instead.
		/// </summary>
		protected void SubsflControlProps_fel_29366( )
		{
			edtORD_PosLinea_Internalname = "ORD_POSLINEA_"+sGXsfl_293_fel_idx;
			edtORD_PosCodigo_Internalname = "ORD_POSCODIGO_"+sGXsfl_293_fel_idx;
			edtORD_PosDescripcion_Internalname = "ORD_POSDESCRIPCION_"+sGXsfl_293_fel_idx;
			edtORD_PosCantidad_Internalname = "ORD_POSCANTIDAD_"+sGXsfl_293_fel_idx;
			edtORD_PosValor_Internalname = "ORD_POSVALOR_"+sGXsfl_293_fel_idx;
		}

		/// <summary>
		/// Advances the row counter and formats it as four digits; for example, 9 becomes 10 and
		/// then "0010". The control names must be set before SendRow0C66 so the new row's controls
		/// get their own ids.
		/// </summary>
		protected void AddRow0C66( )
		{
			nGXsfl_293_idx = (int)(nGXsfl_293_idx+1);
			sGXsfl_293_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_293_idx), 4, 0), 4, "0");
			SubsflControlProps_29366( ) ;
			SendRow0C66( ) ;
		}

	}
}
