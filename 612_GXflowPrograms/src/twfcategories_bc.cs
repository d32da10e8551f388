/*
 * Runs the silent (screen-less) transaction for a category record, keyed by WFCatId with a
 * description and a UID, and for its Level1 child rows, which link the category to processes by
 * WFPrcId. A caller binds an SdtTWFCategories through SetSDT and then calls Load or LoadKey, Save,
 * Insert, Update, InsertOrUpdate or Check. Each of these copies the bound object into the A*
 * working fields with RowToVars175, runs the validation and write chain chosen by Gx_mode, and
 * copies the results back with VarsToRow175. The steps share state through fields: AnyError stops
 * every later step once set, Z* fields keep the values as last read for concurrency checks, and
 * the caller's message list is swapped for a private one for the length of each call.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GxClasses.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Implements IGxSilentTrn, so nothing is shown to a user: all outcomes are reported through
	/// AnyError, Errors() and the private message list LclMsgLst.
	/// </summary>
	public class twfcategories_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor that creates its own context, so IsMain is true and cleanup
		/// closes that context's connections. The data store named by GXflowDataStore becomes the
		/// default store.
		/// </summary>
		public twfcategories_bc( )
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public twfcategories_bc(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		/// <summary>
		/// Cached in a static field, so the config key is read only on the first access in the
		/// process. A missing key falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		
		/// <summary>
		/// Same caching as GXflowDataStore. A missing key gives an empty schema.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Example: a schema of "wf" yields "wf.", while an empty schema yields an empty prefix so
		/// names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Fills the bound object with insert defaults. It reads the object's current values,
		/// clears only the non-key fields, writes them back and leaves the working mode at INS, so
		/// any key already in the object is kept.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow4B175( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey4B175( ) ;
			standaloneModal( ) ;
			AddRow4B175( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Posts the end message and resets state after a write. trnEnded is set only by
		/// EndLevel4B175 when AnyError is 0, so this branch runs only after a write that succeeded.
		/// After an insert, the mode becomes UPD (also in the bound object, through SetMode) and
		/// Z837WFCatId takes the new key, so the next Save on the same object takes the update path
		/// instead of inserting again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z837WFCatId = A837WFCatId;
					SetMode( "UPD") ;
				}
			}
			// Cleared on every call, so a success text is posted at most once.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation without writes. It checks the parent row for the current mode and then every
		/// child row. Gx_mode is saved beforehand because CONFIRM_4B176 rewrites it for each child
		/// row.
		/// </summary>
		protected void CONFIRM_4B0( )
		{
			BeforeValidate4B175( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls4B175( ) ;
				}
				else
				{
					CheckExtendedTable4B175( ) ;
					if (AnyError == 0)
					{
					}
					CloseExtendedTableCursors4B175( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				sMode175 = Gx_mode;
				CONFIRM_4B176( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode175;
				}
				Gx_mode = sMode175;
			}
		}

		/// <summary>
		/// Walks the Level1 collection with 1-based positions: the index starts at 0 and
		/// ReadRow4B176 increments it before reading, so with 2 items it reads items 1 and 2 and
		/// stops once the index equals Count. An item with an empty mode gets INS or UPD from
		/// RcdFound176 as it stands.
		/// </summary>
		protected void CONFIRM_4B176( )
		{
			nGXsfl_176_idx = 0;
			while ( nGXsfl_176_idx < bcTWFCategories.gxTpr_Level1.Count )
			{
				ReadRow4B176( ) ;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound176 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// New rows whose Modified flag is 0 are skipped, so blank added rows are neither
				// validated nor written.
				if ( ! ( IsIns( ) && ( nIsMod_176 == 0 ) ) )
				{
					GetKey4B176( ) ;
					// A new row whose key pair already exists is rejected as DuplicatePrimaryKey.
					// A non-new row that no longer exists is reported as deleted, unless it is
					// being deleted anyway.
					if ( IsIns( ) && ( ! IsDlt( ) ) )
					{
						if ( RcdFound176 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate4B176( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable4B176( ) ;
								if (AnyError == 0)
								{
									ZM4B176( 3) ;
								}
								CloseExtendedTableCursors4B176( ) ;
								if (AnyError == 0)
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
						if ( RcdFound176 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey4B176( ) ;
								Load4B176( ) ;
								BeforeValidate4B176( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls4B176( ) ;
								}
							}
							else
							{
								if ( nIsMod_176 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate4B176( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable4B176( ) ;
										if (AnyError == 0)
										{
											ZM4B176( 3) ;
										}
										CloseExtendedTableCursors4B176( ) ;
										if (AnyError == 0)
										{
										}
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the mode, values and Modified flag back into the same item, so the
					// caller sees what validation set.
					VarsToRow176( (SdtTWFCategories_Level1)bcTWFCategories.gxTpr_Level1.Item(nGXsfl_176_idx)) ;
				}
			}
		}

		/// <summary>
		/// Copies A* values into the Z* snapshot. JID 0 or 1 copies the non-key fields; -1 also
		/// copies the key. The snapshot is what CheckOptimisticConcurrency4B175 compares against
		/// the stored row.
		/// </summary>
		protected void ZM4B175( short GX_JID )
		{
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				Z838WFCatDsc = A838WFCatDsc;
				Z839WFCatUID = A839WFCatUID;
			}
			if ( GX_JID == -1 )
			{
				Z837WFCatId = A837WFCatId;
				Z838WFCatDsc = A838WFCatDsc;
				Z839WFCatUID = A839WFCatUID;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Loads the non-key fields for A837WFCatId through cursor 5, whose result buffers are the
		/// BC004B7 arrays wired in initialize. On a hit it snapshots all fields with ZM4B175(-1).
		/// On a miss the A* fields keep their earlier values.
		/// </summary>
		protected void Load4B175( )
		{
			/* Using cursor BC004B7 */
			pr_default.execute(5, new Object[] {A837WFCatId});
			// The code treats status 101 as "no row returned", here and at every other cursor.
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound175 = 1;
				A838WFCatDsc = BC004B7_A838WFCatDsc[0];
				A839WFCatUID = BC004B7_A839WFCatUID[0];
				ZM4B175( -1) ;
			}
			pr_default.close(5);
			OnLoadActions4B175( ) ;
		}

		protected void OnLoadActions4B175( )
		{
		}

		protected void CheckExtendedTable4B175( )
		{
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors4B175( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence check only: sets RcdFound175 to 1 or 0 and loads no fields.
		/// </summary>
		protected void GetKey4B175( )
		{
			/* Using cursor BC004B8 */
			pr_default.execute(6, new Object[] {A837WFCatId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound175 = 1;
			}
			else
			{
				RcdFound175 = 0;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Loads the full parent row by key. The mode is held at DSP around standaloneModal and
		/// Load4B175 and then restored, so the caller keeps its mode. On a miss the non-key fields
		/// are cleared and RcdFound175 is 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC004B6 */
			pr_default.execute(4, new Object[] {A837WFCatId});
			if ( (pr_default.getStatus(4) != 101) )
			{
				ZM4B175( 1) ;
				RcdFound175 = 1;
				A837WFCatId = BC004B6_A837WFCatId[0];
				A838WFCatDsc = BC004B6_A838WFCatDsc[0];
				A839WFCatUID = BC004B6_A839WFCatUID[0];
				Z837WFCatId = A837WFCatId;
				sMode175 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load4B175( ) ;
				if (AnyError == 1)
				{
					RcdFound175 = 0;
					InitializeNonKey4B175( ) ;
				}
				Gx_mode = sMode175;
			}
			else
			{
				RcdFound175 = 0;
				InitializeNonKey4B175( ) ;
				sMode175 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode175;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Chooses INS or UPD by whether the key exists, then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4B175( ) ;
			if ( RcdFound175 == 0 )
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
		/// The insert, update and delete checks share one path, because CONFIRM_4B0 branches on
		/// Gx_mode itself.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_4B0( ) ;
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
		/// Skipped in INS mode. Otherwise it re-reads the stored row with cursor 3. Status 103 is
		/// reported as a locked record; a missing row, or a description or UID that differs from
		/// the Z snapshot, is reported as changed. Example: the description was loaded as "A" and
		/// another writer has since stored "B"; StrCmp differs and the write stops with
		/// RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency4B175( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC004B5 */
				pr_default.execute(3, new Object[] {A837WFCatId});
				if ( (pr_default.getStatus(3) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFCategories"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z838WFCatDsc, BC004B5_A838WFCatDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z839WFCatUID, BC004B5_A839WFCatUID[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFCategories"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Runs the steps in order: validation, the Z snapshot, the concurrency check, the rules,
		/// the write with cursor 7 (id, description, UID), and then the child rows. Each step runs
		/// only while AnyError is 0. A status of 1 after the write is reported as
		/// DuplicatePrimaryKey, and InsertOrUpdate relies on that code to fall back to an update.
		/// </summary>
		protected void Insert4B175( )
		{
			BeforeValidate4B175( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4B175( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM4B175( 0) ;
				CheckOptimisticConcurrency4B175( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4B175( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4B175( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(7, new Object[] {A837WFCatId, A838WFCatDsc, A839WFCatUID});
							pr_default.close(7);
							// Called before the status is checked, so the cache is marked for
							// every attempted write.
							pr_default.SmartCacheProvider.SetUpdated("WFCategories");
							if ( (pr_default.getStatus(7) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Child rows are written only after the parent write has
									// passed.
									ProcessLevel4B175( ) ;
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
					// After a concurrency failure, the stored values are reloaded into the working
					// fields.
					Load4B175( ) ;
				}
				EndLevel4B175( ) ;
			}
			CloseExtendedTableCursors4B175( ) ;
		}

		/// <summary>
		/// Same chain as Insert4B175, but it writes with cursor 8 (description, UID, then key).
		/// After the child rows are processed it re-reads the row with getByPrimaryKey, so the
		/// bound object reflects what is stored.
		/// </summary>
		protected void Update4B175( )
		{
			BeforeValidate4B175( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4B175( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4B175( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4B175( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4B175( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(8, new Object[] {A838WFCatDsc, A839WFCatUID, A837WFCatId});
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("WFCategories");
							// Status 103 after the write is reported as a locked record.
							if ( (pr_default.getStatus(8) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFCategories"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate4B175( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel4B175( ) ;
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
				EndLevel4B175( ) ;
			}
			CloseExtendedTableCursors4B175( ) ;
		}

		protected void DeferredUpdate4B175( )
		{
		}

		/// <summary>
		/// Deletes the children before the parent. ScanKeyStart4B176 opens a scan over every
		/// process link of A837WFCatId, and each link is loaded and removed with Delete4B176 before
		/// cursor 9 runs for the parent. Example: a category linked to processes 7 and 9 issues two
		/// child deletes and then one parent delete. The mode is forced to DLT for EndLevel4B175
		/// and restored afterwards.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate4B175( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4B175( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls4B175( ) ;
				AfterConfirm4B175( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4B175( ) ;
					if ( AnyError == 0 )
					{
						ScanKeyStart4B176();
						while ( RcdFound176 != 0 )
						{
							getByPrimaryKey4B176( ) ;
							Delete4B176( ) ;
							ScanKeyNext4B176();
						}
						ScanKeyEnd4B176( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(9, new Object[] {A837WFCatId});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("WFCategories");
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
			sMode175 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel4B175( ) ;
			Gx_mode = sMode175;
		}

		protected void OnDeleteControls4B175( )
		{
			standaloneModal( ) ;
			/* No delete mode formulas found. */
		}

		/// <summary>
		/// The first pass applies each changed Level1 row by its mode: insert, delete or update.
		/// Only if nothing failed does a second pass remove deleted items from the collection and
		/// reload the others in UPD mode. Example: with items [A (DLT), B (UPD)], A at position 1
		/// is removed and the index drops back to 0, so the next ReadRow4B176 reads B, which is now
		/// at position 1.
		/// </summary>
		protected void ProcessNestedLevel4B176( )
		{
			nGXsfl_176_idx = 0;
			while ( nGXsfl_176_idx < bcTWFCategories.gxTpr_Level1.Count )
			{
				ReadRow4B176( ) ;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound176 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_176 == 0 ) ) )
				{
					standaloneNotModal4B176( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert4B176( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete4B176( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update4B176( ) ;
						}
					}
				}
				// Only the key is written back in the first pass. Full values are refreshed in the
				// second pass.
				KeyVarsToRow176( (SdtTWFCategories_Level1)bcTWFCategories.gxTpr_Level1.Item(nGXsfl_176_idx)) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_176_idx = 0;
				while ( nGXsfl_176_idx < bcTWFCategories.gxTpr_Level1.Count )
				{
					ReadRow4B176( ) ;
					if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound176 == 0 )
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
						bcTWFCategories.gxTpr_Level1.RemoveElement(nGXsfl_176_idx);
						nGXsfl_176_idx = (int)(nGXsfl_176_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey4B176( ) ;
						VarsToRow176( (SdtTWFCategories_Level1)bcTWFCategories.gxTpr_Level1.Item(nGXsfl_176_idx)) ;
					}
				}
			}
			// Resets the child working fields and flags so the next parent operation starts clean.
			InitAll4B176( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_176 = 0;
			nIsMod_176 = 0;
		}

		/// <summary>
		/// Keeps the parent mode aside while the child rows overwrite Gx_mode, then restores it.
		/// </summary>
		protected void ProcessLevel4B175( )
		{
			sMode175 = Gx_mode;
			ProcessNestedLevel4B176( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode175;
		}

		/// <summary>
		/// Closes the concurrency cursor, which is opened only outside INS mode, and runs the
		/// completion rules. On success it sets trnEnded so AfterTrn posts its message; on failure
		/// it clears context.wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel4B175( )
		{
			if ( ! ( IsIns( ) ) )
			{
				pr_default.close(3);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete4B175( ) ;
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
		/// Opens cursor 10 for A837WFCatId and loads the first row, if any. The cursor stays open
		/// for ScanKeyNext4B175 until ScanKeyEnd4B175 closes it.
		/// </summary>
		public void ScanKeyStart4B175( )
		{
			/* Using cursor BC004B12 */
			pr_default.execute(10, new Object[] {A837WFCatId});
			RcdFound175 = 0;
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound175 = 1;
				A837WFCatId = BC004B12_A837WFCatId[0];
				A838WFCatDsc = BC004B12_A838WFCatDsc[0];
				A839WFCatUID = BC004B12_A839WFCatUID[0];
			}
		}

		/// <summary>
		/// RcdFound175 is reset before loading, so a loop over the scan ends when readNext yields
		/// no row.
		/// </summary>
		protected void ScanKeyNext4B175( )
		{
			pr_default.readNext(10);
			RcdFound175 = 0;
			ScanKeyLoad4B175( ) ;
		}

		protected void ScanKeyLoad4B175( )
		{
			sMode175 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound175 = 1;
				A837WFCatId = BC004B12_A837WFCatId[0];
				A838WFCatDsc = BC004B12_A838WFCatDsc[0];
				A839WFCatUID = BC004B12_A839WFCatUID[0];
			}
			Gx_mode = sMode175;
		}

		protected void ScanKeyEnd4B175( )
		{
			pr_default.close(10);
		}

		/// <summary>
		/// Empty rule hooks, each called at a fixed point in the insert, update and delete chains.
		/// </summary>
		protected void AfterConfirm4B175( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert4B175( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4B175( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4B175( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4B175( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4B175( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes4B175( )
		{
		}

		/// <summary>
		/// Snapshot for child rows. JID 0 or 3 copies the process name, -2 copies both keys and the
		/// name, and 2 copies nothing.
		/// </summary>
		protected void ZM4B176( short GX_JID )
		{
			if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				Z239WFPrcName = A239WFPrcName;
			}
			if ( GX_JID == -2 )
			{
				Z837WFCatId = A837WFCatId;
				Z243WFPrcId = A243WFPrcId;
				Z239WFPrcName = A239WFPrcName;
			}
		}

		protected void standaloneNotModal4B176( )
		{
		}

		protected void standaloneModal4B176( )
		{
		}

		/// <summary>
		/// Loads the process name for the current category and process pair through cursor 11.
		/// </summary>
		protected void Load4B176( )
		{
			/* Using cursor BC004B13 */
			pr_default.execute(11, new Object[] {A837WFCatId, A243WFPrcId});
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound176 = 1;
				A239WFPrcName = BC004B13_A239WFPrcName[0];
				ZM4B176( -2) ;
			}
			pr_default.close(11);
			OnLoadActions4B176( ) ;
		}

		protected void OnLoadActions4B176( )
		{
		}

		/// <summary>
		/// Foreign-key check: cursor 2 looks up A243WFPrcId, and a miss adds a ForeignKeyNotFound
		/// message tied to the field WFPRCID. The process name is then copied from the lookup
		/// buffer.
		/// </summary>
		protected void CheckExtendedTable4B176( )
		{
			Gx_BScreen = 1;
			standaloneModal4B176( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC004B4 */
			pr_default.execute(2, new Object[] {A243WFPrcId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFProcess", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPRCID");
				AnyError = 1;
			}
			A239WFPrcName = BC004B4_A239WFPrcName[0];
			pr_default.close(2);
		}

		protected void CloseExtendedTableCursors4B176( )
		{
			pr_default.close(2);
		}

		protected void enableDisable4B176( )
		{
		}

		/// <summary>
		/// Existence check for the link row by both keys.
		/// </summary>
		protected void GetKey4B176( )
		{
			/* Using cursor BC004B14 */
			pr_default.execute(12, new Object[] {A837WFCatId, A243WFPrcId});
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound176 = 1;
			}
			else
			{
				RcdFound176 = 0;
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Loads the link row by both keys with the mode held at DSP during the load. Attributes
		/// are then disabled when the caller's mode is display or delete.
		/// </summary>
		protected void getByPrimaryKey4B176( )
		{
			/* Using cursor BC004B3 */
			pr_default.execute(1, new Object[] {A837WFCatId, A243WFPrcId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM4B176( 2) ;
				RcdFound176 = 1;
				InitializeNonKey4B176( ) ;
				A243WFPrcId = BC004B3_A243WFPrcId[0];
				Z837WFCatId = A837WFCatId;
				Z243WFPrcId = A243WFPrcId;
				sMode176 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal4B176( ) ;
				Load4B176( ) ;
				Gx_mode = sMode176;
			}
			else
			{
				RcdFound176 = 0;
				InitializeNonKey4B176( ) ;
				sMode176 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal4B176( ) ;
				Gx_mode = sMode176;
			}
			if (IsDsp() || IsDlt())
			{
				DisableAttributes4B176( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Unlike the parent check, this tests only lock status and existence; no fields beyond the
		/// key pair are compared.
		/// </summary>
		protected void CheckOptimisticConcurrency4B176( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC004B2 */
				pr_default.execute(0, new Object[] {A837WFCatId, A243WFPrcId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFCategProc"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFCategProc"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Same step order as the parent insert, writing both keys with cursor 13. Status 1 is
		/// reported as DuplicatePrimaryKey.
		/// </summary>
		protected void Insert4B176( )
		{
			BeforeValidate4B176( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4B176( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM4B176( 0) ;
				CheckOptimisticConcurrency4B176( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4B176( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4B176( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(13, new Object[] {A837WFCatId, A243WFPrcId});
							pr_default.close(13);
							pr_default.SmartCacheProvider.SetUpdated("WFCategProc");
							if ( (pr_default.getStatus(13) == 1) )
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
					Load4B176( ) ;
				}
				EndLevel4B176( ) ;
			}
			CloseExtendedTableCursors4B176( ) ;
		}

		/// <summary>
		/// No write statement runs here. After validation and the rules, the row is re-read by key,
		/// so updating a link row amounts to revalidating its process reference.
		/// </summary>
		protected void Update4B176( )
		{
			BeforeValidate4B176( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4B176( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4B176( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4B176( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4B176( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate4B176( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey4B176( ) ;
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
				EndLevel4B176( ) ;
			}
			CloseExtendedTableCursors4B176( ) ;
		}

		protected void DeferredUpdate4B176( )
		{
		}

		/// <summary>
		/// Deletes one link row with cursor 14 after the concurrency check. Gx_mode is forced to
		/// DLT for EndLevel4B176 and then restored.
		/// </summary>
		protected void Delete4B176( )
		{
			Gx_mode = "DLT";
			BeforeValidate4B176( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4B176( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls4B176( ) ;
				AfterConfirm4B176( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4B176( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(14, new Object[] {A837WFCatId, A243WFPrcId});
						pr_default.close(14);
						pr_default.SmartCacheProvider.SetUpdated("WFCategProc");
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
			sMode176 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel4B176( ) ;
			Gx_mode = sMode176;
		}

		/// <summary>
		/// Refreshes the process name through cursor 15 before the delete.
		/// </summary>
		protected void OnDeleteControls4B176( )
		{
			standaloneModal4B176( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC004B17 */
				pr_default.execute(15, new Object[] {A243WFPrcId});
				A239WFPrcName = BC004B17_A239WFPrcName[0];
				pr_default.close(15);
			}
		}

		/// <summary>
		/// Closes cursor 0 only outside INS mode, matching when CheckOptimisticConcurrency4B176
		/// opens it.
		/// </summary>
		protected void EndLevel4B176( )
		{
			if ( ! ( IsIns( ) ) )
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
		/// Scans every link row of A837WFCatId through cursor 16 and loads the process name and id
		/// of the first row.
		/// </summary>
		public void ScanKeyStart4B176( )
		{
			/* Using cursor BC004B18 */
			pr_default.execute(16, new Object[] {A837WFCatId});
			RcdFound176 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound176 = 1;
				A239WFPrcName = BC004B18_A239WFPrcName[0];
				A243WFPrcId = BC004B18_A243WFPrcId[0];
			}
		}

		protected void ScanKeyNext4B176( )
		{
			/* Scan next routine */
			pr_default.readNext(16);
			RcdFound176 = 0;
			ScanKeyLoad4B176( ) ;
		}

		protected void ScanKeyLoad4B176( )
		{
			sMode176 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound176 = 1;
				A239WFPrcName = BC004B18_A239WFPrcName[0];
				A243WFPrcId = BC004B18_A243WFPrcId[0];
			}
			Gx_mode = sMode176;
		}

		protected void ScanKeyEnd4B176( )
		{
			pr_default.close(16);
		}

		protected void AfterConfirm4B176( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert4B176( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4B176( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4B176( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4B176( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4B176( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes4B176( )
		{
		}

		protected void send_integrity_lvl_hashes4B176( )
		{
		}

		protected void send_integrity_lvl_hashes4B175( )
		{
		}

		protected void AddRow4B175( )
		{
			VarsToRow175( bcTWFCategories) ;
		}

		protected void ReadRow4B175( )
		{
			RowToVars175( bcTWFCategories, 1) ;
		}

		/// <summary>
		/// Builds a new Level1 item from the working fields, appends it to the bound collection,
		/// and marks it as an unmodified UPD row, which is the state freshly loaded rows start in.
		/// </summary>
		protected void AddRow4B176( )
		{
			SdtTWFCategories_Level1 obj176 ;
			obj176 = new SdtTWFCategories_Level1(context);
			VarsToRow176( obj176) ;
			bcTWFCategories.gxTpr_Level1.Add(obj176, 0);
			obj176.gxTpr_Mode = "UPD";
			obj176.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances the shared index before reading, which is what makes the loops above 1-based.
		/// </summary>
		protected void ReadRow4B176( )
		{
			nGXsfl_176_idx = (int)(nGXsfl_176_idx+1);
			RowToVars176( (SdtTWFCategories_Level1)bcTWFCategories.gxTpr_Level1.Item(nGXsfl_176_idx), 1) ;
		}

		/// <summary>
		/// Clears both the working and the snapshot non-key fields, so no values from an earlier
		/// row carry over.
		/// </summary>
		protected void InitializeNonKey4B175( )
		{
			A838WFCatDsc = "";
			A839WFCatUID = "";
			Z838WFCatDsc = "";
			Z839WFCatUID = "";
		}

		protected void InitAll4B175( )
		{
			A837WFCatId = "";
			InitializeNonKey4B175( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void InitializeNonKey4B176( )
		{
			A239WFPrcName = "";
		}

		protected void InitAll4B176( )
		{
			A243WFPrcId = 0;
			InitializeNonKey4B176( ) ;
		}

		protected void StandaloneModalInsert4B176( )
		{
		}

		/// <summary>
		/// The mode tests compare Gx_mode through StringUtil.StrCmp against the fixed codes INS,
		/// DLT, UPD and DSP.
		/// </summary>
		protected bool IsIns( )
		{
			return ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? true : false) ;
		}

		/// <summary>
		/// Copies the working fields, their Z snapshots and the mode into the bound object.
		/// </summary>
		public void VarsToRow175( SdtTWFCategories obj175 )
		{
			obj175.gxTpr_Mode = Gx_mode;
			obj175.gxTpr_Wfcatdsc = A838WFCatDsc;
			obj175.gxTpr_Wfcatuid = A839WFCatUID;
			obj175.gxTpr_Wfcatid = A837WFCatId;
			obj175.gxTpr_Wfcatid_Z = Z837WFCatId;
			obj175.gxTpr_Wfcatdsc_Z = Z838WFCatDsc;
			obj175.gxTpr_Wfcatuid_Z = Z839WFCatUID;
			obj175.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow175( SdtTWFCategories obj175 )
		{
			obj175.gxTpr_Wfcatid = A837WFCatId;
		}

		/// <summary>
		/// Reverse of VarsToRow175; forceLoad is not read here.
		/// </summary>
		public void RowToVars175( SdtTWFCategories obj175 ,
									int forceLoad )
		{
			Gx_mode = obj175.gxTpr_Mode;
			A838WFCatDsc = obj175.gxTpr_Wfcatdsc;
			A839WFCatUID = obj175.gxTpr_Wfcatuid;
			A837WFCatId = obj175.gxTpr_Wfcatid;
			Z837WFCatId = obj175.gxTpr_Wfcatid_Z;
			Z838WFCatDsc = obj175.gxTpr_Wfcatdsc_Z;
			Z839WFCatUID = obj175.gxTpr_Wfcatuid_Z;
			Gx_mode = obj175.gxTpr_Mode;
		}

		/// <summary>
		/// Also copies nIsMod_176 into Modified, which carries the change flag between calls.
		/// </summary>
		public void VarsToRow176( SdtTWFCategories_Level1 obj176 )
		{
			obj176.gxTpr_Mode = Gx_mode;
			obj176.gxTpr_Wfprcname = A239WFPrcName;
			obj176.gxTpr_Wfprcid = A243WFPrcId;
			obj176.gxTpr_Wfprcid_Z = Z243WFPrcId;
			obj176.gxTpr_Wfprcname_Z = Z239WFPrcName;
			obj176.gxTpr_Modified = nIsMod_176;
		}

		public void KeyVarsToRow176( SdtTWFCategories_Level1 obj176 )
		{
			obj176.gxTpr_Wfprcid = A243WFPrcId;
		}

		public void RowToVars176( SdtTWFCategories_Level1 obj176 ,
									int forceLoad )
		{
			Gx_mode = obj176.gxTpr_Mode;
			A239WFPrcName = obj176.gxTpr_Wfprcname;
			A243WFPrcId = obj176.gxTpr_Wfprcid;
			Z243WFPrcId = obj176.gxTpr_Wfprcid_Z;
			Z239WFPrcName = obj176.gxTpr_Wfprcname_Z;
			nIsMod_176 = obj176.gxTpr_Modified;
		}

		/// <summary>
		/// Loads the category whose key is given in obj[0] into the bound object, then rebuilds its
		/// Level1 collection from the stored links. The mode becomes UPD when the key exists and
		/// INS otherwise, and a missing key is also reported as PrimaryKeyNotFound. Messages
		/// collect in LclMsgLst, and the caller's list is put back at the end.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A837WFCatId = (string)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey4B175( ) ;
			ScanKeyStart4B175( ) ;
			if ( RcdFound175 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z837WFCatId = A837WFCatId;
			}
			ZM4B175(-1) ;
			OnLoadActions4B175( ) ;
			AddRow4B175( ) ;
			// The collection is cleared before reloading so no earlier items remain. Children are
			// read only when the parent was found.
			bcTWFCategories.gxTpr_Level1.ClearCollection();
			if ( RcdFound175 == 1 )
			{
				ScanKeyStart4B176( ) ;
				// Starts at 1 to match the collection's 1-based positions.
				nGXsfl_176_idx = 1;
				while ( RcdFound176 != 0 )
				{
					Z837WFCatId = A837WFCatId;
					Z243WFPrcId = A243WFPrcId;
					ZM4B176(-2) ;
					OnLoadActions4B176( ) ;
					nRcdExists_176 = 1;
					nIsMod_176 = 0;
					AddRow4B176( ) ;
					nGXsfl_176_idx = (int)(nGXsfl_176_idx+1);
					ScanKeyNext4B176( ) ;
				}
				ScanKeyEnd4B176( ) ;
			}
			ScanKeyEnd4B175( ) ;
			if ( RcdFound175 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, but takes the key from the bound object itself.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars175( bcTWFCategories, 0) ;
			ScanKeyStart4B175( ) ;
			if ( RcdFound175 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z837WFCatId = A837WFCatId;
			}
			ZM4B175(-1) ;
			OnLoadActions4B175( ) ;
			AddRow4B175( ) ;
			bcTWFCategories.gxTpr_Level1.ClearCollection();
			if ( RcdFound175 == 1 )
			{
				ScanKeyStart4B176( ) ;
				nGXsfl_176_idx = 1;
				while ( RcdFound176 != 0 )
				{
					Z837WFCatId = A837WFCatId;
					Z243WFPrcId = A243WFPrcId;
					ZM4B176(-2) ;
					OnLoadActions4B176( ) ;
					nRcdExists_176 = 1;
					nIsMod_176 = 0;
					AddRow4B176( ) ;
					nGXsfl_176_idx = (int)(nGXsfl_176_idx+1);
					ScanKeyNext4B176( ) ;
				}
				ScanKeyEnd4B176( ) ;
			}
			ScanKeyEnd4B175( ) ;
			if ( RcdFound175 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from the mode and the key state. Example: mode UPD, row found and
		/// A837WFCatId equal to Z837WFCatId gives Update4B175; the same case with a different key
		/// rejects the change and puts the old key back. When no row is found, DLT is rejected.
		/// With a changed key, UPD is rejected and any other mode inserts; with an unchanged key,
		/// UPD is reported as a deleted record and any other mode inserts.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey4B175( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert4B175( ) ;
			}
			else
			{
				if ( RcdFound175 == 1 )
				{
					if ( StringUtil.StrCmp(A837WFCatId, Z837WFCatId) != 0 )
					{
						A837WFCatId = Z837WFCatId;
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
						Update4B175( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( StringUtil.StrCmp(A837WFCatId, Z837WFCatId) != 0 )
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
							Insert4B175( ) ;
						}
					}
					else
					{
						if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert4B175( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Runs SaveImpl on the bound object and writes the results, including the new mode, back
		/// to it.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars175( bcTWFCategories, 1) ;
			SaveImpl( ) ;
			VarsToRow175( bcTWFCategories) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever the bound object's mode is, and returns true when no error was
		/// recorded.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars175( bcTWFCategories, 1) ;
			Gx_mode = "INS";
			Insert4B175( ) ;
			AfterTrn( ) ;
			VarsToRow175( bcTWFCategories) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode it saves directly. Otherwise it loads a fresh copy by key in a separate
		/// transaction object, applies only the changed fields of the bound object with
		/// UpdateDirties, saves that copy and copies it back into the bound object.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow175( bcTWFCategories) ;
			}
			else
			{
				SdtTWFCategories obj175 ;
				obj175 = new SdtTWFCategories(context);
				IGxSilentTrn newTrn = obj175.getTransaction();
				obj175.Load( A837WFCatId) ;
				if ( newTrn.Errors() == 0 )
				{
					obj175.UpdateDirties(bcTWFCategories);
					obj175.Save();
					((GeneXus.Utils.GxUserType)(bcTWFCategories)).Copy((GeneXus.Utils.GxUserType)(obj175));
				}
				// The other transaction's messages and error state replace this one's, so the
				// caller sees the outcome of the save that actually ran.
				LclMsgLst = newTrn.GetMessages();
				AnyError = (short)(newTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( newTrn.Errors() == 0 )
				{
					Gx_mode = newTrn.GetMode();
					AfterTrn( );
				}
			}
		}

		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars175( bcTWFCategories, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. When the message code read by getItemValue(1) is
		/// DuplicatePrimaryKey, the messages are cleared and an update runs instead. Any other
		/// error keeps the insert's messages and writes the state back without calling AfterTrn.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars175( bcTWFCategories, 1) ;
			Gx_mode = "INS";
			Insert4B175( ) ;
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
					VarsToRow175( bcTWFCategories) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow175( bcTWFCategories) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Dry run of Save. The same key and mode decisions call the insert, update or delete
		/// checks instead of the writes. It then closes cursors 4, 1 and 15 and rolls back this
		/// component's data stores.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars175( bcTWFCategories, 0) ;
			GetKey4B175( ) ;
			if ( RcdFound175 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(A837WFCatId, Z837WFCatId) != 0 )
				{
					A837WFCatId = Z837WFCatId;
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
				if ( StringUtil.StrCmp(A837WFCatId, Z837WFCatId) != 0 )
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
			pr_default.close(15);
			context.RollbackDataStores("twfcategories_bc",pr_default);
			VarsToRow175( bcTWFCategories) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reduces any error state to 1, so callers get 0 or 1 and not a count.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (int)(0) ;
			}
			return (int)(1) ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the bound object, so it reflects changes made to that object from
		/// outside.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTWFCategories.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTWFCategories.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds an object, and an empty mode becomes INS. With sdtToBc equal to 1 the working
		/// fields overwrite the object; any other value loads the object into the working fields.
		/// Rebinding the same object only fills in an empty mode.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( ( sdt != bcTWFCategories ) )
			{
				bcTWFCategories = (SdtTWFCategories)(sdt);
				if ( StringUtil.StrCmp(bcTWFCategories.gxTpr_Mode, "") == 0 )
				{
					bcTWFCategories.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow175( bcTWFCategories) ;
				}
				else
				{
					RowToVars175( bcTWFCategories, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTWFCategories.gxTpr_Mode, "") == 0 )
				{
					bcTWFCategories.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars175( bcTWFCategories, 1) ;
		}

		public void ForceCommitOnExit( )
		{
		}

		/// <summary>
		/// Explicit interface member, so the context can be read or replaced through IGxSilentTrn.
		/// </summary>
		IGxContext GeneXus.Utils.IGxSilentTrn.context 
		{
			get {
				return context ;
			}
			set {
				context = value;
			}
		}

		public SdtTWFCategories TWFCategories_BC
		{
			get {
				return bcTWFCategories ;
			}
		}

		/// <summary>
		/// Only creates objects and resets state; no request is handled here.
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
		/// Closes connections only when this instance created its own context.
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
		/// Closes cursors 1, 15 and 4, the same set Check closes.
		/// </summary>
		protected override void CloseCursors( )
		{
			pr_default.close(1);
			pr_default.close(15);
			pr_default.close(4);
		}

		/// <summary>
		/// Resets all working fields and allocates one-element result buffers. The order of the
		/// cursor list passed to the provider defines the indices used with execute: index 0 fills
		/// the BC004B2 buffers, index 5 fills the BC004B7 buffers, and an empty entry is a cursor
		/// with no result buffers.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z837WFCatId = "";
			A837WFCatId = "";
			sMode175 = "";
			Z838WFCatDsc = "";
			A838WFCatDsc = "";
			Z839WFCatUID = "";
			A839WFCatUID = "";
			BC004B7_A837WFCatId = new string[] {""} ;
			BC004B7_A838WFCatDsc = new string[] {""} ;
			BC004B7_A839WFCatUID = new string[] {""} ;
			BC004B8_A837WFCatId = new string[] {""} ;
			BC004B6_A837WFCatId = new string[] {""} ;
			BC004B6_A838WFCatDsc = new string[] {""} ;
			BC004B6_A839WFCatUID = new string[] {""} ;
			BC004B5_A837WFCatId = new string[] {""} ;
			BC004B5_A838WFCatDsc = new string[] {""} ;
			BC004B5_A839WFCatUID = new string[] {""} ;
			BC004B12_A837WFCatId = new string[] {""} ;
			BC004B12_A838WFCatDsc = new string[] {""} ;
			BC004B12_A839WFCatUID = new string[] {""} ;
			Z239WFPrcName = "";
			A239WFPrcName = "";
			BC004B13_A837WFCatId = new string[] {""} ;
			BC004B13_A239WFPrcName = new string[] {""} ;
			BC004B13_A243WFPrcId = new int[1] ;
			BC004B4_A239WFPrcName = new string[] {""} ;
			BC004B14_A837WFCatId = new string[] {""} ;
			BC004B14_A243WFPrcId = new int[1] ;
			BC004B3_A837WFCatId = new string[] {""} ;
			BC004B3_A243WFPrcId = new int[1] ;
			sMode176 = "";
			BC004B2_A837WFCatId = new string[] {""} ;
			BC004B2_A243WFPrcId = new int[1] ;
			BC004B17_A239WFPrcName = new string[] {""} ;
			BC004B18_A837WFCatId = new string[] {""} ;
			BC004B18_A239WFPrcName = new string[] {""} ;
			BC004B18_A243WFPrcId = new int[1] ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new twfcategories_bc__gam(),
				new Object[][] {
				}
			);
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new twfcategories_bc__default(),
				new Object[][] {
					new Object[] {
					BC004B2_A837WFCatId, BC004B2_A243WFPrcId
					}
					, new Object[] {
					BC004B3_A837WFCatId, BC004B3_A243WFPrcId
					}
					, new Object[] {
					BC004B4_A239WFPrcName
					}
					, new Object[] {
					BC004B5_A837WFCatId, BC004B5_A838WFCatDsc, BC004B5_A839WFCatUID
					}
					, new Object[] {
					BC004B6_A837WFCatId, BC004B6_A838WFCatDsc, BC004B6_A839WFCatUID
					}
					, new Object[] {
					BC004B7_A837WFCatId, BC004B7_A838WFCatDsc, BC004B7_A839WFCatUID
					}
					, new Object[] {
					BC004B8_A837WFCatId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC004B12_A837WFCatId, BC004B12_A838WFCatDsc, BC004B12_A839WFCatUID
					}
					, new Object[] {
					BC004B13_A837WFCatId, BC004B13_A239WFPrcName, BC004B13_A243WFPrcId
					}
					, new Object[] {
					BC004B14_A837WFCatId, BC004B14_A243WFPrcId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC004B17_A239WFPrcName
					}
					, new Object[] {
					BC004B18_A837WFCatId, BC004B18_A239WFPrcName, BC004B18_A243WFPrcId
					}
				}
			);
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Nonzero after any failed step; each later step checks it and stops.
		/// </summary>
		private short AnyError ;
		private short nIsMod_176 ;
		private short RcdFound176 ;
		private short RcdFound175 ;
		private short nRcdExists_176 ;
		private short Gx_BScreen ;
		private short Gxremove176 ;
		/// <summary>
		/// Set to 1 by EndLevel4B175 on success and reset by AfterTrn.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Shared 1-based position in the Level1 collection, advanced by ReadRow4B176.
		/// </summary>
		private int nGXsfl_176_idx=1 ;
		private int Z243WFPrcId ;
		private int A243WFPrcId ;
		/// <summary>
		/// Current mode, one of INS, UPD, DLT or DSP, or empty.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string sMode175 ;
		private string Z839WFCatUID ;
		private string A839WFCatUID ;
		private string sMode176 ;
		/// <summary>
		/// Z* fields keep the values as last read from storage, while A* fields hold the working
		/// values that get written.
		/// </summary>
		private string Z837WFCatId ;
		private string A837WFCatId ;
		private string Z838WFCatDsc ;
		private string A838WFCatDsc ;
		private string Z239WFPrcName ;
		private string A239WFPrcName ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// The object callers exchange data through, set by SetSDT.
		/// </summary>
		private SdtTWFCategories bcTWFCategories ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] BC004B7_A837WFCatId ;
		private string[] BC004B7_A838WFCatDsc ;
		private string[] BC004B7_A839WFCatUID ;
		private string[] BC004B8_A837WFCatId ;
		private string[] BC004B6_A837WFCatId ;
		private string[] BC004B6_A838WFCatDsc ;
		private string[] BC004B6_A839WFCatUID ;
		private string[] BC004B5_A837WFCatId ;
		private string[] BC004B5_A838WFCatDsc ;
		private string[] BC004B5_A839WFCatUID ;
		private string[] BC004B12_A837WFCatId ;
		private string[] BC004B12_A838WFCatDsc ;
		private string[] BC004B12_A839WFCatUID ;
		private string[] BC004B13_A837WFCatId ;
		private string[] BC004B13_A239WFPrcName ;
		private int[] BC004B13_A243WFPrcId ;
		private string[] BC004B4_A239WFPrcName ;
		private string[] BC004B14_A837WFCatId ;
		private int[] BC004B14_A243WFPrcId ;
		private string[] BC004B3_A837WFCatId ;
		private int[] BC004B3_A243WFPrcId ;
		private string[] BC004B2_A837WFCatId ;
		private int[] BC004B2_A243WFPrcId ;
		private string[] BC004B17_A239WFPrcName ;
		private string[] BC004B18_A837WFCatId ;
		private string[] BC004B18_A239WFPrcName ;
		private int[] BC004B18_A243WFPrcId ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list while LclMsgLst collects this component's
		/// messages.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
	}

}
