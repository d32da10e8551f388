/*
 * Reads and writes one Marcas row, keyed by MarcaCodigo with a name, a short name and a status,
 * through an SdtMarcas object. A caller hands over the SdtMarcas with SetSDT. Each public entry
 * point then copies it into the A (current) and Z (previously read) fields with RowToVars97, runs
 * the insert, update or delete path chosen by Gx_mode and whether the key exists, and copies the
 * result back with VarsToRow97. Those paths share AnyError, RcdFound97 and trnEnded, and use
 * numbered cursors on pr_default and pr_acta. initialize builds those providers and their result
 * buffers, so it has to run before any data access.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	/// <summary>
	/// Works as a silent transaction: it does no rendering, and it reports errors through a message
	/// list and Errors() instead of a page.
	/// </summary>
	public class marcas_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Builds its own context and data stores, and sets IsMain so that cleanup closes the
		/// connections it opened.
		/// </summary>
		public marcas_bc( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public marcas_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Refreshes the SDT with the key it already holds and emptied non-key fields. Gx_mode is
		/// set to INS only after AddRow1997, so the SDT keeps the mode it came in with.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1997( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1997( ) ;
			standaloneModal( ) ;
			AddRow1997( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts only after EndLevel1997 has set trnEnded on a successful write. After an insert,
		/// the new key is copied into Z and the mode becomes UPD, so a second Save on the same SDT
		/// updates the row. Example: inserting code "M1" leaves Z1020MarcaCodigo "M1" and mode UPD.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: E11192 */
				E11192 ();
				// Resetting trnEnded makes a second AfterTrn call in the same save do nothing but
				// clear the message text.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z1020MarcaCodigo = A1020MarcaCodigo;
					SetMode( "UPD");
				}
			}
			// The text is cleared on every call, so a success message is never shown twice.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation without writing. For a delete it only checks for referencing rows; otherwise
		/// it runs the extended-table checks. IsConfirmed becomes 1 only when no error was raised.
		/// </summary>
		protected void CONFIRM_190( )
		{
			BeforeValidate1997( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1997( ) ;
				}
				else
				{
					CheckExtendedTable1997( ) ;
					if ( AnyError == 0 )
					{
					}
					CloseExtendedTableCursors1997( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		protected void E12192( )
		{
			/* Start Routine */
			returnInSub = false;
			// Fills the WWP context and rebuilds the transaction context from the XML stored in
			// the web session under "TrnContext".
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context).execute( out  AV8WWPContext) ;
			AV11TrnContext.FromXml(AV12WebSession.Get("TrnContext"), null, "", "");
		}

		protected void E11192( )
		{
			/* After Trn Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Copies current values into the Z snapshot that CheckOptimisticConcurrency1997 compares
		/// later. JID 0 and 1 copy only the non-key fields; -1 also copies the key, which is used
		/// after a full load.
		/// </summary>
		protected void ZM1997( short GX_JID )
		{
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				Z1021MarcaNombre = A1021MarcaNombre;
				Z1022MarcaNombreCorto = A1022MarcaNombreCorto;
				Z1033MarcaEstado = A1033MarcaEstado;
			}
			if ( GX_JID == -1 )
			{
				Z1020MarcaCodigo = A1020MarcaCodigo;
				Z1021MarcaNombre = A1021MarcaNombre;
				Z1022MarcaNombreCorto = A1022MarcaNombreCorto;
				Z1033MarcaEstado = A1033MarcaEstado;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Cursor 2 reads the non-key fields for A1020MarcaCodigo. On a miss RcdFound97 is left
		/// unchanged rather than reset, and the Z snapshot is taken only when a row is found.
		/// </summary>
		protected void Load1997( )
		{
			/* Using cursor BC00194 */
			pr_default.execute(2, new Object[] {A1020MarcaCodigo});
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound97 = 1;
				A1021MarcaNombre = BC00194_A1021MarcaNombre[0];
				n1021MarcaNombre = BC00194_n1021MarcaNombre[0];
				A1022MarcaNombreCorto = BC00194_A1022MarcaNombreCorto[0];
				n1022MarcaNombreCorto = BC00194_n1022MarcaNombreCorto[0];
				A1033MarcaEstado = BC00194_A1033MarcaEstado[0];
				n1033MarcaEstado = BC00194_n1033MarcaEstado[0];
				ZM1997( -1) ;
			}
			pr_default.close(2);
			OnLoadActions1997( ) ;
		}

		protected void OnLoadActions1997( )
		{
		}

		protected void CheckExtendedTable1997( )
		{
			nIsDirty_97 = 0;
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors1997( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// A pure existence probe on cursor 3. It sets RcdFound97 to 1 or 0 and changes no other
		/// field.
		/// </summary>
		protected void GetKey1997( )
		{
			/* Using cursor BC00195 */
			pr_default.execute(3, new Object[] {A1020MarcaCodigo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound97 = 1;
			}
			else
			{
				RcdFound97 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Loads the row for the current key through cursor 1. ZM1997(1) runs before the fields are
		/// overwritten, but Load1997 then calls ZM1997(-1), so Z ends up holding the stored values.
		/// The mode is switched to DSP only for the duration of the load and is then restored.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00193 */
			pr_default.execute(1, new Object[] {A1020MarcaCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1997( 1) ;
				RcdFound97 = 1;
				A1020MarcaCodigo = BC00193_A1020MarcaCodigo[0];
				A1021MarcaNombre = BC00193_A1021MarcaNombre[0];
				n1021MarcaNombre = BC00193_n1021MarcaNombre[0];
				A1022MarcaNombreCorto = BC00193_A1022MarcaNombreCorto[0];
				n1022MarcaNombreCorto = BC00193_n1022MarcaNombreCorto[0];
				A1033MarcaEstado = BC00193_A1033MarcaEstado[0];
				n1033MarcaEstado = BC00193_n1033MarcaEstado[0];
				Z1020MarcaCodigo = A1020MarcaCodigo;
				sMode97 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1997( ) ;
				// When the reload raised an error, the row is treated as not found and its non-key
				// fields are blanked.
				if ( AnyError == 1 )
				{
					RcdFound97 = 0;
					InitializeNonKey1997( ) ;
				}
				Gx_mode = sMode97;
			}
			else
			{
				// A missing key clears the non-key fields so that values from an earlier row do
				// not linger.
				RcdFound97 = 0;
				InitializeNonKey1997( ) ;
				sMode97 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode97;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses INS or UPD from the existence probe and then loads whatever row exists.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1997( ) ;
			if ( RcdFound97 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs the same confirmation as a real save but puts IsConfirmed back to 0, so nothing is
		/// marked for writing. update_Check and delete_Check reuse it, and Gx_mode picks the branch
		/// inside CONFIRM_190.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_190( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Inserts skip this check. Otherwise cursor 0 reads the stored row and compares it with
		/// the Z snapshot. A missing row, or any difference in name, short name or status, raises
		/// RecordWasChanged. Example: Z name "Alfa" but stored "Beta" gives an error. Cursor 0
		/// stays open until EndLevel1997 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency1997( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00192 */
				pr_default.execute(0, new Object[] {A1020MarcaCodigo});
				// Status 103 from this cursor is reported as a lock held by someone else.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_lock", new Object[] {"Marcas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( pr_default.getStatus(0) == 101 ) || ( StringUtil.StrCmp(Z1021MarcaNombre, BC00192_A1021MarcaNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z1022MarcaNombreCorto, BC00192_A1022MarcaNombreCorto[0]) != 0 ) || ( Z1033MarcaEstado != BC00192_A1033MarcaEstado[0] ) )
					{
						GX_msglist.addItem(context.GetMessage("GXM_waschg", new Object[] {"Marcas"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Order matters: validate, check the extended table, snapshot with ZM1997(0), check
		/// concurrency, then run the after-confirm and before-insert rules before cursor 4 writes.
		/// Every step runs only while AnyError is 0.
		/// </summary>
		protected void Insert1997( )
		{
			BeforeValidate1997( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1997( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1997( 0) ;
				CheckOptimisticConcurrency1997( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1997( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1997( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00196 */
							pr_default.execute(4, new Object[] {A1020MarcaCodigo, n1021MarcaNombre, A1021MarcaNombre, n1022MarcaNombreCorto, A1022MarcaNombreCorto, n1033MarcaEstado, A1033MarcaEstado});
							pr_default.close(4);
							// Marks the Marcas table as changed in the smart cache, so cached
							// reads of it are refreshed.
							dsDefault.SmartCacheProvider.SetUpdated("Marcas");
							// Status 1 from the insert is reported with the code
							// DuplicatePrimaryKey. InsertOrUpdate looks for that code to fall back
							// to an update.
							if ( (pr_default.getStatus(4) == 1) )
							{
								GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check failed, the stored row is reloaded into the
					// fields.
					Load1997( ) ;
				}
				EndLevel1997( ) ;
			}
			CloseExtendedTableCursors1997( ) ;
		}

		/// <summary>
		/// Same sequence as Insert1997, but cursor 5 updates the row by key. On success
		/// getByPrimaryKey reloads it, so A and Z match the database afterwards.
		/// </summary>
		protected void Update1997( )
		{
			BeforeValidate1997( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1997( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1997( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1997( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1997( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00197 */
							pr_default.execute(5, new Object[] {n1021MarcaNombre, A1021MarcaNombre, n1022MarcaNombreCorto, A1022MarcaNombreCorto, n1033MarcaEstado, A1033MarcaEstado, A1020MarcaCodigo});
							pr_default.close(5);
							dsDefault.SmartCacheProvider.SetUpdated("Marcas");
							// A lock status raises RecordIsLocked. Because AnyError is then set,
							// the branch below also adds the unexpected-error message.
							if ( (pr_default.getStatus(5) == 103) )
							{
								GX_msglist.addItem(context.GetMessage("GXM_lock", new Object[] {"Marcas"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1997( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1997( ) ;
			}
			CloseExtendedTableCursors1997( ) ;
		}

		protected void DeferredUpdate1997( )
		{
		}

		/// <summary>
		/// Forces DLT mode. Referencing rows are checked before the after-confirm and before-delete
		/// rules, and cursor 6 deletes only if all of these pass. EndLevel1997 runs whether or not
		/// an error was raised.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1997( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1997( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1997( ) ;
				AfterConfirm1997( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1997( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC00198 */
						pr_default.execute(6, new Object[] {A1020MarcaCodigo});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("Marcas");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
								endTrnMsgCod = "SuccessfullyDeleted";
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode97 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1997( ) ;
			Gx_mode = sMode97;
		}

		/// <summary>
		/// Uses cursor 0 of the Acta store to look for any row that refers to this MarcaCodigo.
		/// Finding one blocks the delete with CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls1997( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC00199 */
				pr_acta.execute(0, new Object[] {A1020MarcaCodigo});
				if ( (pr_acta.getStatus(0) != 101) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new Object[] {"AgenteKVPS"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_acta.close(0);
			}
		}

		/// <summary>
		/// Closes cursor 0, which the concurrency check opened whenever the mode was not INS. On
		/// success it sets trnEnded so that AfterTrn reports; on error it clears any pending
		/// redirect and return.
		/// </summary>
		protected void EndLevel1997( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1997( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 7 for the current key and leaves it open. ScanKeyEnd1997 has to be called
		/// afterwards to close it. RcdFound97 is reset first, so a miss reads as 0.
		/// </summary>
		public void ScanKeyStart1997( )
		{
			/* Using cursor BC001910 */
			pr_default.execute(7, new Object[] {A1020MarcaCodigo});
			RcdFound97 = 0;
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound97 = 1;
				A1020MarcaCodigo = BC001910_A1020MarcaCodigo[0];
				A1021MarcaNombre = BC001910_A1021MarcaNombre[0];
				n1021MarcaNombre = BC001910_n1021MarcaNombre[0];
				A1022MarcaNombreCorto = BC001910_A1022MarcaNombreCorto[0];
				n1022MarcaNombreCorto = BC001910_n1022MarcaNombreCorto[0];
				A1033MarcaEstado = BC001910_A1033MarcaEstado[0];
				n1033MarcaEstado = BC001910_n1033MarcaEstado[0];
			}
		}

		/// <summary>
		/// Advances cursor 7 and reloads its buffers through ScanKeyLoad1997, resetting the found
		/// flag before that.
		/// </summary>
		protected void ScanKeyNext1997( )
		{
			pr_default.readNext(7);
			RcdFound97 = 0;
			ScanKeyLoad1997( ) ;
		}

		/// <summary>
		/// Copies the current cursor 7 row into the fields under a temporary DSP mode, then
		/// restores the previous mode.
		/// </summary>
		protected void ScanKeyLoad1997( )
		{
			sMode97 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound97 = 1;
				A1020MarcaCodigo = BC001910_A1020MarcaCodigo[0];
				A1021MarcaNombre = BC001910_A1021MarcaNombre[0];
				n1021MarcaNombre = BC001910_n1021MarcaNombre[0];
				A1022MarcaNombreCorto = BC001910_A1022MarcaNombreCorto[0];
				n1022MarcaNombreCorto = BC001910_n1022MarcaNombreCorto[0];
				A1033MarcaEstado = BC001910_A1033MarcaEstado[0];
				n1033MarcaEstado = BC001910_n1033MarcaEstado[0];
			}
			Gx_mode = sMode97;
		}

		protected void ScanKeyEnd1997( )
		{
			pr_default.close(7);
		}

		protected void AfterConfirm1997( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1997( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1997( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1997( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1997( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1997( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1997( )
		{
		}

		protected void send_integrity_lvl_hashes1997( )
		{
		}

		/// <summary>
		/// Pushes the current fields and mode into the bound SDT.
		/// </summary>
		protected void AddRow1997( )
		{
			VarsToRow97( bcMarcas) ;
		}

		/// <summary>
		/// Pulls the bound SDT into the fields, including its mode.
		/// </summary>
		protected void ReadRow1997( )
		{
			RowToVars97( bcMarcas, 1) ;
		}

		/// <summary>
		/// Blanks the non-key values, their null flags and their Z copies, and leaves the key
		/// untouched. InitAll1997 also clears the key.
		/// </summary>
		protected void InitializeNonKey1997( )
		{
			A1021MarcaNombre = "";
			n1021MarcaNombre = false;
			A1022MarcaNombreCorto = "";
			n1022MarcaNombreCorto = false;
			A1033MarcaEstado = 0;
			n1033MarcaEstado = false;
			Z1021MarcaNombre = "";
			Z1022MarcaNombreCorto = "";
			Z1033MarcaEstado = 0;
		}

		protected void InitAll1997( )
		{
			A1020MarcaCodigo = "";
			InitializeNonKey1997( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Mode tests compare the exact strings INS, DLT, UPD and DSP, so an empty or differently
		/// spelled mode matches none of them.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Writes current values, Z values and null flags to the SDT. Each bool null flag becomes a
		/// short: true is 1 and false is 0.
		/// </summary>
		public void VarsToRow97( SdtMarcas obj97 )
		{
			obj97.gxTpr_Mode = Gx_mode;
			obj97.gxTpr_Marcanombre = A1021MarcaNombre;
			obj97.gxTpr_Marcanombrecorto = A1022MarcaNombreCorto;
			obj97.gxTpr_Marcaestado = A1033MarcaEstado;
			obj97.gxTpr_Marcacodigo = A1020MarcaCodigo;
			obj97.gxTpr_Marcacodigo_Z = Z1020MarcaCodigo;
			obj97.gxTpr_Marcanombre_Z = Z1021MarcaNombre;
			obj97.gxTpr_Marcanombrecorto_Z = Z1022MarcaNombreCorto;
			obj97.gxTpr_Marcaestado_Z = Z1033MarcaEstado;
			obj97.gxTpr_Marcanombre_N = (short)(Convert.ToInt16(n1021MarcaNombre));
			obj97.gxTpr_Marcanombrecorto_N = (short)(Convert.ToInt16(n1022MarcaNombreCorto));
			obj97.gxTpr_Marcaestado_N = (short)(Convert.ToInt16(n1033MarcaEstado));
			obj97.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow97( SdtMarcas obj97 )
		{
			obj97.gxTpr_Marcacodigo = A1020MarcaCodigo;
		}

		/// <summary>
		/// Reverse of VarsToRow97. The null flags are first cleared and then overwritten from the
		/// SDT's _N values, where any nonzero value means null.
		/// </summary>
		public void RowToVars97( SdtMarcas obj97 ,
								 int forceLoad )
		{
			Gx_mode = obj97.gxTpr_Mode;
			A1021MarcaNombre = obj97.gxTpr_Marcanombre;
			n1021MarcaNombre = false;
			A1022MarcaNombreCorto = obj97.gxTpr_Marcanombrecorto;
			n1022MarcaNombreCorto = false;
			A1033MarcaEstado = obj97.gxTpr_Marcaestado;
			n1033MarcaEstado = false;
			A1020MarcaCodigo = obj97.gxTpr_Marcacodigo;
			Z1020MarcaCodigo = obj97.gxTpr_Marcacodigo_Z;
			Z1021MarcaNombre = obj97.gxTpr_Marcanombre_Z;
			Z1022MarcaNombreCorto = obj97.gxTpr_Marcanombrecorto_Z;
			Z1033MarcaEstado = obj97.gxTpr_Marcaestado_Z;
			n1021MarcaNombre = (bool)(Convert.ToBoolean(obj97.gxTpr_Marcanombre_N));
			n1022MarcaNombreCorto = (bool)(Convert.ToBoolean(obj97.gxTpr_Marcanombrecorto_N));
			n1033MarcaEstado = (bool)(Convert.ToBoolean(obj97.gxTpr_Marcaestado_N));
			Gx_mode = obj97.gxTpr_Mode;
		}

		/// <summary>
		/// Loads by an explicit key taken from obj[0] while messages are redirected to LclMsgLst. A
		/// missing key leaves INS mode with blank fields and reports PrimaryKeyNotFound. The
		/// caller's message list is restored at the end.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			A1020MarcaCodigo = (string)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1997( ) ;
			ScanKeyStart1997( ) ;
			if ( RcdFound97 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1020MarcaCodigo = A1020MarcaCodigo;
			}
			ZM1997( -1) ;
			OnLoadActions1997( ) ;
			AddRow1997( ) ;
			ScanKeyEnd1997( ) ;
			if ( RcdFound97 == 0 )
			{
				GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, except the key comes from the bound SDT instead of a parameter.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			RowToVars97( bcMarcas, 0) ;
			ScanKeyStart1997( ) ;
			if ( RcdFound97 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1020MarcaCodigo = A1020MarcaCodigo;
			}
			ZM1997( -1) ;
			OnLoadActions1997( ) ;
			AddRow1997( ) ;
			ScanKeyEnd1997( ) ;
			if ( RcdFound97 == 0 )
			{
				GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from the mode and the existence probe. An existing row whose key
		/// differs from Z is rejected and the key is put back. Example: mode UPD, key "M2", Z "M1"
		/// and "M2" exists gives CandidateKeyNotFound. A missing row is inserted unless the mode is
		/// DLT, or the mode is UPD.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1997( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1997( ) ;
			}
			else
			{
				if ( RcdFound97 == 1 )
				{
					if ( StringUtil.StrCmp(A1020MarcaCodigo, Z1020MarcaCodigo) != 0 )
					{
						A1020MarcaCodigo = Z1020MarcaCodigo;
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							// delete() does not call AfterTrn itself, so it is called here. The
							// later call at the end then finds trnEnded already reset.
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1997( ) ;
						}
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(A1020MarcaCodigo, Z1020MarcaCodigo) != 0 )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert1997( ) ;
							}
						}
						else
						{
							// Same key, but the row is no longer stored while in UPD mode, so the
							// record is reported as deleted instead of being recreated.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert1997( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Full save cycle: the caller's messages are swapped out, the SDT is read in, SaveImpl
		/// runs, the result is written back to the SDT, and the caller's message list is restored.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars97( bcMarcas, 1) ;
			SaveImpl( ) ;
			VarsToRow97( bcMarcas) ;
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Always takes the insert path, whatever mode the SDT carried. Returns true only when no
		/// error was raised.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars97( bcMarcas, 1) ;
			Gx_mode = "INS";
			Insert1997( ) ;
			AfterTrn( ) ;
			VarsToRow97( bcMarcas) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is a plain save. Otherwise a separate SdtMarcas loads the stored row,
		/// takes only the changed fields through UpdateDirties, and saves them. Its messages, error
		/// flag and final mode are then adopted here.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtMarcas auxBC = new SdtMarcas(context);
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A1020MarcaCodigo);
				if (auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcMarcas);
					auxBC.Save();
				}
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist= LclMsgLst;

				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars97( bcMarcas, 1) ;
			UpdateImpl( ) ;
			VarsToRow97( bcMarcas) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. Only when the message at index 1 has the code DuplicatePrimaryKey
		/// are the errors cleared and an update run instead. Example: inserting an existing "M1"
		/// becomes an update of "M1". Any other insert error is returned as it is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars97( bcMarcas, 1) ;
			Gx_mode = "INS";
			Insert1997( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow97( bcMarcas) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same decisions as SaveImpl, but only the *_Check validations. The data stores
		/// are rolled back at the end, so nothing is persisted, and the messages and the chosen
		/// mode still reach the SDT.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars97( bcMarcas, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1997( ) ;
			if ( RcdFound97 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( StringUtil.StrCmp(A1020MarcaCodigo, Z1020MarcaCodigo) != 0 )
					{
						A1020MarcaCodigo = Z1020MarcaCodigo;
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(A1020MarcaCodigo, Z1020MarcaCodigo) != 0 )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
					{
						GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(1);
			// Rolls back any work the checks did through pr_default.
			context.RollbackDataStores("marcas_bc",pr_default);
			VarsToRow97( bcMarcas) ;
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1 for callers.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Takes the mode from the SDT, overwriting the internal mode with it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcMarcas.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcMarcas.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new SDT, or keeps the current one. An empty mode defaults to INS. When a new SDT
		/// is bound, sdtToBc 1 copies the fields into it; any other value loads the fields from it.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcMarcas )
			{
				bcMarcas = (SdtMarcas)(sdt);
				if ( StringUtil.StrCmp(bcMarcas.gxTpr_Mode, "") == 0 )
				{
					bcMarcas.gxTpr_Mode = "INS";
				}
				if (sdtToBc==1)
				{
					VarsToRow97( bcMarcas) ;
				}
				else
				{
					RowToVars97( bcMarcas, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcMarcas.gxTpr_Mode, "") == 0 )
				{
					bcMarcas.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars97( bcMarcas, 1) ;
		}

		/// <summary>
		/// Sets mustCommit, which requests a commit when the transaction ends.
		/// </summary>
		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtMarcas Marcas_BC
		{
			get {
				return bcMarcas ;
			}

		}

		/// <summary>
		/// Integrated security applies at the high level, and execute permission is checked under
		/// the marcas_Execute prefix.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}

		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}

		}

		protected override string ExecutePermissionPrefix
		{
			get {
				return "marcas_Execute" ;
			}

		}

		/// <summary>
		/// An HTTP request only builds and initializes the object; there is no page to process.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Flushes output and closes cursor 1. Connections are closed only when this object created
		/// its own context.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Resets the state and allocates one-element buffers. Each Object[] row binds buffers to
		/// the cursor with the same index, so the order must follow the cursor numbers: 0 is
		/// BC00192 up to 7 is BC001910. Slots 4 to 6 are empty because insert, update and delete
		/// return no rows. It ends by running the start event.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			Gx_mode = "" ;
			endTrnMsgTxt = "" ;
			endTrnMsgCod = "" ;
			Z1020MarcaCodigo = "" ;
			A1020MarcaCodigo = "" ;
			AV8WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV11TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV12WebSession = context.GetSession();
			Z1021MarcaNombre = "" ;
			A1021MarcaNombre = "" ;
			Z1022MarcaNombreCorto = "" ;
			A1022MarcaNombreCorto = "" ;
			BC00194_A1020MarcaCodigo = new string[] {""} ;
			BC00194_A1021MarcaNombre = new string[] {""} ;
			BC00194_n1021MarcaNombre = new bool[] {false} ;
			BC00194_A1022MarcaNombreCorto = new string[] {""} ;
			BC00194_n1022MarcaNombreCorto = new bool[] {false} ;
			BC00194_A1033MarcaEstado = new short[1] ;
			BC00194_n1033MarcaEstado = new bool[] {false} ;
			BC00195_A1020MarcaCodigo = new string[] {""} ;
			BC00193_A1020MarcaCodigo = new string[] {""} ;
			BC00193_A1021MarcaNombre = new string[] {""} ;
			BC00193_n1021MarcaNombre = new bool[] {false} ;
			BC00193_A1022MarcaNombreCorto = new string[] {""} ;
			BC00193_n1022MarcaNombreCorto = new bool[] {false} ;
			BC00193_A1033MarcaEstado = new short[1] ;
			BC00193_n1033MarcaEstado = new bool[] {false} ;
			sMode97 = "";
			BC00192_A1020MarcaCodigo = new string[] {""} ;
			BC00192_A1021MarcaNombre = new string[] {""} ;
			BC00192_n1021MarcaNombre = new bool[] {false} ;
			BC00192_A1022MarcaNombreCorto = new string[] {""} ;
			BC00192_n1022MarcaNombreCorto = new bool[] {false} ;
			BC00192_A1033MarcaEstado = new short[1] ;
			BC00192_n1033MarcaEstado = new bool[] {false} ;
			BC00199_A1tbCountry = new string[] {""} ;
			BC00199_A1212AgenteCodigo = new int[1] ;
			BC00199_A1213AgenteLocalId = new string[] {""} ;
			BC00199_A1020MarcaCodigo = new string[] {""} ;
			BC001910_A1020MarcaCodigo = new string[] {""} ;
			BC001910_A1021MarcaNombre = new string[] {""} ;
			BC001910_n1021MarcaNombre = new bool[] {false} ;
			BC001910_A1022MarcaNombreCorto = new string[] {""} ;
			BC001910_n1022MarcaNombreCorto = new bool[] {false} ;
			BC001910_A1033MarcaEstado = new short[1] ;
			BC001910_n1033MarcaEstado = new bool[] {false} ;

			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The Acta provider has a single cursor, the reference lookup used by
			// OnDeleteControls1997.
			pr_acta = new GeneXus.Data.NTier.DataStoreProvider(context, new marcas__acta(),
			 new Object[][ ]
			 {
				 new Object[] {
				BC00199_A1tbCountry, BC00199_A1212AgenteCodigo, BC00199_A1213AgenteLocalId, BC00199_A1020MarcaCodigo
				}
			 }
			);
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new marcas__gam(),
			 new Object[][ ]
			 {
			}
			);
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new marcas_bc__default(),
			 new Object[][ ]
			 {
				 new Object[] {
				BC00192_A1020MarcaCodigo, BC00192_A1021MarcaNombre, BC00192_n1021MarcaNombre, BC00192_A1022MarcaNombreCorto, BC00192_n1022MarcaNombreCorto, BC00192_A1033MarcaEstado, BC00192_n1033MarcaEstado
				}
				, new Object[] {
				BC00193_A1020MarcaCodigo, BC00193_A1021MarcaNombre, BC00193_n1021MarcaNombre, BC00193_A1022MarcaNombreCorto, BC00193_n1022MarcaNombreCorto, BC00193_A1033MarcaEstado, BC00193_n1033MarcaEstado
				}
				, new Object[] {
				BC00194_A1020MarcaCodigo, BC00194_A1021MarcaNombre, BC00194_n1021MarcaNombre, BC00194_A1022MarcaNombreCorto, BC00194_n1022MarcaNombreCorto, BC00194_A1033MarcaEstado, BC00194_n1033MarcaEstado
				}
				, new Object[] {
				BC00195_A1020MarcaCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				BC001910_A1020MarcaCodigo, BC001910_A1021MarcaNombre, BC001910_n1021MarcaNombre, BC001910_A1022MarcaNombreCorto, BC001910_n1022MarcaNombreCorto, BC001910_A1033MarcaEstado, BC001910_n1033MarcaEstado
				}
			 }
			);
			INITTRN();
			/* Execute Start event if defined. */
			/* Execute user event: E12192 */
			E12192 ();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// IsConfirmed is 1 only after validation passes during a real save, and insert_Check puts
		/// it back to 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Any nonzero value stops each later step of the current operation. Errors() reports it as
		/// 1.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short GX_JID ;
		private short Z1033MarcaEstado ;
		private short A1033MarcaEstado ;
		/// <summary>
		/// 1 when the last probe or load found a row for A1020MarcaCodigo, otherwise 0.
		/// </summary>
		private short RcdFound97 ;
		private short nIsDirty_97 ;
		/// <summary>
		/// Set by EndLevel1997 on success and consumed by AfterTrn.
		/// </summary>
		private int trnEnded ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Holds INS, UPD, DLT or DSP and drives every branch. It is kept in sync with the SDT
		/// through RowToVars97, VarsToRow97 and SetMode.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Z fields hold the values last read from the database, or given by the SDT, for
		/// concurrency checks and key-change detection; A fields hold the values being written.
		/// </summary>
		private string Z1020MarcaCodigo ;
		private string A1020MarcaCodigo ;
		private string sMode97 ;
		private bool returnInSub ;
		/// <summary>
		/// n flags mark the matching column as null when true.
		/// </summary>
		private bool n1021MarcaNombre ;
		private bool n1022MarcaNombreCorto ;
		private bool n1033MarcaEstado ;
		private bool mustCommit ;
		private string Z1021MarcaNombre ;
		private string A1021MarcaNombre ;
		private string Z1022MarcaNombreCorto ;
		private string A1022MarcaNombreCorto ;
		private GeneXus.Http.IGxSession AV12WebSession ;
		private SdtMarcas bcMarcas ;
		private GeneXus.Data.IGxDataStore dsActa ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] BC00194_A1020MarcaCodigo ;
		private string[] BC00194_A1021MarcaNombre ;
		private bool[] BC00194_n1021MarcaNombre ;
		private string[] BC00194_A1022MarcaNombreCorto ;
		private bool[] BC00194_n1022MarcaNombreCorto ;
		private short[] BC00194_A1033MarcaEstado ;
		private bool[] BC00194_n1033MarcaEstado ;
		private string[] BC00195_A1020MarcaCodigo ;
		private string[] BC00193_A1020MarcaCodigo ;
		private string[] BC00193_A1021MarcaNombre ;
		private bool[] BC00193_n1021MarcaNombre ;
		private string[] BC00193_A1022MarcaNombreCorto ;
		private bool[] BC00193_n1022MarcaNombreCorto ;
		private short[] BC00193_A1033MarcaEstado ;
		private bool[] BC00193_n1033MarcaEstado ;
		private string[] BC00192_A1020MarcaCodigo ;
		private string[] BC00192_A1021MarcaNombre ;
		private bool[] BC00192_n1021MarcaNombre ;
		private string[] BC00192_A1022MarcaNombreCorto ;
		private bool[] BC00192_n1022MarcaNombreCorto ;
		private short[] BC00192_A1033MarcaEstado ;
		private bool[] BC00192_n1033MarcaEstado ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_acta ;
		private string[] BC00199_A1tbCountry ;
		private int[] BC00199_A1212AgenteCodigo ;
		private string[] BC00199_A1213AgenteLocalId ;
		private string[] BC00199_A1020MarcaCodigo ;
		private string[] BC001910_A1020MarcaCodigo ;
		private string[] BC001910_A1021MarcaNombre ;
		private bool[] BC001910_n1021MarcaNombre ;
		private string[] BC001910_A1022MarcaNombreCorto ;
		private bool[] BC001910_n1022MarcaNombreCorto ;
		private short[] BC001910_A1033MarcaEstado ;
		private bool[] BC001910_n1033MarcaEstado ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list while LclMsgLst collects this transaction's
		/// messages.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV8WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV11TrnContext ;
		/// <summary>
		/// Explicit interface property that reads and replaces the same context field the rest of
		/// the class uses.
		/// </summary>
		GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
		   {
		   get { return context; }
		   set { context = value; }
		}
	}

}
