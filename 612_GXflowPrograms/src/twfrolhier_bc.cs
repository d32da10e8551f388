/*
 * Keeps a parent role record and its child role list in step with the database, using the
 * `pr_default` data store provider with cursors numbered 0 to 17. Each public operation swaps in a
 * local message list and copies the bound `SdtTWFRolHier` into paired `A` (current) and `Z`
 * (previous) fields. It then runs the parent pipeline (validate, concurrency check, write), which
 * calls `ProcessNestedLevel3M141` to apply each child row, and finally copies the fields back into
 * the SDT. `Gx_mode` and `AnyError` are shared by every step: each stage runs only while
 * `AnyError` is 0. `initialize` creates the cursor result buffers and `pr_default`, so every
 * cursor call depends on it having run.
 */
using GeneXus;using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace GXflow.Programs {
   /// <summary>
   /// All working state lives in instance fields. Each public entry point first loads the bound SDT
   /// into those fields, so the SDT must be set through `SetSDT` beforehand.
   /// </summary>
   public class twfrolhier_bc : GXHttpHandler, IGxSilentTrn
{
	/// <summary>
	/// These static caches are shared by all instances. Null means the configuration key has not
	/// been read yet, so each value is looked up at most once per process unless it is reset.
	/// </summary>
	private static System.String  _GXflowDataStore = null ;

	private static System.String  _GXflowDBSchema = null ;

	private static System.String  _GXFlowDeclareRI = null ;

	private string GXflowDataStore
	{
		get { 
		if ( _GXflowDataStore == null)
		{
           	 // When the configuration lacks the key, the value is cached as "Default", so the
           	 // lookup is not repeated on later calls.
           	 if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
           	 {
               	 _GXflowDataStore = "Default"  ;
           	 }
           	}
           	return _GXflowDataStore  ;
		}
	}

	private string GXflowDBSchema
	{
		get { 
		if ( _GXflowDBSchema == null)
		{
           	 // When the key is missing the schema is cached as an empty string, which makes
           	 // `GXflowDBSchemaPrefix` return no prefix.
           	 if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
           	 {
               	 _GXflowDBSchema = ""  ;
           	 }
           	}
           	return _GXflowDBSchema  ;
		}
	}

	private string GXFlowDeclareRI
	{
		get { 
		if ( _GXFlowDeclareRI == null)
		{
           	 if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
           	 {
               	 _GXFlowDeclareRI = ""  ;
           	 }
           	}
           	return _GXFlowDeclareRI  ;
		}
	}

	/// <summary>
	/// Returns the schema name followed by a dot, or an empty string when no schema is configured;
	/// for example, a schema "wf" gives "wf.".
	/// </summary>
	private string GXflowDBSchemaPrefix
	{
		get { 
			if (GXflowDBSchema != string.Empty )
			return GXflowDBSchema + "."; else  return string.Empty ;
		}
	}

	/// <summary>
	/// Error flag: 0 means no error so far and 1 means some step failed. Nearly every step tests it
	/// before going on, and `Errors()` reports it as 0 or 1.
	/// </summary>
	private short AnyError ;
	/// <summary>
	/// Copied from the current child row's Modified flag. A row in insert mode with this at 0 is
	/// skipped by the child loops.
	/// </summary>
	private short nIsMod_141 ;
	/// <summary>
	/// Set to 1 when the last child cursor returned a row and 0 when it returned status 101 (no
	/// row).
	/// </summary>
	private short RcdFound141 ;
	private short RcdFound140 ;
	private short nRcdExists_141 ;
	private short Gx_BScreen ;
	private short Gxremove141 ;
	/// <summary>
	/// Set to 1 by `EndLevel3M140` on success. `AfterTrn` acts only when it is 1 and then resets
	/// it, so success handling runs once per completed transaction.
	/// </summary>
	private int trnEnded ;
	/// <summary>
	/// `Z` fields hold the values as last loaded or saved, and `A` fields hold the current values.
	/// Comparing `A692WFParRolCod` with `Z692WFParRolCod` is how a key change is detected.
	/// </summary>
	private int Z692WFParRolCod ;
	private int A692WFParRolCod ;
	private int Z691WFChiRolCod ;
	private int A691WFChiRolCod ;
	/// <summary>
	/// Holds "INS", "UPD", "DLT", "DSP" or an empty string. Every branch of the pipelines reads it,
	/// and the parent and child levels save and restore it around each other.
	/// </summary>
	private string Gx_mode ;
	private string endTrnMsgTxt ;
	private string endTrnMsgCod ;
	private string sMode140 ;
	private string sMode141 ;
	private string Z851WFParRolDsc ;
	private string A851WFParRolDsc ;
	private string Z817WFChiRolDsc ;
	private string A817WFChiRolDsc ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	/// <summary>
	/// Position in the `Level1` collection. `ReadRow3M141` increments it before reading, so the
	/// loops set it to 0 to start at item 1.
	/// </summary>
	private int nGXsfl_141_idx = 1;
	 	 
	private SdtTWFRolHier bcTWFRolHier;
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// Single-element arrays that `pr_default` fills with the current row of the cursor they were
	/// registered for in `initialize`.
	/// </summary>
	private string[] BC003M8_A851WFParRolDsc ;
	private int[] BC003M8_A692WFParRolCod ;
	private string[] BC003M7_A851WFParRolDsc ;
	private int[] BC003M9_A692WFParRolCod ;
	private int[] BC003M6_A692WFParRolCod ;
	private int[] BC003M5_A692WFParRolCod ;
	private string[] BC003M12_A851WFParRolDsc ;
	private string[] BC003M13_A851WFParRolDsc ;
	private int[] BC003M13_A692WFParRolCod ;
	private int[] BC003M14_A692WFParRolCod ;
	private string[] BC003M14_A817WFChiRolDsc ;
	private int[] BC003M14_A691WFChiRolCod ;
	private string[] BC003M4_A817WFChiRolDsc ;
	private int[] BC003M15_A692WFParRolCod ;
	private int[] BC003M15_A691WFChiRolCod ;
	private int[] BC003M3_A692WFParRolCod ;
	private int[] BC003M3_A691WFChiRolCod ;
	private int[] BC003M2_A692WFParRolCod ;
	private int[] BC003M2_A691WFChiRolCod ;
	private string[] BC003M18_A817WFChiRolDsc ;
	private int[] BC003M19_A692WFParRolCod ;
	private string[] BC003M19_A817WFChiRolDsc ;
	private int[] BC003M19_A691WFChiRolCod ;
	/// <summary>
	/// `BackMsgLst` keeps the caller's message list while `LclMsgLst` is installed in the context.
	/// Each public method restores the caller's list before returning.
	/// </summary>
	private msglist BackMsgLst ;
	private msglist LclMsgLst ;
	private IDataStoreProvider pr_gam ;

	/// <summary>
	/// Standalone use: builds its own context and loads the data stores. `IsMain` is true, so
	/// `cleanup` also closes the connections.
	/// </summary>
	public twfrolhier_bc( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("GXflowDS", true);
	}

	/// <summary>
	/// Embedded use: shares the caller's context. `IsMain` is false, so `cleanup` leaves the
	/// caller's connections open.
	/// </summary>
	public twfrolhier_bc( IGxContext context )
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
	/// The SDT row is written back by `AddRow3M140` before `Gx_mode` becomes "INS", so the row
	/// keeps the mode it was read with while the description in it is cleared.
	/// </summary>
	public void GetInsDefault( )
	{
		ReadRow3M140( ) ;
		standaloneNotModal( ) ;
		InitializeNonKey3M140( ) ;
		standaloneModal( ) ;
		AddRow3M140( ) ;
		Gx_mode = "INS";
		return  ;
	}

	/// <summary>
	/// After a completed transaction this queues the success text. It turns an insert into update
	/// mode and sets `Z692WFParRolCod` to the new key, so that a following `Save` on the same SDT
	/// takes the update branch instead of inserting again.
	/// </summary>
	protected void AfterTrn( )
	{
		if ( trnEnded == 1 )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
			{
				GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
			}
			trnEnded = 0;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
			if ( IsIns( )  )
			{
				Z692WFParRolCod = A692WFParRolCod;
				SetMode( "UPD") ;
			}
		}
		// Cleared on every call, so a later failed operation cannot re-post an earlier success
		// message.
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
	/// Validation-only pass used by `Check`: it runs the parent checks, then the child checks, and
	/// writes nothing to the database. `ZM3M140(2)` snapshots the looked-up description into the
	/// `Z` field.
	/// </summary>
	protected void CONFIRM_3M0( )
	{
		BeforeValidate3M140( ) ;
		if ( AnyError == 0 )
		{
			if ( IsDlt( ) )
			{
				OnDeleteControls3M140( ) ;
			}
			else
			{
				CheckExtendedTable3M140( ) ;
				if ( AnyError == 0 )
				{
					ZM3M140( 2) ;
				}
				CloseExtendedTableCursors3M140( ) ;
			}
		}
		if ( AnyError == 0 )
		{
			// The child loop overwrites `Gx_mode` for every row, so the parent mode is saved here
			// and put back afterwards.
			sMode140 = Gx_mode;
			CONFIRM_3M141( ) ;
			if ( AnyError == 0 )
			{
				/* Restore parent mode. */
				Gx_mode = sMode140;
			}
			/* Restore parent mode. */
			Gx_mode = sMode140;
		}
	}

	/// <summary>
	/// Validates each child row against the database in its own mode. Inserting a row that already
	/// exists gives a "DuplicatePrimaryKey" error, and updating a row that no longer exists gives a
	/// "recdeleted" error. Each row then gets the resulting fields back through `VarsToRow141`.
	/// </summary>
	protected void CONFIRM_3M141( )
	{
		// Starting at 0 with increment-before-read covers items 1 to `Count`; for example, `Count`
		// 2 reads items 1 and 2, then stops when the index reaches 2.
		nGXsfl_141_idx = 0;
		while ( nGXsfl_141_idx < bcTWFRolHier.gxTpr_Level1.Count )
		{
			ReadRow3M141( ) ;
			// A row with no mode gets one from whether a row with its key was found: insert when
			// absent, update when present.
			if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "")  == 0 )
			{
				if ( RcdFound141 == 0 )
				{
					Gx_mode = "INS";
				}
				else
				{
					Gx_mode = "UPD";
				}
			}
			// Rows in insert mode that were never modified are left alone, so blank new rows are
			// neither validated nor saved.
			if ( ! IsIns( )  || ( nIsMod_141 != 0 ) )
			{
				GetKey3M141( ) ;
				if ( IsIns( )  && ( ! IsDlt( ) ) )
				{
					if ( RcdFound141 == 0 )
					{
						Gx_mode = "INS";
						BeforeValidate3M141( ) ;
						if ( AnyError == 0 )
						{
							CheckExtendedTable3M141( ) ;
							if ( AnyError == 0 )
							{
								ZM3M141( 4) ;
							}
							CloseExtendedTableCursors3M141( ) ;
							if ( AnyError == 0 )
							{
							}
						}
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
				}
				else
				{
					if ( RcdFound141 != 0 )
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							getByPrimaryKey3M141( ) ;
							Load3M141( ) ;
							BeforeValidate3M141( ) ;
							if ( AnyError == 0 )
							{
								OnDeleteControls3M141( ) ;
							}
						}
						else
						{
							if ( nIsMod_141 != 0 )
							{
								Gx_mode = "UPD";
								BeforeValidate3M141( ) ;
								if ( AnyError == 0 )
								{
									CheckExtendedTable3M141( ) ;
									if ( AnyError == 0 )
									{
										ZM3M141( 4) ;
									}
									CloseExtendedTableCursors3M141( ) ;
									if ( AnyError == 0 )
									{
									}
								}
							}
						}
					}
					else
					{
						// Deleting a child row that is already gone is accepted silently, while
						// any other mode on a missing row is an error.
						if ( ! IsDlt( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				/* Update SDT row */
				VarsToRow141( ((SdtTWFRolHier_Level1Item)bcTWFRolHier.gxTpr_Level1.Item(nGXsfl_141_idx))) ;
			}
		}
	}

	/// <summary>
	/// Copies current values into the `Z` snapshot according to the job id: 2 or 0 copies the
	/// description, and -1 (used after a database load) copies the key and the description.
	/// </summary>
	protected void ZM3M140( short GX_JID )
	{
		if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
		{
		}
		if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
		{
			Z851WFParRolDsc = A851WFParRolDsc;
		}
		if ( GX_JID == -1 )
		{
			Z692WFParRolCod = A692WFParRolCod;
			Z851WFParRolDsc = A851WFParRolDsc;
		}
	}

	protected void standaloneNotModal( )
	{
	}

	protected void standaloneModal( )
	{
	}

	/// <summary>
	/// Reads the parent description by key through cursor 6; status 101 means no row, leaving the
	/// fields unchanged. On a hit, `ZM3M140(-1)` makes the loaded values the new baseline.
	/// </summary>
	protected void Load3M140( )
	{
		/* Using cursor BC003M8 */
		pr_default.execute(6, new Object[] {A692WFParRolCod});
		if ( (pr_default.getStatus(6) != 101) )
		{
			RcdFound140 = 1;
			A851WFParRolDsc = BC003M8_A851WFParRolDsc[0];
			ZM3M140( -1) ;
		}
		pr_default.close(6);
		OnLoadActions3M140( ) ;
	}

	protected void OnLoadActions3M140( )
	{
	}

	/// <summary>
	/// Foreign key check on the parent code through cursor 5. Status 101 adds a
	/// "ForeignKeyNotFound" message tied to the WFPARROLCOD field and sets the error flag, but the
	/// description is still read from the buffer afterwards.
	/// </summary>
	protected void CheckExtendedTable3M140( )
	{
		standaloneModal( ) ;
		/* Using cursor BC003M7 */
		pr_default.execute(5, new Object[] {A692WFParRolCod});
		if ( (pr_default.getStatus(5) == 101) )
		{
			GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFParRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPARROLCOD");
			AnyError = 1;
		}
		A851WFParRolDsc = BC003M7_A851WFParRolDsc[0];
		pr_default.close(5);
	}

	protected void CloseExtendedTableCursors3M140( )
	{
		pr_default.close(5);
	}

	protected void enableDisable( )
	{
	}

	/// <summary>
	/// Existence test only: cursor 7 sets `RcdFound140` and loads no other fields.
	/// </summary>
	protected void GetKey3M140( )
	{
		/* Using cursor BC003M9 */
		pr_default.execute(7, new Object[] {A692WFParRolCod});
		if ( (pr_default.getStatus(7) != 101) )
		{
			RcdFound140 = 1;
		}
		else
		{
			RcdFound140 = 0;
		}
		pr_default.close(7);
	}

	/// <summary>
	/// Re-reads the parent by key through cursor 4. On a hit it loads in "DSP" mode and restores
	/// the caller's mode. If the load raises an error, it reports not found and clears the
	/// description; on a miss it also clears the description.
	/// </summary>
	protected void getByPrimaryKey( )
	{
		/* Using cursor BC003M6 */
		pr_default.execute(4, new Object[] {A692WFParRolCod});
		if ( (pr_default.getStatus(4) != 101) )
		{
			ZM3M140( 1) ;
			RcdFound140 = 1;
			A692WFParRolCod = BC003M6_A692WFParRolCod[0];
			Z692WFParRolCod = A692WFParRolCod;
			sMode140 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal( ) ;
			Load3M140( ) ;
			if ( AnyError == 1 )
			{
				RcdFound140 = 0;
				InitializeNonKey3M140( ) ;
			}
			Gx_mode = sMode140;
		}
		else
		{
			RcdFound140 = 0;
			InitializeNonKey3M140( ) ;
			sMode140 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal( ) ;
			Gx_mode = sMode140;
		}
		pr_default.close(4);
	}

	/// <summary>
	/// Chooses insert or update mode from whether the key exists, then loads the record.
	/// </summary>
	protected void getEqualNoModal( )
	{
		GetKey3M140( ) ;
		if ( RcdFound140 == 0 )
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
	/// The insert, update and delete checks all go to `CONFIRM_3M0`, which branches on `Gx_mode`
	/// itself; callers must set the mode before calling.
	/// </summary>
	protected void insert_Check( )
	{
		CONFIRM_3M0( ) ;
	}

	protected void update_Check( )
	{
		insert_Check( ) ;
	}

	protected void delete_Check( )
	{
		insert_Check( ) ;
	}

	/// <summary>
	/// Runs only outside insert mode. Cursor 3 returns 103 when the row is locked and 101 when it
	/// is gone, and each case stops the transaction. The cursor stays open until `EndLevel3M140`
	/// closes it.
	/// </summary>
	protected void CheckOptimisticConcurrency3M140( )
	{
		if ( ! IsIns( ) )
		{
			/* Using cursor BC003M5 */
			pr_default.execute(3, new Object[] {A692WFParRolCod});
			if ( (pr_default.getStatus(3) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFRH1"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFRH1"}), "RecordWasChanged", 1, "");
				AnyError = 1;
			}
			else
			{
			}
		}
	}

	/// <summary>
	/// Order: validate, check foreign key, snapshot, concurrency, confirm hooks, then insert the
	/// parent through cursor 8. Children are processed only if that insert succeeds, and the
	/// success message is set only if the children also succeed.
	/// </summary>
	protected void Insert3M140( )
	{
		BeforeValidate3M140( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable3M140( ) ;
		}
		if ( AnyError == 0 )
		{
			ZM3M140( 0) ;
			CheckOptimisticConcurrency3M140( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm3M140( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert3M140( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(8, new Object[] {A692WFParRolCod});
						pr_default.close(8);
						// Marks the parent table as changed in the smart cache so later cached
						// reads of it are refreshed.
						pr_default.SmartCacheProvider.SetUpdated("WFRH1") ;
						// Status 1 from the insert cursor is taken as a key collision and reported
						// as "DuplicatePrimaryKey", which `InsertOrUpdate` relies on to switch to
						// an update.
						if ( (pr_default.getStatus(8) == 1) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								ProcessLevel3M140( ) ;
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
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
				// Reached only when the concurrency step set an error; it reloads the stored
				// description so the SDT shows the database values.
				Load3M140( ) ;
			}
			EndLevel3M140( ) ;
		}
		CloseExtendedTableCursors3M140( ) ;
	}

	/// <summary>
	/// `DeferredUpdate3M140` writes nothing, so an update of the parent issues no statement for the
	/// parent row itself. Only the child rows are applied, and the parent is then re-read through
	/// `getByPrimaryKey`.
	/// </summary>
	protected void Update3M140( )
	{
		BeforeValidate3M140( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable3M140( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency3M140( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm3M140( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate3M140( ) ;
					if ( AnyError == 0 )
					{
						DeferredUpdate3M140( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								ProcessLevel3M140( ) ;
								if ( AnyError == 0 )
								{
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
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
			EndLevel3M140( ) ;
		}
		CloseExtendedTableCursors3M140( ) ;
	}

	protected void DeferredUpdate3M140( )
	{
	}

	/// <summary>
	/// Deletes every stored child of the parent (scan cursor 17, one `Delete3M141` each) before
	/// deleting the parent through cursor 9. It uses the database list of children, not the SDT
	/// collection.
	/// </summary>
	protected void delete( )
	{
		Gx_mode = "DLT";
		BeforeValidate3M140( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency3M140( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls3M140( ) ;
			AfterConfirm3M140( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete3M140( ) ;
				if ( AnyError == 0 )
				{
					ScanKeyStart3M141( ) ;
					// `ScanKeyNext3M141` clears `RcdFound141` and sets it again only when another
					// row is fetched, which ends this loop.
					while ( RcdFound141 != 0 )
					{
						getByPrimaryKey3M141( ) ;
						Delete3M141( ) ;
						ScanKeyNext3M141( ) ;
					}
					ScanKeyEnd3M141( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(9, new Object[] {A692WFParRolCod});
						pr_default.close(9);
						pr_default.SmartCacheProvider.SetUpdated("WFRH1") ;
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
		}
		// `EndLevel3M140` is run in "DLT" mode so that it closes the concurrency cursor. The
		// caller's mode is then restored.
		sMode140 = Gx_mode;
		Gx_mode = "DLT";
		EndLevel3M140( ) ;
		Gx_mode = sMode140;
	}

	/// <summary>
	/// Reloads the parent description through cursor 10 before a delete. The buffer is read without
	/// a status check.
	/// </summary>
	protected void OnDeleteControls3M140( )
	{
		standaloneModal( ) ;
		if ( AnyError == 0 )
		{
			/* Using cursor BC003M12 */
			pr_default.execute(10, new Object[] {A692WFParRolCod});
			A851WFParRolDsc = BC003M12_A851WFParRolDsc[0];
			pr_default.close(10);
		}
	}

	/// <summary>
	/// Two passes. The first applies every modified or non-insert row to the database by its mode.
	/// The second runs only when no error occurred and refreshes the SDT: deleted rows are removed,
	/// and the others are re-read and marked "UPD".
	/// </summary>
	protected void ProcessNestedLevel3M141( )
	{
		nGXsfl_141_idx = 0;
		while ( nGXsfl_141_idx < bcTWFRolHier.gxTpr_Level1.Count )
		{
			ReadRow3M141( ) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "")  == 0 )
			{
				if ( RcdFound141 == 0 )
				{
					Gx_mode = "INS";
				}
				else
				{
					Gx_mode = "UPD";
				}
			}
			if ( ! IsIns( )  || ( nIsMod_141 != 0 ) )
			{
				standaloneNotModal3M141( ) ;
				if ( IsIns( ) )
				{
					/* Insert record */
					Gx_mode = "INS";
					Insert3M141( ) ;
				}
				else
				{
					if ( IsDlt( ) )
					{
						Gx_mode = "DLT";
						Delete3M141( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update3M141( ) ;
					}
				}
			}
			// Writes the child key back to the row even when the row was skipped or failed.
			KeyVarsToRow141( ((SdtTWFRolHier_Level1Item)bcTWFRolHier.gxTpr_Level1.Item(nGXsfl_141_idx))) ;
		}
		if ( AnyError == 0 )
		{
			/* Batch update SDT rows */
			nGXsfl_141_idx = 0;
			while ( nGXsfl_141_idx < bcTWFRolHier.gxTpr_Level1.Count )
			{
				ReadRow3M141( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "")  == 0 )
				{
					if ( RcdFound141 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( IsDlt( ) )
				{
					// After removing an item the index is stepped back, so the next increment
					// reads the item that moved into that slot. For example, removing item 2 of 3
					// sets the index to 1, and the next read is item 2, formerly item 3.
					bcTWFRolHier.gxTpr_Level1.RemoveElement(nGXsfl_141_idx);
					nGXsfl_141_idx = (int)(nGXsfl_141_idx-1);
				}
				else
				{
					Gx_mode = "UPD";
					getByPrimaryKey3M141( ) ;
					VarsToRow141( ((SdtTWFRolHier_Level1Item)bcTWFRolHier.gxTpr_Level1.Item(nGXsfl_141_idx))) ;
				}
			}
		}
		// Clears the child fields and flags, so no child values carry over into the next
		// operation.
		InitAll3M141( ) ;
		if ( AnyError != 0 )
		{
		}
		nRcdExists_141 = 0;
		nIsMod_141 = 0;
	}

	/// <summary>
	/// The child loop changes `Gx_mode`, so the parent mode is saved before it and restored after
	/// it.
	/// </summary>
	protected void ProcessLevel3M140( )
	{
		/* Save parent mode. */
		sMode140 = Gx_mode;
		ProcessNestedLevel3M141( ) ;
		if ( AnyError != 0 )
		{
		}
		/* Restore parent mode. */
		Gx_mode = sMode140;
	}

	/// <summary>
	/// Closes concurrency cursor 3 only outside insert mode, matching when
	/// `CheckOptimisticConcurrency3M140` opened it. On success it sets `trnEnded` for `AfterTrn`;
	/// on error it clears the context's `wjLoc` and `nUserReturn`.
	/// </summary>
	protected void EndLevel3M140( )
	{
		if ( ! IsIns( ) )
		{
			pr_default.close(3);
		}
		if ( AnyError == 0 )
		{
			BeforeComplete3M140( ) ;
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
	/// Opens cursor 11 on the parent key and loads the first row if there is one. The cursor stays
	/// open until `ScanKeyEnd3M140`.
	/// </summary>
	public void ScanKeyStart3M140( )
	{
		/* Scan By routine */
		/* Using cursor BC003M13 */
		pr_default.execute(11, new Object[] {A692WFParRolCod});
		RcdFound140 = 0;
		if ( (pr_default.getStatus(11) != 101) )
		{
			RcdFound140 = 1;
			A851WFParRolDsc = BC003M13_A851WFParRolDsc[0];
			A692WFParRolCod = BC003M13_A692WFParRolCod[0];
		}
	}

	protected void ScanKeyNext3M140( )
	{
		/* Scan next routine */
		pr_default.readNext(11);
		RcdFound140 = 0;
		ScanKeyLoad3M140( ) ;
	}

	/// <summary>
	/// Loads the current row of cursor 11 in "DSP" mode and then restores the caller's mode.
	/// </summary>
	protected void ScanKeyLoad3M140( )
	{
		sMode140 = Gx_mode;
		Gx_mode = "DSP";
		if ( (pr_default.getStatus(11) != 101) )
		{
			RcdFound140 = 1;
			A851WFParRolDsc = BC003M13_A851WFParRolDsc[0];
			A692WFParRolCod = BC003M13_A692WFParRolCod[0];
		}
		Gx_mode = sMode140;
	}

	protected void ScanKeyEnd3M140( )
	{
		pr_default.close(11);
	}

	protected void AfterConfirm3M140( )
	{
	}

	protected void BeforeInsert3M140( )
	{
	}

	protected void BeforeUpdate3M140( )
	{
	}

	protected void BeforeDelete3M140( )
	{
	}

	protected void BeforeComplete3M140( )
	{
	}

	protected void BeforeValidate3M140( )
	{
	}

	protected void DisableAttributes3M140( )
	{
	}

	/// <summary>
	/// Child counterpart of `ZM3M140`: 4 or 0 copies the child description, and -3 copies both keys
	/// and the description after a database load.
	/// </summary>
	protected void ZM3M141( short GX_JID )
	{
		if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
		{
		}
		if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
		{
			Z817WFChiRolDsc = A817WFChiRolDsc;
		}
		if ( GX_JID == -3 )
		{
			Z692WFParRolCod = A692WFParRolCod;
			Z691WFChiRolCod = A691WFChiRolCod;
			Z817WFChiRolDsc = A817WFChiRolDsc;
		}
	}

	protected void standaloneNotModal3M141( )
	{
	}

	protected void standaloneModal3M141( )
	{
	}

	/// <summary>
	/// Reads the child description by the pair of keys through cursor 12. A hit snapshots the
	/// values into the `Z` fields.
	/// </summary>
	protected void Load3M141( )
	{
		/* Using cursor BC003M14 */
		pr_default.execute(12, new Object[] {A692WFParRolCod, A691WFChiRolCod});
		if ( (pr_default.getStatus(12) != 101) )
		{
			RcdFound141 = 1;
			A817WFChiRolDsc = BC003M14_A817WFChiRolDsc[0];
			ZM3M141( -3) ;
		}
		pr_default.close(12);
		OnLoadActions3M141( ) ;
	}

	protected void OnLoadActions3M141( )
	{
	}

	/// <summary>
	/// Checks that the child role code exists through cursor 2. `Gx_BScreen` is 1 only while
	/// `standaloneModal3M141` runs, and a miss reports "ForeignKeyNotFound" on the WFCHIROLCOD
	/// field.
	/// </summary>
	protected void CheckExtendedTable3M141( )
	{
		Gx_BScreen = 1;
		standaloneModal3M141( ) ;
		Gx_BScreen = 0;
		/* Using cursor BC003M4 */
		pr_default.execute(2, new Object[] {A691WFChiRolCod});
		if ( (pr_default.getStatus(2) == 101) )
		{
			GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFChdRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFCHIROLCOD");
			AnyError = 1;
		}
		A817WFChiRolDsc = BC003M4_A817WFChiRolDsc[0];
		pr_default.close(2);
	}

	protected void CloseExtendedTableCursors3M141( )
	{
		pr_default.close(2);
	}

	protected void enableDisable3M141( )
	{
	}

	/// <summary>
	/// Existence test for the child by both keys through cursor 13; it sets only `RcdFound141`.
	/// </summary>
	protected void GetKey3M141( )
	{
		/* Using cursor BC003M15 */
		pr_default.execute(13, new Object[] {A692WFParRolCod, A691WFChiRolCod});
		if ( (pr_default.getStatus(13) != 101) )
		{
			RcdFound141 = 1;
		}
		else
		{
			RcdFound141 = 0;
		}
		pr_default.close(13);
	}

	/// <summary>
	/// Re-reads the child by both keys through cursor 1. On a hit it takes the child code from the
	/// buffer and reloads in "DSP" mode; on a miss it clears the description. The caller's mode is
	/// restored either way.
	/// </summary>
	protected void getByPrimaryKey3M141( )
	{
		/* Using cursor BC003M3 */
		pr_default.execute(1, new Object[] {A692WFParRolCod, A691WFChiRolCod});
		if ( (pr_default.getStatus(1) != 101) )
		{
			ZM3M141( 3) ;
			RcdFound141 = 1;
			InitializeNonKey3M141( ) ;
			A691WFChiRolCod = BC003M3_A691WFChiRolCod[0];
			Z692WFParRolCod = A692WFParRolCod;
			Z691WFChiRolCod = A691WFChiRolCod;
			sMode141 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal3M141( ) ;
			Load3M141( ) ;
			Gx_mode = sMode141;
		}
		else
		{
			RcdFound141 = 0;
			InitializeNonKey3M141( ) ;
			sMode141 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal3M141( ) ;
			Gx_mode = sMode141;
		}
		if ( IsDsp( ) || IsDlt( ) )
		{
			DisableAttributes3M141( ) ;
		}
		pr_default.close(1);
	}

	/// <summary>
	/// Concurrency check for a child row through cursor 0, outside insert mode only. 103 means
	/// locked and 101 means the row is gone; `EndLevel3M141` closes the cursor.
	/// </summary>
	protected void CheckOptimisticConcurrency3M141( )
	{
		if ( ! IsIns( ) )
		{
			/* Using cursor BC003M2 */
			pr_default.execute(0, new Object[] {A692WFParRolCod, A691WFChiRolCod});
			if ( (pr_default.getStatus(0) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFRH"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else if ( (pr_default.getStatus(0) == 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFRH"}), "RecordWasChanged", 1, "");
				AnyError = 1;
			}
			else
			{
			}
		}
	}

	/// <summary>
	/// Inserts the child row through cursor 14 after the foreign key check. Status 1 is reported as
	/// a duplicate key. No success message is set at child level, as the parent supplies it.
	/// </summary>
	protected void Insert3M141( )
	{
		BeforeValidate3M141( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable3M141( ) ;
		}
		if ( AnyError == 0 )
		{
			ZM3M141( 0) ;
			CheckOptimisticConcurrency3M141( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm3M141( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert3M141( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(14, new Object[] {A692WFParRolCod, A691WFChiRolCod});
						pr_default.close(14);
						pr_default.SmartCacheProvider.SetUpdated("WFRH") ;
						if ( (pr_default.getStatus(14) == 1) )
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
				Load3M141( ) ;
			}
			EndLevel3M141( ) ;
		}
		CloseExtendedTableCursors3M141( ) ;
	}

	/// <summary>
	/// `DeferredUpdate3M141` writes nothing, so a child "update" runs the checks and then re-reads
	/// the row to refresh the fields.
	/// </summary>
	protected void Update3M141( )
	{
		BeforeValidate3M141( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable3M141( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency3M141( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm3M141( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate3M141( ) ;
					if ( AnyError == 0 )
					{
						DeferredUpdate3M141( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								getByPrimaryKey3M141( ) ;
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
			EndLevel3M141( ) ;
		}
		CloseExtendedTableCursors3M141( ) ;
	}

	protected void DeferredUpdate3M141( )
	{
	}

	/// <summary>
	/// Deletes one child row through cursor 15 after the concurrency check, then closes the level
	/// in "DLT" mode and restores the previous mode.
	/// </summary>
	protected void Delete3M141( )
	{
		Gx_mode = "DLT";
		BeforeValidate3M141( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency3M141( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls3M141( ) ;
			AfterConfirm3M141( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete3M141( ) ;
				if ( AnyError == 0 )
				{
					pr_default.execute(15, new Object[] {A692WFParRolCod, A691WFChiRolCod});
					pr_default.close(15);
					pr_default.SmartCacheProvider.SetUpdated("WFRH") ;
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
		/* Restore parent mode. */
		sMode141 = Gx_mode;
		Gx_mode = "DLT";
		EndLevel3M141( ) ;
		Gx_mode = sMode141;
	}

	/// <summary>
	/// Loads the child description through cursor 16 before a delete, reading the buffer without a
	/// status check.
	/// </summary>
	protected void OnDeleteControls3M141( )
	{
		standaloneModal3M141( ) ;
		if ( AnyError == 0 )
		{
			/* Using cursor BC003M18 */
			pr_default.execute(16, new Object[] {A691WFChiRolCod});
			A817WFChiRolDsc = BC003M18_A817WFChiRolDsc[0];
			pr_default.close(16);
		}
	}

	/// <summary>
	/// Closes child concurrency cursor 0 only outside insert mode, the same condition under which
	/// it was opened.
	/// </summary>
	protected void EndLevel3M141( )
	{
		if ( ! IsIns( ) )
		{
			pr_default.close(0);
		}
		if ( AnyError != 0 )
		{
			context.wjLoc = "";
			context.nUserReturn = 0;
		}
	}

	/// <summary>
	/// Opens cursor 17 over all children of the current parent key and loads the first one.
	/// `delete`, `Load` and `LoadKey` walk it with `ScanKeyNext3M141` and close it with
	/// `ScanKeyEnd3M141`.
	/// </summary>
	public void ScanKeyStart3M141( )
	{
		/* Scan By routine */
		/* Using cursor BC003M19 */
		pr_default.execute(17, new Object[] {A692WFParRolCod});
		RcdFound141 = 0;
		if ( (pr_default.getStatus(17) != 101) )
		{
			RcdFound141 = 1;
			A817WFChiRolDsc = BC003M19_A817WFChiRolDsc[0];
			A691WFChiRolCod = BC003M19_A691WFChiRolCod[0];
		}
	}

	protected void ScanKeyNext3M141( )
	{
		/* Scan next routine */
		pr_default.readNext(17);
		RcdFound141 = 0;
		ScanKeyLoad3M141( ) ;
	}

	protected void ScanKeyLoad3M141( )
	{
		sMode141 = Gx_mode;
		Gx_mode = "DSP";
		if ( (pr_default.getStatus(17) != 101) )
		{
			RcdFound141 = 1;
			A817WFChiRolDsc = BC003M19_A817WFChiRolDsc[0];
			A691WFChiRolCod = BC003M19_A691WFChiRolCod[0];
		}
		Gx_mode = sMode141;
	}

	protected void ScanKeyEnd3M141( )
	{
		pr_default.close(17);
	}

	protected void AfterConfirm3M141( )
	{
	}

	protected void BeforeInsert3M141( )
	{
	}

	protected void BeforeUpdate3M141( )
	{
	}

	protected void BeforeDelete3M141( )
	{
	}

	protected void BeforeComplete3M141( )
	{
	}

	protected void BeforeValidate3M141( )
	{
	}

	protected void DisableAttributes3M141( )
	{
	}

	protected void send_integrity_lvl_hashes3M141( )
	{
	}

	protected void send_integrity_lvl_hashes3M140( )
	{
	}

	protected void AddRow3M140( )
	{
		VarsToRow140( bcTWFRolHier) ;
	}

	protected void ReadRow3M140( )
	{
		RowToVars140( bcTWFRolHier, 1) ;
	}

	/// <summary>
	/// Appends a child built from the current fields. It is marked "UPD" and unmodified because it
	/// mirrors a stored row, so `Save` skips it unless the caller changes it.
	/// </summary>
	protected void AddRow3M141( )
	{
		SdtTWFRolHier_Level1Item obj141 ;
		obj141 = new SdtTWFRolHier_Level1Item(context);
		VarsToRow141( obj141) ;
		bcTWFRolHier.gxTpr_Level1.Add(obj141, 0);
		obj141.gxTpr_Mode = "UPD";
		obj141.gxTpr_Modified = 0;
	}

	/// <summary>
	/// Advances first, then reads; with the loops starting at 0 this reads items 1 to `Count`.
	/// </summary>
	protected void ReadRow3M141( )
	{
		nGXsfl_141_idx = (int)(nGXsfl_141_idx+1);
		RowToVars141( ((SdtTWFRolHier_Level1Item)bcTWFRolHier.gxTpr_Level1.Item(nGXsfl_141_idx)), 1) ;
	}

	protected void InitializeNonKey3M140( )
	{
		A851WFParRolDsc = "";
	}

	protected void InitAll3M140( )
	{
		A692WFParRolCod = 0;
		InitializeNonKey3M140( ) ;
	}

	protected void StandaloneModalInsert( )
	{
	}

	protected void InitializeNonKey3M141( )
	{
		A817WFChiRolDsc = "";
	}

	protected void InitAll3M141( )
	{
		A691WFChiRolCod = 0;
		InitializeNonKey3M141( ) ;
	}

	protected void StandaloneModalInsert3M141( )
	{
	}

	/// <summary>
	/// Mode tests compare the exact text, so an empty mode matches none of them.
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
	/// Copies the current and `Z` fields of the parent into the SDT, including the mode, so the
	/// caller sees the result of the operation.
	/// </summary>
	public void VarsToRow140( SdtTWFRolHier obj140 )
	{
		obj140.gxTpr_Mode = Gx_mode;
		obj140.gxTpr_Wfparroldsc = A851WFParRolDsc;
		obj140.gxTpr_Wfparrolcod = A692WFParRolCod;
		obj140.gxTpr_Wfparrolcod_Z = Z692WFParRolCod;
		obj140.gxTpr_Wfparroldsc_Z = Z851WFParRolDsc;
		obj140.gxTpr_Mode = Gx_mode;
	}

	public void KeyVarsToRow140( SdtTWFRolHier obj140 )
	{
		obj140.gxTpr_Wfparrolcod = A692WFParRolCod;
	}

	public void RowToVars140( SdtTWFRolHier obj140 ,
		int forceLoad )
	{
		Gx_mode = obj140.gxTpr_Mode;
		A851WFParRolDsc = obj140.gxTpr_Wfparroldsc;
		A692WFParRolCod = obj140.gxTpr_Wfparrolcod;
		Z692WFParRolCod = obj140.gxTpr_Wfparrolcod_Z;
		Z851WFParRolDsc = obj140.gxTpr_Wfparroldsc_Z;
		Gx_mode = obj140.gxTpr_Mode;
	}

	/// <summary>
	/// Also writes the Modified flag back, so a row validated by `CONFIRM_3M141` keeps its modified
	/// state.
	/// </summary>
	public void VarsToRow141( SdtTWFRolHier_Level1Item obj141 )
	{
		obj141.gxTpr_Mode = Gx_mode;
		obj141.gxTpr_Wfchiroldsc = A817WFChiRolDsc;
		obj141.gxTpr_Wfchirolcod = A691WFChiRolCod;
		obj141.gxTpr_Wfchirolcod_Z = Z691WFChiRolCod;
		obj141.gxTpr_Wfchiroldsc_Z = Z817WFChiRolDsc;
		obj141.gxTpr_Modified = nIsMod_141;
	}

	public void KeyVarsToRow141( SdtTWFRolHier_Level1Item obj141 )
	{
		obj141.gxTpr_Wfchirolcod = A691WFChiRolCod;
	}

	public void RowToVars141( SdtTWFRolHier_Level1Item obj141 ,
		int forceLoad )
	{
		Gx_mode = obj141.gxTpr_Mode;
		A817WFChiRolDsc = obj141.gxTpr_Wfchiroldsc;
		A691WFChiRolCod = obj141.gxTpr_Wfchirolcod;
		Z691WFChiRolCod = obj141.gxTpr_Wfchirolcod_Z;
		Z817WFChiRolDsc = obj141.gxTpr_Wfchiroldsc_Z;
		nIsMod_141 = obj141.gxTpr_Modified;
	}

	/// <summary>
	/// Loads a parent by the key in `obj[0]` and rebuilds the SDT from the database: mode "UPD" if
	/// the key is found, otherwise "INS" with a "PrimaryKeyNotFound" error. The child collection is
	/// cleared and refilled only when the parent exists.
	/// </summary>
	public void LoadKey( Object[] obj )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist= LclMsgLst;
		A692WFParRolCod = (int)getParm(obj,0);
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		InitializeNonKey3M140( ) ;
		ScanKeyStart3M140( ) ;
		if ( RcdFound140 == 0 )
		{
			Gx_mode = "INS";
		}
		else
		{
			Gx_mode = "UPD";
			Z692WFParRolCod = A692WFParRolCod;
		}
		ZM3M140( -1) ;
		OnLoadActions3M140( ) ;
		AddRow3M140( ) ;
		// The collection is cleared after the parent row is written, so no child rows from the
		// caller's SDT survive a load.
		bcTWFRolHier.gxTpr_Level1.ClearCollection();
		if ( RcdFound140 == 1 )
		{
			ScanKeyStart3M141( ) ;
			nGXsfl_141_idx = 1;
			while ( RcdFound141 != 0 )
			{
				Z692WFParRolCod = A692WFParRolCod;
				Z691WFChiRolCod = A691WFChiRolCod;
				ZM3M141( -3) ;
				OnLoadActions3M141( ) ;
				nRcdExists_141 = 1;
				nIsMod_141 = 0;
				AddRow3M141( ) ;
				nGXsfl_141_idx = (int)(nGXsfl_141_idx+1);
				ScanKeyNext3M141( ) ;
			}
			ScanKeyEnd3M141( ) ;
		}
		// The parent scan cursor is closed only after the child scan ends, so both cursors are
		// open together.
		ScanKeyEnd3M140( ) ;
		if ( RcdFound140 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
			AnyError = 1;
		}
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Same as `LoadKey`, but the key comes from the bound SDT instead of a parameter.
	/// </summary>
	public void Load( )
	{
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		BackMsgLst = context.GX_msglist;
		context.GX_msglist= LclMsgLst;
		RowToVars140( bcTWFRolHier, 0) ;
		ScanKeyStart3M140( ) ;
		if ( RcdFound140 == 0 )
		{
			Gx_mode = "INS";
		}
		else
		{
			Gx_mode = "UPD";
			Z692WFParRolCod = A692WFParRolCod;
		}
		ZM3M140( -1) ;
		OnLoadActions3M140( ) ;
		AddRow3M140( ) ;
		bcTWFRolHier.gxTpr_Level1.ClearCollection();
		if ( RcdFound140 == 1 )
		{
			ScanKeyStart3M141( ) ;
			nGXsfl_141_idx = 1;
			while ( RcdFound141 != 0 )
			{
				Z692WFParRolCod = A692WFParRolCod;
				Z691WFChiRolCod = A691WFChiRolCod;
				ZM3M141( -3) ;
				OnLoadActions3M141( ) ;
				nRcdExists_141 = 1;
				nIsMod_141 = 0;
				AddRow3M141( ) ;
				nGXsfl_141_idx = (int)(nGXsfl_141_idx+1);
				ScanKeyNext3M141( ) ;
			}
			ScanKeyEnd3M141( ) ;
		}
		ScanKeyEnd3M140( ) ;
		if ( RcdFound140 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
			AnyError = 1;
		}
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Decides the action from the mode, whether the key exists, and whether the key changed
	/// against `Z`. For example, mode "UPD" with the key changed from 5 to 7 where 7 does not exist
	/// fails with "DuplicatePrimaryKey", while an empty mode with an unchanged, absent key inserts.
	/// </summary>
	protected void SaveImpl( )
	{
		GetKey3M140( ) ;
		if ( IsIns( ) )
		{
			/* Insert record */
			Insert3M140( ) ;
		}
		else
		{
			if ( RcdFound140 == 1 )
			{
				// An existing record whose key differs from the loaded one is refused, and the key
				// is reset to the loaded value.
				if ( A692WFParRolCod != Z692WFParRolCod )
				{
					A692WFParRolCod = Z692WFParRolCod;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete();
					// `AfterTrn` also runs at the end of this method. The second call finds
					// `trnEnded` already 0 and only clears the message text.
					AfterTrn( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					Update3M140( ) ;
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
					if ( A692WFParRolCod != Z692WFParRolCod )
					{
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							/* Insert record */
							Gx_mode = "INS";
							Insert3M140( ) ;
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
							/* Insert record */
							Gx_mode = "INS";
							Insert3M140( ) ;
						}
					}
				}
			}
		}
		AfterTrn( ) ;
	}

	/// <summary>
	/// Saves the bound SDT and copies the outcome back into it. Errors stay in `LclMsgLst`,
	/// readable through `GetMessages` and `Errors` after the caller's list is restored.
	/// </summary>
	public void Save( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist= LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars140( bcTWFRolHier, 1) ;
		SaveImpl( ) ;
		VarsToRow140( bcTWFRolHier) ;
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Forces an insert regardless of the SDT's mode and returns true only when no error occurred.
	/// </summary>
	public bool Insert( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist= LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars140( bcTWFRolHier, 1) ;
		Gx_mode = "INS";
		Insert3M140( ) ;
		AfterTrn( ) ;
		VarsToRow140( bcTWFRolHier) ;
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// In update mode it saves directly. Otherwise it loads a fresh copy by key, merges the changed
	/// fields with `UpdateDirties`, saves that copy and copies it back. Messages, error flag and
	/// mode are then taken from the helper transaction.
	/// </summary>
	protected void UpdateImpl( )
	{
		if ( IsUpd( ) )
		{
			SaveImpl( ) ;
			VarsToRow140( bcTWFRolHier) ;
		}
		else
		{
			SdtTWFRolHier auxBC = new SdtTWFRolHier(context) ;
			IGxSilentTrn auxTrn = auxBC.getTransaction() ;
			auxBC.Load(A692WFParRolCod);
			if ( auxTrn.Errors() == 0 )
			{
				auxBC.UpdateDirties(bcTWFRolHier);
				auxBC.Save();
				bcTWFRolHier.Copy((GxUserType)(auxBC));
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
		RowToVars140( bcTWFRolHier, 1) ;
		UpdateImpl( ) ;
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// Tries an insert first. If the message at position 1 of the freshly cleared list is
	/// "DuplicatePrimaryKey", it clears the error and updates instead. `Gx_mode` is still "INS"
	/// then, so `UpdateImpl` takes its load-merge-save path.
	/// </summary>
	public bool InsertOrUpdate( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist= LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars140( bcTWFRolHier, 1) ;
		Gx_mode = "INS";
		Insert3M140( ) ;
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
				VarsToRow140( bcTWFRolHier) ;
			}
		}
		else
		{
			AfterTrn( ) ;
			VarsToRow140( bcTWFRolHier) ;
		}
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// Applies the same decision rules as `SaveImpl` but calls only the check routines. It closes
	/// the cursors they use and rolls back the data stores, then writes the resulting fields and
	/// mode back to the SDT.
	/// </summary>
	public void Check( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist= LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars140( bcTWFRolHier, 0) ;
		GetKey3M140( ) ;
		if ( RcdFound140 == 1 )
		{
			if ( IsIns( ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
				AnyError = 1;
			}
			else if ( A692WFParRolCod != Z692WFParRolCod )
			{
				A692WFParRolCod = Z692WFParRolCod;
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
			if ( A692WFParRolCod != Z692WFParRolCod )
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
		pr_default.close(4);
		pr_default.close(1);
		pr_default.close(10);
		pr_default.close(16);
		context.RollbackDataStores("twfrolhier_bc",pr_default);
		VarsToRow140( bcTWFRolHier) ;
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Collapses the error flag to 0 or 1; any nonzero `AnyError` returns 1.
	/// </summary>
	public int Errors( )
	{
		if ( AnyError == 0 )
		{
			return (0) ;
		}
		else
		{
			return (1) ;
		}
	}

	public msglist GetMessages( )
	{
		return LclMsgLst ;
	}

	/// <summary>
	/// Reads the mode from the SDT and also overwrites `Gx_mode` with it.
	/// </summary>
	public string GetMode( )
	{
		Gx_mode = bcTWFRolHier.gxTpr_Mode;
		return Gx_mode ;
	}

	public void SetMode( string lMode )
	{
		Gx_mode = lMode;
		bcTWFRolHier.gxTpr_Mode = Gx_mode;
	}

	/// <summary>
	/// Binds a new SDT and gives it mode "INS" when its mode is blank. With `sdtToBc` equal to 1
	/// the component's fields are written into the SDT; otherwise the SDT is read into the fields.
	/// Re-binding the same SDT only fills in a blank mode.
	/// </summary>
	public void SetSDT( GxSilentTrnSdt sdt ,
		short sdtToBc )
	{
		if ( sdt != bcTWFRolHier )
		{
			bcTWFRolHier = (SdtTWFRolHier)(sdt);
			if ( StringUtil.StrCmp(bcTWFRolHier.gxTpr_Mode, "") == 0 )
			{
				bcTWFRolHier.gxTpr_Mode = "INS";
			}
			if ( sdtToBc == 1 )
			{
				VarsToRow140( bcTWFRolHier) ;
			}
			else
			{
				RowToVars140( bcTWFRolHier, 1) ;
			}
		}
		else
		{
			if ( StringUtil.StrCmp(bcTWFRolHier.gxTpr_Mode, "") == 0 )
			{
				bcTWFRolHier.gxTpr_Mode = "INS";
			}
		}
	}

	public void ReloadFromSDT( )
	{
		RowToVars140( bcTWFRolHier, 1) ;
	}

	public void ForceCommitOnExit( )
	{
	}

	public SdtTWFRolHier TWFRolHier_BC
	{
		get {
			return bcTWFRolHier ;
		}

	}

	/// <summary>
	/// Only creates objects and initializes; it handles no request data.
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
	/// Closes the cursors, and closes the connections only when this instance built its own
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
		pr_default.close(16);
		pr_default.close(4);
		pr_default.close(10);
	}

	/// <summary>
	/// Resets the strings and allocates the result buffers, then registers them with `pr_default`.
	/// The array position is the cursor number passed to `execute`; for example, entry 6
	/// (`BC003M8`) serves `Load3M140`'s `execute(6)`. Entries 8, 9, 14 and 15, used by the insert
	/// and delete cursors, have no buffers.
	/// </summary>
	public override void initialize( )
	{
		Gx_mode = "";
		endTrnMsgTxt = "";
		endTrnMsgCod = "";
		sMode140 = "";
		Z851WFParRolDsc = "";
		A851WFParRolDsc = "";
		BC003M8_A851WFParRolDsc = new string[] {""} ;
		BC003M8_A692WFParRolCod = new int[1] ;
		BC003M7_A851WFParRolDsc = new string[] {""} ;
		BC003M9_A692WFParRolCod = new int[1] ;
		BC003M6_A692WFParRolCod = new int[1] ;
		BC003M5_A692WFParRolCod = new int[1] ;
		BC003M12_A851WFParRolDsc = new string[] {""} ;
		BC003M13_A851WFParRolDsc = new string[] {""} ;
		BC003M13_A692WFParRolCod = new int[1] ;
		Z817WFChiRolDsc = "";
		A817WFChiRolDsc = "";
		BC003M14_A692WFParRolCod = new int[1] ;
		BC003M14_A817WFChiRolDsc = new string[] {""} ;
		BC003M14_A691WFChiRolCod = new int[1] ;
		BC003M4_A817WFChiRolDsc = new string[] {""} ;
		BC003M15_A692WFParRolCod = new int[1] ;
		BC003M15_A691WFChiRolCod = new int[1] ;
		BC003M3_A692WFParRolCod = new int[1] ;
		BC003M3_A691WFChiRolCod = new int[1] ;
		sMode141 = "";
		BC003M2_A692WFParRolCod = new int[1] ;
		BC003M2_A691WFChiRolCod = new int[1] ;
		BC003M18_A817WFChiRolDsc = new string[] {""} ;
		BC003M19_A692WFParRolCod = new int[1] ;
		BC003M19_A817WFChiRolDsc = new string[] {""} ;
		BC003M19_A691WFChiRolCod = new int[1] ;
		BackMsgLst = new msglist();
		LclMsgLst = new msglist();
		pr_gam = new DataStoreProvider(context, new twfrolhier_bc__gam(),
		   new Object[][] {
		   }
		);
		pr_default = new DataStoreProvider(context, new twfrolhier_bc__default(),
		   new Object[][] {
		       new Object[] {
		       BC003M2_A692WFParRolCod, BC003M2_A691WFChiRolCod
		       }
		       , new Object[] {
		       BC003M3_A692WFParRolCod, BC003M3_A691WFChiRolCod
		       }
		       , new Object[] {
		       BC003M4_A817WFChiRolDsc
		       }
		       , new Object[] {
		       BC003M5_A692WFParRolCod
		       }
		       , new Object[] {
		       BC003M6_A692WFParRolCod
		       }
		       , new Object[] {
		       BC003M7_A851WFParRolDsc
		       }
		       , new Object[] {
		       BC003M8_A851WFParRolDsc, BC003M8_A692WFParRolCod
		       }
		       , new Object[] {
		       BC003M9_A692WFParRolCod
		       }
		       , new Object[] {
		       }
		       , new Object[] {
		       }
		       , new Object[] {
		       BC003M12_A851WFParRolDsc
		       }
		       , new Object[] {
		       BC003M13_A851WFParRolDsc, BC003M13_A692WFParRolCod
		       }
		       , new Object[] {
		       BC003M14_A692WFParRolCod, BC003M14_A817WFChiRolDsc, BC003M14_A691WFChiRolCod
		       }
		       , new Object[] {
		       BC003M15_A692WFParRolCod, BC003M15_A691WFChiRolCod
		       }
		       , new Object[] {
		       }
		       , new Object[] {
		       }
		       , new Object[] {
		       BC003M18_A817WFChiRolDsc
		       }
		       , new Object[] {
		       BC003M19_A692WFParRolCod, BC003M19_A817WFChiRolDsc, BC003M19_A691WFChiRolCod
		       }
		   }
		);
		INITTRN( ) ;
		/* Execute Start event if defined. */
		standaloneNotModal( ) ;
	}

	/// <summary>
	/// Explicit interface property that reads and writes the inherited `context`, so setting it
	/// through `IGxSilentTrn` changes the context every method uses.
	/// </summary>
	IGxContext IGxSilentTrn.context
	{
		get {
			return context ;
		}

		set {
			context = value ;
		}

	}

}

}
