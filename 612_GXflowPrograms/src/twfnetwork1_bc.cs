/*
 * Gives create, read, update, delete and validation access to one row of the WFNet1 table through
 * IGxSilentTrn, with the SdtTWFNetwork1 object bcTWFNetwork1 as the record that callers exchange.
 * Public calls such as Load, Save, Insert, Update, InsertOrUpdate and Check copy that record into
 * the A fields with RowToVars114, run cursors on pr_default against a five-column key, and copy
 * the fields back with VarsToRow114. A fields hold current values, Z fields hold the values last
 * read and serve as the baseline for key-change and concurrency checks, and n fields flag null
 * columns. Messages are gathered in LclMsgLst, swapped in for the context list during each call,
 * and AnyError records failure. pr_default and every cursor buffer are built in initialize, so it
 * has to run before any data call.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GXflow.Programs {
/// <summary>
/// twfnetwork1_bc
/// </summary>
public class twfnetwork1_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
{
	
	/// <summary>
	/// Static caches shared by every instance. A null value means the configuration key has not
	/// been read yet.
	/// </summary>
	static string _GXflowDataStore=null;
	static string _GXflowDBSchema=null;
	static string _GXFlowDeclareRI=null;
	
	/// <summary>
	/// Reads GXflowDataStore from configuration on first use and caches it. If the key is absent
	/// the name "Default" is used. Both constructors pass this name to GetDataStore to pick
	/// dsDefault.
	/// </summary>
	string GXflowDataStore
	{
		get 
		 { 
			if (_GXflowDataStore==null)
				if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
			return _GXflowDataStore; 
		}
	}
	/// <summary>
	/// Cached schema name from configuration. It is an empty string when the key is absent.
	/// </summary>
	string GXflowDBSchema
	{
		get 
		 { 
			if (_GXflowDBSchema==null)
				if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
			return _GXflowDBSchema; 
		}
	}
		/// <summary>
		/// Cached GXflowDeclareRI configuration value. It is an empty string when the key is
		/// absent.
		/// </summary>
		string GXFlowDeclareRI
	{
		get 
		 { 
			if (_GXFlowDeclareRI==null)
				if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
			return _GXFlowDeclareRI; 
		}
	}
	/// <summary>
	/// Adds a trailing dot to a configured schema so it can go in front of a table name. For
	/// example, schema "wf" gives "wf.". With no schema the result is empty.
	/// </summary>
	string GXflowDBSchemaPrefix
	{
		get 
		 { 
			if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty; 
		}
	}

	/// <summary>
	/// Standalone construction. The instance creates and owns its own context and loads the data
	/// stores into it. IsMain is set true so that cleanup also closes the context connections.
	/// </summary>
	public twfnetwork1_bc()
	{
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores(context);
		dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("GXflowDS", true);
	}

	/// <summary>
	/// Runs inside a caller's context. IsMain is false, so cleanup closes only this object's
	/// cursors and leaves the shared connections open.
	/// </summary>
	public twfnetwork1_bc(IGxContext context)
	{
		this.context = context;	
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
	}

	protected void INITTRN()
	{
	}

	/// <summary>
	/// Reads the record into the fields, resets the non-key fields and writes them back. Gx_mode is
	/// set to INS only after AddRow2Z114 has run, so the record keeps the mode it was read with.
	/// </summary>
	public void GetInsDefault( )
	{
		ReadRow2Z114( ) ;
		standaloneNotModal( ) ;
		InitializeNonKey2Z114( ) ;
		standaloneModal( ) ;
		AddRow2Z114( ) ;
		Gx_mode = "INS";
	}
	/// <summary>
	/// Acts only when EndLevel2Z114 has set trnEnded to 1. It posts the pending success message and
	/// clears the flag. After an insert it copies the key into the Z fields and switches to UPD
	/// through SetMode, so a later Save on the same record updates it instead of inserting again.
	/// endTrnMsgTxt is cleared on every path.
	/// </summary>
	protected void AfterTrn( )
	{
		if ( trnEnded == 1 )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
			{
				GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
			}
			trnEnded = 0;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
			if ( IsIns( ) )
			{
				Z332WFNetPrcId = A332WFNetPrcId ;
				Z333WFNetTaskCod = A333WFNetTaskCod ;
				Z334WFNSPty = A334WFNSPty ;
				Z335WFNSPrcId = A335WFNSPrcId ;
				Z336WFNSTaskCod = A336WFNSTaskCod ;
				SetMode( "UPD"); 
			}
		}
		endTrnMsgTxt = "";
	}

	public override String ToString()
	{
		return "";
	}
	public GeneXus.Utils.GxContentInfo GetContentInfo( )
	{
		return null;
	}


   public bool Reindex()
   {
      return true ;
   }


	/// <summary>
	/// Runs validation without writing anything, and is shared by all three *_Check paths. In DLT
	/// mode it checks only for referencing rows. In other modes it runs the foreign-key and domain
	/// checks.
	/// </summary>
	protected void CONFIRM_2Z0( )
	{
		BeforeValidate2Z114( ) ;
		if ( AnyError == 0 )
		{
			if ( IsDlt( ) )
			{
				OnDeleteControls2Z114( ) ;
			}
			else
			{
				CheckExtendedTable2Z114( ) ;
				if ( AnyError == 0 )
				{
					// Codes 4 and 5 reach empty branches in ZM2Z114, so these calls change no
					// field.
					ZM2Z114( 4) ;
					ZM2Z114( 5) ;
				}
				CloseExtendedTableCursors2Z114( ) ;
			}
		}
		if ( AnyError == 0 )
		{
			/* Confirm record */
		}
	}

	/// <summary>
	/// Copies A values into the Z baseline by group code. Codes 3 and 0 copy the four non-key
	/// columns. Code -3 copies every column, including the five key columns. Codes 4 and 5 copy
	/// nothing.
	/// </summary>
	protected void ZM2Z114( short GX_JID )
	{
		if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
		{
			Z819WFNSLab = A819WFNSLab ;
			Z360WFNSCndPrg = A360WFNSCndPrg ;
			Z361WFNSCndCode = A361WFNSCndCode ;
			Z406WFNSDefault = A406WFNSDefault ;
		}
		if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
		{
		}
		if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
		{
		}
		if ( GX_JID == -3 )
		{
			Z334WFNSPty = A334WFNSPty ;
			Z819WFNSLab = A819WFNSLab ;
			Z360WFNSCndPrg = A360WFNSCndPrg ;
			Z361WFNSCndCode = A361WFNSCndCode ;
			Z406WFNSDefault = A406WFNSDefault ;
			Z332WFNetPrcId = A332WFNetPrcId ;
			Z333WFNetTaskCod = A333WFNetTaskCod ;
			Z335WFNSPrcId = A335WFNSPrcId ;
			Z336WFNSTaskCod = A336WFNSTaskCod ;
		}
	}

	protected void standaloneNotModal( )
	{
	}

	protected void standaloneModal( )
	{
	}

	/// <summary>
	/// Re-reads the full row by key with cursor 4. When a row comes back it refreshes the non-key
	/// fields and resets the whole Z baseline through ZM2Z114(-3). When no row comes back the
	/// fields are left as they were and RcdFound114 is not changed here.
	/// </summary>
	protected void Load2Z114( )
	{
		/* Using cursor BC002Z6 */
		pr_default.execute(4, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
		// Status 101 is the value this code treats as "no row returned".
		if ( (pr_default.getStatus(4) != 101) )
		{
			RcdFound114 = 1;
			A819WFNSLab = BC002Z6_A819WFNSLab[0];
			n819WFNSLab = BC002Z6_n819WFNSLab[0];
			A360WFNSCndPrg = BC002Z6_A360WFNSCndPrg[0];
			n360WFNSCndPrg = BC002Z6_n360WFNSCndPrg[0];
			A361WFNSCndCode = BC002Z6_A361WFNSCndCode[0];
			n361WFNSCndCode = BC002Z6_n361WFNSCndCode[0];
			A406WFNSDefault = BC002Z6_A406WFNSDefault[0];
			ZM2Z114( -3) ;
		}
		pr_default.close(4);
		OnLoadActions2Z114( ) ;
	}

	protected void OnLoadActions2Z114( )
	{
	}

	/// <summary>
	/// Checks that both parent rows exist and that the domain columns are in range. Each failure
	/// adds its own message and sets AnyError without stopping, so one pass reports every problem.
	/// For example, A334WFNSPty "X" together with A406WFNSDefault 2 yields two OutOfRange messages.
	/// </summary>
	protected void CheckExtendedTable2Z114( )
	{
		standaloneModal( ) ;
		/* Using cursor BC002Z4 */
		pr_default.execute(2, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
		if ( (pr_default.getStatus(2) == 101) )
		{
			GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNetwork", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNETTASKCOD");
			AnyError = 1;
		}
		pr_default.close(2);
		// The edge type must be exactly one of C, O, F, D or A.
		if ( ! ( ( StringUtil.StrCmp(A334WFNSPty, "C") == 0 ) || ( StringUtil.StrCmp(A334WFNSPty, "O") == 0 ) || ( StringUtil.StrCmp(A334WFNSPty, "F") == 0 ) || ( StringUtil.StrCmp(A334WFNSPty, "D") == 0 ) || ( StringUtil.StrCmp(A334WFNSPty, "A") == 0 ) ) )
		{
			GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Edge Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		/* Using cursor BC002Z5 */
		pr_default.execute(3, new Object[] {A335WFNSPrcId, A336WFNSTaskCod});
		if ( (pr_default.getStatus(3) == 101) )
		{
			GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNSTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNSTASKCOD");
			AnyError = 1;
		}
		pr_default.close(3);
		// The default-edge flag accepts only 0 or 1.
		if ( ! ( ( A406WFNSDefault == 0 ) || ( A406WFNSDefault == 1 ) ) )
		{
			GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Default edge?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
	}

	/// <summary>
	/// Closes the two parent-lookup cursors that CheckExtendedTable2Z114 uses.
	/// </summary>
	protected void CloseExtendedTableCursors2Z114( )
	{
		pr_default.close(2);
		pr_default.close(3);
	}

	protected void enableDisable( )
	{
	}

	/// <summary>
	/// Tests only whether the key exists, using cursor 5. It sets RcdFound114 to 1 or 0 and loads
	/// no fields.
	/// </summary>
	protected void GetKey2Z114( )
	{
		/* Using cursor BC002Z7 */
		pr_default.execute(5, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
		if ( (pr_default.getStatus(5) != 101) )
		{
			RcdFound114 = 1;
		}
		else
		{
			RcdFound114 = 0;
		}
		pr_default.close(5);
	}

	/// <summary>
	/// Fetches the row by key with cursor 1. ZM2Z114(3) runs first and saves the current non-key
	/// values into Z before they are overwritten. The key is then copied into Z. Load2Z114 then
	/// runs with the mode set to DSP, and the caller's mode is restored afterwards. If AnyError is
	/// 1 after loading, the row is treated as not found and the non-key fields are cleared. When no
	/// row is found, only the non-key fields are cleared and the key fields keep their values.
	/// </summary>
	protected void getByPrimaryKey( )
	{
		/* Using cursor BC002Z3 */
		pr_default.execute(1, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
		if ( (pr_default.getStatus(1) != 101) )
		{
			ZM2Z114( 3) ;
			RcdFound114 = 1;
			A334WFNSPty = BC002Z3_A334WFNSPty[0];
			A819WFNSLab = BC002Z3_A819WFNSLab[0];
			n819WFNSLab = BC002Z3_n819WFNSLab[0];
			A360WFNSCndPrg = BC002Z3_A360WFNSCndPrg[0];
			n360WFNSCndPrg = BC002Z3_n360WFNSCndPrg[0];
			A361WFNSCndCode = BC002Z3_A361WFNSCndCode[0];
			n361WFNSCndCode = BC002Z3_n361WFNSCndCode[0];
			A406WFNSDefault = BC002Z3_A406WFNSDefault[0];
			A332WFNetPrcId = BC002Z3_A332WFNetPrcId[0];
			A333WFNetTaskCod = BC002Z3_A333WFNetTaskCod[0];
			A335WFNSPrcId = BC002Z3_A335WFNSPrcId[0];
			A336WFNSTaskCod = BC002Z3_A336WFNSTaskCod[0];
			Z332WFNetPrcId = A332WFNetPrcId;
			Z333WFNetTaskCod = A333WFNetTaskCod;
			Z334WFNSPty = A334WFNSPty;
			Z335WFNSPrcId = A335WFNSPrcId;
			Z336WFNSTaskCod = A336WFNSTaskCod;
			sMode114 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal( ) ;
			Load2Z114( ) ;
			if ( AnyError == 1 )
			{
				RcdFound114 = 0;
				InitializeNonKey2Z114( ) ;
			}
			Gx_mode = sMode114;
		}
		else
		{
			RcdFound114 = 0;
			InitializeNonKey2Z114( ) ;
			sMode114 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal( ) ;
			Gx_mode = sMode114;
		}
		pr_default.close(1);
	}

	/// <summary>
	/// Chooses INS or UPD according to whether the key exists, then loads the row.
	/// </summary>
	protected void getEqualNoModal( )
	{
		GetKey2Z114( ) ;
		if ( RcdFound114 == 0 )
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
		CONFIRM_2Z0( ) ;
	}

	/// <summary>
	/// Update and delete checks both go through insert_Check. CONFIRM_2Z0 then branches on IsDlt to
	/// decide which checks apply.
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
	/// Skipped in insert mode. Otherwise it re-reads the row with cursor 0. A status of 103 reports
	/// RecordIsLocked. A missing row, or any non-key column that differs from its Z value, reports
	/// RecordWasChanged. For example, if Z406WFNSDefault is 0 and the stored value is now 1, the
	/// change is caught. Key columns are not compared because the lookup already uses them. Cursor
	/// 0 is closed later by EndLevel2Z114.
	/// </summary>
	protected void CheckOptimisticConcurrency2Z114( )
	{
		if ( ! IsIns( ) )
		{
			/* Using cursor BC002Z2 */
			pr_default.execute(0, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
			if ( (pr_default.getStatus(0) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"WFNet1"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z819WFNSLab, BC002Z2_A819WFNSLab[0]) != 0 ) || ( StringUtil.StrCmp(Z360WFNSCndPrg, BC002Z2_A360WFNSCndPrg[0]) != 0 ) || ( Z361WFNSCndCode != BC002Z2_A361WFNSCndCode[0] ) || ( Z406WFNSDefault != BC002Z2_A406WFNSDefault[0] ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"WFNet1"}), "RecordWasChanged", 1, "");
				AnyError = 1;
			}
		}
	}

	/// <summary>
	/// Runs the steps in this order: before-validate, parent and domain checks, ZM2Z114(0), the
	/// concurrency check (skipped in INS), hooks, then the insert through cursor 6. Each step runs
	/// only while AnyError is still 0.
	/// </summary>
	protected void Insert2Z114( )
	{
		BeforeValidate2Z114( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable2Z114( ) ;
		}
		if ( AnyError == 0 )
		{
			// Sets the non-key Z fields to the values being inserted, so the later baseline
			// matches the new row.
			ZM2Z114( 0) ;
			CheckOptimisticConcurrency2Z114( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm2Z114( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert2Z114( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC002Z8 */
						pr_default.execute(6, new Object[] {A334WFNSPty, n819WFNSLab, A819WFNSLab, n360WFNSCndPrg, A360WFNSCndPrg, n361WFNSCndCode, A361WFNSCndCode, A406WFNSDefault, A332WFNetPrcId, A333WFNetTaskCod, A335WFNSPrcId, A336WFNSTaskCod});
						pr_default.close(6);
						// The WFNet1 table is marked as updated in the smart cache right after the
						// insert statement, whatever status follows.
						pr_default.SmartCacheProvider.SetUpdated("WFNet1");
						// Status 1 is reported as DuplicatePrimaryKey. InsertOrUpdate looks for
						// that code to fall back to an update.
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
				// This branch runs when the concurrency check fails. It reloads the stored row so
				// that the fields show its current values.
				Load2Z114( ) ;
			}
			// Closes cursor 0 when not inserting and sets trnEnded if no error is pending.
			EndLevel2Z114( ) ;
		}
		CloseExtendedTableCursors2Z114( ) ;
	}

	/// <summary>
	/// Follows the same steps as Insert2Z114, except ZM2Z114(0) is not called, so the Z fields keep
	/// the values read earlier for the concurrency comparison. Cursor 7 takes the non-key values
	/// first and the five key columns last.
	/// </summary>
	protected void Update2Z114( )
	{
		BeforeValidate2Z114( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable2Z114( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency2Z114( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm2Z114( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate2Z114( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC002Z9 */
						pr_default.execute(7, new Object[] {n819WFNSLab, A819WFNSLab, n360WFNSCndPrg, A360WFNSCndPrg, n361WFNSCndCode, A361WFNSCndCode, A406WFNSDefault, A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("WFNet1");
						// Status 103 from the update is reported as a lock conflict.
						if ( (pr_default.getStatus(7) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"WFNet1"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate2Z114( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After a successful update, the fields and the Z baseline are
								// reloaded from the stored row.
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
			EndLevel2Z114( ) ;
		}
		CloseExtendedTableCursors2Z114( ) ;
	}

	protected void DeferredUpdate2Z114( )
	{
	}

	/// <summary>
	/// Forces DLT mode. It then runs the concurrency check, the check for referencing WFAttMap rows
	/// and the hooks, and deletes through cursor 8 only while no error is pending.
	/// </summary>
	protected void delete( )
	{
		if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
		{
			Gx_mode = "DLT";
		}
		BeforeValidate2Z114( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency2Z114( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls2Z114( ) ;
			AfterConfirm2Z114( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete2Z114( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor BC002Z10 */
					pr_default.execute(8, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
					pr_default.close(8);
					// The WFNet1 table is marked as updated in the smart cache right after the
					// delete statement.
					pr_default.SmartCacheProvider.SetUpdated("WFNet1");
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
		sMode114 = Gx_mode;
		Gx_mode = "DLT";
		// EndLevel2Z114 runs in DLT mode, which is not INS, so it closes cursor 0 that the
		// concurrency check left open.
		EndLevel2Z114( ) ;
		Gx_mode = sMode114;
	}

	/// <summary>
	/// Looks up rows that point at this key with cursor 9. If any row comes back, the delete is
	/// blocked with CannotDeleteReferencedRecord.
	/// </summary>
	protected void OnDeleteControls2Z114( )
	{
		standaloneModal( ) ;
		if ( AnyError == 0 )
		{
			/* Using cursor BC002Z11 */
			pr_default.execute(9, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
			if ( (pr_default.getStatus(9) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "WFAttMap", "")}), "CannotDeleteReferencedRecord", 1, "");
				AnyError = 1;
			}
			pr_default.close(9);
		}
	}

	/// <summary>
	/// Closes cursor 0 whenever the mode is not INS. With no error it runs the before-complete hook
	/// and sets trnEnded so that AfterTrn posts the success message. With an error it clears wjLoc
	/// and nUserReturn on the context.
	/// </summary>
	protected void EndLevel2Z114( )
	{
		if ( ! IsIns( ) )
		{
			pr_default.close(0);
		}
		if ( AnyError == 0 )
		{
			BeforeComplete2Z114( ) ;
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
	/// Opens cursor 10 on the key and loads the first row if there is one. The cursor stays open
	/// until ScanKeyEnd2Z114 closes it.
	/// </summary>
	public void ScanKeyStart2Z114( )
	{
		/* Using cursor BC002Z12 */
		pr_default.execute(10, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
		RcdFound114 = 0;
		if ( (pr_default.getStatus(10) != 101) )
		{
			RcdFound114 = 1;
			A334WFNSPty = BC002Z12_A334WFNSPty[0];
			A819WFNSLab = BC002Z12_A819WFNSLab[0];
			n819WFNSLab = BC002Z12_n819WFNSLab[0];
			A360WFNSCndPrg = BC002Z12_A360WFNSCndPrg[0];
			n360WFNSCndPrg = BC002Z12_n360WFNSCndPrg[0];
			A361WFNSCndCode = BC002Z12_A361WFNSCndCode[0];
			n361WFNSCndCode = BC002Z12_n361WFNSCndCode[0];
			A406WFNSDefault = BC002Z12_A406WFNSDefault[0];
			A332WFNetPrcId = BC002Z12_A332WFNetPrcId[0];
			A333WFNetTaskCod = BC002Z12_A333WFNetTaskCod[0];
			A335WFNSPrcId = BC002Z12_A335WFNSPrcId[0];
			A336WFNSTaskCod = BC002Z12_A336WFNSTaskCod[0];
		}
	}

	/// <summary>
	/// Advances cursor 10. RcdFound114 is reset first, so reaching the end of the data leaves it at
	/// 0.
	/// </summary>
	protected void ScanKeyNext2Z114( )
	{
		pr_default.readNext(10);
		RcdFound114 = 0;
		ScanKeyLoad2Z114( ) ;
	}

	/// <summary>
	/// Copies the current row of cursor 10 into the fields while the mode is temporarily DSP, then
	/// restores the caller's mode.
	/// </summary>
	protected void ScanKeyLoad2Z114( )
	{
		sMode114 = Gx_mode;
		Gx_mode = "DSP";
		if ( (pr_default.getStatus(10) != 101) )
		{
			RcdFound114 = 1;
			A334WFNSPty = BC002Z12_A334WFNSPty[0];
			A819WFNSLab = BC002Z12_A819WFNSLab[0];
			n819WFNSLab = BC002Z12_n819WFNSLab[0];
			A360WFNSCndPrg = BC002Z12_A360WFNSCndPrg[0];
			n360WFNSCndPrg = BC002Z12_n360WFNSCndPrg[0];
			A361WFNSCndCode = BC002Z12_A361WFNSCndCode[0];
			n361WFNSCndCode = BC002Z12_n361WFNSCndCode[0];
			A406WFNSDefault = BC002Z12_A406WFNSDefault[0];
			A332WFNetPrcId = BC002Z12_A332WFNetPrcId[0];
			A333WFNetTaskCod = BC002Z12_A333WFNetTaskCod[0];
			A335WFNSPrcId = BC002Z12_A335WFNSPrcId[0];
			A336WFNSTaskCod = BC002Z12_A336WFNSTaskCod[0];
		}
		Gx_mode = sMode114;
	}

	protected void ScanKeyEnd2Z114( )
	{
		pr_default.close(10);
	}

	protected void AfterConfirm2Z114( )
	{
		/* After Confirm Rules */
	}

	protected void BeforeInsert2Z114( )
	{
		/* Before Insert Rules */
	}

	protected void BeforeUpdate2Z114( )
	{
		/* Before Update Rules */
	}

	protected void BeforeDelete2Z114( )
	{
		/* Before Delete Rules */
	}

	protected void BeforeComplete2Z114( )
	{
		/* Before Complete Rules */
	}

	protected void BeforeValidate2Z114( )
	{
		/* Before Validate Rules */
	}

	protected void DisableAttributes2Z114( )
	{
	}

	protected void send_integrity_lvl_hashes2Z114( )
	{
	}

	/// <summary>
	/// Writes the fields into the exchange record.
	/// </summary>
	protected void AddRow2Z114( )
	{
		VarsToRow114( bcTWFNetwork1) ;
	}

	/// <summary>
	/// Reads the exchange record into the fields.
	/// </summary>
	protected void ReadRow2Z114( )
	{
		RowToVars114( bcTWFNetwork1, 1) ;
	}

	/// <summary>
	/// Resets the non-key A and Z fields to empty or zero and clears the null flags. Key fields are
	/// left untouched, so a lookup can still use them.
	/// </summary>
	protected void InitializeNonKey2Z114( )
	{
		A819WFNSLab = "";
		n819WFNSLab = false;
		A360WFNSCndPrg = "";
		n360WFNSCndPrg = false;
		A361WFNSCndCode = 0;
		n361WFNSCndCode = false;
		A406WFNSDefault = 0;
		Z819WFNSLab = "";
		Z360WFNSCndPrg = "";
		Z361WFNSCndCode = 0;
		Z406WFNSDefault = 0;
	}

	/// <summary>
	/// Clears the key fields as well, then resets the non-key fields.
	/// </summary>
	protected void InitAll2Z114( )
	{
		A332WFNetPrcId = 0;
		A333WFNetTaskCod = 0;
		A334WFNSPty = "";
		A335WFNSPrcId = 0;
		A336WFNSTaskCod = 0;
		InitializeNonKey2Z114( ) ;
	}

	protected void StandaloneModalInsert( )
	{
	}

	protected bool IsIns( )
	{
		return  ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )  ;
	}

	protected bool IsDlt( )
	{
		return  ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )  ;
	}

	protected bool IsUpd( )
	{
		return  ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )  ;
	}

	protected bool IsDsp( )
	{
		return  ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )  ;
	}

	/// <summary>
	/// Writes current values, the Z baseline as the _Z properties and the null flags as the _N
	/// properties into the record. The mode is written both first and last.
	/// </summary>
	public void VarsToRow114( SdtTWFNetwork1 obj114 )
	{
		obj114.gxTpr_Mode = Gx_mode;
		obj114.gxTpr_Wfnslab = A819WFNSLab;
		obj114.gxTpr_Wfnscndprg = A360WFNSCndPrg;
		obj114.gxTpr_Wfnscndcode = A361WFNSCndCode;
		obj114.gxTpr_Wfnsdefault = A406WFNSDefault;
		obj114.gxTpr_Wfnetprcid = A332WFNetPrcId;
		obj114.gxTpr_Wfnettaskcod = A333WFNetTaskCod;
		obj114.gxTpr_Wfnspty = A334WFNSPty;
		obj114.gxTpr_Wfnsprcid = A335WFNSPrcId;
		obj114.gxTpr_Wfnstaskcod = A336WFNSTaskCod;
		obj114.gxTpr_Wfnetprcid_Z = Z332WFNetPrcId;
		obj114.gxTpr_Wfnettaskcod_Z = Z333WFNetTaskCod;
		obj114.gxTpr_Wfnspty_Z = Z334WFNSPty;
		obj114.gxTpr_Wfnsprcid_Z = Z335WFNSPrcId;
		obj114.gxTpr_Wfnstaskcod_Z = Z336WFNSTaskCod;
		obj114.gxTpr_Wfnslab_Z = Z819WFNSLab;
		obj114.gxTpr_Wfnscndprg_Z = Z360WFNSCndPrg;
		obj114.gxTpr_Wfnscndcode_Z = Z361WFNSCndCode;
		obj114.gxTpr_Wfnsdefault_Z = Z406WFNSDefault;
		// Convert.ToInt16 turns true into 1 and false into 0.
		obj114.gxTpr_Wfnslab_N = (short)(Convert.ToInt16(n819WFNSLab));
		obj114.gxTpr_Wfnscndprg_N = (short)(Convert.ToInt16(n360WFNSCndPrg));
		obj114.gxTpr_Wfnscndcode_N = (short)(Convert.ToInt16(n361WFNSCndCode));
		obj114.gxTpr_Mode = Gx_mode;
	}

	/// <summary>
	/// Writes only the five key columns into the record.
	/// </summary>
	public void KeyVarsToRow114( SdtTWFNetwork1 obj114 )
	{
		obj114.gxTpr_Wfnetprcid = A332WFNetPrcId;
		obj114.gxTpr_Wfnettaskcod = A333WFNetTaskCod;
		obj114.gxTpr_Wfnspty = A334WFNSPty;
		obj114.gxTpr_Wfnsprcid = A335WFNSPrcId;
		obj114.gxTpr_Wfnstaskcod = A336WFNSTaskCod;
	}

	/// <summary>
	/// Reverse of VarsToRow114. The null flags are first cleared and then overwritten from the _N
	/// properties, so the record decides their final values. A nonzero _N becomes true.
	/// </summary>
	public void RowToVars114( SdtTWFNetwork1 obj114 ,
                              int forceLoad )
	{
		Gx_mode = obj114.gxTpr_Mode;
		A819WFNSLab = obj114.gxTpr_Wfnslab;
		n819WFNSLab = false;
		A360WFNSCndPrg = obj114.gxTpr_Wfnscndprg;
		n360WFNSCndPrg = false;
		A361WFNSCndCode = obj114.gxTpr_Wfnscndcode;
		n361WFNSCndCode = false;
		A406WFNSDefault = obj114.gxTpr_Wfnsdefault;
		A332WFNetPrcId = obj114.gxTpr_Wfnetprcid;
		A333WFNetTaskCod = obj114.gxTpr_Wfnettaskcod;
		A334WFNSPty = obj114.gxTpr_Wfnspty;
		A335WFNSPrcId = obj114.gxTpr_Wfnsprcid;
		A336WFNSTaskCod = obj114.gxTpr_Wfnstaskcod;
		Z332WFNetPrcId = obj114.gxTpr_Wfnetprcid_Z;
		Z333WFNetTaskCod = obj114.gxTpr_Wfnettaskcod_Z;
		Z334WFNSPty = obj114.gxTpr_Wfnspty_Z;
		Z335WFNSPrcId = obj114.gxTpr_Wfnsprcid_Z;
		Z336WFNSTaskCod = obj114.gxTpr_Wfnstaskcod_Z;
		Z819WFNSLab = obj114.gxTpr_Wfnslab_Z;
		Z360WFNSCndPrg = obj114.gxTpr_Wfnscndprg_Z;
		Z361WFNSCndCode = obj114.gxTpr_Wfnscndcode_Z;
		Z406WFNSDefault = obj114.gxTpr_Wfnsdefault_Z;
		n819WFNSLab = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnslab_N));
		n360WFNSCndPrg = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnscndprg_N));
		n361WFNSCndCode = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnscndcode_N));
		Gx_mode = obj114.gxTpr_Mode;
	}

	/// <summary>
	/// Takes the key in this order: WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId, WFNSTaskCod.
	/// Messages go to LclMsgLst during the call and the caller's list is put back at the end. If
	/// the row is found, the mode becomes UPD and the key is copied into Z. If it is not found, the
	/// mode becomes INS, both parents are checked so the caller learns whether an insert with this
	/// key could succeed, and PrimaryKeyNotFound is still added. In both cases the fields are then
	/// written into bcTWFNetwork1.
	/// </summary>
	public void LoadKey(Object[] obj)
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		A332WFNetPrcId = (int)getParm(obj,0);
		A333WFNetTaskCod = (short)getParm(obj,1);
		A334WFNSPty = (string)getParm(obj,2);
		A335WFNSPrcId = (int)getParm(obj,3);
		A336WFNSTaskCod = (short)getParm(obj,4);
		AnyError = 0;
		// The list is swapped above, so this clears LclMsgLst.
		context.GX_msglist.removeAllItems();
		InitializeNonKey2Z114( ) ;
		ScanKeyStart2Z114( ) ;
		if ( RcdFound114 == 0 )
		{
			Gx_mode = "INS";
			/* Using cursor BC002Z13 */
			pr_default.execute(11, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNetwork", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNETTASKCOD");
				AnyError = 1;
			}
			pr_default.close(11);
			/* Using cursor BC002Z14 */
			pr_default.execute(12, new Object[] {A335WFNSPrcId, A336WFNSTaskCod});
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNSTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNSTASKCOD");
				AnyError = 1;
			}
			pr_default.close(12);
		}
		else
		{
			Gx_mode = "UPD";
			Z332WFNetPrcId = A332WFNetPrcId;
			Z333WFNetTaskCod = A333WFNetTaskCod;
			Z334WFNSPty = A334WFNSPty;
			Z335WFNSPrcId = A335WFNSPrcId;
			Z336WFNSTaskCod = A336WFNSTaskCod;
		}
		// Code -3 copies every field into Z. In the found case this makes the loaded row the
		// concurrency baseline.
		ZM2Z114( -3) ;
		OnLoadActions2Z114( ) ;
		AddRow2Z114( ) ;
		ScanKeyEnd2Z114( ) ;
		if ( RcdFound114 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
			AnyError = 1;
		}
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Works like LoadKey, but the key comes from bcTWFNetwork1. The clear runs before the swap, so
	/// it empties the context list rather than LclMsgLst.
	/// </summary>
	public void Load()
	{
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		RowToVars114( bcTWFNetwork1, 0) ;
		ScanKeyStart2Z114( ) ;
		if ( RcdFound114 == 0 )
		{
			Gx_mode = "INS";
			/* Using cursor BC002Z13 */
			pr_default.execute(11, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNetwork", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNETTASKCOD");
				AnyError = 1;
			}
			pr_default.close(11);
			/* Using cursor BC002Z14 */
			pr_default.execute(12, new Object[] {A335WFNSPrcId, A336WFNSTaskCod});
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNSTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNSTASKCOD");
				AnyError = 1;
			}
			pr_default.close(12);
		}
		else
		{
			Gx_mode = "UPD";
			Z332WFNetPrcId = A332WFNetPrcId;
			Z333WFNetTaskCod = A333WFNetTaskCod;
			Z334WFNSPty = A334WFNSPty;
			Z335WFNSPrcId = A335WFNSPrcId;
			Z336WFNSTaskCod = A336WFNSTaskCod;
		}
		ZM2Z114( -3) ;
		OnLoadActions2Z114( ) ;
		AddRow2Z114( ) ;
		ScanKeyEnd2Z114( ) ;
		if ( RcdFound114 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
			AnyError = 1;
		}
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Chooses the write from the mode, whether the key exists, and whether the key differs from Z.
	/// If the row exists and the key changed, the key is restored from Z and CandidateKeyNotFound
	/// is reported. If the row exists in DLT mode it is deleted, otherwise it is updated. If the
	/// row is missing in DLT mode, or in UPD mode with a changed key, an error is reported.
	/// Otherwise the row is inserted. For example, mode UPD with no row and an unchanged key
	/// reports that the record was deleted.
	/// </summary>
	protected void SaveImpl( )
	{
		GetKey2Z114( ) ;
		if ( IsIns( ) )
		{
			/* Insert record */
			Insert2Z114( ) ;
		}
		else
		{
			if ( RcdFound114 == 1 )
			{
				if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) || ( StringUtil.StrCmp(A334WFNSPty, Z334WFNSPty) != 0 ) || ( A335WFNSPrcId != Z335WFNSPrcId ) || ( A336WFNSTaskCod != Z336WFNSTaskCod ) )
				{
					A332WFNetPrcId = Z332WFNetPrcId;
					A333WFNetTaskCod = Z333WFNetTaskCod;
					A334WFNSPty = Z334WFNSPty;
					A335WFNSPrcId = Z335WFNSPrcId;
					A336WFNSTaskCod = Z336WFNSTaskCod;
					/* Record was changed in the database. */
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete( ) ;
					// This first AfterTrn clears trnEnded, so the AfterTrn at the end of the
					// method only clears endTrnMsgTxt.
					AfterTrn( ) ;
				}
				else
				{
					/* Update record */
					Gx_mode = "UPD";
					Update2Z114( ) ;
				}
			}
			else
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) || ( StringUtil.StrCmp(A334WFNSPty, Z334WFNSPty) != 0 ) || ( A335WFNSPrcId != Z335WFNSPrcId ) || ( A336WFNSTaskCod != Z336WFNSTaskCod ) )
				{
					if ( IsUpd() )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert2Z114( ) ;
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
						Insert2Z114( ) ;
					}
				}
			}
		}
		AfterTrn( ) ;
	}

	/// <summary>
	/// Works on bcTWFNetwork1: reads it in, saves, and writes the results and the mode back into
	/// it, with messages kept in LclMsgLst.
	/// </summary>
	public void Save()
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars114( bcTWFNetwork1, 1) ;
		SaveImpl( ) ;
		VarsToRow114( bcTWFNetwork1) ;
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Forces an insert whatever mode the record holds. It returns true when no error was recorded.
	/// </summary>
	public bool Insert( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars114( bcTWFNetwork1, 1) ;
		Gx_mode = "INS";
		Insert2Z114( ) ;
		AfterTrn( ) ;
		VarsToRow114( bcTWFNetwork1) ;
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// In UPD mode it saves directly. In any other mode it loads a second SdtTWFNetwork1 by the
	/// current key, applies the changed fields of bcTWFNetwork1 to it, saves it and copies it back
	/// into bcTWFNetwork1. The second object's messages, error count and, on success, its mode then
	/// replace this object's.
	/// </summary>
	protected void UpdateImpl( )
	{
		if ( IsUpd() )
		{
			SaveImpl( ) ;
			VarsToRow114( bcTWFNetwork1) ;
		}
		else
		{
			SdtTWFNetwork1 auxBC = new SdtTWFNetwork1(context) ;
			IGxSilentTrn auxTrn = auxBC.getTransaction();
			auxBC.Load(A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod);
			if ( auxTrn.Errors() == 0 )
			{
				auxBC.UpdateDirties(bcTWFNetwork1);
				auxBC.Save();
				bcTWFNetwork1.Copy((GxUserType)(auxBC));
			}
			LclMsgLst = auxTrn.GetMessages();
			AnyError = (short)(auxTrn.Errors());
			context.GX_msglist = LclMsgLst;
			if ( auxTrn.Errors() == 0 )
			{
				Gx_mode = auxTrn.GetMode();
				AfterTrn( ) ;
			}
		}
	}

	/// <summary>
	/// Returns true when no error was recorded. Whether the save goes through directly or through a
	/// second loaded object depends on the mode held in the record.
	/// </summary>
	public bool Update()
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars114( bcTWFNetwork1, 1) ;
		UpdateImpl( ) ;
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// Tries an insert first. If it fails and the list item at index 1 carries DuplicatePrimaryKey,
	/// the errors are cleared and UpdateImpl runs. Gx_mode is still INS at that point, so
	/// UpdateImpl takes the second-object path. Any other error writes the fields back and returns
	/// false.
	/// </summary>
	public bool InsertOrUpdate( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars114( bcTWFNetwork1, 1) ;
		Gx_mode = "INS";
		Insert2Z114( ) ;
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
				VarsToRow114( bcTWFNetwork1) ;
			}
		}
		else
		{
			AfterTrn( ) ;
			VarsToRow114( bcTWFNetwork1) ;
		}
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// Makes the same decisions as SaveImpl but runs only the *_Check validations and executes no
	/// write cursor. It then closes the read cursors and rolls back the data stores, so checking
	/// leaves the database as it was. For example, INS mode with an existing key reports
	/// DuplicatePrimaryKey.
	/// </summary>
	public void Check()
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars114( bcTWFNetwork1, 0) ;
		GetKey2Z114( ) ;
		if ( RcdFound114 == 1 )
		{
			if ( IsIns( ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
				AnyError = 1;
			}
			else if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) || ( StringUtil.StrCmp(A334WFNSPty, Z334WFNSPty) != 0 ) || ( A335WFNSPrcId != Z335WFNSPrcId ) || ( A336WFNSTaskCod != Z336WFNSTaskCod ) )
			{
				A332WFNetPrcId = Z332WFNetPrcId;
				A333WFNetTaskCod = Z333WFNetTaskCod;
				A334WFNSPty = Z334WFNSPty;
				A335WFNSPrcId = Z335WFNSPrcId;
				A336WFNSTaskCod = Z336WFNSTaskCod;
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
			if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) || ( StringUtil.StrCmp(A334WFNSPty, Z334WFNSPty) != 0 ) || ( A335WFNSPrcId != Z335WFNSPrcId ) || ( A336WFNSTaskCod != Z336WFNSTaskCod ) )
			{
				Gx_mode = "INS";
				insert_Check( ) ;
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
					insert_Check( ) ;
				}
			}
		}
		pr_default.close(1);
		pr_default.close(11);
		pr_default.close(12);
		// Rolls back pr_default under the name twfnetwork1_bc.
		context.RollbackDataStores("twfnetwork1_bc",pr_default);
		VarsToRow114( bcTWFNetwork1) ;
		context.GX_msglist = BackMsgLst;
	}
	/// <summary>
	/// Reduces AnyError to 0 or 1.
	/// </summary>
	public int Errors()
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
	/// The record's mode takes precedence and overwrites Gx_mode.
	/// </summary>
	public string GetMode( )
	{
		Gx_mode = bcTWFNetwork1.gxTpr_Mode;
		return Gx_mode ;
	}

	/// <summary>
	/// Keeps Gx_mode and the record's mode the same.
	/// </summary>
	public void SetMode(string lMode )
	{
		Gx_mode = lMode;
		bcTWFNetwork1.gxTpr_Mode = Gx_mode;
	}

	/// <summary>
	/// Replaces bcTWFNetwork1 only when a different object is passed in. An empty mode is set to
	/// INS. When sdtToBc is 1, the current fields are written into the new record. For any other
	/// value, the record is read into the fields.
	/// </summary>
	public void SetSDT(GeneXus.Utils.GxSilentTrnSdt sdt ,
                       short sdtToBc )
	{
		if ( (Object)sdt != bcTWFNetwork1 )
		{
			bcTWFNetwork1 = (SdtTWFNetwork1)(sdt);
			if ( StringUtil.StrCmp(bcTWFNetwork1.gxTpr_Mode, "") == 0 )
			{
				bcTWFNetwork1.gxTpr_Mode = "INS";
			}
			if ( sdtToBc == 1 )
			{
				VarsToRow114( bcTWFNetwork1) ;
			}
			else
			{
				RowToVars114( bcTWFNetwork1, 1) ;
			}
		}
		else
		{
			if ( StringUtil.StrCmp(bcTWFNetwork1.gxTpr_Mode, "") == 0 )
			{
				bcTWFNetwork1.gxTpr_Mode = "INS";
			}
		}
	}

	public void ReloadFromSDT( )
	{
		RowToVars114( bcTWFNetwork1, 1) ;
	}


	public void ForceCommitOnExit( )
	{
	}

	public SdtTWFNetwork1 TWFNetwork1_BC
	{
		get {
			return bcTWFNetwork1 ;
		}

	}

	/// <summary>
	/// createObjects is empty here, so this call amounts to initialize.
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
	/// Closes the cursors. Connections are closed only by an instance built with the standalone
	/// constructor.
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
	/// Closes cursors 1, 11 and 12.
	/// </summary>
	protected override void CloseCursors()
	{
		pr_default.close(1);
		pr_default.close(11);
		pr_default.close(12);
	}

	/// <summary>
	/// Resets the text fields and allocates a one-element buffer for each cursor column, then
	/// builds the providers. In pr_default's outer array, position k holds the buffers that
	/// execute(k) fills. For example, execute(4) fills the BC002Z6_ arrays at index 0. Positions 6,
	/// 7 and 8 are insert, update and delete, which return no columns, so their entries are empty.
	/// pr_gam is given no cursors.
	/// </summary>
	public override void initialize( )
	{
		Gx_mode = "";
		endTrnMsgTxt = "";
		endTrnMsgCod = "";
		Z334WFNSPty = "";
		A334WFNSPty = "";
		Z819WFNSLab = "";
		A819WFNSLab = "";
		Z360WFNSCndPrg = "";
		A360WFNSCndPrg = "";
		BC002Z6_A334WFNSPty = new string[] {""} ;
		BC002Z6_A819WFNSLab = new string[] {""} ;
		BC002Z6_n819WFNSLab = new bool[] {false} ;
		BC002Z6_A360WFNSCndPrg = new string[] {""} ;
		BC002Z6_n360WFNSCndPrg = new bool[] {false} ;
		BC002Z6_A361WFNSCndCode = new short[1] ;
		BC002Z6_n361WFNSCndCode = new bool[] {false} ;
		BC002Z6_A406WFNSDefault = new short[1] ;
		BC002Z6_A332WFNetPrcId = new int[1] ;
		BC002Z6_A333WFNetTaskCod = new short[1] ;
		BC002Z6_A335WFNSPrcId = new int[1] ;
		BC002Z6_A336WFNSTaskCod = new short[1] ;
		BC002Z4_A332WFNetPrcId = new int[1] ;
		BC002Z5_A335WFNSPrcId = new int[1] ;
		BC002Z7_A332WFNetPrcId = new int[1] ;
		BC002Z7_A333WFNetTaskCod = new short[1] ;
		BC002Z7_A334WFNSPty = new string[] {""} ;
		BC002Z7_A335WFNSPrcId = new int[1] ;
		BC002Z7_A336WFNSTaskCod = new short[1] ;
		BC002Z3_A334WFNSPty = new string[] {""} ;
		BC002Z3_A819WFNSLab = new string[] {""} ;
		BC002Z3_n819WFNSLab = new bool[] {false} ;
		BC002Z3_A360WFNSCndPrg = new string[] {""} ;
		BC002Z3_n360WFNSCndPrg = new bool[] {false} ;
		BC002Z3_A361WFNSCndCode = new short[1] ;
		BC002Z3_n361WFNSCndCode = new bool[] {false} ;
		BC002Z3_A406WFNSDefault = new short[1] ;
		BC002Z3_A332WFNetPrcId = new int[1] ;
		BC002Z3_A333WFNetTaskCod = new short[1] ;
		BC002Z3_A335WFNSPrcId = new int[1] ;
		BC002Z3_A336WFNSTaskCod = new short[1] ;
		sMode114 = "";
		BC002Z2_A334WFNSPty = new string[] {""} ;
		BC002Z2_A819WFNSLab = new string[] {""} ;
		BC002Z2_n819WFNSLab = new bool[] {false} ;
		BC002Z2_A360WFNSCndPrg = new string[] {""} ;
		BC002Z2_n360WFNSCndPrg = new bool[] {false} ;
		BC002Z2_A361WFNSCndCode = new short[1] ;
		BC002Z2_n361WFNSCndCode = new bool[] {false} ;
		BC002Z2_A406WFNSDefault = new short[1] ;
		BC002Z2_A332WFNetPrcId = new int[1] ;
		BC002Z2_A333WFNetTaskCod = new short[1] ;
		BC002Z2_A335WFNSPrcId = new int[1] ;
		BC002Z2_A336WFNSTaskCod = new short[1] ;
		BC002Z11_A332WFNetPrcId = new int[1] ;
		BC002Z11_A333WFNetTaskCod = new short[1] ;
		BC002Z11_A334WFNSPty = new string[] {""} ;
		BC002Z11_A335WFNSPrcId = new int[1] ;
		BC002Z11_A336WFNSTaskCod = new short[1] ;
		BC002Z11_A435WFNetAttId = new string[] {""} ;
		BC002Z11_A436WFNSAttId = new string[] {""} ;
		BC002Z12_A334WFNSPty = new string[] {""} ;
		BC002Z12_A819WFNSLab = new string[] {""} ;
		BC002Z12_n819WFNSLab = new bool[] {false} ;
		BC002Z12_A360WFNSCndPrg = new string[] {""} ;
		BC002Z12_n360WFNSCndPrg = new bool[] {false} ;
		BC002Z12_A361WFNSCndCode = new short[1] ;
		BC002Z12_n361WFNSCndCode = new bool[] {false} ;
		BC002Z12_A406WFNSDefault = new short[1] ;
		BC002Z12_A332WFNetPrcId = new int[1] ;
		BC002Z12_A333WFNetTaskCod = new short[1] ;
		BC002Z12_A335WFNSPrcId = new int[1] ;
		BC002Z12_A336WFNSTaskCod = new short[1] ;
		BackMsgLst = new GeneXus.Application.msglist();
		LclMsgLst = new GeneXus.Application.msglist();
		BC002Z13_A332WFNetPrcId = new int[1] ;
		BC002Z14_A335WFNSPrcId = new int[1] ;
		pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new twfnetwork1_bc__gam(),
		   new Object[][] {
		   }
		);
		pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new twfnetwork1_bc__default(),
		   new Object[][] {
		       new Object[] {
		       BC002Z2_A334WFNSPty, BC002Z2_A819WFNSLab, BC002Z2_n819WFNSLab, BC002Z2_A360WFNSCndPrg, BC002Z2_n360WFNSCndPrg, BC002Z2_A361WFNSCndCode, BC002Z2_n361WFNSCndCode, BC002Z2_A406WFNSDefault, BC002Z2_A332WFNetPrcId, BC002Z2_A333WFNetTaskCod,
               BC002Z2_A335WFNSPrcId, BC002Z2_A336WFNSTaskCod
               }
               , new Object[] {
               BC002Z3_A334WFNSPty, BC002Z3_A819WFNSLab, BC002Z3_n819WFNSLab, BC002Z3_A360WFNSCndPrg, BC002Z3_n360WFNSCndPrg, BC002Z3_A361WFNSCndCode, BC002Z3_n361WFNSCndCode, BC002Z3_A406WFNSDefault, BC002Z3_A332WFNetPrcId, BC002Z3_A333WFNetTaskCod,
               BC002Z3_A335WFNSPrcId, BC002Z3_A336WFNSTaskCod
               }
               , new Object[] {
               BC002Z4_A332WFNetPrcId
               }
               , new Object[] {
               BC002Z5_A335WFNSPrcId
               }
               , new Object[] {
               BC002Z6_A334WFNSPty, BC002Z6_A819WFNSLab, BC002Z6_n819WFNSLab, BC002Z6_A360WFNSCndPrg, BC002Z6_n360WFNSCndPrg, BC002Z6_A361WFNSCndCode, BC002Z6_n361WFNSCndCode, BC002Z6_A406WFNSDefault, BC002Z6_A332WFNetPrcId, BC002Z6_A333WFNetTaskCod,
               BC002Z6_A335WFNSPrcId, BC002Z6_A336WFNSTaskCod
               }
               , new Object[] {
               BC002Z7_A332WFNetPrcId, BC002Z7_A333WFNetTaskCod, BC002Z7_A334WFNSPty, BC002Z7_A335WFNSPrcId, BC002Z7_A336WFNSTaskCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002Z11_A332WFNetPrcId, BC002Z11_A333WFNetTaskCod, BC002Z11_A334WFNSPty, BC002Z11_A335WFNSPrcId, BC002Z11_A336WFNSTaskCod, BC002Z11_A435WFNetAttId, BC002Z11_A436WFNSAttId
               }
               , new Object[] {
               BC002Z12_A334WFNSPty, BC002Z12_A819WFNSLab, BC002Z12_n819WFNSLab, BC002Z12_A360WFNSCndPrg, BC002Z12_n360WFNSCndPrg, BC002Z12_A361WFNSCndCode, BC002Z12_n361WFNSCndCode, BC002Z12_A406WFNSDefault, BC002Z12_A332WFNetPrcId, BC002Z12_A333WFNetTaskCod,
               BC002Z12_A335WFNSPrcId, BC002Z12_A336WFNSTaskCod
               }
               , new Object[] {
               BC002Z13_A332WFNetPrcId
               }
               , new Object[] {
               BC002Z14_A335WFNSPrcId
               }
               }
         );
         // Both calls have empty bodies here.
         INITTRN();
         standaloneNotModal( ) ;
	}

	/// <summary>
	/// Explicit interface property that reads and sets the same context field the class uses.
	/// </summary>
	GeneXus.Application.IGxContext IGxSilentTrn.context
	{
		get {
			return context ;
		}
		set {
			context = value ;
		}
	}

	/// <summary>
	/// 0 means no error and 1 means an error. Most steps run only while it is 0, so the first
	/// failure skips the later writes.
	/// </summary>
	private short AnyError ;
	private short Z333WFNetTaskCod ;
	private short A333WFNetTaskCod ;
	private short Z336WFNSTaskCod ;
	private short A336WFNSTaskCod ;
	private short Z361WFNSCndCode ;
	private short A361WFNSCndCode ;
	private short Z406WFNSDefault ;
	private short A406WFNSDefault ;
	/// <summary>
	/// Set to 1 when the last lookup found a row and 0 when it did not.
	/// </summary>
	private short RcdFound114 ;
	/// <summary>
	/// Set to 1 by EndLevel2Z114 and cleared by AfterTrn, so each ended transaction posts its
	/// message once.
	/// </summary>
	private int trnEnded ;
	private int Z332WFNetPrcId ;
	private int A332WFNetPrcId ;
	private int Z335WFNSPrcId ;
	private int A335WFNSPrcId ;
	/// <summary>
	/// Holds INS, UPD, DLT or DSP. The mode predicates and SaveImpl branch on it.
	/// </summary>
	private string Gx_mode ;
	private string endTrnMsgTxt ;
	private string endTrnMsgCod ;
	private string Z334WFNSPty ;
	private string A334WFNSPty ;
	private string Z360WFNSCndPrg ;
	private string A360WFNSCndPrg ;
	/// <summary>
	/// Holds the caller's mode while a step runs temporarily in DSP or DLT.
	/// </summary>
	private string sMode114 ;
	/// <summary>
	/// True marks the matching column as null in the insert and update parameters.
	/// </summary>
	private bool n819WFNSLab ;
	private bool n360WFNSCndPrg ;
	private bool n361WFNSCndCode ;
	private string Z819WFNSLab ;
	private string A819WFNSLab ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private string[] BC002Z6_A334WFNSPty ;
	private string[] BC002Z6_A819WFNSLab ;
	private bool[] BC002Z6_n819WFNSLab ;
	private string[] BC002Z6_A360WFNSCndPrg ;
	private bool[] BC002Z6_n360WFNSCndPrg ;
	private short[] BC002Z6_A361WFNSCndCode ;
	private bool[] BC002Z6_n361WFNSCndCode ;
	private short[] BC002Z6_A406WFNSDefault ;
	private int[] BC002Z6_A332WFNetPrcId ;
	private short[] BC002Z6_A333WFNetTaskCod ;
	private int[] BC002Z6_A335WFNSPrcId ;
	private short[] BC002Z6_A336WFNSTaskCod ;
	private int[] BC002Z4_A332WFNetPrcId ;
	private int[] BC002Z5_A335WFNSPrcId ;
	private int[] BC002Z7_A332WFNetPrcId ;
	private short[] BC002Z7_A333WFNetTaskCod ;
	private string[] BC002Z7_A334WFNSPty ;
	private int[] BC002Z7_A335WFNSPrcId ;
	private short[] BC002Z7_A336WFNSTaskCod ;
	private string[] BC002Z3_A334WFNSPty ;
	private string[] BC002Z3_A819WFNSLab ;
	private bool[] BC002Z3_n819WFNSLab ;
	private string[] BC002Z3_A360WFNSCndPrg ;
	private bool[] BC002Z3_n360WFNSCndPrg ;
	private short[] BC002Z3_A361WFNSCndCode ;
	private bool[] BC002Z3_n361WFNSCndCode ;
	private short[] BC002Z3_A406WFNSDefault ;
	private int[] BC002Z3_A332WFNetPrcId ;
	private short[] BC002Z3_A333WFNetTaskCod ;
	private int[] BC002Z3_A335WFNSPrcId ;
	private short[] BC002Z3_A336WFNSTaskCod ;
	private string[] BC002Z2_A334WFNSPty ;
	private string[] BC002Z2_A819WFNSLab ;
	private bool[] BC002Z2_n819WFNSLab ;
	private string[] BC002Z2_A360WFNSCndPrg ;
	private bool[] BC002Z2_n360WFNSCndPrg ;
	private short[] BC002Z2_A361WFNSCndCode ;
	private bool[] BC002Z2_n361WFNSCndCode ;
	private short[] BC002Z2_A406WFNSDefault ;
	private int[] BC002Z2_A332WFNetPrcId ;
	private short[] BC002Z2_A333WFNetTaskCod ;
	private int[] BC002Z2_A335WFNSPrcId ;
	private short[] BC002Z2_A336WFNSTaskCod ;
	private int[] BC002Z11_A332WFNetPrcId ;
	private short[] BC002Z11_A333WFNetTaskCod ;
	private string[] BC002Z11_A334WFNSPty ;
	private int[] BC002Z11_A335WFNSPrcId ;
	private short[] BC002Z11_A336WFNSTaskCod ;
	private string[] BC002Z11_A435WFNetAttId ;
	private string[] BC002Z11_A436WFNSAttId ;
	private string[] BC002Z12_A334WFNSPty ;
	private string[] BC002Z12_A819WFNSLab ;
	private bool[] BC002Z12_n819WFNSLab ;
	private string[] BC002Z12_A360WFNSCndPrg ;
	private bool[] BC002Z12_n360WFNSCndPrg ;
	private short[] BC002Z12_A361WFNSCndCode ;
	private bool[] BC002Z12_n361WFNSCndCode ;
	private short[] BC002Z12_A406WFNSDefault ;
	private int[] BC002Z12_A332WFNetPrcId ;
	private short[] BC002Z12_A333WFNetTaskCod ;
	private int[] BC002Z12_A335WFNSPrcId ;
	private short[] BC002Z12_A336WFNSTaskCod ;
	/// <summary>
	/// The exchange record that public calls read from and write to.
	/// </summary>
	private SdtTWFNetwork1 bcTWFNetwork1 ;
	private IGxDataStore dsGAM ;
	/// <summary>
	/// BackMsgLst holds the caller's message list while LclMsgLst is swapped into the context.
	/// </summary>
	private GeneXus.Application.msglist BackMsgLst ;
	private GeneXus.Application.msglist LclMsgLst ;
	private int[] BC002Z13_A332WFNetPrcId ;
	private int[] BC002Z14_A335WFNSPrcId ;
	private IDataStoreProvider pr_gam;
}

}
