/*
 * Saves the child levels of a User business component: each attribute row of a user (UserAtt) and
 * each value row under a multi-valued attribute (UserAttMultiValue), plus helpers that reset the
 * User fields. Insert, update and delete for each level run a fixed chain of rule hooks and
 * checks, and each step runs only while AnyError is still 0. Cursors on pr_default read and write
 * rows, and every write marks its table as updated in the smart cache. The nested level walks the
 * Multivalue collection of the attribute at nGXsfl_145_idx, so that index must be set before
 * ProcessLevel05145 runs. Gx_mode is shared by all levels, so each level saves it before its own
 * work and restores it afterwards.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Cache;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace Jalnora.Security.API
{
	public partial class user_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Inserts one attribute row and then its multi-value children. If the concurrency check
		/// fails, the row is reloaded instead of written. EndLevel05145 runs whenever validation
		/// passed, and the extended-table cursors are closed on every path.
		/// </summary>
		protected void Insert05145()
		{
			this.BeforeValidate05145( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable05145( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM05145(0) snapshots the current values into the Z fields before the concurrency
				// check.
				this.ZM05145( 0) ;
				this.CheckOptimisticConcurrency05145( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm05145( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeInsert05145( ) ;
						if ( AnyError == 0 )
						{
							/* Using data store pr_default. */
							pr_default.execute(19, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n1123UserAttToken, A1123UserAttToken, n71UserAttVal, A71UserAttVal});
							// Status 1 from the insert cursor means a row with the same user GUID
							// and attribute id already exists.
							pr_default.close(19);
							dsDefault.SmartCacheProvider.SetUpdated("UserAtt");
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
								if ( AnyError == 0 )
								{
									// Children are written only after the parent row has been
									// inserted without error.
									this.ProcessLevel05145( ) ;
									if ( AnyError == 0 )
									{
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
					this.Load05145( ) ;
				}
				this.EndLevel05145( ) ;
			}
			this.CloseExtendedTableCursors05145( ) ;
		}

		/// <summary>
		/// Updates one attribute row. The update cursor takes the changed columns first and the key
		/// (user GUID, attribute id) last. Status 103 means the row is locked. On success, the
		/// multi-value children are processed and the row is read back by key.
		/// </summary>
		protected void Update05145( )
		{
			this.BeforeValidate05145( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable05145( ) ;
			}
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency05145( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm05145( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeUpdate05145( ) ;
						if ( AnyError == 0 )
						{
							/* Using data store pr_default. */
							pr_default.execute(20, new Object[] {A70UserAttIsMV, n1123UserAttToken, A1123UserAttToken, n71UserAttVal, A71UserAttVal, A286UserGUID, A68UserAttId});
							pr_default.close(20);
							dsDefault.SmartCacheProvider.SetUpdated("UserAtt");
							if ( (pr_default.getStatus(20) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserAtt"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							this.DeferredUpdate05145( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									this.ProcessLevel05145( ) ;
									if ( AnyError == 0 )
									{
										// Reloading by key refreshes the A and Z fields from the
										// stored row, so a later concurrency check compares
										// against current data.
										this.getByPrimaryKey05145( ) ;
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
				this.EndLevel05145( ) ;
			}
			this.CloseExtendedTableCursors05145( ) ;
		}

		protected void DeferredUpdate05145( )
		{
		}

		/// <summary>
		/// Deletes one attribute row. Its multi-value children are deleted first, scanned by user
		/// GUID and attribute id, and each child is read by key so its concurrency check has Z
		/// values to compare. Unlike insert and update, the extended-table check is skipped.
		/// </summary>
		protected void Delete05145( )
		{
			Gx_mode = "DLT";
			this.BeforeValidate05145( ) ;
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency05145( ) ;
			}
			if ( AnyError == 0 )
			{
				this.OnDeleteControls05145( ) ;
				this.AfterConfirm05145( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete05145( ) ;
					if ( AnyError == 0 )
					{
						/* Start of After( delete) rules */
						/* End of After( delete) rules */
						this.ScanKeyStart05146( ) ;
						// RcdFound146 drops to 0 when the child scan runs out of rows. If the
						// attribute has no children, the loop body never runs.
						while ( RcdFound146 != 0 )
						{
							this.getByPrimaryKey05146( ) ;
							this.Delete05146( ) ;
							this.ScanKeyNext05146( ) ;
						}
						this.ScanKeyEnd05146( ) ;
						if ( AnyError == 0 )
						{
							/* Using data store pr_default. */
							pr_default.execute(21, new Object[] {A286UserGUID, A68UserAttId});
							pr_default.close(21);
							dsDefault.SmartCacheProvider.SetUpdated("UserAtt");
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
			}
			// EndLevel05145 is forced to run in DLT mode so that it closes cursor 2. The mode held
			// before that call is then restored.
			sMode145 = Gx_mode;
			Gx_mode = "DLT";
			this.EndLevel05145( ) ;
			Gx_mode = sMode145;
		}

		protected void OnDeleteControls05145( )
		{
			standaloneModal05145( ) ;
		}

		/// <summary>
		/// Applies the Multivalue collection of the current attribute to the database in two
		/// passes. ReadRow05146 increments the index before it reads, so the items are visited as
		/// 1..Count. The first pass writes each row. The second pass runs only if the first raised
		/// no error, and it brings the collection in line with what is now stored.
		/// </summary>
		protected void ProcessNestedLevel05146( )
		{
			nGXsfl_146_idx = 0;
			while ( nGXsfl_146_idx < bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx).gxTpr_Multivalue.Count) 
			{
				this.ReadRow05146( ) ;
				// A row with a blank mode gets INS when RcdFound146 is 0 and UPD otherwise.
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound146 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// An INS row with nIsMod_146 still 0 is skipped, so untouched new lines are never
				// inserted.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_146 != 0 ) )
				{
					this.standaloneNotModal05146( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						this.Insert05146( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							this.Delete05146( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							this.Update05146( ) ;
						}
					}
				}
				// The key fields are written back into the item whatever mode it had, so the
				// second pass reads the keys that were actually used.
				this.KeyVarsToRow146( bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx).gxTpr_Multivalue.Item(nGXsfl_146_idx)) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch mode. */
				nGXsfl_146_idx = 0;
				while ( nGXsfl_146_idx < bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx).gxTpr_Multivalue.Count) 
				{
					this.ReadRow05146( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
					{
						if ( RcdFound146 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						// Removing an item shifts the later items down by one. The index is
						// stepped back so the next ReadRow lands on the same position. For
						// example, with Count 3, removing item 2 sets the index to 1; the next
						// read is at 2, which now holds the former item 3, and the loop ends
						// because Count is now 2.
						bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx).gxTpr_Multivalue.RemoveElement(nGXsfl_146_idx);
						nGXsfl_146_idx = (int)(nGXsfl_146_idx-1);
					}
					else
					{
						// Every row that remains is reloaded by key and copied back into the item
						// in UPD mode.
						Gx_mode = "UPD";
						this.getByPrimaryKey05146( ) ;
						this.VarsToRow146( bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx).gxTpr_Multivalue.Item(nGXsfl_146_idx)) ;
					}
				}
			}
			/* Start of After( level) rules */
			/* End of After( level) rules */
			/* Initialize fields for next item */
			this.InitAll05146( ) ;
			if ( AnyError != 0 )
			{
			}
			// The per-row flags are cleared so the next attribute's children start from a clean
			// state.
			nRcdExists_146 = 0;
			nIsMod_146 = 0;
			Gxremove146 = 0;
		}

		/// <summary>
		/// The nested level changes Gx_mode for each row, so the parent's mode is saved first and
		/// restored afterwards for the parent's own steps.
		/// </summary>
		protected void ProcessLevel05145( )
		{
			/* Save parent mode. */
			sMode145 = Gx_mode;
			this.ProcessNestedLevel05146( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode145;
		}

		/// <summary>
		/// Closes cursor 2 in every mode except INS. When an error has occurred, it also clears the
		/// pending redirect location and the user return code.
		/// </summary>
		protected void EndLevel05145( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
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
		/// Opens cursor 22 over all attribute rows of A286UserGUID and loads the first row into the
		/// A and n fields. Status 101 means no rows, and in that case RcdFound145 stays 0. Callers
		/// loop on RcdFound145 using ScanKeyNext05145 and finish with ScanKeyEnd05145.
		/// </summary>
		public void ScanKeyStart05145( )
		{
			/* Using cursor BC000524 */
			pr_default.execute(22, new Object[] {A286UserGUID});
			RcdFound145 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound145 = 1;
				A68UserAttId = BC000524_A68UserAttId[0];
				A70UserAttIsMV = BC000524_A70UserAttIsMV[0];
				A1123UserAttToken = BC000524_A1123UserAttToken[0];
				n1123UserAttToken = BC000524_n1123UserAttToken[0];
				A71UserAttVal = BC000524_A71UserAttVal[0];
				n71UserAttVal = BC000524_n71UserAttVal[0];
			}
		}
                

		/// <summary>
		/// RcdFound145 is cleared before the load, so it reads 0 once the cursor has passed the
		/// last row.
		/// </summary>
		protected void ScanKeyNext05145( )
		{
			pr_default.readNext(22);
			RcdFound145 = 0;
			this.ScanKeyLoad05145( ) ;
		}

		/// <summary>
		/// Copies the current cursor row, with Gx_mode set to DSP for the copy and restored
		/// afterwards.
		/// </summary>
		protected void ScanKeyLoad05145( )
		{
			sMode145 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound145 = 1;
				A68UserAttId = BC000524_A68UserAttId[0];
				A70UserAttIsMV = BC000524_A70UserAttIsMV[0];
				A1123UserAttToken = BC000524_A1123UserAttToken[0];
				n1123UserAttToken = BC000524_n1123UserAttToken[0];
				A71UserAttVal = BC000524_A71UserAttVal[0];
				n71UserAttVal = BC000524_n71UserAttVal[0];
			}
			Gx_mode = sMode145;
		}

		protected void ScanKeyEnd05145( )
		{
			pr_default.close(22);
		}

		protected void AfterConfirm05145( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert05145( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate05145( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete05145( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete05145( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate05145( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes05145( )
		{
		}

		/// <summary>
		/// Fills the Z (old value) fields that the concurrency check compares against. Codes 38 and
		/// 0 snapshot only the value. Code -38 also snapshots the three key fields; it is used
		/// after a fresh load from the database.
		/// </summary>
		protected void ZM05146( short GX_JID )
		{
			if ( ( GX_JID == 38 ) || ( GX_JID == 0 ) )
			{
				Z73UserAttMVVal = A73UserAttMVVal;
			}
			if ( GX_JID == -38 )
			{
				Z286UserGUID = A286UserGUID;
				Z68UserAttId = A68UserAttId;
				Z72UserAttMVId = A72UserAttMVId;
				Z73UserAttMVVal = A73UserAttMVVal;
			}
		}

		protected void standaloneNotModal05146( )
		{
		}

		protected void standaloneModal05146( )
		{
		}

		/// <summary>
		/// Loads the value of the multi-value row with the current three-part key. It sets
		/// RcdFound146 to 1 on a hit and leaves it unchanged on a miss. On a hit it refreshes the Z
		/// fields through ZM05146(-38).
		/// </summary>
		protected void Load05146( )
		{
			/* Using cursor BC000525 */
			pr_default.execute(23, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound146 = 1;
				A73UserAttMVVal = BC000525_A73UserAttMVVal[0];
				n73UserAttMVVal = BC000525_n73UserAttMVVal[0];
				ZM05146(-38) ;
			}
			pr_default.close(23);
			this.OnLoadActions05146( ) ;
		}

		protected void OnLoadActions05146( )
		{
		}

		/// <summary>
		/// Runs the modal standalone rules with Gx_BScreen set to 1, and resets it to 0 afterwards.
		/// </summary>
		protected void CheckExtendedTable05146( )
		{
			Gx_BScreen = 1;
			this.standaloneModal05146( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors05146( )
		{
		}

		protected void enableDisable05146( )
		{
		}

		/// <summary>
		/// Only tests whether the keyed row exists, setting RcdFound146 to 1 or 0. No field values
		/// are copied.
		/// </summary>
		protected void GetKey05146( )
		{
			/* Using cursor BC000526 */
			pr_default.execute(24, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound146 = 1;
			}
			else
			{
				RcdFound146 = 0;
			}
			pr_default.close(24);
		}

		/// <summary>
		/// Reads a multi-value row by user GUID, attribute id and multi-value id. On a hit,
		/// ZM05146(38) first keeps the previous value in Z73, then the row is copied in and
		/// reloaded, with DSP mode active during the reload. On a miss, the non-key fields are
		/// reset and RcdFound146 becomes 0.
		/// </summary>
		protected void getByPrimaryKey05146( )
		{
			/* Using cursor BC00053 */
			pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				this.ZM05146( 38) ;
				RcdFound146 = 1;
				this.InitializeNonKey05146( ) ;
				A72UserAttMVId = BC00053_A72UserAttMVId[0];
				A73UserAttMVVal = BC00053_A73UserAttMVVal[0];
				n73UserAttMVVal = BC00053_n73UserAttMVVal[0];
				Z286UserGUID = A286UserGUID;
				Z68UserAttId = A68UserAttId;
				Z72UserAttMVId = A72UserAttMVId;
				sMode146 = Gx_mode;
				Gx_mode = "DSP";
				this.standaloneModal05146( ) ;
				this.Load05146( ) ;
				Gx_mode = sMode146;
			}
			else
			{
				RcdFound146 = 0;
				this.InitializeNonKey05146( ) ;
				sMode146 = Gx_mode;
				Gx_mode = "DSP";
				this.standaloneModal05146( ) ;
				Gx_mode = sMode146;
			}
			// Attributes are disabled only when the mode is neither display nor delete.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
			{
				this.DisableAttributes05146( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs only outside insert mode. Cursor 0 rereads the stored row; status 103 reports a
		/// lock. A missing row (status 101), or a stored value different from Z73, reports that the
		/// row was changed. For example, Z73 "x" against a stored "y" adds RecordWasChanged and
		/// sets AnyError to 1. Cursor 0 stays open until EndLevel05146 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency05146( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC00052 */
				pr_default.execute(0, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserAttMultiValue"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z73UserAttMVVal, BC00052_A73UserAttMVVal[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"UserAttMultiValue"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Inserts one multi-value row through cursor 25. Status 1 means the key already exists. In
		/// insert mode the concurrency check does nothing, so the insert normally goes ahead once
		/// validation passes.
		/// </summary>
		protected void Insert05146( )
		{
			this.BeforeValidate05146( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable05146( ) ;
			}
			if ( AnyError == 0 )
			{
				this.ZM05146( 0) ;
				this.CheckOptimisticConcurrency05146( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm05146( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeInsert05146( ) ;
						if ( AnyError == 0 )
						{
							/* Using data store pr_default. */
							pr_default.execute(25, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
							pr_default.close(25);
							dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue");
							if ( (pr_default.getStatus(25) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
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
					this.Load05146( ) ;
				}
				this.EndLevel05146( ) ;
			}
			this.CloseExtendedTableCursors05146( ) ;
		}

		/// <summary>
		/// Updates the value of one multi-value row through cursor 26, which takes the value first
		/// and the three key fields last. Status 103 means the row is locked. On success, the row
		/// is read back by key.
		/// </summary>
		protected void Update05146( )
		{
			this.BeforeValidate05146( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable05146( ) ;
			}
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency05146( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm05146( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeUpdate05146( ) ;
						if ( AnyError == 0 )
						{
							/* Using data store pr_default. */
							pr_default.execute(26, new Object[] {n73UserAttMVVal, A73UserAttMVVal, A286UserGUID, A68UserAttId, A72UserAttMVId});
							pr_default.close(26);
							dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue");
							if ( (pr_default.getStatus(26) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"UserAttMultiValue"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							this.DeferredUpdate05146( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									this.getByPrimaryKey05146( ) ;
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
				this.EndLevel05146( ) ;
			}
			this.CloseExtendedTableCursors05146( ) ;
		}

		protected void DeferredUpdate05146( )
		{
		}

		/// <summary>
		/// Deletes one multi-value row by its three key fields through cursor 27, after the
		/// concurrency check. Delete05145 calls it for each child, with the key fields already
		/// loaded by getByPrimaryKey05146.
		/// </summary>
		protected void Delete05146( )
		{
			Gx_mode = "DLT";
			this.BeforeValidate05146( ) ;
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency05146( ) ;
			}
			if ( AnyError == 0 )
			{
				this.OnDeleteControls05146( ) ;
				this.AfterConfirm05146( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete05146( ) ;
					if ( AnyError == 0 )
					{
						/* Using data store pr_default. */
						pr_default.execute(27, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
						pr_default.close(27);
						dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue");
						/* Start of After( delete) rules */
						/* End of After( delete) rules */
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
			// As at the parent level, EndLevel05146 runs in DLT mode and the previous mode is
			// restored afterwards.
			sMode146 = Gx_mode;
			Gx_mode = "DLT";
			this.EndLevel05146( ) ;
			Gx_mode = sMode146;
		}

		protected void OnDeleteControls05146( )
		{
			standaloneModal05146( ) ;
		}

		/// <summary>
		/// Closes cursor 0, which CheckOptimisticConcurrency05146 opens only outside INS mode. On
		/// error, it clears the redirect location and the user return code.
		/// </summary>
		protected void EndLevel05146( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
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
		/// Opens cursor 28 over the multi-value rows of one attribute (user GUID plus attribute id)
		/// and loads the first row. Delete05145 iterates it while RcdFound146 is not 0.
		/// </summary>
		public void ScanKeyStart05146( )
		{
			/* Using cursor BC000530 */
			pr_default.execute(28, new Object[] {A286UserGUID, A68UserAttId});
			RcdFound146 = 0;
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound146 = 1;
				A72UserAttMVId = BC000530_A72UserAttMVId[0];
				A73UserAttMVVal = BC000530_A73UserAttMVVal[0];
				n73UserAttMVVal = BC000530_n73UserAttMVVal[0];
			}
		}

		protected void ScanKeyNext05146( )
		{
			pr_default.readNext(28);
			RcdFound146 = 0;
			this.ScanKeyLoad05146( ) ;
		}

		protected void ScanKeyLoad05146( )
		{
			sMode146 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound146 = 1;
				A72UserAttMVId = BC000530_A72UserAttMVId[0];
				A73UserAttMVVal = BC000530_A73UserAttMVVal[0];
				n73UserAttMVVal = BC000530_n73UserAttMVVal[0];
			}
			Gx_mode = sMode146;
		}

		protected void ScanKeyEnd05146( )
		{
			pr_default.close(28);
		}

		protected void AfterConfirm05146( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert05146( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate05146( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete05146( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete05146( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate05146( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes05146( )
		{
		}

		protected void send_integrity_lvl_hashes05146( )
		{
		}

		protected void send_integrity_lvl_hashes05145( )
		{
		}

		protected void send_integrity_lvl_hashes05142( )
		{
		}

		/// <summary>
		/// Copies the User-level fields into bcUser.
		/// </summary>
		protected void AddRow05142( )
		{
			VarsToRow142( bcUser) ;
		}

		protected void ReadRow05142( )
		{
			RowToVars142( bcUser, 1) ;
		}

		/// <summary>
		/// Builds a new attribute item from the current fields and adds it to bcUser. It is marked
		/// UPD with Modified 0, so it reads as an existing, unchanged row.
		/// </summary>
		protected void AddRow05145( )
		{
			SdtUser_Attribute obj145 ;
			obj145 = new SdtUser_Attribute(context);
			VarsToRow145( obj145) ;
			bcUser.gxTpr_Attribute.Add(obj145, 0);
			obj145.gxTpr_Mode = "UPD";
			obj145.gxTpr_Modified = 0;
		}

		/// <summary>
		/// The index is incremented before the read, so the first call reads item 1 when the index
		/// starts at 0.
		/// </summary>
		protected void ReadRow05145( )
		{
			nGXsfl_145_idx = (int)(nGXsfl_145_idx + 1);
			RowToVars145( bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx), 1) ;
		}

		/// <summary>
		/// Adds a multi-value item under the attribute at nGXsfl_145_idx, marked UPD and unmodified
		/// in the same way as AddRow05145.
		/// </summary>
		protected void AddRow05146( )
		{
			SdtUser_Attribute_MultiValue obj146 ;
			obj146 = new SdtUser_Attribute_MultiValue(context);
			VarsToRow146( obj146) ;
			bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx).gxTpr_Multivalue.Add(obj146, 0);
			obj146.gxTpr_Mode = "UPD";
			obj146.gxTpr_Modified = 0;
		}

		protected void ReadRow05146( )
		{
			nGXsfl_146_idx = (int)(nGXsfl_146_idx + 1);
			RowToVars146( bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx).gxTpr_Multivalue.Item(nGXsfl_146_idx), 1) ;
		}

		/// <summary>
		/// Resets every non-key User field to its default and every Z snapshot to empty. Nullable
		/// fields get their n flag set to false. AV27UserGUIDLoged and AV25Now are cleared first,
		/// so the creating user becomes an empty string and the creation and last-password-change
		/// dates become DateTime.MinValue. Gender defaults to "N", and UserDataReqComplete is the
		/// only flag that defaults to true.
		/// </summary>
		protected void InitializeNonKey05142( )
		{
			AV25Now = (DateTime)(DateTime.MinValue);
			AV27UserGUIDLoged = "";
			A40UserName = "";
			A943UserUpdUser = "";
			n943UserUpdUser = false;
			A724UserLogin = "";
			A437UserNameSpace = "";
			A358UserAutTypeName = "";
			A42UserExtId = "";
			n42UserExtId = false;
			A41UserEMail = "";
			A51UserPwd = "";
			A43UserFirstName = "";
			n43UserFirstName = false;
			A44UserLastName = "";
			n44UserLastName = false;
			A46UserBirthday = DateTime.MinValue;
			n46UserBirthday = false;
			A289UserPhoto = "";
			n289UserPhoto = false;
			A40000UserPhoto_GXI = "";
			n40000UserPhoto_GXI = false;
			A1036UserURLImage = "";
			n1036UserURLImage = false;
			A1037UserURLProf = "";
			n1037UserURLProf = false;
			A513UserPhone = "";
			n513UserPhone = false;
			A514UserAddress = "";
			n514UserAddress = false;
			A515UserAddress2 = "";
			n515UserAddress2 = false;
			A516UserCity = "";
			n516UserCity = false;
			A517UserState = "";
			n517UserState = false;
			A510CountryId = "";
			n510CountryId = false;
			A509UserPostCode = "";
			n509UserPostCode = false;
			A518UserLng = "";
			n518UserLng = false;
			A512UserTimeZone = "";
			n512UserTimeZone = false;
			A546UserBlkLastDate = DateTime.MinValue;
			n546UserBlkLastDate = false;
			A54UserActKey = "";
			n54UserActKey = false;
			A55UserActDate = DateTime.MinValue;
			n55UserActDate = false;
			A256UserRecPwdKey = "";
			n256UserRecPwdKey = false;
			A500UserRecPwdKeyExp = DateTime.MinValue;
			n500UserRecPwdKeyExp = false;
			A739UserDateLastAuth = DateTime.MinValue;
			n739UserDateLastAuth = false;
			A1042UserDataReqCompleteKey = "";
			n1042UserDataReqCompleteKey = false;
			A1102UserPwdEncryption = "";
			n1102UserPwdEncryption = false;
			A942UserUpdDate = DateTime.MinValue;
			n942UserUpdDate = false;
			A941UserCreUser = AV27UserGUIDLoged;
			n941UserCreUser = false;
			A45UserGender = "N";
			A50UserNotRcvInf = false;
			A59UserIsBlk = false;
			A53UserIsAct = false;
			A57UserNotChgPwd = false;
			A56UserChgPwdNexLog = false;
			A58UserPwdNevExp = false;
			A52UserDateLastChgPwd = AV25Now;
			n52UserDateLastChgPwd = false;
			A1041UserDataReqComplete = true;
			A1040UserIsDevice = false;
			A39UserIsDlt = false;
			A940UserCreDate = AV25Now;
			n940UserCreDate = false;
			// O59UserIsBlk keeps the initial blocked state, so a later change can be compared with
			// it.
			O59UserIsBlk = A59UserIsBlk;
			Z40UserName = "";
			Z941UserCreUser = "";
			Z943UserUpdUser = "";
			Z437UserNameSpace = "";
			Z358UserAutTypeName = "";
			Z42UserExtId = "";
			Z41UserEMail = "";
			Z51UserPwd = "";
			Z43UserFirstName = "";
			Z44UserLastName = "";
			Z46UserBirthday = DateTime.MinValue;
			Z45UserGender = "";
			Z1036UserURLImage = "";
			Z1037UserURLProf = "";
			Z513UserPhone = "";
			Z514UserAddress = "";
			Z515UserAddress2 = "";
			Z516UserCity = "";
			Z517UserState = "";
			Z509UserPostCode = "";
			Z518UserLng = "";
			Z512UserTimeZone = "";
			Z50UserNotRcvInf = false;
			Z59UserIsBlk = false;
			Z546UserBlkLastDate = DateTime.MinValue;
			Z53UserIsAct = false;
			Z54UserActKey = "";
			Z55UserActDate = DateTime.MinValue;
			Z57UserNotChgPwd = false;
			Z56UserChgPwdNexLog = false;
			Z58UserPwdNevExp = false;
			Z256UserRecPwdKey = "";
			Z500UserRecPwdKeyExp = DateTime.MinValue;
			Z52UserDateLastChgPwd = DateTime.MinValue;
			Z739UserDateLastAuth = DateTime.MinValue;
			Z1041UserDataReqComplete = false;
			Z1042UserDataReqCompleteKey = "";
			Z1040UserIsDevice = false;
			Z39UserIsDlt = false;
			Z1102UserPwdEncryption = "";
			Z940UserCreDate = DateTime.MinValue;
			Z942UserUpdDate = DateTime.MinValue;
			Z510CountryId = "";
		}

		/// <summary>
		/// A new user GUID is generated before the other fields are reset, so every fresh record
		/// starts with its own key.
		/// </summary>
		protected void InitAll05142( )
		{
			A286UserGUID = new gamgenerateguid(context).executeUdp( );
			this.InitializeNonKey05142( ) ;
		}

		/// <summary>
		/// Copies the insert-time defaults held in the i-prefixed fields into the matching User
		/// fields, and marks the nullable ones as not null.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A941UserCreUser = i941UserCreUser;
			n941UserCreUser = false;
			A1040UserIsDevice = i1040UserIsDevice;
			A1041UserDataReqComplete = i1041UserDataReqComplete;
			A53UserIsAct = i53UserIsAct;
			A50UserNotRcvInf = i50UserNotRcvInf;
			A940UserCreDate = i940UserCreDate;
			n940UserCreDate = false;
			A45UserGender = i45UserGender;
			A59UserIsBlk = i59UserIsBlk;
			A39UserIsDlt = i39UserIsDlt;
			A57UserNotChgPwd = i57UserNotChgPwd;
			A56UserChgPwdNexLog = i56UserChgPwdNexLog;
			A58UserPwdNevExp = i58UserPwdNevExp;
			A52UserDateLastChgPwd = i52UserDateLastChgPwd;
			n52UserDateLastChgPwd = false;
		}
	}
}
