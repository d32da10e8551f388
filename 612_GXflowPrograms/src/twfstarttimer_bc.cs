/*
 * Silent (non-UI) transaction over one timer record keyed by a process id and a task code, which
 * stores last and next trigger times and pulls an enabled flag from the related process row. A
 * caller binds an SdtTWFStartTimer through SetSDT, then calls Load, LoadKey, Save, Insert, Update,
 * InsertOrUpdate or Check. Each of these copies the SDT into the A-prefixed fields, validates,
 * runs numbered cursors on pr_default, and copies the fields back into the SDT. Z-prefixed fields
 * keep the values last read and drive key-change detection and optimistic concurrency. While a
 * call runs, messages go to LclMsgLst in place of the context's list. initialize must run before
 * any cursor use, because it builds pr_default and binds the result arrays.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
namespace GXflow.Programs
{
	/// <summary>
	/// Every validation and write step sets AnyError to 1 on failure and skips its remaining work
	/// while it is nonzero. Errors therefore accumulate across a single call and are cleared only
	/// at the start of each public entry point.
	/// </summary>
	public class twfstarttimer_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Error flag shared by all steps: 0 means no error so far and 1 means some check failed;
		/// Errors() reports it to callers.
		/// </summary>
		short AnyError ;
		/// <summary>
		/// Z-prefixed fields hold the values as last read from the database or supplied as the
		/// SDT's _Z values; A-prefixed fields hold the current values being validated or written.
		/// </summary>
		short Z1033WFStartTaskCod ;
		short A1033WFStartTaskCod ;
		/// <summary>
		/// Set to 1 when the last lookup cursor returned a row and 0 when it did not; SaveImpl,
		/// Check and LoadKey branch on it.
		/// </summary>
		short RcdFound181 ;
      private static string _GXflowDataStore = null;
		/// <summary>
		/// Reads the data store name from configuration once per process, because the static cache
		/// is filled on first use, and falls back to "Default" when the key is absent.
		/// </summary>
		private static string GXflowDataStore 
		{
			get { 
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
      private static string _GXflowDBSchema = null;
		/// <summary>
		/// Schema name from configuration, cached statically; an absent key yields the empty
		/// string.
		/// </summary>
		private static string GXflowDBSchema 
		{
			get { 
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
      private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Cached like the other settings; an absent key yields the empty string.
		/// </summary>
		private static string GXFlowDeclareRI 
		{
			get { 
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Produces the schema plus a dot, for example "wf" gives "wf.", and an empty schema gives
		/// an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty ? GXflowDBSchema + "."  : string.Empty;      
		/// <summary>
		/// Set to 1 by EndLevel4G181 when a write finishes without errors; AfterTrn consumes it and
		/// resets it to 0.
		/// </summary>
		int trnEnded ;
		int Z1032WFStartPrcId ;
		int A1032WFStartPrcId ;
		/// <summary>
		/// Holds "INS", "UPD", "DLT" or "DSP", as tested by IsIns, IsUpd, IsDlt and IsDsp; it
		/// selects the branch taken in SaveImpl, Check and CONFIRM_4G0.
		/// </summary>
		string Gx_mode ;
		/// <summary>
		/// Success message queued by a write and posted by AfterTrn; it is cleared after every
		/// AfterTrn call.
		/// </summary>
		string endTrnMsgTxt ;
		string endTrnMsgCod ;
		string Z1034WFStartPrcEnb ;
		string A1034WFStartPrcEnb ;
		/// <summary>
		/// Saves Gx_mode while a read temporarily switches it to "DSP", so the caller's mode can be
		/// restored afterwards.
		/// </summary>
		string sMode181 ;
		DateTime Z1036WFStartLastTrigger ;
		DateTime A1036WFStartLastTrigger ;
		DateTime Z1037WFStartNextTrigger ;
		DateTime A1037WFStartNextTrigger ;
		GeneXus.Data.IGxDataStore dsGAM ;
		GeneXus.Data.IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers bound to cursors in initialize; each cursor writes its single fetched row
		/// into element 0, which is then copied into the A fields.
		/// </summary>
		string[] BC004G6_A1034WFStartPrcEnb ;
		DateTime[] BC004G6_A1036WFStartLastTrigger ;
		DateTime[] BC004G6_A1037WFStartNextTrigger ;
		int[] BC004G6_A1032WFStartPrcId ;
		short[] BC004G6_A1033WFStartTaskCod ;
		string[] BC004G4_A1034WFStartPrcEnb ;
		int[] BC004G5_A1032WFStartPrcId ;
		int[] BC004G7_A1032WFStartPrcId ;
		short[] BC004G7_A1033WFStartTaskCod ;
		DateTime[] BC004G3_A1036WFStartLastTrigger ;
		DateTime[] BC004G3_A1037WFStartNextTrigger ;
		int[] BC004G3_A1032WFStartPrcId ;
		short[] BC004G3_A1033WFStartTaskCod ;
		string[] BC004G3_A1034WFStartPrcEnb ;
		DateTime[] BC004G2_A1036WFStartLastTrigger ;
		DateTime[] BC004G2_A1037WFStartNextTrigger ;
		int[] BC004G2_A1032WFStartPrcId ;
		short[] BC004G2_A1033WFStartTaskCod ;
		string[] BC004G2_A1034WFStartPrcEnb ;
		string[] BC004G11_A1034WFStartPrcEnb ;
		string[] BC004G12_A1034WFStartPrcEnb ;
		DateTime[] BC004G12_A1036WFStartLastTrigger ;
		DateTime[] BC004G12_A1037WFStartNextTrigger ;
		int[] BC004G12_A1032WFStartPrcId ;
		short[] BC004G12_A1033WFStartTaskCod ;
		/// <summary>
		/// The SDT bound through SetSDT; it is both the source (RowToVars181) and the target
		/// (VarsToRow181) of every public operation.
		/// </summary>
		SdtTWFStartTimer bcTWFStartTimer ;
		/// <summary>
		/// BackMsgLst keeps the context's own message list while LclMsgLst temporarily replaces it,
		/// so this component's messages stay separate and can be read through GetMessages.
		/// </summary>
		GeneXus.Application.msglist BackMsgLst ;
		GeneXus.Application.msglist LclMsgLst ;
		int[] BC004G13_A1032WFStartPrcId ;
		private IDataStoreProvider pr_gam ;

		/// <summary>
		/// Standalone use: creates its own context and loads data stores; IsMain is true so cleanup
		/// also closes connections.
		/// </summary>
		public twfstarttimer_bc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public twfstarttimer_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Keeps the key fields taken from the SDT, resets the other fields to an empty flag and
		/// DateTime.MinValue times, writes the result back, then sets insert mode.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow4G181( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey4G181( ) ;
			standaloneModal( ) ;
			AddRow4G181( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts only after a successful write. After an insert it copies the key into the Z fields
		/// and switches to update mode, so a following Save updates the same row instead of
		/// inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0 ;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					Z1032WFStartPrcId = A1032WFStartPrcId;
					Z1033WFStartTaskCod = A1033WFStartTaskCod;
					SetMode( "UPD"); 
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return( null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation only, with no write. The delete path only refreshes the enabled flag; the
		/// other paths check foreign keys and date ranges, then snapshot the flag into Z through
		/// ZM4G181(4).
		/// </summary>
		protected void CONFIRM_4G0( )
		{
			BeforeValidate4G181( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls4G181( ) ;
				}
				else
				{
					CheckExtendedTable4G181( ) ;
					if ( AnyError == 0 )
					{
						ZM4G181( 4) ;
						ZM4G181( 5) ;
					}
					CloseExtendedTableCursors4G181( ) ;
				}
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Copies current A values into Z by group: 3 copies the trigger times, 4 copies the
		/// enabled flag, 0 copies both, and -3 copies every field including the key. 5 copies
		/// nothing.
		/// </summary>
		protected void ZM4G181( short GX_JID )
		{
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				Z1036WFStartLastTrigger = A1036WFStartLastTrigger;
				Z1037WFStartNextTrigger = A1037WFStartNextTrigger;
			}
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				Z1034WFStartPrcEnb = A1034WFStartPrcEnb;
			}
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -3 )
			{
				Z1034WFStartPrcEnb = A1034WFStartPrcEnb;
				Z1036WFStartLastTrigger = A1036WFStartLastTrigger;
				Z1037WFStartNextTrigger = A1037WFStartNextTrigger;
				Z1032WFStartPrcId = A1032WFStartPrcId;
				Z1033WFStartTaskCod = A1033WFStartTaskCod;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Cursor 4 (BC004G6 buffers) reads the row by key; when a row is found it copies the
		/// non-key fields and snapshots everything into Z. OnLoadActions4G181 then refreshes the
		/// flag from the process row.
		/// </summary>
		protected void Load4G181( )
		{
			/* Using cursor BC004G6 */
			pr_default.execute(4, new Object[] {A1032WFStartPrcId, A1033WFStartTaskCod});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound181 = 1;
				A1034WFStartPrcEnb = BC004G6_A1034WFStartPrcEnb[0];
				A1036WFStartLastTrigger = BC004G6_A1036WFStartLastTrigger[0];
				A1037WFStartNextTrigger = BC004G6_A1037WFStartNextTrigger[0];
				ZM4G181( -3) ;
			}
			pr_default.close(4);
			OnLoadActions4G181( ) ;
		}

		/// <summary>
		/// Cursor 2 looks up the enabled flag by process id alone, reading it from the related
		/// process row rather than from the timer row.
		/// </summary>
		protected void OnLoadActions4G181( )
		{
			/* Using cursor BC004G4 */
			pr_default.execute(2, new Object[] {A1032WFStartPrcId});
			A1034WFStartPrcEnb = BC004G4_A1034WFStartPrcEnb[0];
			pr_default.close(2);
		}

		/// <summary>
		/// Runs every check even after one fails, so all problems are reported together: process
		/// existence (cursor 2), process-and-task existence (cursor 3), and both trigger-time
		/// ranges.
		/// </summary>
		protected void CheckExtendedTable4G181( )
		{
			standaloneModal( ) ;
			/* Using cursor BC004G4 */
			pr_default.execute(2, new Object[] {A1032WFStartPrcId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFStart Timer", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFSTARTPRCID");
				AnyError = 1;
			}
			A1034WFStartPrcEnb = BC004G4_A1034WFStartPrcEnb[0];
			pr_default.close(2);
			/* Using cursor BC004G5 */
			pr_default.execute(3, new Object[] {A1032WFStartPrcId, A1033WFStartTaskCod});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFStart Timer", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFSTARTTASKCOD");
				AnyError = 1;
			}
			pr_default.close(3);
			// DateTime.MinValue counts as an empty value and passes; any other value must be at or
			// after 1753-01-01 00:00:00. For example, a time in 1750 raises OutOfRange, while
			// MinValue (year 1) passes through the equality test.
			if ( ! ( ( DateTime.MinValue == A1036WFStartLastTrigger ) || ( A1036WFStartLastTrigger >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Last Trigger Time", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( DateTime.MinValue == A1037WFStartNextTrigger ) || ( A1037WFStartNextTrigger >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Next Trigger Time", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the two cursors opened by CheckExtendedTable4G181.
		/// </summary>
		protected void CloseExtendedTableCursors4G181( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence check only: cursor 5 sets RcdFound181 without loading any non-key field.
		/// </summary>
		protected void GetKey4G181( )
		{
			/* Using cursor BC004G7 */
			pr_default.execute(5, new Object[] {A1032WFStartPrcId, A1033WFStartTaskCod});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound181 = 1;
			}
			else
			{
				RcdFound181 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Cursor 1 loads the full row and sets the Z key. Load4G181 then runs in "DSP" mode, and
		/// the caller's mode is restored afterwards. If Load reports an error, or the row is
		/// missing, the non-key fields are reset to their defaults.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC004G3 */
			pr_default.execute(1, new Object[] {A1032WFStartPrcId, A1033WFStartTaskCod});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM4G181( 3) ;
				RcdFound181 = 1;
				A1036WFStartLastTrigger = BC004G3_A1036WFStartLastTrigger[0];
				A1037WFStartNextTrigger = BC004G3_A1037WFStartNextTrigger[0];
				A1032WFStartPrcId = BC004G3_A1032WFStartPrcId[0];
				A1033WFStartTaskCod = BC004G3_A1033WFStartTaskCod[0];
				Z1032WFStartPrcId = A1032WFStartPrcId;
				Z1033WFStartTaskCod = A1033WFStartTaskCod;
				sMode181 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load4G181( ) ;
				if ( AnyError == 1 )
				{
					RcdFound181 = 0;
					InitializeNonKey4G181( ) ;
				}
				Gx_mode = sMode181;
			}
			else
			{
				RcdFound181 = 0;
				InitializeNonKey4G181( ) ;
				sMode181 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode181;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses insert mode when the key is missing and update mode when it exists, then loads
		/// the row through getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4G181( ) ;
			if ( RcdFound181 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		protected void insert_Check( )
		{
			CONFIRM_4G0( ) ;
		}

		/// <summary>
		/// Both update_Check and delete_Check delegate to the insert check; the mode set before the
		/// call decides which branch CONFIRM_4G0 takes.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Outside insert mode, cursor 0 re-reads the stored row. Status 103 is reported as
		/// RecordIsLocked. A missing row, or stored trigger times that differ from the Z values, is
		/// reported as RecordWasChanged. For example, Z next trigger 10:00 against a stored 10:05
		/// fails. The enabled flag is not compared. Cursor 0 stays open until EndLevel4G181 closes
		/// it.
		/// </summary>
		protected void CheckOptimisticConcurrency4G181( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC004G2 */
				pr_default.execute(0, new Object[] {A1032WFStartPrcId, A1033WFStartTaskCod});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFStartTimer"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( Z1036WFStartLastTrigger != BC004G2_A1036WFStartLastTrigger[0] ) || ( Z1037WFStartNextTrigger != BC004G2_A1037WFStartNextTrigger[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFStartTimer"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Order: validate, extended checks, snapshot to Z through ZM4G181(0), concurrency check (a
		/// no-op in insert mode), rule hooks, then cursor 6 writes the row.
		/// </summary>
		protected void Insert4G181( )
		{
			BeforeValidate4G181( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4G181( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM4G181( 0) ;
				CheckOptimisticConcurrency4G181( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4G181( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4G181( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(6, new Object[] {A1034WFStartPrcEnb, A1036WFStartLastTrigger, A1037WFStartNextTrigger, A1032WFStartPrcId, A1033WFStartTaskCod});
							pr_default.close(6);
							// The table is marked updated in the smart cache before the write
							// status is examined.
							pr_default.SmartCacheProvider.SetUpdated("WFStartTimer");
							// Status 1 is reported with the code DuplicatePrimaryKey;
							// InsertOrUpdate tests that exact code to fall back to an update.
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
					// When the concurrency check fails, the stored values are reloaded so the
					// fields reflect the current row.
					Load4G181( ) ;
				}
				EndLevel4G181( ) ;
			}
			CloseExtendedTableCursors4G181( ) ;
		}

		/// <summary>
		/// Follows the same order as Insert4G181 but writes through cursor 7. After success it
		/// re-reads the row through getByPrimaryKey, so the A and Z values match what was stored.
		/// </summary>
		protected void Update4G181( )
		{
			BeforeValidate4G181( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4G181( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4G181( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4G181( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4G181( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(7, new Object[] {A1034WFStartPrcEnb, A1036WFStartLastTrigger, A1037WFStartNextTrigger, A1032WFStartPrcId, A1033WFStartTaskCod});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("WFStartTimer");
							// Status 103 from the update cursor is reported as a locked record.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFStartTimer"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate4G181( ) ;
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
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel4G181( ) ;
			}
			CloseExtendedTableCursors4G181( ) ;
		}

		protected void DeferredUpdate4G181( )
		{
		}

		/// <summary>
		/// Forces delete mode and skips the extended checks. Cursor 8 deletes by key. EndLevel runs
		/// in "DLT" mode so the concurrency cursor is closed, and then the previous mode is
		/// restored.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate4G181( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4G181( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls4G181( ) ;
				AfterConfirm4G181( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4G181( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(8, new Object[] {A1032WFStartPrcId, A1033WFStartTaskCod});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("WFStartTimer");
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
			sMode181 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel4G181( ) ;
			Gx_mode = sMode181;
		}

		/// <summary>
		/// Refreshes the enabled flag through cursor 9 by process id; it raises no error when the
		/// process is not found.
		/// </summary>
		protected void OnDeleteControls4G181( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC004G11 */
				pr_default.execute(9, new Object[] {A1032WFStartPrcId});
				A1034WFStartPrcEnb = BC004G11_A1034WFStartPrcEnb[0];
				pr_default.close(9);
			}
		}

		/// <summary>
		/// Closes cursor 0, which is opened only outside insert mode. It marks the transaction
		/// ended when there are no errors; on error it clears context.wjLoc and
		/// context.nUserReturn.
		/// </summary>
		protected void EndLevel4G181( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete4G181( ) ;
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
		/// Opens cursor 10 and leaves it open for ScanKeyNext4G181; every scan must end with
		/// ScanKeyEnd4G181. RcdFound181 is reset before the status is tested.
		/// </summary>
		public void ScanKeyStart4G181( )
		{
			/* Scan By routine */
			/* Using cursor BC004G12 */
			pr_default.execute(10, new Object[] {A1032WFStartPrcId, A1033WFStartTaskCod});
			RcdFound181 = 0;
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound181 = 1;
				A1034WFStartPrcEnb = BC004G12_A1034WFStartPrcEnb[0];
				A1036WFStartLastTrigger = BC004G12_A1036WFStartLastTrigger[0];
				A1037WFStartNextTrigger = BC004G12_A1037WFStartNextTrigger[0];
				A1032WFStartPrcId = BC004G12_A1032WFStartPrcId[0];
				A1033WFStartTaskCod = BC004G12_A1033WFStartTaskCod[0];
			}
		}

		/// <summary>
		/// Advances cursor 10 and reloads the fields through ScanKeyLoad4G181; RcdFound181 stays 0
		/// once the cursor is exhausted.
		/// </summary>
		protected void ScanKeyNext4G181( )
		{
			/* Scan next routine */
			pr_default.readNext(10);
			RcdFound181 = 0;
			ScanKeyLoad4G181( ) ;
		}

		protected void ScanKeyLoad4G181( )
		{
			sMode181 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound181 = 1;
				A1034WFStartPrcEnb = BC004G12_A1034WFStartPrcEnb[0];
				A1036WFStartLastTrigger = BC004G12_A1036WFStartLastTrigger[0];
				A1037WFStartNextTrigger = BC004G12_A1037WFStartNextTrigger[0];
				A1032WFStartPrcId = BC004G12_A1032WFStartPrcId[0];
				A1033WFStartTaskCod = BC004G12_A1033WFStartTaskCod[0];
			}
			Gx_mode = sMode181;
		}

		protected void ScanKeyEnd4G181( )
		{
			pr_default.close(10);
		}

		protected void AfterConfirm4G181( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert4G181( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4G181( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4G181( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4G181( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4G181( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes4G181( )
		{
		}

		protected void send_integrity_lvl_hashes4G181( )
		{
		}

		protected void AddRow4G181( )
		{
			VarsToRow181( bcTWFStartTimer) ;
		}

		protected void ReadRow4G181( )
		{
			RowToVars181( bcTWFStartTimer, 1) ;
		}

		/// <summary>
		/// Leaves the key untouched and clears the flag and both trigger times, including the Z
		/// times used by the concurrency comparison.
		/// </summary>
		protected void InitializeNonKey4G181( )
		{
			A1034WFStartPrcEnb = "";
			A1036WFStartLastTrigger = (DateTime)(DateTime.MinValue);
			A1037WFStartNextTrigger = (DateTime)(DateTime.MinValue);
			Z1036WFStartLastTrigger = (DateTime)(DateTime.MinValue);
			Z1037WFStartNextTrigger = (DateTime)(DateTime.MinValue);
		}

		/// <summary>
		/// Like InitializeNonKey4G181, but also zeroes both key fields.
		/// </summary>
		protected void InitAll4G181( )
		{
			A1032WFStartPrcId = 0;
			A1033WFStartTaskCod = 0;
			InitializeNonKey4G181( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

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
		/// Writes the current and Z values plus the mode into the SDT; this is how results and
		/// errors-state fields reach the caller.
		/// </summary>
		public void VarsToRow181( SdtTWFStartTimer obj181 )
		{
			obj181.gxTpr_Mode = Gx_mode;
			obj181.gxTpr_Wfstartprcenb = A1034WFStartPrcEnb;
			obj181.gxTpr_Wfstartlasttrigger = A1036WFStartLastTrigger;
			obj181.gxTpr_Wfstartnexttrigger = A1037WFStartNextTrigger;
			obj181.gxTpr_Wfstartprcid = A1032WFStartPrcId;
			obj181.gxTpr_Wfstarttaskcod = A1033WFStartTaskCod;
			obj181.gxTpr_Wfstartprcid_Z = Z1032WFStartPrcId;
			obj181.gxTpr_Wfstarttaskcod_Z = Z1033WFStartTaskCod;
			obj181.gxTpr_Wfstartprcenb_Z = Z1034WFStartPrcEnb;
			obj181.gxTpr_Wfstartlasttrigger_Z = Z1036WFStartLastTrigger;
			obj181.gxTpr_Wfstartnexttrigger_Z = Z1037WFStartNextTrigger;
			obj181.gxTpr_Mode = Gx_mode;
			return  ;
		}

		public void KeyVarsToRow181( SdtTWFStartTimer obj181 )
		{
			obj181.gxTpr_Wfstartprcid = A1032WFStartPrcId;
			obj181.gxTpr_Wfstarttaskcod = A1033WFStartTaskCod;
			return  ;
		}

		/// <summary>
		/// Loads the mode, the current values and the _Z values from the SDT into the fields.
		/// </summary>
		public void RowToVars181( SdtTWFStartTimer obj181 ,
                                int forceLoad )
		{
			Gx_mode = obj181.gxTpr_Mode;
			A1034WFStartPrcEnb = obj181.gxTpr_Wfstartprcenb;
			A1036WFStartLastTrigger = obj181.gxTpr_Wfstartlasttrigger;
			A1037WFStartNextTrigger = obj181.gxTpr_Wfstartnexttrigger;
			A1032WFStartPrcId = obj181.gxTpr_Wfstartprcid;
			A1033WFStartTaskCod = obj181.gxTpr_Wfstarttaskcod;
			Z1032WFStartPrcId = obj181.gxTpr_Wfstartprcid_Z;
			Z1033WFStartTaskCod = obj181.gxTpr_Wfstarttaskcod_Z;
			Z1034WFStartPrcEnb = obj181.gxTpr_Wfstartprcenb_Z;
			Z1036WFStartLastTrigger = obj181.gxTpr_Wfstartlasttrigger_Z;
			Z1037WFStartNextTrigger = obj181.gxTpr_Wfstartnexttrigger_Z;
			Gx_mode = obj181.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// The key comes from obj[0] (process id) and obj[1] (task code). A missing row switches to
		/// insert mode and runs the foreign-key checks, but PrimaryKeyNotFound is still raised
		/// because RcdFound181 remains 0. A found row switches to update mode and sets the Z key.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1032WFStartPrcId = (int)getParm(obj,0);
			A1033WFStartTaskCod = (short)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey4G181( ) ;
			ScanKeyStart4G181( ) ;
			if ( RcdFound181 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC004G11 */
				pr_default.execute(9, new Object[] {A1032WFStartPrcId});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFStart Timer", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFSTARTPRCID");
					AnyError = 1;
				}
				A1034WFStartPrcEnb = BC004G11_A1034WFStartPrcEnb[0];
				pr_default.close(9);
				/* Using cursor BC004G13 */
				pr_default.execute(11, new Object[] {A1032WFStartPrcId, A1033WFStartTaskCod});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFStart Timer", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFSTARTTASKCOD");
					AnyError = 1;
				}
				pr_default.close(11);
			}
			else
			{
				Gx_mode = "UPD";
				Z1032WFStartPrcId = A1032WFStartPrcId;
				Z1033WFStartTaskCod = A1033WFStartTaskCod;
			}
			// Snapshots everything into Z and refreshes the flag before the values are copied into
			// the SDT, so a following Save sees matching Z values.
			ZM4G181( -3) ;
			OnLoadActions4G181( ) ;
			AddRow4G181( ) ;
			ScanKeyEnd4G181( ) ;
			if ( RcdFound181 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same flow as LoadKey, but the key comes from the bound SDT rather than from a parameter
		/// array.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars181( bcTWFStartTimer, 0) ;
			ScanKeyStart4G181( ) ;
			if ( RcdFound181 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC004G11 */
				pr_default.execute(9, new Object[] {A1032WFStartPrcId});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFStart Timer", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFSTARTPRCID");
					AnyError = 1;
				}
				A1034WFStartPrcEnb = BC004G11_A1034WFStartPrcEnb[0];
				pr_default.close(9);
				/* Using cursor BC004G13 */
				pr_default.execute(11, new Object[] {A1032WFStartPrcId, A1033WFStartTaskCod});
				if ( (pr_default.getStatus(11) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFStart Timer", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFSTARTTASKCOD");
					AnyError = 1;
				}
				pr_default.close(11);
			}
			else
			{
				Gx_mode = "UPD";
				Z1032WFStartPrcId = A1032WFStartPrcId;
				Z1033WFStartTaskCod = A1033WFStartTaskCod;
			}
			ZM4G181( -3) ;
			OnLoadActions4G181( ) ;
			AddRow4G181( ) ;
			ScanKeyEnd4G181( ) ;
			if ( RcdFound181 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from three inputs: mode, whether the row exists, and whether the key
		/// differs from Z. For example, in update mode with the row present and key (5,2) against Z
		/// (5,1), the key is rolled back to Z and CandidateKeyNotFound is raised, because a key
		/// cannot be changed in place.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey4G181( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert4G181( ) ;
			}
			else
			{
				if ( RcdFound181 == 1 )
				{
					if ( ( A1032WFStartPrcId != Z1032WFStartPrcId ) || ( A1033WFStartTaskCod != Z1033WFStartTaskCod ) )
					{
						A1032WFStartPrcId = Z1032WFStartPrcId;
						A1033WFStartTaskCod = Z1033WFStartTaskCod;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						Update4G181( ) ;
					}
				}
				else
				{
					// The row is missing, so a delete has nothing to act on.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// A changed key with no existing row becomes an insert, except in update
						// mode, where it is rejected.
						if ( ( A1032WFStartPrcId != Z1032WFStartPrcId ) || ( A1033WFStartTaskCod != Z1033WFStartTaskCod ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert4G181( ) ;
							}
						}
						else
						{
							// In update mode with an unchanged key and no row, the row must have
							// been removed since it was read, so GXM_recdeleted is raised instead
							// of re-inserting it.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert4G181( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Copies the SDT into the fields, runs SaveImpl, copies the results back, and restores the
		/// context's message list.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars181( bcTWFStartTimer, 1) ;
			SaveImpl( ) ;
			VarsToRow181( bcTWFStartTimer) ;
			context.GX_msglist = BackMsgLst;
			return  ;
		}

		/// <summary>
		/// Forces insert mode whatever mode the SDT carries; returns true when no error was raised.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars181( bcTWFStartTimer, 1) ;
			Gx_mode = "INS";
			Insert4G181( ) ;
         AfterTrn();
			VarsToRow181( bcTWFStartTimer) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In update mode it saves directly. Otherwise it loads the stored row into a fresh SDT,
		/// applies the changed fields from the bound SDT through UpdateDirties, saves, and copies
		/// the result back. The errors and messages come from that auxiliary transaction.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow181( bcTWFStartTimer) ;
			}
			else
			{
            SdtTWFStartTimer auxBC = new SdtTWFStartTimer(context);
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load( A1032WFStartPrcId, A1033WFStartTaskCod);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFStartTimer);
               auxBC.Save();
               bcTWFStartTimer.Copy(auxBC);
            }
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn();
				}
			}

		}

		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars181( bcTWFStartTimer, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If message item 1 carries the code DuplicatePrimaryKey, it clears
		/// the messages and errors and runs UpdateImpl; any other failure is returned as is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars181( bcTWFStartTimer, 1) ;
			Gx_mode = "INS";
			Insert4G181( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow181( bcTWFStartTimer) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow181( bcTWFStartTimer) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Mirrors SaveImpl's decisions but calls only the check routines, then rolls back the data
		/// stores, so nothing is persisted. In insert mode an existing row is reported as
		/// DuplicatePrimaryKey.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars181( bcTWFStartTimer, 0) ;
			GetKey4G181( ) ;
			if ( RcdFound181 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1032WFStartPrcId != Z1032WFStartPrcId ) || ( A1033WFStartTaskCod != Z1033WFStartTaskCod ) )
				{
					A1032WFStartPrcId = Z1032WFStartPrcId;
					A1033WFStartTaskCod = Z1033WFStartTaskCod;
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
				if ( ( A1032WFStartPrcId != Z1032WFStartPrcId ) || ( A1033WFStartTaskCod != Z1033WFStartTaskCod ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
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
         pr_default.close(9);
         pr_default.close(11);
         context.RollbackDataStores("twfstarttimer_bc",pr_default);
			VarsToRow181( bcTWFStartTimer) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses the error flag to 0 or 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the bound SDT, overwriting Gx_mode before returning it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTWFStartTimer.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Writes the mode to both the field and the bound SDT so they stay in step.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
         bcTWFStartTimer.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binding a new SDT defaults an empty mode to "INS". When sdtToBc is 1 the current fields
		/// are written into the SDT; any other value loads the fields from it. Rebinding the same
		/// SDT only defaults its mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
		{
			if ( ( sdt != bcTWFStartTimer ) )
			{
				bcTWFStartTimer = (SdtTWFStartTimer)(sdt);
				if ( StringUtil.StrCmp(bcTWFStartTimer.gxTpr_Mode, "") == 0 )
				{
					bcTWFStartTimer.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow181( bcTWFStartTimer) ;
				}
				else
				{
					RowToVars181( bcTWFStartTimer, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTWFStartTimer.gxTpr_Mode, "") == 0 )
				{
					bcTWFStartTimer.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Re-reads the fields from the bound SDT, for use after the caller has edited it directly.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars181( bcTWFStartTimer, 1) ;
		}

      public void ForceCommitOnExit()
      {
      }

		public SdtTWFStartTimer TWFStartTimer_BC
		{
			get {
				return bcTWFStartTimer ;
			}

		}

		/// <summary>
		/// Builds state through initialize; no request handling takes place here.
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
		/// Always closes the cursors; connections are closed only when this instance owns its
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected override void CloseCursors( )
		{
			pr_default.close(1);
			pr_default.close(9);
			pr_default.close(11);
		}

		/// <summary>
		/// Each result array has one element, because cursors fetch a single row into index 0. The
		/// position of each entry in pr_default's array list matches the cursor number used in
		/// execute; entries 6, 7 and 8 are empty because those write cursors return no columns.
		/// pr_gam is built with no cursors.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z1036WFStartLastTrigger = (DateTime)(DateTime.MinValue);
			A1036WFStartLastTrigger = (DateTime)(DateTime.MinValue);
			Z1037WFStartNextTrigger = (DateTime)(DateTime.MinValue);
			A1037WFStartNextTrigger = (DateTime)(DateTime.MinValue);
			Z1034WFStartPrcEnb = "";
			A1034WFStartPrcEnb = "";
			BC004G6_A1034WFStartPrcEnb = new string[] {""} ;
			BC004G6_A1036WFStartLastTrigger = new DateTime[] {DateTime.MinValue} ;
			BC004G6_A1037WFStartNextTrigger = new DateTime[] {DateTime.MinValue} ;
			BC004G6_A1032WFStartPrcId = new int[1] ;
			BC004G6_A1033WFStartTaskCod = new short[1] ;
			BC004G4_A1034WFStartPrcEnb = new string[] {""} ;
			BC004G5_A1032WFStartPrcId = new int[1] ;
			BC004G7_A1032WFStartPrcId = new int[1] ;
			BC004G7_A1033WFStartTaskCod = new short[1] ;
			BC004G3_A1036WFStartLastTrigger = new DateTime[] {DateTime.MinValue} ;
			BC004G3_A1037WFStartNextTrigger = new DateTime[] {DateTime.MinValue} ;
			BC004G3_A1032WFStartPrcId = new int[1] ;
			BC004G3_A1033WFStartTaskCod = new short[1] ;
			BC004G3_A1034WFStartPrcEnb = new string[] {""} ;
			sMode181 = "";
			BC004G2_A1036WFStartLastTrigger = new DateTime[] {DateTime.MinValue} ;
			BC004G2_A1037WFStartNextTrigger = new DateTime[] {DateTime.MinValue} ;
			BC004G2_A1032WFStartPrcId = new int[1] ;
			BC004G2_A1033WFStartTaskCod = new short[1] ;
			BC004G2_A1034WFStartPrcEnb = new string[] {""} ;
			BC004G11_A1034WFStartPrcEnb = new string[] {""} ;
			BC004G12_A1034WFStartPrcEnb = new string[] {""} ;
			BC004G12_A1036WFStartLastTrigger = new DateTime[] {DateTime.MinValue} ;
			BC004G12_A1037WFStartNextTrigger = new DateTime[] {DateTime.MinValue} ;
			BC004G12_A1032WFStartPrcId = new int[1] ;
			BC004G12_A1033WFStartTaskCod = new short[1] ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC004G13_A1032WFStartPrcId = new int[1] ;
         pr_gam = new DataStoreProvider(context, new twfstarttimer_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new twfstarttimer_bc__default(),
            new Object[][] {
                new Object[] {
               BC004G2_A1036WFStartLastTrigger, BC004G2_A1037WFStartNextTrigger, BC004G2_A1032WFStartPrcId, BC004G2_A1033WFStartTaskCod, BC004G2_A1034WFStartPrcEnb
               }
               , new Object[] {
               BC004G3_A1036WFStartLastTrigger, BC004G3_A1037WFStartNextTrigger, BC004G3_A1032WFStartPrcId, BC004G3_A1033WFStartTaskCod, BC004G3_A1034WFStartPrcEnb
               }
               , new Object[] {
               BC004G4_A1034WFStartPrcEnb
               }
               , new Object[] {
               BC004G5_A1032WFStartPrcId
               }
               , new Object[] {
               BC004G6_A1034WFStartPrcEnb, BC004G6_A1036WFStartLastTrigger, BC004G6_A1037WFStartNextTrigger, BC004G6_A1032WFStartPrcId, BC004G6_A1033WFStartTaskCod
               }
               , new Object[] {
               BC004G7_A1032WFStartPrcId, BC004G7_A1033WFStartTaskCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC004G11_A1034WFStartPrcEnb
               }
               , new Object[] {
               BC004G12_A1034WFStartPrcEnb, BC004G12_A1036WFStartLastTrigger, BC004G12_A1037WFStartNextTrigger, BC004G12_A1032WFStartPrcId, BC004G12_A1033WFStartTaskCod
               }
               , new Object[] {
               BC004G13_A1032WFStartPrcId
               }
            }
         );
         INITTRN();
         standaloneNotModal();
		}

		/// <summary>
		/// Explicit interface property exposing the same context field that the rest of the class
		/// uses.
		/// </summary>
		IGxContext IGxSilentTrn.context
		{
			get => context;
			set => context = value;
		}

	}
}
