/*
 * Handles insert, update, delete and lookup of rows keyed by A243WFPrcId, A241WFTaskCod and a role
 * code, for the levels reported as WFTask1, WFTask2 and WFTask3, plus the first methods of a
 * fourth level. Each level runs the same pipeline: validation hooks, extended-table checks, an
 * optimistic-concurrency read, the insert or delete statement on pr_default, then
 * SmartCacheProvider.SetUpdated and EndLevel cleanup. The shared AnyError flag stops every later
 * step once any step fails. Gx_mode is saved in an sMode field and temporarily forced to "DSP" or
 * "DLT", while RcdFound flags and Z fields carry lookup results and key snapshots between methods.
 * Key scans must run in order: ScanKeyStart opens a cursor, ScanKeyNext advances it, and
 * ScanKeyEnd closes it.
 */
using System;
using GeneXus.Builtin;
using DataAccess = GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Management;
using GeneXus.WebControls;
using GeneXus.Security;
using System.Net.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Application;
namespace GXflow.Programs
{
	public partial class twftask_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Checks that A86WFRolCod exists through cursor 8; status 101 (no row) adds a
		/// ForeignKeyNotFound message against WFROLCOD and sets AnyError. Gx_BScreen is 1 only
		/// while standaloneModal3T151 runs and is reset to 0 right after.
		/// </summary>
		protected void CheckExtendedTable3T151( )
		{
			Gx_BScreen = 1;
			standaloneModal3T151( ) ;
			Gx_BScreen = 0;
			pr_default.execute(8, new Object[] {A86WFRolCod});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFRoles", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFROLCOD");
				AnyError = 1;
			}
			// A244WFRolDsc is copied from the first slot of the cursor's buffer before cursor 8 is
			// closed, so it must be read here and not after the close.
			A244WFRolDsc = BC003T10_A244WFRolDsc[0];
			pr_default.close(8);
		}

		/// <summary>
		/// Closes cursor 8. Insert3T151 and Update3T151 call this whether or not earlier steps
		/// failed.
		/// </summary>
		protected void CloseExtendedTableCursors3T151( )
		{
			pr_default.close(8);
		}

		protected void enableDisable3T151( )
		{
		}

		/// <summary>
		/// Existence test only: RcdFound151 becomes 1 unless cursor 29 reports 101, and no non-key
		/// field is loaded.
		/// </summary>
		protected void GetKey3T151( )
		{
			pr_default.execute(29, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound151 = 1;
			}
			else
			{
				RcdFound151 = 0;
			}
			pr_default.close(29);
		}

		/// <summary>
		/// Reads the row by its three keys through cursor 7. On a hit it loads the role code,
		/// snapshots the keys into the Z fields and runs standaloneModal3T151 and Load3T151 in DSP
		/// mode. On a miss it only resets the non-key fields. Either way the caller's mode is
		/// restored afterwards.
		/// </summary>
		protected void getByPrimaryKey3T151( )
		{
			pr_default.execute(7, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM3T151( 27) ;
				RcdFound151 = 1;
				InitializeNonKey3T151( ) ;
				A86WFRolCod = BC003T9_A86WFRolCod[0];
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z86WFRolCod = A86WFRolCod;
				// The caller's mode is kept in sMode151 so that forcing DSP for the load does not
				// leak into the steps that follow.
				sMode151 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T151( ) ;
				Load3T151( ) ;
				Gx_mode = sMode151;
			}
			else
			{
				RcdFound151 = 0;
				InitializeNonKey3T151( ) ;
				sMode151 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T151( ) ;
				Gx_mode = sMode151;
			}
			// DisableAttributes3T151 is called only when the restored mode is DSP or DLT.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes3T151( ) ;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Inserts skip this check. Otherwise cursor 6 re-reads the row: status 103 is reported as
		/// RecordIsLocked and 101 as RecordWasChanged, and either one sets AnyError. Cursor 6 stays
		/// open until EndLevel3T151 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency3T151( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				pr_default.execute(6, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTask1"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(6) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTask1"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is still 0. If the concurrency check fails,
		/// Load3T151 runs instead of the insert, and EndLevel3T151 runs once the extended-table
		/// check has passed.
		/// </summary>
		protected void Insert3T151( )
		{
			BeforeValidate3T151( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T151( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3T151( 0) ;
				CheckOptimisticConcurrency3T151( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T151( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3T151( ) ;
						if ( AnyError == 0 )
						{
							// Statement 30 inserts the three key values. The cache entry WFTask1
							// is marked updated before the status is checked, so this happens even
							// when the insert is rejected.
							pr_default.execute(30, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
							pr_default.close(30);
							dsDefault.SmartCacheProvider.SetUpdated("WFTask1") ;
							// Status 1 from the insert is reported as DuplicatePrimaryKey.
							if ( (pr_default.getStatus(30) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							// Reached when BeforeInsert3T151 left AnyError set; a generic
							// unexpected-error message is added.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load3T151( ) ;
				}
				EndLevel3T151( ) ;
			}
			CloseExtendedTableCursors3T151( ) ;
		}

		/// <summary>
		/// Runs the same gated sequence as Insert3T151, but nothing is written here because
		/// DeferredUpdate3T151 is empty. On success, getByPrimaryKey3T151 re-reads the row to
		/// refresh the fields and Z snapshots.
		/// </summary>
		protected void Update3T151( )
		{
			BeforeValidate3T151( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T151( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T151( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T151( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3T151( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate3T151( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey3T151( ) ;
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
				EndLevel3T151( ) ;
			}
			CloseExtendedTableCursors3T151( ) ;
		}

		protected void DeferredUpdate3T151( )
		{
		}

		/// <summary>
		/// Mode is forced to DLT before anything else runs. The extended-table check is skipped,
		/// the concurrency check guards the delete, and statement 31 removes the row by its three
		/// keys before WFTask1 is marked updated in the cache.
		/// </summary>
		protected void Delete3T151( )
		{
			Gx_mode = "DLT";
			BeforeValidate3T151( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T151( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3T151( ) ;
				AfterConfirm3T151( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3T151( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(31, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
						pr_default.close(31);
						dsDefault.SmartCacheProvider.SetUpdated("WFTask1") ;
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel3T151 runs with mode DLT, so it takes the branch that closes concurrency
			// cursor 6.
			sMode151 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3T151( ) ;
			Gx_mode = sMode151;
		}

		/// <summary>
		/// Runs only when no error is pending, and refreshes A244WFRolDsc from cursor 32 by
		/// A86WFRolCod before the delete.
		/// </summary>
		protected void OnDeleteControls3T151( )
		{
			standaloneModal3T151( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(32, new Object[] {A86WFRolCod});
				A244WFRolDsc = BC003T34_A244WFRolDsc[0];
				pr_default.close(32);
			}
		}

		/// <summary>
		/// Cursor 6 is opened only by the concurrency check, which inserts skip, so it is closed
		/// only in non-insert modes. On error, context.wjLoc is cleared and context.nUserReturn is
		/// set to 0.
		/// </summary>
		protected void EndLevel3T151( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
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
		/// Opens cursor 33 filtered only by process id and task code, so it walks every role row of
		/// one task, and loads the first row's role code and description. Example: with roles R1
		/// and R2, Start loads R1, the first ScanKeyNext loads R2, and a second ScanKeyNext leaves
		/// RcdFound151 at 0.
		/// </summary>
		public void ScanKeyStart3T151( )
		{
			pr_default.execute(33, new Object[] {A243WFPrcId, A241WFTaskCod});
			RcdFound151 = 0;
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound151 = 1;
				A244WFRolDsc = BC003T35_A244WFRolDsc[0];
				A86WFRolCod = BC003T35_A86WFRolCod[0];
			}
		}

		/// <summary>
		/// RcdFound151 is cleared after readNext so that it reads 1 only when ScanKeyLoad3T151
		/// finds another row.
		/// </summary>
		protected void ScanKeyNext3T151( )
		{
			pr_default.readNext(33);
			RcdFound151 = 0;
			ScanKeyLoad3T151( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 33 into the A fields unless the status is 101, with
		/// Gx_mode held at DSP meanwhile and restored afterwards.
		/// </summary>
		protected void ScanKeyLoad3T151( )
		{
			sMode151 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound151 = 1;
				A244WFRolDsc = BC003T35_A244WFRolDsc[0];
				A86WFRolCod = BC003T35_A86WFRolCod[0];
			}
			Gx_mode = sMode151;
		}

		/// <summary>
		/// Closes cursor 33 and must follow the last ScanKeyNext3T151; otherwise the cursor stays
		/// open.
		/// </summary>
		protected void ScanKeyEnd3T151( )
		{
			pr_default.close(33);
		}

		protected void AfterConfirm3T151( )
		{
		}

		protected void BeforeInsert3T151( )
		{
		}

		protected void BeforeUpdate3T151( )
		{
		}

		protected void BeforeDelete3T151( )
		{
		}

		protected void BeforeComplete3T151( )
		{
		}

		protected void BeforeValidate3T151( )
		{
		}

		protected void DisableAttributes3T151( )
		{
		}

		protected void send_integrity_lvl_hashes3T151( )
		{
		}

		/// <summary>
		/// GX_JID -29 snapshots the three keys into the Z fields, which is the call Load3T152 makes
		/// on a hit; 29 and 0 change nothing.
		/// </summary>
		protected void ZM3T152( short GX_JID )
		{
			if ( ( GX_JID == 29 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -29 )
			{
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z769WFTaskVisRolCod = A769WFTaskVisRolCod;
			}
		}

		protected void standaloneNotModal3T152( )
		{
		}

		protected void standaloneModal3T152( )
		{
		}

		/// <summary>
		/// Cursor 34 looks the row up by its three keys. A hit sets RcdFound152 and takes the key
		/// snapshot, but a miss leaves RcdFound152 unchanged.
		/// </summary>
		protected void Load3T152( )
		{
			pr_default.execute(34, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
			if ( (pr_default.getStatus(34) != 101) )
			{
				RcdFound152 = 1;
				ZM3T152( -29) ;
			}
			pr_default.close(34);
			OnLoadActions3T152( ) ;
		}

		protected void OnLoadActions3T152( )
		{
		}

		/// <summary>
		/// Unlike level 151, no foreign-key lookup is made; only standaloneModal3T152 runs, with
		/// Gx_BScreen set to 1 and reset to 0.
		/// </summary>
		protected void CheckExtendedTable3T152( )
		{
			Gx_BScreen = 1;
			standaloneModal3T152( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors3T152( )
		{
		}

		protected void enableDisable3T152( )
		{
		}

		/// <summary>
		/// Existence test through cursor 35 that sets only RcdFound152.
		/// </summary>
		protected void GetKey3T152( )
		{
			pr_default.execute(35, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound152 = 1;
			}
			else
			{
				RcdFound152 = 0;
			}
			pr_default.close(35);
		}

		/// <summary>
		/// Follows the same steps as getByPrimaryKey3T151, using cursor 5, the BC003T7 buffer for
		/// A769WFTaskVisRolCod, and sMode152 to hold the caller's mode.
		/// </summary>
		protected void getByPrimaryKey3T152( )
		{
			pr_default.execute(5, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM3T152( 29) ;
				RcdFound152 = 1;
				InitializeNonKey3T152( ) ;
				A769WFTaskVisRolCod = BC003T7_A769WFTaskVisRolCod[0];
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z769WFTaskVisRolCod = A769WFTaskVisRolCod;
				sMode152 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T152( ) ;
				Load3T152( ) ;
				Gx_mode = sMode152;
			}
			else
			{
				RcdFound152 = 0;
				InitializeNonKey3T152( ) ;
				sMode152 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T152( ) ;
				Gx_mode = sMode152;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes3T152( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Skipped for inserts; cursor 4 maps status 103 to RecordIsLocked and 101 to
		/// RecordWasChanged, naming WFTask2. EndLevel3T152 closes cursor 4.
		/// </summary>
		protected void CheckOptimisticConcurrency3T152( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				pr_default.execute(4, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTask2"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(4) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTask2"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Follows the same gated order as Insert3T151. Statement 36 inserts the keys, the cache
		/// entry WFTask2 is marked updated, and status 1 is reported as a duplicate key.
		/// </summary>
		protected void Insert3T152( )
		{
			BeforeValidate3T152( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T152( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3T152( 0) ;
				CheckOptimisticConcurrency3T152( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T152( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3T152( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(36, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
							pr_default.close(36);
							dsDefault.SmartCacheProvider.SetUpdated("WFTask2") ;
							if ( (pr_default.getStatus(36) == 1) )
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
					Load3T152( ) ;
				}
				EndLevel3T152( ) ;
			}
			CloseExtendedTableCursors3T152( ) ;
		}

		/// <summary>
		/// Writes nothing itself because DeferredUpdate3T152 is empty; on success it re-reads the
		/// row through getByPrimaryKey3T152.
		/// </summary>
		protected void Update3T152( )
		{
			BeforeValidate3T152( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T152( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T152( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T152( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3T152( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate3T152( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey3T152( ) ;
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
				EndLevel3T152( ) ;
			}
			CloseExtendedTableCursors3T152( ) ;
		}

		protected void DeferredUpdate3T152( )
		{
		}

		/// <summary>
		/// Forces DLT mode, checks concurrency, then deletes through statement 37 and marks WFTask2
		/// updated in the cache.
		/// </summary>
		protected void Delete3T152( )
		{
			Gx_mode = "DLT";
			BeforeValidate3T152( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T152( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3T152( ) ;
				AfterConfirm3T152( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3T152( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(37, new Object[] {A243WFPrcId, A241WFTaskCod, A769WFTaskVisRolCod});
						pr_default.close(37);
						dsDefault.SmartCacheProvider.SetUpdated("WFTask2") ;
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode152 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3T152( ) ;
			Gx_mode = sMode152;
		}

		protected void OnDeleteControls3T152( )
		{
			standaloneModal3T152( ) ;
		}

		/// <summary>
		/// Closes cursor 4 outside insert mode and clears context.wjLoc and context.nUserReturn on
		/// error.
		/// </summary>
		protected void EndLevel3T152( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Cursor 38 iterates every A769WFTaskVisRolCod of the current process and task.
		/// ScanKeyNext3T152 and then ScanKeyEnd3T152 must follow to advance and close it.
		/// </summary>
		public void ScanKeyStart3T152( )
		{
			pr_default.execute(38, new Object[] {A243WFPrcId, A241WFTaskCod});
			RcdFound152 = 0;
			if ( (pr_default.getStatus(38) != 101) )
			{
				RcdFound152 = 1;
				A769WFTaskVisRolCod = BC003T40_A769WFTaskVisRolCod[0];
			}
		}

		protected void ScanKeyNext3T152( )
		{
			pr_default.readNext(38);
			RcdFound152 = 0;
			ScanKeyLoad3T152( ) ;
		}

		/// <summary>
		/// Copies the next role code only when cursor 38 did not report 101, keeping mode DSP
		/// during the read.
		/// </summary>
		protected void ScanKeyLoad3T152( )
		{
			sMode152 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(38) != 101) )
			{
				RcdFound152 = 1;
				A769WFTaskVisRolCod = BC003T40_A769WFTaskVisRolCod[0];
			}
			Gx_mode = sMode152;
		}

		protected void ScanKeyEnd3T152( )
		{
			pr_default.close(38);
		}

		protected void AfterConfirm3T152( )
		{
		}

		protected void BeforeInsert3T152( )
		{
		}

		protected void BeforeUpdate3T152( )
		{
		}

		protected void BeforeDelete3T152( )
		{
		}

		protected void BeforeComplete3T152( )
		{
		}

		protected void BeforeValidate3T152( )
		{
		}

		protected void DisableAttributes3T152( )
		{
		}

		protected void send_integrity_lvl_hashes3T152( )
		{
		}

		/// <summary>
		/// GX_JID -30 snapshots the keys for level 153; 30 and 0 change nothing.
		/// </summary>
		protected void ZM3T153( short GX_JID )
		{
			if ( ( GX_JID == 30 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -30 )
			{
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z643WFTaskDlgRolCod = A643WFTaskDlgRolCod;
			}
		}

		protected void standaloneNotModal3T153( )
		{
		}

		protected void standaloneModal3T153( )
		{
		}

		/// <summary>
		/// Cursor 39 looks the row up by its three keys; a hit sets RcdFound153 and snapshots the
		/// keys, and a miss leaves the flag as it was.
		/// </summary>
		protected void Load3T153( )
		{
			pr_default.execute(39, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
			if ( (pr_default.getStatus(39) != 101) )
			{
				RcdFound153 = 1;
				ZM3T153( -30) ;
			}
			pr_default.close(39);
			OnLoadActions3T153( ) ;
		}

		protected void OnLoadActions3T153( )
		{
		}

		protected void CheckExtendedTable3T153( )
		{
			Gx_BScreen = 1;
			standaloneModal3T153( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors3T153( )
		{
		}

		protected void enableDisable3T153( )
		{
		}

		protected void GetKey3T153( )
		{
			pr_default.execute(40, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound153 = 1;
			}
			else
			{
				RcdFound153 = 0;
			}
			pr_default.close(40);
		}

		/// <summary>
		/// Mirrors getByPrimaryKey3T152 with cursor 3, the BC003T5 buffer and sMode153.
		/// </summary>
		protected void getByPrimaryKey3T153( )
		{
			pr_default.execute(3, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM3T153( 30) ;
				RcdFound153 = 1;
				InitializeNonKey3T153( ) ;
				A643WFTaskDlgRolCod = BC003T5_A643WFTaskDlgRolCod[0];
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z643WFTaskDlgRolCod = A643WFTaskDlgRolCod;
				sMode153 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T153( ) ;
				Load3T153( ) ;
				Gx_mode = sMode153;
			}
			else
			{
				RcdFound153 = 0;
				InitializeNonKey3T153( ) ;
				sMode153 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal3T153( ) ;
				Gx_mode = sMode153;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes3T153( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Cursor 2 performs the non-insert lock and change check for WFTask3, and EndLevel3T153
		/// closes it later.
		/// </summary>
		protected void CheckOptimisticConcurrency3T153( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				pr_default.execute(2, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTask3"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTask3"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Uses the same gated sequence as the other levels; statement 41 inserts, WFTask3 is
		/// marked updated, and status 1 becomes DuplicatePrimaryKey.
		/// </summary>
		protected void Insert3T153( )
		{
			BeforeValidate3T153( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T153( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3T153( 0) ;
				CheckOptimisticConcurrency3T153( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T153( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3T153( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(41, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
							pr_default.close(41);
							dsDefault.SmartCacheProvider.SetUpdated("WFTask3") ;
							if ( (pr_default.getStatus(41) == 1) )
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
					Load3T153( ) ;
				}
				EndLevel3T153( ) ;
			}
			CloseExtendedTableCursors3T153( ) ;
		}

		/// <summary>
		/// Writes nothing itself because DeferredUpdate3T153 is empty, and re-reads through
		/// getByPrimaryKey3T153 when no error occurred.
		/// </summary>
		protected void Update3T153( )
		{
			BeforeValidate3T153( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T153( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T153( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T153( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3T153( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate3T153( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey3T153( ) ;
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
				EndLevel3T153( ) ;
			}
			CloseExtendedTableCursors3T153( ) ;
		}

		protected void DeferredUpdate3T153( )
		{
		}

		/// <summary>
		/// Forces DLT mode, checks concurrency, deletes through statement 42 and marks WFTask3
		/// updated.
		/// </summary>
		protected void Delete3T153( )
		{
			Gx_mode = "DLT";
			BeforeValidate3T153( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3T153( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3T153( ) ;
				AfterConfirm3T153( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3T153( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(42, new Object[] {A243WFPrcId, A241WFTaskCod, A643WFTaskDlgRolCod});
						pr_default.close(42);
						dsDefault.SmartCacheProvider.SetUpdated("WFTask3") ;
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode153 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel3T153( ) ;
			Gx_mode = sMode153;
		}

		protected void OnDeleteControls3T153( )
		{
			standaloneModal3T153( ) ;
		}

		/// <summary>
		/// Closes cursor 2 outside insert mode and clears the redirect state on error.
		/// </summary>
		protected void EndLevel3T153( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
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
		/// Cursor 43 iterates every A643WFTaskDlgRolCod of the current process and task, loading
		/// the first one here.
		/// </summary>
		public void ScanKeyStart3T153( )
		{
			pr_default.execute(43, new Object[] {A243WFPrcId, A241WFTaskCod});
			RcdFound153 = 0;
			if ( (pr_default.getStatus(43) != 101) )
			{
				RcdFound153 = 1;
				A643WFTaskDlgRolCod = BC003T45_A643WFTaskDlgRolCod[0];
			}
		}

		protected void ScanKeyNext3T153( )
		{
			pr_default.readNext(43);
			RcdFound153 = 0;
			ScanKeyLoad3T153( ) ;
		}

		/// <summary>
		/// Loads the next A643WFTaskDlgRolCod unless cursor 43 reported 101, with mode held at DSP
		/// and restored.
		/// </summary>
		protected void ScanKeyLoad3T153( )
		{
			sMode153 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(43) != 101) )
			{
				RcdFound153 = 1;
				A643WFTaskDlgRolCod = BC003T45_A643WFTaskDlgRolCod[0];
			}
			Gx_mode = sMode153;
		}

		protected void ScanKeyEnd3T153( )
		{
			pr_default.close(43);
		}

		protected void AfterConfirm3T153( )
		{
		}

		protected void BeforeInsert3T153( )
		{
		}

		protected void BeforeUpdate3T153( )
		{
		}

		protected void BeforeDelete3T153( )
		{
		}

		protected void BeforeComplete3T153( )
		{
		}

		protected void BeforeValidate3T153( )
		{
		}

		protected void DisableAttributes3T153( )
		{
		}

		protected void send_integrity_lvl_hashes3T153( )
		{
		}

		/// <summary>
		/// GX_JID -31 snapshots the keys for level 154; 31 and 0 change nothing.
		/// </summary>
		protected void ZM3T154( short GX_JID )
		{
			if ( ( GX_JID == 31 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -31 )
			{
				Z243WFPrcId = A243WFPrcId;
				Z241WFTaskCod = A241WFTaskCod;
				Z644WFTaskClbRolCod = A644WFTaskClbRolCod;
			}
		}

		protected void standaloneNotModal3T154( )
		{
		}

		protected void standaloneModal3T154( )
		{
		}

		/// <summary>
		/// Cursor 44 looks up the level-154 row by its three keys; a hit sets RcdFound154 and
		/// snapshots the keys, and the cursor is closed before OnLoadActions3T154.
		/// </summary>
		protected void Load3T154( )
		{
			pr_default.execute(44, new Object[] {A243WFPrcId, A241WFTaskCod, A644WFTaskClbRolCod});
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound154 = 1;
				ZM3T154( -31) ;
			}
			pr_default.close(44);
			OnLoadActions3T154( ) ;
		}

		protected void OnLoadActions3T154( )
		{
		}

		protected void CheckExtendedTable3T154( )
		{
			Gx_BScreen = 1;
			standaloneModal3T154( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors3T154( )
		{
		}

		protected void enableDisable3T154( )
		{
		}

		/// <summary>
		/// Existence test through cursor 45 that only sets RcdFound154 to 1 or 0.
		/// </summary>
		protected void GetKey3T154( )
		{
			pr_default.execute(45, new Object[] {A243WFPrcId, A241WFTaskCod, A644WFTaskClbRolCod});
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound154 = 1;
			}
			else
			{
				RcdFound154 = 0;
			}
			pr_default.close(45);
		}

	}

}
