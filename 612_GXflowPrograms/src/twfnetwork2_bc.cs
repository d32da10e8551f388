/*
 * Loads, validates and writes one row of the WFNet2 table, identified by a five-part key, for
 * callers that work through a bound SdtTWFNetwork2 object and not through a screen. Each public
 * call follows the same path. RowToVars115 copies the bound object into the A* (current) and Z*
 * (old key and values) fields, a private path such as SaveImpl, Insert30115, Update30115 or delete
 * runs the checks and the cursor, and VarsToRow115 copies the result back. All of these share the
 * Gx_mode string ("INS", "UPD", "DLT", "DSP"), AnyError, RcdFound115 and a message list that is
 * swapped into the context for the length of the call. initialize must run before any cursor is
 * used, and SetSDT must bind an object before Save, Insert, Update or Check.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	/// <summary>
	/// Implements IGxSilentTrn, so other code can load, check and save a row through this handler
	/// without a user interface.
	/// </summary>
	public class twfnetwork2_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Reads the "GXflowDataStore" setting once and keeps it in a static field, so every
		/// instance in the process shares the first value read. Falls back to "Default" when the
		/// setting is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Null means the setting has not been read yet.
		/// </summary>
		private  static string _GXflowDataStore = null;

		/// <summary>
		/// Reads and caches the "GXflowDBSchema" setting the same way; empty when absent.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private  static string _GXflowDBSchema = null;


		/// <summary>
		/// Reads and caches the "GXflowDeclareRI" setting, with an empty default.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private  static string _GXFlowDeclareRI = null;

		/// <summary>
		/// Builds the schema qualifier for table names. A schema of "wf" gives "wf.", and an empty
		/// schema gives an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema+".";
				else return string.Empty;
			}
		}


		/// <summary>
		/// Standalone constructor: creates its own context and loads its data stores. IsMain is
		/// true, so cleanup also closes the context's connections.
		/// </summary>
		public twfnetwork2_bc()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested constructor: works inside the caller's context and leaves its connections open on
		/// cleanup, because IsMain is false.
		/// </summary>
		public twfnetwork2_bc(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		protected void INITTRN()
		{
		}

		/// <summary>
		/// Reads the bound object into the fields, resets every non-key field to its empty default
		/// and writes the result back. The mode written to the object is the one it already had,
		/// because Gx_mode becomes "INS" only after AddRow30115 has run.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow30115( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey30115( ) ;
			standaloneModal( ) ;
			AddRow30115( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts only when EndLevel30115 has set trnEnded after a write without errors. It posts the
		/// success text, and after an insert it copies the key into the Z* snapshot and switches
		/// both this handler and the object to "UPD". A later Save then updates the row just added
		/// instead of inserting it again. The pending text is cleared whether or not the
		/// transaction ended.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt))) {
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z332WFNetPrcId = A332WFNetPrcId;
					Z333WFNetTaskCod = A333WFNetTaskCod;
					Z575WFNPPty = A575WFNPPty;
					Z499WFNPPrcId = A499WFNPPrcId;
					Z498WFNPTaskCod = A498WFNPTaskCod;
					SetMode( "UPD");
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString()
		{
			return "";
		}
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return(null);
		}


		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation without any write. In delete mode it only runs the delete controls. Otherwise
		/// it runs the foreign-key and range checks of CheckExtendedTable30115 and then closes the
		/// cursors those checks opened.
		/// </summary>
		protected void CONFIRM_300( )
		{
			BeforeValidate30115( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls30115( ) ;
				}
				else
				{
					CheckExtendedTable30115( ) ;
					if ( AnyError == 0 )
					{
						ZM30115( 4) ;
						ZM30115( 5) ;
					}
					CloseExtendedTableCursors30115( ) ;
				}
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Copies current values into the Z* snapshot according to GX_JID. 3 or 0 copies the four
		/// non-key values, -3 copies every column including the key, and 4 and 5 copy nothing.
		/// Insert30115 calls it with 0, and the loaders call it with -3 after a read so the
		/// snapshot matches the row as read.
		/// </summary>
		protected void ZM30115( short GX_JID )
		{
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				Z823WFNPLab = A823WFNPLab;
				Z824WFNPCndPrg = A824WFNPCndPrg;
				Z825WFNPCndCode = A825WFNPCndCode;
				Z835WFNPDefault = A835WFNPDefault;
			}
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -3 )
			{
				Z575WFNPPty = A575WFNPPty;
				Z823WFNPLab = A823WFNPLab;
				Z824WFNPCndPrg = A824WFNPCndPrg;
				Z825WFNPCndCode = A825WFNPCndCode;
				Z835WFNPDefault = A835WFNPDefault;
				Z332WFNetPrcId = A332WFNetPrcId;
				Z333WFNetTaskCod = A333WFNetTaskCod;
				Z499WFNPPrcId = A499WFNPPrcId;
				Z498WFNPTaskCod = A498WFNPTaskCod;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the non-key columns for the current key through cursor 4 (status 101 is treated as
		/// no row) and refreshes the snapshot with ZM30115(-3). When no row comes back, the fields
		/// and RcdFound115 are left as they were.
		/// </summary>
		protected void Load30115( )
		{
			/* Using cursor BC00306 */
			pr_default.execute(4, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound115 = 1;
				A823WFNPLab = BC00306_A823WFNPLab[0];
				n823WFNPLab = BC00306_n823WFNPLab[0];
				A824WFNPCndPrg = BC00306_A824WFNPCndPrg[0];
				n824WFNPCndPrg = BC00306_n824WFNPCndPrg[0];
				A825WFNPCndCode = BC00306_A825WFNPCndCode[0];
				n825WFNPCndCode = BC00306_n825WFNPCndCode[0];
				A835WFNPDefault = BC00306_A835WFNPDefault[0];
				ZM30115( -3) ;
			}
			pr_default.close(4);
			OnLoadActions30115( ) ;
		}

		protected void OnLoadActions30115( )
		{
		}

		/// <summary>
		/// Adds one message per failed check and sets AnyError, but keeps going so that a single
		/// call reports every problem. The network task (cursor 2) and the edge's task (cursor 3)
		/// must both exist. WFNPPty must be one of "C", "O", "F", "D" or "A", and WFNPDefault must
		/// be 0 or 1. For example, Pty "X" with Default 2 gives two OutOfRange messages.
		/// </summary>
		protected void CheckExtendedTable30115( )
		{
			standaloneModal( ) ;
			/* Using cursor BC00304 */
			pr_default.execute(2, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNetwork", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNETTASKCOD");
				AnyError = 1;
			}
			pr_default.close(2);
			if ( ! ( ( StringUtil.StrCmp(A575WFNPPty, "C") == 0 ) || ( StringUtil.StrCmp(A575WFNPPty, "O") == 0 ) || ( StringUtil.StrCmp(A575WFNPPty, "F") == 0 ) || ( StringUtil.StrCmp(A575WFNPPty, "D") == 0 ) || ( StringUtil.StrCmp(A575WFNPPty, "A") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Edge Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor BC00305 */
			pr_default.execute(3, new Object[] {A499WFNPPrcId, A498WFNPTaskCod});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNPTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNPTASKCOD");
				AnyError = 1;
			}
			pr_default.close(3);
			if ( ! ( ( A835WFNPDefault == 0 ) || ( A835WFNPDefault == 1 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Default edge?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the two foreign-key cursors opened by CheckExtendedTable30115.
		/// </summary>
		protected void CloseExtendedTableCursors30115( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test on the full five-part key through cursor 5. It sets RcdFound115 to 1 or 0
		/// and loads no column values.
		/// </summary>
		protected void GetKey30115( )
		{
			/* Using cursor BC00307 */
			pr_default.execute(5, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound115 = 1;
			}
			else
			{
				RcdFound115 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the whole row by key through cursor 1. On a hit, ZM30115(3) saves the earlier
		/// non-key values before they are overwritten, the key snapshot is set to the key read, and
		/// Load30115 then runs under "DSP" mode. A load error turns the hit into a miss and clears
		/// the non-key fields. On a miss only the non-key fields are cleared. Either way, the
		/// caller's mode is restored before returning.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00303 */
			pr_default.execute(1, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM30115( 3) ;
				RcdFound115 = 1;
				A575WFNPPty = BC00303_A575WFNPPty[0];
				A823WFNPLab = BC00303_A823WFNPLab[0];
				n823WFNPLab = BC00303_n823WFNPLab[0];
				A824WFNPCndPrg = BC00303_A824WFNPCndPrg[0];
				n824WFNPCndPrg = BC00303_n824WFNPCndPrg[0];
				A825WFNPCndCode = BC00303_A825WFNPCndCode[0];
				n825WFNPCndCode = BC00303_n825WFNPCndCode[0];
				A835WFNPDefault = BC00303_A835WFNPDefault[0];
				A332WFNetPrcId = BC00303_A332WFNetPrcId[0];
				A333WFNetTaskCod = BC00303_A333WFNetTaskCod[0];
				A499WFNPPrcId = BC00303_A499WFNPPrcId[0];
				A498WFNPTaskCod = BC00303_A498WFNPTaskCod[0];
				Z332WFNetPrcId = A332WFNetPrcId;
				Z333WFNetTaskCod = A333WFNetTaskCod;
				Z575WFNPPty = A575WFNPPty;
				Z499WFNPPrcId = A499WFNPPrcId;
				Z498WFNPTaskCod = A498WFNPTaskCod;
				sMode115 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load30115( ) ;
				if ( AnyError == 1 )
				{
					RcdFound115 = 0;
					InitializeNonKey30115( ) ;
				}
				Gx_mode = sMode115;
			}
			else
			{
				RcdFound115 = 0;
				InitializeNonKey30115( ) ;
				sMode115 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode115;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Picks "INS" when the key is absent and "UPD" when it exists, then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey30115( ) ;
			if ( RcdFound115 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		protected void insert_Check()
		{
			CONFIRM_300( ) ;
		}

		/// <summary>
		/// Update and delete checks both go through insert_Check. CONFIRM_300 tells them apart by
		/// Gx_mode.
		/// </summary>
		protected void update_Check()
		{
			insert_Check();
		}

		protected void delete_Check()
		{
			insert_Check();
		}

		/// <summary>
		/// Skipped in insert mode. Cursor 0 reads the stored row. Status 103 is reported as a lock,
		/// and a missing row or any non-key column that differs from the Z* snapshot is reported as
		/// changed. For example, if Z825WFNPCndCode is 2 but the stored row now holds 3, the write
		/// stops with RecordWasChanged. EndLevel30115 closes cursor 0 later.
		/// </summary>
		protected void CheckOptimisticConcurrency30115( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00302 */
				pr_default.execute(0, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNet2"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z823WFNPLab, BC00302_A823WFNPLab[0]) != 0 ) || ( StringUtil.StrCmp(Z824WFNPCndPrg, BC00302_A824WFNPCndPrg[0]) != 0 ) || ( Z825WFNPCndCode != BC00302_A825WFNPCndCode[0] ) || ( Z835WFNPDefault != BC00302_A835WFNPDefault[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFNet2"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert pipeline: before-validate rule, extended checks, snapshot, concurrency check (a
		/// no-op in insert mode), after-confirm and before-insert rules, then the insert cursor.
		/// Each stage runs only while AnyError is still 0. EndLevel30115 runs only when the early
		/// checks passed, and the foreign-key cursors are always closed.
		/// </summary>
		protected void Insert30115( )
		{
			BeforeValidate30115( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable30115( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM30115( 0) ;
				CheckOptimisticConcurrency30115( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm30115( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert30115( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC003012 */
							pr_default.execute(6, new Object[] {A575WFNPPty, n823WFNPLab, A823WFNPLab, n824WFNPCndPrg, A824WFNPCndPrg, n825WFNPCndCode, A825WFNPCndCode, A835WFNPDefault, A332WFNetPrcId, A333WFNetTaskCod, A499WFNPPrcId, A498WFNPTaskCod});
							pr_default.close(6);
							// Marks WFNet2 as changed in the smart cache so that cached reads of
							// the table are refreshed.
							pr_default.SmartCacheProvider.SetUpdated("WFNet2");
							// Status 1 from the insert is reported as a duplicate key.
							// InsertOrUpdate looks for the "DuplicatePrimaryKey" code to fall back
							// to an update.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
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
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored values are reloaded into the
					// fields.
					Load30115( ) ;
				}
				EndLevel30115( ) ;
			}
			CloseExtendedTableCursors30115( ) ;
		}

		/// <summary>
		/// Update pipeline, with the same early checks as the insert. Cursor 7 gets the non-key
		/// values first and the five key columns last.
		/// </summary>
		protected void Update30115( )
		{
			BeforeValidate30115( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable30115( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency30115( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm30115( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate30115( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC003013 */
							pr_default.execute(7, new Object[] {n823WFNPLab, A823WFNPLab, n824WFNPCndPrg, A824WFNPCndPrg, n825WFNPCndCode, A825WFNPCndCode, A835WFNPDefault, A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("WFNet2");
							// Status 103 is reported as a lock.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFNet2"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate30115( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the row after a successful update so that the Z*
									// snapshot matches what is now stored, which a following
									// concurrency check relies on.
									getByPrimaryKey();
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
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
				EndLevel30115( ) ;
			}
			CloseExtendedTableCursors30115( ) ;
		}

		protected void DeferredUpdate30115( )
		{
		}

		/// <summary>
		/// Forces delete mode and skips the extended-table checks. Only the concurrency check and
		/// the delete rules gate cursor 8, which deletes by the full key.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate30115( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency30115( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls30115( ) ;
				AfterConfirm30115( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete30115( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC003014 */
						pr_default.execute(8, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("WFNet2");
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
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel30115 must see "DLT" so that it closes the concurrency cursor. The mode
			// saved just before is put back after it.
			sMode115 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel30115( ) ;
			Gx_mode = sMode115;
		}

		protected void OnDeleteControls30115( )
		{
			standaloneModal( ) ;
			/* No delete mode formulas found. */
		}

		/// <summary>
		/// Common end of every write. Cursor 0 is only opened outside insert mode, so it is only
		/// closed then. With no errors it sets trnEnded so AfterTrn posts the result. With errors
		/// it clears the context's wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel30115( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete30115( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 9 on the full key and, on a hit, copies every column into the fields. The
		/// cursor stays open for ScanKeyNext30115 until ScanKeyEnd30115 closes it.
		/// </summary>
		public void ScanKeyStart30115( )
		{
			/* Using cursor BC003011 */
			pr_default.execute(9, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
			RcdFound115 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound115 = 1;
				A575WFNPPty = BC003011_A575WFNPPty[0];
				A823WFNPLab = BC003011_A823WFNPLab[0];
				n823WFNPLab = BC003011_n823WFNPLab[0];
				A824WFNPCndPrg = BC003011_A824WFNPCndPrg[0];
				n824WFNPCndPrg = BC003011_n824WFNPCndPrg[0];
				A825WFNPCndCode = BC003011_A825WFNPCndCode[0];
				n825WFNPCndCode = BC003011_n825WFNPCndCode[0];
				A835WFNPDefault = BC003011_A835WFNPDefault[0];
				A332WFNetPrcId = BC003011_A332WFNetPrcId[0];
				A333WFNetTaskCod = BC003011_A333WFNetTaskCod[0];
				A499WFNPPrcId = BC003011_A499WFNPPrcId[0];
				A498WFNPTaskCod = BC003011_A498WFNPTaskCod[0];
			}
		}

		/// <summary>
		/// Moves cursor 9 forward and reloads the fields from the new position.
		/// </summary>
		protected void ScanKeyNext30115( )
		{
			pr_default.readNext(9);
			RcdFound115 = 0;
			ScanKeyLoad30115( ) ;
		}

		/// <summary>
		/// Loads under "DSP" mode and restores the caller's mode afterwards. When the cursor is
		/// past its end, RcdFound115 stays 0 and the fields keep their values.
		/// </summary>
		protected void ScanKeyLoad30115( )
		{
			sMode115 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound115 = 1;
				A575WFNPPty = BC003011_A575WFNPPty[0];
				A823WFNPLab = BC003011_A823WFNPLab[0];
				n823WFNPLab = BC003011_n823WFNPLab[0];
				A824WFNPCndPrg = BC003011_A824WFNPCndPrg[0];
				n824WFNPCndPrg = BC003011_n824WFNPCndPrg[0];
				A825WFNPCndCode = BC003011_A825WFNPCndCode[0];
				n825WFNPCndCode = BC003011_n825WFNPCndCode[0];
				A835WFNPDefault = BC003011_A835WFNPDefault[0];
				A332WFNetPrcId = BC003011_A332WFNetPrcId[0];
				A333WFNetTaskCod = BC003011_A333WFNetTaskCod[0];
				A499WFNPPrcId = BC003011_A499WFNPPrcId[0];
				A498WFNPTaskCod = BC003011_A498WFNPTaskCod[0];
			}
			Gx_mode = sMode115;
		}

		protected void ScanKeyEnd30115( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// Rule hooks are empty here. The pipelines still call each one at its fixed point and test
		/// AnyError after it.
		/// </summary>
		protected void AfterConfirm30115( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert30115( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate30115( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete30115( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete30115( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate30115( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes30115( )
		{
		}

		protected void send_integrity_lvl_hashes30115( )
		{
		}

		/// <summary>
		/// Writes the fields into the bound object.
		/// </summary>
		protected void AddRow30115( )
		{
			VarsToRow115( bcTWFNetwork2) ;
		}

		/// <summary>
		/// Reads the bound object into the fields.
		/// </summary>
		protected void ReadRow30115( )
		{
			RowToVars115( bcTWFNetwork2, 1) ;
		}

		/// <summary>
		/// Resets non-key values, their null flags and their Z* snapshot. The five key fields are
		/// left alone, so a key set before the call survives it.
		/// </summary>
		protected void InitializeNonKey30115( )
		{
			A823WFNPLab = "";
			n823WFNPLab = false;
			A824WFNPCndPrg = "";
			n824WFNPCndPrg = false;
			A825WFNPCndCode = 0;
			n825WFNPCndCode = false;
			A835WFNPDefault = 0;
			Z823WFNPLab = "";
			Z824WFNPCndPrg = "";
			Z825WFNPCndCode = 0;
			Z835WFNPDefault = 0;
		}

		/// <summary>
		/// Same as InitializeNonKey30115, but also zeroes the key fields and empties the type
		/// letter.
		/// </summary>
		protected void InitAll30115( )
		{
			A332WFNetPrcId = 0;
			A333WFNetTaskCod = 0;
			A575WFNPPty = "";
			A499WFNPPrcId = 0;
			A498WFNPTaskCod = 0;
			InitializeNonKey30115( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Each mode test compares Gx_mode exactly with one code, so an empty mode passes none of
		/// them.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
		}

		/// <summary>
		/// Copies current values, the Z* snapshot and the null flags into the object. Each flag
		/// becomes a short, 1 for true and 0 for false.
		/// </summary>
		public void VarsToRow115( SdtTWFNetwork2 obj115 )
		{
			obj115.gxTpr_Mode = Gx_mode;
			obj115.gxTpr_Wfnplab = A823WFNPLab;
			obj115.gxTpr_Wfnpcndprg = A824WFNPCndPrg;
			obj115.gxTpr_Wfnpcndcode = A825WFNPCndCode;
			obj115.gxTpr_Wfnpdefault = A835WFNPDefault;
			obj115.gxTpr_Wfnetprcid = A332WFNetPrcId;
			obj115.gxTpr_Wfnettaskcod = A333WFNetTaskCod;
			obj115.gxTpr_Wfnppty = A575WFNPPty;
			obj115.gxTpr_Wfnpprcid = A499WFNPPrcId;
			obj115.gxTpr_Wfnptaskcod = A498WFNPTaskCod;
			obj115.gxTpr_Wfnetprcid_Z = Z332WFNetPrcId;
			obj115.gxTpr_Wfnettaskcod_Z = Z333WFNetTaskCod;
			obj115.gxTpr_Wfnppty_Z = Z575WFNPPty;
			obj115.gxTpr_Wfnpprcid_Z = Z499WFNPPrcId;
			obj115.gxTpr_Wfnptaskcod_Z = Z498WFNPTaskCod;
			obj115.gxTpr_Wfnplab_Z = Z823WFNPLab;
			obj115.gxTpr_Wfnpcndprg_Z = Z824WFNPCndPrg;
			obj115.gxTpr_Wfnpcndcode_Z = Z825WFNPCndCode;
			obj115.gxTpr_Wfnpdefault_Z = Z835WFNPDefault;
			obj115.gxTpr_Wfnplab_N = (short)(Convert.ToInt16(n823WFNPLab));
			obj115.gxTpr_Wfnpcndprg_N = (short)(Convert.ToInt16(n824WFNPCndPrg));
			obj115.gxTpr_Wfnpcndcode_N = (short)(Convert.ToInt16(n825WFNPCndCode));
			obj115.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the five key fields into the object.
		/// </summary>
		public void KeyVarsToRow115( SdtTWFNetwork2 obj115 )
		{
			obj115.gxTpr_Wfnetprcid = A332WFNetPrcId;
			obj115.gxTpr_Wfnettaskcod = A333WFNetTaskCod;
			obj115.gxTpr_Wfnppty = A575WFNPPty;
			obj115.gxTpr_Wfnpprcid = A499WFNPPrcId;
			obj115.gxTpr_Wfnptaskcod = A498WFNPTaskCod;
		}

		/// <summary>
		/// Reverse of VarsToRow115. The null flags are first set to false and then taken from the
		/// object's _N values, where any nonzero value means true.
		/// </summary>
		public void RowToVars115( SdtTWFNetwork2 obj115 ,
								  int forceLoad )
		{
			Gx_mode = obj115.gxTpr_Mode;
			A823WFNPLab = obj115.gxTpr_Wfnplab;
			n823WFNPLab = false;
			A824WFNPCndPrg = obj115.gxTpr_Wfnpcndprg;
			n824WFNPCndPrg = false;
			A825WFNPCndCode = obj115.gxTpr_Wfnpcndcode;
			n825WFNPCndCode = false;
			A835WFNPDefault = obj115.gxTpr_Wfnpdefault;
			A332WFNetPrcId = obj115.gxTpr_Wfnetprcid;
			A333WFNetTaskCod = obj115.gxTpr_Wfnettaskcod;
			A575WFNPPty = obj115.gxTpr_Wfnppty;
			A499WFNPPrcId = obj115.gxTpr_Wfnpprcid;
			A498WFNPTaskCod = obj115.gxTpr_Wfnptaskcod;
			Z332WFNetPrcId = obj115.gxTpr_Wfnetprcid_Z;
			Z333WFNetTaskCod = obj115.gxTpr_Wfnettaskcod_Z;
			Z575WFNPPty = obj115.gxTpr_Wfnppty_Z;
			Z499WFNPPrcId = obj115.gxTpr_Wfnpprcid_Z;
			Z498WFNPTaskCod = obj115.gxTpr_Wfnptaskcod_Z;
			Z823WFNPLab = obj115.gxTpr_Wfnplab_Z;
			Z824WFNPCndPrg = obj115.gxTpr_Wfnpcndprg_Z;
			Z825WFNPCndCode = obj115.gxTpr_Wfnpcndcode_Z;
			Z835WFNPDefault = obj115.gxTpr_Wfnpdefault_Z;
			n823WFNPLab = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnplab_N));
			n824WFNPCndPrg = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnpcndprg_N));
			n825WFNPCndCode = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnpcndcode_N));
			Gx_mode = obj115.gxTpr_Mode;
		}

		/// <summary>
		/// The key array must hold, in this order, an int, a short, a string, an int and a short. A
		/// value of another type fails the cast. Messages go to the local list during the call, and
		/// the caller's list is restored at the end.
		/// </summary>
		public void LoadKey(Object[] obj)
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A332WFNetPrcId = (int)getParm(obj,0);
			A333WFNetTaskCod = (short)getParm(obj,1);
			A575WFNPPty = (string)getParm(obj,2);
			A499WFNPPrcId = (int)getParm(obj,3);
			A498WFNPTaskCod = (short)getParm(obj,4);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey30115( ) ;
			// A hit loads the whole row and sets update mode. A miss sets insert mode, checks both
			// foreign keys through cursors 10 and 11, and still ends with a PrimaryKeyNotFound
			// error.
			ScanKeyStart30115( ) ;
			if ( RcdFound115 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC003015 */
				pr_default.execute(10, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
				if ( (pr_default.getStatus(10) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNetwork", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNETTASKCOD");
					AnyError = 1;
				}
				pr_default.close(10);
				/* Using cursor BC003016 */
				pr_default.execute(11, new Object[] {A499WFNPPrcId, A498WFNPTaskCod});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNPTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNPTASKCOD");
					AnyError = 1;
				}
				pr_default.close(11);
			}
			else
			{
				Gx_mode = "UPD";
				Z332WFNetPrcId = A332WFNetPrcId;
				Z333WFNetTaskCod = A333WFNetTaskCod;
				Z575WFNPPty = A575WFNPPty;
				Z499WFNPPrcId = A499WFNPPrcId;
				Z498WFNPTaskCod = A498WFNPTaskCod;
			}
			// Sets the whole snapshot from the loaded values before they are written to the bound
			// object.
			ZM30115( -3) ;
			OnLoadActions30115( ) ;
			AddRow30115( ) ;
			ScanKeyEnd30115( ) ;
			if ( RcdFound115 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same flow as LoadKey, except that the key comes from the bound object instead of an
		/// argument array.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars115( bcTWFNetwork2, 0) ;
			ScanKeyStart30115( ) ;
			if ( RcdFound115 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC003015 */
				pr_default.execute(10, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
				if ( (pr_default.getStatus(10) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNetwork", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNETTASKCOD");
					AnyError = 1;
				}
				pr_default.close(10);
				/* Using cursor BC003016 */
				pr_default.execute(11, new Object[] {A499WFNPPrcId, A498WFNPTaskCod});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNPTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNPTASKCOD");
					AnyError = 1;
				}
				pr_default.close(11);
			}
			else
			{
				Gx_mode = "UPD";
				Z332WFNetPrcId = A332WFNetPrcId;
				Z333WFNetTaskCod = A333WFNetTaskCod;
				Z575WFNPPty = A575WFNPPty;
				Z499WFNPPrcId = A499WFNPPrcId;
				Z498WFNPTaskCod = A498WFNPTaskCod;
			}
			ZM30115( -3) ;
			OnLoadActions30115( ) ;
			AddRow30115( ) ;
			ScanKeyEnd30115( ) ;
			if ( RcdFound115 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write by mode, by whether the key exists and by whether the key changed
		/// since it was read (A* compared with Z*). Insert mode always inserts. An existing row
		/// with a changed key is refused and the old key is restored. An existing row with the same
		/// key is deleted in delete mode and updated otherwise. A missing row with a changed key is
		/// refused in update mode and inserted otherwise. A missing row with the same key is
		/// reported as deleted in update mode and inserted otherwise.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey30115( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert30115( ) ;
			}
			else
			{
				if ( RcdFound115 == 1 )
				{
					if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) || ( StringUtil.StrCmp(A575WFNPPty, Z575WFNPPty) != 0 ) || ( A499WFNPPrcId != Z499WFNPPrcId ) || ( A498WFNPTaskCod != Z498WFNPTaskCod ) )
					{
						A332WFNetPrcId = Z332WFNetPrcId;
						A333WFNetTaskCod = Z333WFNetTaskCod;
						A575WFNPPty = Z575WFNPPty;
						A499WFNPPrcId = Z499WFNPPrcId;
						A498WFNPTaskCod = Z498WFNPTaskCod;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						// AfterTrn runs again at the end of SaveImpl, but by then trnEnded is
						// already 0, so that second call only clears the message text.
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						Update30115( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) || ( StringUtil.StrCmp(A575WFNPPty, Z575WFNPPty) != 0 ) || ( A499WFNPPrcId != Z499WFNPPrcId ) || ( A498WFNPTaskCod != Z498WFNPTaskCod ) )
						{
							if ( IsUpd() )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert30115( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert30115( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Full round trip: object to fields, SaveImpl, fields back to the object. Messages collect
		/// in the local list.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars115( bcTWFNetwork2, 1) ;
			SaveImpl( ) ;
			VarsToRow115( bcTWFNetwork2) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Ignores the object's mode and always tries an insert. Returns true only when AnyError is
		/// still 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars115( bcTWFNetwork2, 1) ;
			/* Insert record */
			Gx_mode = "INS";
			Insert30115( ) ;
			AfterTrn( ) ;
			VarsToRow115( bcTWFNetwork2) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In update mode this is a plain SaveImpl. In any other mode, a second object is loaded by
		/// the current key, UpdateDirties takes the changed fields from the bound object, the copy
		/// is saved, and the result is copied back into the bound object. Errors and messages then
		/// come from that inner transaction.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow115( bcTWFNetwork2) ;
			}
			else
			{
				SdtTWFNetwork2 newTrn = new SdtTWFNetwork2(context);
				IGxSilentTrn trn = newTrn.getTransaction();
				newTrn.Load( A332WFNetPrcId,  A333WFNetTaskCod,  A575WFNPPty,  A499WFNPPrcId,  A498WFNPTaskCod);
				if ( trn.Errors() == 0 )
				{
					newTrn.UpdateDirties(bcTWFNetwork2);
					newTrn.Save();
					bcTWFNetwork2.Copy((GeneXus.Utils.GxUserType)(newTrn));
				}
				LclMsgLst = trn.GetMessages();
				AnyError = (short) (trn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( trn.Errors() == 0 )
				{
					Gx_mode = trn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Returns true only when UpdateImpl ends with AnyError at 0.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars115( bcTWFNetwork2, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If the message at position 1 of the list carries the
		/// "DuplicatePrimaryKey" code, the error is cleared and an update runs instead. Any other
		/// failure is written back to the object as is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars115( bcTWFNetwork2, 1) ;
			Gx_mode = "INS";
			Insert30115();
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp( context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow115( bcTWFNetwork2) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow115( bcTWFNetwork2) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same decision table as SaveImpl, but with the *_Check validators in place of
		/// writes. It then rolls back the data stores under this handler's name, so a check never
		/// leaves changes behind.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars115( bcTWFNetwork2, 0) ;
			GetKey30115( ) ;
			if ( RcdFound115 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) || ( StringUtil.StrCmp(A575WFNPPty, Z575WFNPPty) != 0 ) || ( A499WFNPPrcId != Z499WFNPPrcId ) || ( A498WFNPTaskCod != Z498WFNPTaskCod ) )
				{
					A332WFNetPrcId = Z332WFNetPrcId;
					A333WFNetTaskCod = Z333WFNetTaskCod;
					A575WFNPPty = Z575WFNPPty;
					A499WFNPPrcId = Z499WFNPPrcId;
					A498WFNPTaskCod = Z498WFNPTaskCod;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) || ( StringUtil.StrCmp(A575WFNPPty, Z575WFNPPty) != 0 ) || ( A499WFNPPrcId != Z499WFNPPrcId ) || ( A498WFNPTaskCod != Z498WFNPTaskCod ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd() )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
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
			pr_default.close(10);
			pr_default.close(11);
			context.RollbackDataStores("twfnetwork2_bc",pr_default);
			VarsToRow115( bcTWFNetwork2) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// A 0/1 flag, not a count of messages.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		/// <summary>
		/// Returns the local list that the last public call filled.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// The bound object's mode wins: it is copied into Gx_mode before being returned.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTWFNetwork2.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps the field and the bound object on the same mode.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTWFNetwork2.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new object and defaults an empty mode to "INS". With sdtToBc equal to 1 the
		/// fields are copied into the object; with any other value the object is copied into the
		/// fields. Passing the object that is already bound only fixes an empty mode.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcTWFNetwork2 )
			{
				bcTWFNetwork2 = (SdtTWFNetwork2)(sdt);
				if ( StringUtil.StrCmp(bcTWFNetwork2.gxTpr_Mode, "") == 0 )
				{
					bcTWFNetwork2.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow115( bcTWFNetwork2) ;
				}
				else
				{
					RowToVars115( bcTWFNetwork2, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTWFNetwork2.gxTpr_Mode, "") == 0 )
				{
					bcTWFNetwork2.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars115( bcTWFNetwork2, 1) ;
		}

		public void ForceCommitOnExit( )
		{
		}

		public SdtTWFNetwork2 TWFNetwork2_BC
		{
			get {
				return bcTWFNetwork2 ;
			}

		}

		/// <summary>
		/// Only builds the handler's objects and state; it does no reads or writes.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		public bool isMasterPage( )
		{
			return false;
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Closes this handler's cursors and, for a standalone instance, the context's connections
		/// as well.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1, 10 and 11.
		/// </summary>
		protected override void CloseCursors()
		{
			pr_default.close(1);
			pr_default.close(10);
			pr_default.close(11);
		}

		/// <summary>
		/// Must run before any cursor use, because pr_default is created here. Each cursor writes
		/// into one-element arrays, and their position in the table below is the number passed to
		/// execute. For example, index 0 fills BC00302_* for the concurrency check, index 1 fills
		/// BC00303_* for getByPrimaryKey, and indexes 6 to 8 (insert, update, delete) return no
		/// columns.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z575WFNPPty = "";
			A575WFNPPty = "";
			Z823WFNPLab = "";
			A823WFNPLab = "";
			Z824WFNPCndPrg = "";
			A824WFNPCndPrg = "";
			BC00306_A575WFNPPty = new string[] {""} ;
			BC00306_A823WFNPLab = new string[] {""} ;
			BC00306_n823WFNPLab = new bool[] {false} ;
			BC00306_A824WFNPCndPrg = new string[] {""} ;
			BC00306_n824WFNPCndPrg = new bool[] {false} ;
			BC00306_A825WFNPCndCode = new short[1] ;
			BC00306_n825WFNPCndCode = new bool[] {false} ;
			BC00306_A835WFNPDefault = new short[1] ;
			BC00306_A332WFNetPrcId = new int[1] ;
			BC00306_A333WFNetTaskCod = new short[1] ;
			BC00306_A499WFNPPrcId = new int[1] ;
			BC00306_A498WFNPTaskCod = new short[1] ;
			BC00304_A332WFNetPrcId = new int[1] ;
			BC00305_A499WFNPPrcId = new int[1] ;
			BC00307_A332WFNetPrcId = new int[1] ;
			BC00307_A333WFNetTaskCod = new short[1] ;
			BC00307_A575WFNPPty = new string[] {""} ;
			BC00307_A499WFNPPrcId = new int[1] ;
			BC00307_A498WFNPTaskCod = new short[1] ;
			BC00303_A575WFNPPty = new string[] {""} ;
			BC00303_A823WFNPLab = new string[] {""} ;
			BC00303_n823WFNPLab = new bool[] {false} ;
			BC00303_A824WFNPCndPrg = new string[] {""} ;
			BC00303_n824WFNPCndPrg = new bool[] {false} ;
			BC00303_A825WFNPCndCode = new short[1] ;
			BC00303_n825WFNPCndCode = new bool[] {false} ;
			BC00303_A835WFNPDefault = new short[1] ;
			BC00303_A332WFNetPrcId = new int[1] ;
			BC00303_A333WFNetTaskCod = new short[1] ;
			BC00303_A499WFNPPrcId = new int[1] ;
			BC00303_A498WFNPTaskCod = new short[1] ;
			sMode115 = "";
			BC00302_A575WFNPPty = new string[] {""} ;
			BC00302_A823WFNPLab = new string[] {""} ;
			BC00302_n823WFNPLab = new bool[] {false} ;
			BC00302_A824WFNPCndPrg = new string[] {""} ;
			BC00302_n824WFNPCndPrg = new bool[] {false} ;
			BC00302_A825WFNPCndCode = new short[1] ;
			BC00302_n825WFNPCndCode = new bool[] {false} ;
			BC00302_A835WFNPDefault = new short[1] ;
			BC00302_A332WFNetPrcId = new int[1] ;
			BC00302_A333WFNetTaskCod = new short[1] ;
			BC00302_A499WFNPPrcId = new int[1] ;
			BC00302_A498WFNPTaskCod = new short[1] ;
			BC003011_A575WFNPPty = new string[] {""} ;
			BC003011_A823WFNPLab = new string[] {""} ;
			BC003011_n823WFNPLab = new bool[] {false} ;
			BC003011_A824WFNPCndPrg = new string[] {""} ;
			BC003011_n824WFNPCndPrg = new bool[] {false} ;
			BC003011_A825WFNPCndCode = new short[1] ;
			BC003011_n825WFNPCndCode = new bool[] {false} ;
			BC003011_A835WFNPDefault = new short[1] ;
			BC003011_A332WFNetPrcId = new int[1] ;
			BC003011_A333WFNetTaskCod = new short[1] ;
			BC003011_A499WFNPPrcId = new int[1] ;
			BC003011_A498WFNPTaskCod = new short[1] ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC003012_A332WFNetPrcId = new int[1] ;
			BC003013_A499WFNPPrcId = new int[1] ;
			// The GAM data store gets a provider with no cursors.
			pr_gam = new DataStoreProvider(context, new twfnetwork2_bc__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new twfnetwork2_bc__default(),
				new Object[][] {
					new Object[] {
					BC00302_A575WFNPPty, BC00302_A823WFNPLab, BC00302_n823WFNPLab, BC00302_A824WFNPCndPrg, BC00302_n824WFNPCndPrg, BC00302_A825WFNPCndCode, BC00302_n825WFNPCndCode, BC00302_A835WFNPDefault, BC00302_A332WFNetPrcId, BC00302_A333WFNetTaskCod,
					BC00302_A499WFNPPrcId, BC00302_A498WFNPTaskCod
					}
					, new Object[] {
					BC00303_A575WFNPPty, BC00303_A823WFNPLab, BC00303_n823WFNPLab, BC00303_A824WFNPCndPrg, BC00303_n824WFNPCndPrg, BC00303_A825WFNPCndCode, BC00303_n825WFNPCndCode, BC00303_A835WFNPDefault, BC00303_A332WFNetPrcId, BC00303_A333WFNetTaskCod,
					BC00303_A499WFNPPrcId, BC00303_A498WFNPTaskCod
					}
					, new Object[] {
					BC00304_A332WFNetPrcId
					}
					, new Object[] {
					BC00305_A499WFNPPrcId
					}
					, new Object[] {
					BC00306_A575WFNPPty, BC00306_A823WFNPLab, BC00306_n823WFNPLab, BC00306_A824WFNPCndPrg, BC00306_n824WFNPCndPrg, BC00306_A825WFNPCndCode, BC00306_n825WFNPCndCode, BC00306_A835WFNPDefault, BC00306_A332WFNetPrcId, BC00306_A333WFNetTaskCod,
					BC00306_A499WFNPPrcId, BC00306_A498WFNPTaskCod
					}
					, new Object[] {
					BC00307_A332WFNetPrcId, BC00307_A333WFNetTaskCod, BC00307_A575WFNPPty, BC00307_A499WFNPPrcId, BC00307_A498WFNPTaskCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC003011_A575WFNPPty, BC003011_A823WFNPLab, BC003011_n823WFNPLab, BC003011_A824WFNPCndPrg, BC003011_n824WFNPCndPrg, BC003011_A825WFNPCndCode, BC003011_n825WFNPCndCode, BC003011_A835WFNPDefault, BC003011_A332WFNetPrcId, BC003011_A333WFNetTaskCod,
					BC003011_A499WFNPPrcId, BC003011_A498WFNPTaskCod
					}
					, new Object[] {
					BC003012_A332WFNetPrcId
					}
					, new Object[] {
					BC003013_A499WFNPPrcId
					}
				}
			);
			// Both of these are empty here.
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Routes the interface's context property to the base handler's context.
		/// </summary>
		IGxContext IGxSilentTrn.context
		{
			get {
				return base.context ;
			}
			set {
				base.context = value ;
			}
		}

		/// <summary>
		/// 0 while no check has failed, 1 after any failure. Each stage tests it before going on.
		/// </summary>
		private short AnyError ;
		private short Z333WFNetTaskCod ;
		private short A333WFNetTaskCod ;
		private short Z498WFNPTaskCod ;
		private short A498WFNPTaskCod ;
		private short Z825WFNPCndCode ;
		private short A825WFNPCndCode ;
		private short Z835WFNPDefault ;
		private short A835WFNPDefault ;
		/// <summary>
		/// 1 when the last read or existence test found the key, 0 otherwise.
		/// </summary>
		private short RcdFound115 ;
		/// <summary>
		/// Set to 1 by EndLevel30115 on success and reset to 0 by AfterTrn after use.
		/// </summary>
		private int trnEnded ;
		private int Z332WFNetPrcId ;
		private int A332WFNetPrcId ;
		private int Z499WFNPPrcId ;
		private int A499WFNPPrcId ;
		/// <summary>
		/// Current mode, "INS", "UPD", "DLT" or "DSP", which chooses the path through SaveImpl,
		/// Check and the pipelines.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Z* fields keep the key and values as last read. The key part detects a changed key, and
		/// the non-key part is compared with the stored row.
		/// </summary>
		private string Z575WFNPPty ;
		private string A575WFNPPty ;
		private string Z824WFNPCndPrg ;
		private string A824WFNPCndPrg ;
		/// <summary>
		/// Holds the caller's mode while a method runs under another mode.
		/// </summary>
		private string sMode115 ;
		/// <summary>
		/// True means the matching column is stored as null. Cursors 6 and 7 receive each flag
		/// together with its value.
		/// </summary>
		private bool n823WFNPLab ;
		private bool n824WFNPCndPrg ;
		private bool n825WFNPCndCode ;
		private string Z823WFNPLab ;
		private string A823WFNPLab ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] BC00306_A575WFNPPty ;
		private string[] BC00306_A823WFNPLab ;
		private bool[] BC00306_n823WFNPLab ;
		private string[] BC00306_A824WFNPCndPrg ;
		private bool[] BC00306_n824WFNPCndPrg ;
		private short[] BC00306_A825WFNPCndCode ;
		private bool[] BC00306_n825WFNPCndCode ;
		private short[] BC00306_A835WFNPDefault ;
		private int[] BC00306_A332WFNetPrcId ;
		private short[] BC00306_A333WFNetTaskCod ;
		private int[] BC00306_A499WFNPPrcId ;
		private short[] BC00306_A498WFNPTaskCod ;
		private int[] BC00304_A332WFNetPrcId ;
		private int[] BC00305_A499WFNPPrcId ;
		private int[] BC00307_A332WFNetPrcId ;
		private short[] BC00307_A333WFNetTaskCod ;
		private string[] BC00307_A575WFNPPty ;
		private int[] BC00307_A499WFNPPrcId ;
		private short[] BC00307_A498WFNPTaskCod ;
		private string[] BC00303_A575WFNPPty ;
		private string[] BC00303_A823WFNPLab ;
		private bool[] BC00303_n823WFNPLab ;
		private string[] BC00303_A824WFNPCndPrg ;
		private bool[] BC00303_n824WFNPCndPrg ;
		private short[] BC00303_A825WFNPCndCode ;
		private bool[] BC00303_n825WFNPCndCode ;
		private short[] BC00303_A835WFNPDefault ;
		private int[] BC00303_A332WFNetPrcId ;
		private short[] BC00303_A333WFNetTaskCod ;
		private int[] BC00303_A499WFNPPrcId ;
		private short[] BC00303_A498WFNPTaskCod ;
		private string[] BC00302_A575WFNPPty ;
		private string[] BC00302_A823WFNPLab ;
		private bool[] BC00302_n823WFNPLab ;
		private string[] BC00302_A824WFNPCndPrg ;
		private bool[] BC00302_n824WFNPCndPrg ;
		private short[] BC00302_A825WFNPCndCode ;
		private bool[] BC00302_n825WFNPCndCode ;
		private short[] BC00302_A835WFNPDefault ;
		private int[] BC00302_A332WFNetPrcId ;
		private short[] BC00302_A333WFNetTaskCod ;
		private int[] BC00302_A499WFNPPrcId ;
		private short[] BC00302_A498WFNPTaskCod ;
		private string[] BC003011_A575WFNPPty ;
		private string[] BC003011_A823WFNPLab ;
		private bool[] BC003011_n823WFNPLab ;
		private string[] BC003011_A824WFNPCndPrg ;
		private bool[] BC003011_n824WFNPCndPrg ;
		private short[] BC003011_A825WFNPCndCode ;
		private bool[] BC003011_n825WFNPCndCode ;
		private short[] BC003011_A835WFNPDefault ;
		private int[] BC003011_A332WFNetPrcId ;
		private short[] BC003011_A333WFNetTaskCod ;
		private int[] BC003011_A499WFNPPrcId ;
		private short[] BC003011_A498WFNPTaskCod ;
		/// <summary>
		/// The object bound by SetSDT. Every public call reads from it and writes back to it.
		/// </summary>
		private SdtTWFNetwork2 bcTWFNetwork2 ;
		/// <summary>
		/// Holds the caller's message list while the local one is installed in the context.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private int[] BC003012_A332WFNetPrcId ;
		private int[] BC003013_A499WFNPPrcId ;
		private IDataStoreProvider pr_gam ;
	}

}
