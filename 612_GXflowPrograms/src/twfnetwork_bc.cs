/*
 * Acts as the silent transaction object for a network record keyed by a process id and a task
 * code, which owns two child collections, Level1 and Level2, read from bcTWFNetwork. The
 * constructors bind a GeneXus context and look up two data stores. CONFIRM_2Y0 validates the
 * header row, then every Level1 line, then every Level2 line. Each step runs only while the shared
 * AnyError flag is still 0, and the mode is restored afterwards. GetInsDefault prepares a new row,
 * and AfterTrn shows the end message and moves an inserted record into update mode. Static
 * properties read the GXflow store name, schema and RI setting from configuration once and cache
 * them for all instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// GeneXus Program
	/// </summary>
	public partial class twfnetwork_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and marks the instance as main.
		/// LoadDataStores fills the new context before the two GetDataStore lookups read from it,
		/// so the order of these calls matters. It also sets the GXflowDS theme, which the
		/// context-sharing constructor does not do.
		/// </summary>
		public twfnetwork_bc( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			// The store name comes from the GXflowDataStore property, so it is "Default" when the
			// configuration has no GXflowDataStore key.
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Constructor for use inside a caller's context: it reuses that context, neither loads
		/// data stores nor sets a theme, and marks the instance as not main. The two stores are
		/// looked up in whatever the caller's context already holds.
		/// </summary>
		public twfnetwork_bc( GeneXus.Application.IGxContext context )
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
		/// Prepares an empty insert: it reads the row, runs the non-modal and modal standalone
		/// steps around the non-key initialisation, and adds the row. The mode is set to "INS" only
		/// after AddRow2Y113 has run, so every step before it runs under whatever mode was already
		/// set.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow2Y113( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey2Y113( ) ;
			standaloneModal( ) ;
			AddRow2Y113( );
			Gx_mode = "INS";
		}

		/// <summary>
		/// Does its work only when trnEnded is 1, and it resets trnEnded to 0 so that a second call
		/// does nothing until another transaction ends. endTrnMsgTxt is cleared on every call,
		/// whether or not the block ran.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// The message is posted only if it still has text after trailing blanks are
				// trimmed. A text of spaces only is therefore dropped.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt ))) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, the current key fields are copied into their Z twins so they
				// match the row just written, and SetMode("UPD") is called on this instance.
				if ( IsIns( ) )
				{
					Z332WFNetPrcId = A332WFNetPrcId;
					Z333WFNetTaskCod = A333WFNetTaskCod;
					SetMode("UPD");
				}
			}
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "";
		}

		/// <summary>
		/// Returns null, so any caller asking this object for content info gets nothing.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Header validation comes first. A delete runs only OnDeleteControls2Y113. Any other mode
		/// checks the extended table, calls ZM2Y113(7) only if that check raised no error, and
		/// closes the extended-table cursors whether the check failed or not. The child levels are
		/// confirmed only if the header left AnyError at 0, and Level2 only if Level1 also passed.
		/// </summary>
		protected void CONFIRM_2Y0( )
		{
			BeforeValidate2Y113( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls2Y113( ) ;
				}
				else
				{
					CheckExtendedTable2Y113( ) ;
					if ( AnyError == 0 )
					{
						ZM2Y113( 7) ;
					}
					CloseExtendedTableCursors2Y113( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The header mode is saved because both line loops assign Gx_mode per line.
				// Without the save, the header would end in the mode of the last child line
				// processed.
				sMode113 = Gx_mode;
				CONFIRM_2Y114( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_2Y115( ) ;
					if ( AnyError == 0 )
					{
						/* Restore parent mode. */
						Gx_mode = sMode113;
					}
				}
				/* Restore parent mode. */
				Gx_mode = sMode113;
			}
		}

		/// <summary>
		/// Confirms each Level2 line of bcTWFNetwork. If ReadRow2Y115 leaves the mode blank, the
		/// mode is chosen from RcdFound115: 0 gives "INS" and any other value gives "UPD". A line
		/// in insert mode with nIsMod_115 at 0 is skipped whole, including the write-back. For
		/// example, an unchanged new line is neither validated nor written back. The loop condition
		/// does not test AnyError, so later lines are still visited after an error, but their
		/// validation blocks are skipped.
		/// </summary>
		protected void CONFIRM_2Y115( )
		{
			nGXsfl_115_idx = 0;
			while ( nGXsfl_115_idx < bcTWFNetwork.gxTpr_Level2.Count )
			{
				ReadRow2Y115( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode )) )
				{
					if ( RcdFound115 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! IsIns( ) || ( nIsMod_115 != 0 ) ) )
				{
					GetKey2Y115( ) ;
					// Insert path: the line is validated only when GetKey2Y115 found no record
					// (RcdFound115 is 0). If a record with that key already exists, GXM_noupdate
					// is reported with the DuplicatePrimaryKey id and AnyError is set.
					if ( IsIns( ) && ! ( IsDlt( ) ) )
					{
						if ( RcdFound115 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate2Y115( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable2Y115( ) ;
								if ( AnyError == 0 )
								{
									ZM2Y115( 11) ;
								}
								CloseExtendedTableCursors2Y115( ) ;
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
						// Non-insert path for an existing record. A delete first reloads the
						// stored row through getByPrimaryKey2Y115 and Load2Y115, then runs the
						// delete controls if BeforeValidate passed. An update is validated only
						// when nIsMod_115 is nonzero, so an unchanged existing line gets no
						// checks.
						if ( RcdFound115 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey2Y115( ) ;
								Load2Y115( ) ;
								BeforeValidate2Y115( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls2Y115( ) ;
								}
							}
							else
							{
								if ( nIsMod_115 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate2Y115( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable2Y115( ) ;
										if ( AnyError == 0 )
										{
											ZM2Y115( 11) ;
										}
										CloseExtendedTableCursors2Y115( ) ;
										if ( AnyError == 0 )
										{
										}
									}
								}
							}
						}
						else
						{
							// The record was not found. This is an error (GXM_recdeleted) unless
							// the line is itself a delete, so deleting a line whose record is
							// already gone passes silently.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the working fields back into the collection item at the current
					// index. Every line that was not skipped above gets this write-back, whatever
					// the outcome of its checks.
					VarsToRow115( ((SdtTWFNetwork_Level2Item)bcTWFNetwork.gxTpr_Level2.Item(nGXsfl_115_idx))) ;
				}
			}
		}

		/// <summary>
		/// Same per-line logic as CONFIRM_2Y115, applied to the Level1 collection with the 114
		/// flags, the 2Y114 steps and ZM2Y114(9). It runs before Level2 in CONFIRM_2Y0, and the
		/// loop keeps visiting lines after an error without validating them.
		/// </summary>
		protected void CONFIRM_2Y114( )
		{
			nGXsfl_114_idx = 0;
			while ( nGXsfl_114_idx < bcTWFNetwork.gxTpr_Level1.Count )
			{
				ReadRow2Y114( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode )) )
				{
					if ( RcdFound114 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! IsIns( ) || ( nIsMod_114 != 0 ) ) )
				{
					GetKey2Y114( ) ;
					// The insert branch accepts the line only if no record with its key exists.
					// Otherwise it reports DuplicatePrimaryKey and sets AnyError.
					if ( IsIns( ) && ! ( IsDlt( ) ) )
					{
						if ( RcdFound114 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate2Y114( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable2Y114( ) ;
								if ( AnyError == 0 )
								{
									ZM2Y114( 9) ;
								}
								CloseExtendedTableCursors2Y114( ) ;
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
						// An existing record is either reloaded for delete controls or, if
						// nIsMod_114 is set, revalidated as an update. A missing record is an
						// error unless the line is a delete.
						if ( RcdFound114 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey2Y114( ) ;
								Load2Y114( ) ;
								BeforeValidate2Y114( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls2Y114( ) ;
								}
							}
							else
							{
								if ( nIsMod_114 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate2Y114( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable2Y114( ) ;
										if ( AnyError == 0 )
										{
											ZM2Y114( 9) ;
										}
										CloseExtendedTableCursors2Y114( ) ;
										if ( AnyError == 0 )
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
					// Stores the working fields back into the Level1 item at the current index,
					// cast to SdtTWFNetwork_Level1Item.
					VarsToRow114( ((SdtTWFNetwork_Level1Item)bcTWFNetwork.gxTpr_Level1.Item(nGXsfl_114_idx))) ;
				}
			}
		}

		/// <summary>
		/// Both confirm loops set these indexes to 0 before their first ReadRow call, so the
		/// initial value of 1 does not decide where a loop starts.
		/// </summary>
		private int nGXsfl_115_idx=1 ;
		private int nGXsfl_114_idx=1 ;
		/// <summary>
		/// Shared error flag: every validation step in this file runs only while it is 0, and the
		/// duplicate-key and deleted-record cases set it to 1. None of the code shown resets it to
		/// 0.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Each A-prefixed field has a Z-prefixed twin with the same number. AfterTrn shows the Z
		/// key being set from the A key after an insert.
		/// </summary>
		private short Z333WFNetTaskCod ;
		private short A333WFNetTaskCod ;
		/// <summary>
		/// Per-line flags read by the confirm loops. nIsMod nonzero marks a changed line, and
		/// RcdFound 0 means no stored record matched the key.
		/// </summary>
		private short nIsMod_115 ;
		private short RcdFound115 ;
		private short nIsMod_114 ;
		private short RcdFound114 ;
		private short RcdFound113 ;
		private short nRcdExists_114 ;
		private short nRcdExists_115 ;
		private short Z361WFNSCndCode ;
		private short A361WFNSCndCode ;
		private short Z951WFNSOptOrd ;
		private short A951WFNSOptOrd ;
		private short Z406WFNSDefault ;
		private short A406WFNSDefault ;
		private short Z955WFNSStartTask ;
		private short A955WFNSStartTask ;
		private short Z336WFNSTaskCod ;
		private short A336WFNSTaskCod ;
		private short Gx_BScreen ;
		private short Gxremove114 ;
		private short Z825WFNPCndCode ;
		private short A825WFNPCndCode ;
		private short Z835WFNPDefault ;
		private short A835WFNPDefault ;
		private short Z576WFNPTaskDim ;
		private short A576WFNPTaskDim ;
		private short Z498WFNPTaskCod ;
		private short A498WFNPTaskCod ;
		private short Gxremove115 ;
		/// <summary>
		/// AfterTrn acts only when this equals 1, and it sets it back to 0 afterwards.
		/// </summary>
		private int trnEnded ;
		private int Z332WFNetPrcId ;
		private int A332WFNetPrcId ;
		private int Z954WFNSPrcDef ;
		private int A954WFNSPrcDef ;
		private int Z335WFNSPrcId ;
		private int A335WFNSPrcId ;
		private int Z499WFNPPrcId ;
		private int A499WFNPPrcId ;
		/// <summary>
		/// Holds "INS", "UPD" or "DLT". An empty value inside a line loop means the mode is still
		/// undecided and is then chosen from the RcdFound flag.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Keeps the header mode while the line loops overwrite Gx_mode; CONFIRM_2Y0 restores
		/// Gx_mode from it.
		/// </summary>
		private string sMode113 ;
		private string sMode114 ;
		private string sMode115 ;
		/// <summary>
		/// Each n-prefixed bool pairs with the A field of the same number and is kept beside it, as
		/// the cursor arrays below also show.
		/// </summary>
		private bool n652WFNetTaskName ;
		private bool n653WFNetTaskGUID ;
		private bool n654WFNetTaskApp ;
		private bool n822WFNetCndPgm ;
		private bool n648WFNSTaskName ;
		private bool n650WFNSTaskGUID ;
		private bool n651WFNSTaskApp ;
		private bool n819WFNSLab ;
		private bool n360WFNSCndPrg ;
		private bool n361WFNSCndCode ;
		private bool n951WFNSOptOrd ;
		private bool n952WFNSTaskNes ;
		private bool n953WFNSTaskLoc ;
		private bool n955WFNSStartTask ;
		private bool n956WFNPTaskName ;
		private bool n576WFNPTaskDim ;
		private bool n959WFNPTaskGUID ;
		private bool n960WFNPTaskApp ;
		private bool n823WFNPLab ;
		private bool n824WFNPCndPrg ;
		private bool n825WFNPCndCode ;
		private string Z822WFNetCndPgm ;
		private string A822WFNetCndPgm ;
		private string Z359WFNetOptType ;
		private string A359WFNetOptType ;
		private string Z506WFNetPrePty ;
		private string A506WFNetPrePty ;
		private string Z949WFNetTaskType ;
		private string A949WFNetTaskType ;
		private string Z404WFNetTaskCls ;
		private string A404WFNetTaskCls ;
		private string Z419WFNetTaskGatType ;
		private string A419WFNetTaskGatType ;
		private string Z653WFNetTaskGUID ;
		private string A653WFNetTaskGUID ;
		private string Z654WFNetTaskApp ;
		private string A654WFNetTaskApp ;
		private string Z360WFNSCndPrg ;
		private string A360WFNSCndPrg ;
		private string Z950WFNSTaskType ;
		private string A950WFNSTaskType ;
		private string Z649WFNSTaskCls ;
		private string A649WFNSTaskCls ;
		private string Z650WFNSTaskGUID ;
		private string A650WFNSTaskGUID ;
		private string Z651WFNSTaskApp ;
		private string A651WFNSTaskApp ;
		private string Z952WFNSTaskNes ;
		private string A952WFNSTaskNes ;
		private string Z953WFNSTaskLoc ;
		private string A953WFNSTaskLoc ;
		private string Z334WFNSPty ;
		private string A334WFNSPty ;
		private string Z824WFNPCndPrg ;
		private string A824WFNPCndPrg ;
		private string Z957WFNPTaskType ;
		private string A957WFNPTaskType ;
		private string Z958WFNPTaskCls ;
		private string A958WFNPTaskCls ;
		private string Z959WFNPTaskGUID ;
		private string A959WFNPTaskGUID ;
		private string Z960WFNPTaskApp ;
		private string A960WFNPTaskApp ;
		private string Z575WFNPPty ;
		private string A575WFNPPty ;
		private string Z652WFNetTaskName ;
		private string A652WFNetTaskName ;
		private string Z819WFNSLab ;
		private string A819WFNSLab ;
		private string Z648WFNSTaskName ;
		private string A648WFNSTaskName ;
		private string Z823WFNPLab ;
		private string A823WFNPLab ;
		private string Z956WFNPTaskName ;
		private string A956WFNPTaskName ;
		/// <summary>
		/// Stores looked up by both constructors: the one named "GAM", and the one named by the
		/// GXflowDataStore setting.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Source of the Level1 and Level2 collections that the confirm loops walk and write back
		/// into.
		/// </summary>
		private SdtTWFNetwork bcTWFNetwork ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each BC002Y prefix groups parallel arrays for one cursor. An A array holds a column's
		/// values, and the n array of the same number holds the matching flag.
		/// </summary>
		private string[] BC002Y11_A652WFNetTaskName ;
		private bool[] BC002Y11_n652WFNetTaskName ;
		private string[] BC002Y11_A949WFNetTaskType ;
		private string[] BC002Y11_A404WFNetTaskCls ;
		private string[] BC002Y11_A419WFNetTaskGatType ;
		private string[] BC002Y11_A653WFNetTaskGUID ;
		private bool[] BC002Y11_n653WFNetTaskGUID ;
		private string[] BC002Y11_A654WFNetTaskApp ;
		private bool[] BC002Y11_n654WFNetTaskApp ;
		private string[] BC002Y11_A822WFNetCndPgm ;
		private bool[] BC002Y11_n822WFNetCndPgm ;
		private string[] BC002Y11_A359WFNetOptType ;
		private string[] BC002Y11_A506WFNetPrePty ;
		private int[] BC002Y11_A332WFNetPrcId ;
		private short[] BC002Y11_A333WFNetTaskCod ;
		private string[] BC002Y10_A652WFNetTaskName ;
		private bool[] BC002Y10_n652WFNetTaskName ;
		private string[] BC002Y10_A949WFNetTaskType ;
		private string[] BC002Y10_A404WFNetTaskCls ;
		private string[] BC002Y10_A419WFNetTaskGatType ;
		private string[] BC002Y10_A653WFNetTaskGUID ;
		private bool[] BC002Y10_n653WFNetTaskGUID ;
		private string[] BC002Y10_A654WFNetTaskApp ;
		private bool[] BC002Y10_n654WFNetTaskApp ;
		private int[] BC002Y12_A332WFNetPrcId ;
		private short[] BC002Y12_A333WFNetTaskCod ;
		private string[] BC002Y9_A822WFNetCndPgm ;
		private bool[] BC002Y9_n822WFNetCndPgm ;
		private string[] BC002Y9_A359WFNetOptType ;
		private string[] BC002Y9_A506WFNetPrePty ;
		private int[] BC002Y9_A332WFNetPrcId ;
		private short[] BC002Y9_A333WFNetTaskCod ;
		private string[] BC002Y8_A822WFNetCndPgm ;
		private bool[] BC002Y8_n822WFNetCndPgm ;
		private string[] BC002Y8_A359WFNetOptType ;
		private string[] BC002Y8_A506WFNetPrePty ;
		private int[] BC002Y8_A332WFNetPrcId ;
		private short[] BC002Y8_A333WFNetTaskCod ;
		private string[] BC002Y16_A652WFNetTaskName ;
		private bool[] BC002Y16_n652WFNetTaskName ;
		private string[] BC002Y16_A949WFNetTaskType ;
		private string[] BC002Y16_A404WFNetTaskCls ;
		private string[] BC002Y16_A419WFNetTaskGatType ;
		private string[] BC002Y16_A653WFNetTaskGUID ;
		private bool[] BC002Y16_n653WFNetTaskGUID ;
		private string[] BC002Y16_A654WFNetTaskApp ;
		private bool[] BC002Y16_n654WFNetTaskApp ;
		private int[] BC002Y17_A332WFNetPrcId ;
		private short[] BC002Y17_A333WFNetTaskCod ;
		private string[] BC002Y17_A334WFNSPty ;
		private int[] BC002Y17_A335WFNSPrcId ;
		private short[] BC002Y17_A336WFNSTaskCod ;
		private string[] BC002Y17_A435WFNetAttId ;
		private string[] BC002Y17_A436WFNSAttId ;
		private string[] BC002Y18_A652WFNetTaskName ;
		private bool[] BC002Y18_n652WFNetTaskName ;
		private string[] BC002Y18_A949WFNetTaskType ;
		private string[] BC002Y18_A404WFNetTaskCls ;
		private string[] BC002Y18_A419WFNetTaskGatType ;
		private string[] BC002Y18_A653WFNetTaskGUID ;
		private bool[] BC002Y18_n653WFNetTaskGUID ;
		private string[] BC002Y18_A654WFNetTaskApp ;
		private bool[] BC002Y18_n654WFNetTaskApp ;
		private string[] BC002Y18_A822WFNetCndPgm ;
		private bool[] BC002Y18_n822WFNetCndPgm ;
		private string[] BC002Y18_A359WFNetOptType ;
		private string[] BC002Y18_A506WFNetPrePty ;
		private int[] BC002Y18_A332WFNetPrcId ;
		private short[] BC002Y18_A333WFNetTaskCod ;
		private int[] BC002Y19_A332WFNetPrcId ;
		private short[] BC002Y19_A333WFNetTaskCod ;
		private string[] BC002Y19_A334WFNSPty ;
		private string[] BC002Y19_A648WFNSTaskName ;
		private bool[] BC002Y19_n648WFNSTaskName ;
		private string[] BC002Y19_A950WFNSTaskType ;
		private string[] BC002Y19_A649WFNSTaskCls ;
		private string[] BC002Y19_A650WFNSTaskGUID ;
		private bool[] BC002Y19_n650WFNSTaskGUID ;
		private string[] BC002Y19_A651WFNSTaskApp ;
		private bool[] BC002Y19_n651WFNSTaskApp ;
		private string[] BC002Y19_A819WFNSLab ;
		private bool[] BC002Y19_n819WFNSLab ;
		private string[] BC002Y19_A360WFNSCndPrg ;
		private bool[] BC002Y19_n360WFNSCndPrg ;
		private short[] BC002Y19_A361WFNSCndCode ;
		private bool[] BC002Y19_n361WFNSCndCode ;
		private short[] BC002Y19_A951WFNSOptOrd ;
		private bool[] BC002Y19_n951WFNSOptOrd ;
		private short[] BC002Y19_A406WFNSDefault ;
		private string[] BC002Y19_A952WFNSTaskNes ;
		private bool[] BC002Y19_n952WFNSTaskNes ;
		private string[] BC002Y19_A953WFNSTaskLoc ;
		private bool[] BC002Y19_n953WFNSTaskLoc ;
		private int[] BC002Y19_A954WFNSPrcDef ;
		private short[] BC002Y19_A955WFNSStartTask ;
		private bool[] BC002Y19_n955WFNSStartTask ;
		private int[] BC002Y19_A335WFNSPrcId ;
		private short[] BC002Y19_A336WFNSTaskCod ;
		private string[] BC002Y7_A648WFNSTaskName ;
		private bool[] BC002Y7_n648WFNSTaskName ;
		private string[] BC002Y7_A950WFNSTaskType ;
		private string[] BC002Y7_A649WFNSTaskCls ;
		private string[] BC002Y7_A650WFNSTaskGUID ;
		private bool[] BC002Y7_n650WFNSTaskGUID ;
		private string[] BC002Y7_A651WFNSTaskApp ;
		private bool[] BC002Y7_n651WFNSTaskApp ;
		private string[] BC002Y7_A952WFNSTaskNes ;
		private bool[] BC002Y7_n952WFNSTaskNes ;
		private string[] BC002Y7_A953WFNSTaskLoc ;
		private bool[] BC002Y7_n953WFNSTaskLoc ;
		private int[] BC002Y7_A954WFNSPrcDef ;
		private short[] BC002Y7_A955WFNSStartTask ;
		private bool[] BC002Y7_n955WFNSStartTask ;
		private int[] BC002Y20_A332WFNetPrcId ;
		private short[] BC002Y20_A333WFNetTaskCod ;
		private string[] BC002Y20_A334WFNSPty ;
		private int[] BC002Y20_A335WFNSPrcId ;
		private short[] BC002Y20_A336WFNSTaskCod ;
		private int[] BC002Y6_A332WFNetPrcId ;
		private short[] BC002Y6_A333WFNetTaskCod ;
		private string[] BC002Y6_A334WFNSPty ;
		private string[] BC002Y6_A819WFNSLab ;
		private bool[] BC002Y6_n819WFNSLab ;
		private string[] BC002Y6_A360WFNSCndPrg ;
		private bool[] BC002Y6_n360WFNSCndPrg ;
		private short[] BC002Y6_A361WFNSCndCode ;
		private bool[] BC002Y6_n361WFNSCndCode ;
		private short[] BC002Y6_A951WFNSOptOrd ;
		private bool[] BC002Y6_n951WFNSOptOrd ;
		private short[] BC002Y6_A406WFNSDefault ;
		private int[] BC002Y6_A335WFNSPrcId ;
		private short[] BC002Y6_A336WFNSTaskCod ;
		private int[] BC002Y5_A332WFNetPrcId ;
		private short[] BC002Y5_A333WFNetTaskCod ;
		private string[] BC002Y5_A334WFNSPty ;
		private string[] BC002Y5_A819WFNSLab ;
		private bool[] BC002Y5_n819WFNSLab ;
		private string[] BC002Y5_A360WFNSCndPrg ;
		private bool[] BC002Y5_n360WFNSCndPrg ;
		private short[] BC002Y5_A361WFNSCndCode ;
		private bool[] BC002Y5_n361WFNSCndCode ;
		private short[] BC002Y5_A951WFNSOptOrd ;
		private bool[] BC002Y5_n951WFNSOptOrd ;
		private short[] BC002Y5_A406WFNSDefault ;
		private int[] BC002Y5_A335WFNSPrcId ;
		private short[] BC002Y5_A336WFNSTaskCod ;
		private string[] BC002Y24_A648WFNSTaskName ;
		private bool[] BC002Y24_n648WFNSTaskName ;
		private string[] BC002Y24_A950WFNSTaskType ;
		private string[] BC002Y24_A649WFNSTaskCls ;
		private string[] BC002Y24_A650WFNSTaskGUID ;
		private bool[] BC002Y24_n650WFNSTaskGUID ;
		private string[] BC002Y24_A651WFNSTaskApp ;
		private bool[] BC002Y24_n651WFNSTaskApp ;
		private string[] BC002Y24_A952WFNSTaskNes ;
		private bool[] BC002Y24_n952WFNSTaskNes ;
		private string[] BC002Y24_A953WFNSTaskLoc ;
		private bool[] BC002Y24_n953WFNSTaskLoc ;
		private int[] BC002Y24_A954WFNSPrcDef ;
		private short[] BC002Y24_A955WFNSStartTask ;
		private bool[] BC002Y24_n955WFNSStartTask ;
		private int[] BC002Y25_A332WFNetPrcId ;
		private short[] BC002Y25_A333WFNetTaskCod ;
		private string[] BC002Y25_A334WFNSPty ;
		private int[] BC002Y25_A335WFNSPrcId ;
		private short[] BC002Y25_A336WFNSTaskCod ;
		private string[] BC002Y25_A435WFNetAttId ;
		private string[] BC002Y25_A436WFNSAttId ;
		private int[] BC002Y26_A332WFNetPrcId ;
		private short[] BC002Y26_A333WFNetTaskCod ;
		private string[] BC002Y26_A334WFNSPty ;
		private string[] BC002Y26_A648WFNSTaskName ;
		private bool[] BC002Y26_n648WFNSTaskName ;
		private string[] BC002Y26_A950WFNSTaskType ;
		private string[] BC002Y26_A649WFNSTaskCls ;
		private string[] BC002Y26_A650WFNSTaskGUID ;
		private bool[] BC002Y26_n650WFNSTaskGUID ;
		private string[] BC002Y26_A651WFNSTaskApp ;
		private bool[] BC002Y26_n651WFNSTaskApp ;
		private string[] BC002Y26_A819WFNSLab ;
		private bool[] BC002Y26_n819WFNSLab ;
		private string[] BC002Y26_A360WFNSCndPrg ;
		private bool[] BC002Y26_n360WFNSCndPrg ;
		private short[] BC002Y26_A361WFNSCndCode ;
		private bool[] BC002Y26_n361WFNSCndCode ;
		private short[] BC002Y26_A951WFNSOptOrd ;
		private bool[] BC002Y26_n951WFNSOptOrd ;
		private short[] BC002Y26_A406WFNSDefault ;
		private string[] BC002Y26_A952WFNSTaskNes ;
		private bool[] BC002Y26_n952WFNSTaskNes ;
		private string[] BC002Y26_A953WFNSTaskLoc ;
		private bool[] BC002Y26_n953WFNSTaskLoc ;
		private int[] BC002Y26_A954WFNSPrcDef ;
		private short[] BC002Y26_A955WFNSStartTask ;
		private bool[] BC002Y26_n955WFNSStartTask ;
		private int[] BC002Y26_A335WFNSPrcId ;
		private short[] BC002Y26_A336WFNSTaskCod ;
		private int[] BC002Y27_A332WFNetPrcId ;
		private short[] BC002Y27_A333WFNetTaskCod ;
		private string[] BC002Y27_A575WFNPPty ;
		private string[] BC002Y27_A956WFNPTaskName ;
		private bool[] BC002Y27_n956WFNPTaskName ;
		private string[] BC002Y27_A957WFNPTaskType ;
		private short[] BC002Y27_A576WFNPTaskDim ;
		private bool[] BC002Y27_n576WFNPTaskDim ;
		private string[] BC002Y27_A958WFNPTaskCls ;
		private string[] BC002Y27_A959WFNPTaskGUID ;
		private bool[] BC002Y27_n959WFNPTaskGUID ;
		private string[] BC002Y27_A960WFNPTaskApp ;
		private bool[] BC002Y27_n960WFNPTaskApp ;
		private string[] BC002Y27_A823WFNPLab ;
		private bool[] BC002Y27_n823WFNPLab ;
		private string[] BC002Y27_A824WFNPCndPrg ;
		private bool[] BC002Y27_n824WFNPCndPrg ;
		private short[] BC002Y27_A825WFNPCndCode ;
		private bool[] BC002Y27_n825WFNPCndCode ;
		private short[] BC002Y27_A835WFNPDefault ;
		private int[] BC002Y27_A499WFNPPrcId ;
		private short[] BC002Y27_A498WFNPTaskCod ;
		private string[] BC002Y4_A956WFNPTaskName ;
		private bool[] BC002Y4_n956WFNPTaskName ;
		private string[] BC002Y4_A957WFNPTaskType ;
		private short[] BC002Y4_A576WFNPTaskDim ;
		private bool[] BC002Y4_n576WFNPTaskDim ;
		private string[] BC002Y4_A958WFNPTaskCls ;
		private string[] BC002Y4_A959WFNPTaskGUID ;
		private bool[] BC002Y4_n959WFNPTaskGUID ;
		private string[] BC002Y4_A960WFNPTaskApp ;
		private bool[] BC002Y4_n960WFNPTaskApp ;
		private int[] BC002Y28_A332WFNetPrcId ;
		private short[] BC002Y28_A333WFNetTaskCod ;
		private string[] BC002Y28_A575WFNPPty ;
		private int[] BC002Y28_A499WFNPPrcId ;
		private short[] BC002Y28_A498WFNPTaskCod ;
		private int[] BC002Y3_A332WFNetPrcId ;
		private short[] BC002Y3_A333WFNetTaskCod ;
		private string[] BC002Y3_A575WFNPPty ;
		private string[] BC002Y3_A823WFNPLab ;
		private bool[] BC002Y3_n823WFNPLab ;
		private string[] BC002Y3_A824WFNPCndPrg ;
		private bool[] BC002Y3_n824WFNPCndPrg ;
		private short[] BC002Y3_A825WFNPCndCode ;
		private bool[] BC002Y3_n825WFNPCndCode ;
		private short[] BC002Y3_A835WFNPDefault ;
		private int[] BC002Y3_A499WFNPPrcId ;
		private short[] BC002Y3_A498WFNPTaskCod ;
		private int[] BC002Y2_A332WFNetPrcId ;
		private short[] BC002Y2_A333WFNetTaskCod ;
		private string[] BC002Y2_A575WFNPPty ;
		private string[] BC002Y2_A823WFNPLab ;
		private bool[] BC002Y2_n823WFNPLab ;
		private string[] BC002Y2_A824WFNPCndPrg ;
		private bool[] BC002Y2_n824WFNPCndPrg ;
		private short[] BC002Y2_A825WFNPCndCode ;
		private bool[] BC002Y2_n825WFNPCndCode ;
		private short[] BC002Y2_A835WFNPDefault ;
		private int[] BC002Y2_A499WFNPPrcId ;
		private short[] BC002Y2_A498WFNPTaskCod ;
		private string[] BC002Y32_A956WFNPTaskName ;
		private bool[] BC002Y32_n956WFNPTaskName ;
		private string[] BC002Y32_A957WFNPTaskType ;
		private short[] BC002Y32_A576WFNPTaskDim ;
		private bool[] BC002Y32_n576WFNPTaskDim ;
		private string[] BC002Y32_A958WFNPTaskCls ;
		private string[] BC002Y32_A959WFNPTaskGUID ;
		private bool[] BC002Y32_n959WFNPTaskGUID ;
		private string[] BC002Y32_A960WFNPTaskApp ;
		private bool[] BC002Y32_n960WFNPTaskApp ;
		private int[] BC002Y33_A332WFNetPrcId ;
		private short[] BC002Y33_A333WFNetTaskCod ;
		private string[] BC002Y33_A575WFNPPty ;
		private string[] BC002Y33_A956WFNPTaskName ;
		private bool[] BC002Y33_n956WFNPTaskName ;
		private string[] BC002Y33_A957WFNPTaskType ;
		private short[] BC002Y33_A576WFNPTaskDim ;
		private bool[] BC002Y33_n576WFNPTaskDim ;
		private string[] BC002Y33_A958WFNPTaskCls ;
		private string[] BC002Y33_A959WFNPTaskGUID ;
		private bool[] BC002Y33_n959WFNPTaskGUID ;
		private string[] BC002Y33_A960WFNPTaskApp ;
		private bool[] BC002Y33_n960WFNPTaskApp ;
		private string[] BC002Y33_A823WFNPLab ;
		private bool[] BC002Y33_n823WFNPLab ;
		private string[] BC002Y33_A824WFNPCndPrg ;
		private bool[] BC002Y33_n824WFNPCndPrg ;
		private short[] BC002Y33_A825WFNPCndCode ;
		private bool[] BC002Y33_n825WFNPCndCode ;
		private short[] BC002Y33_A835WFNPDefault ;
		private int[] BC002Y33_A499WFNPPrcId ;
		private short[] BC002Y33_A498WFNPTaskCod ;
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Static caches shared by every instance. A null value means the setting has not been read
		/// yet, and each is filled on first access.
		/// </summary>
		private static string _GXflowDataStore ;
		private static string _GXflowDBSchema ;
		private static string _GXFlowDeclareRI ;
		/// <summary>
		/// Reads the GXflowDataStore key from the configuration once. If the key is absent, the
		/// cached value becomes "Default", which is then used for every later lookup.
		/// </summary>
		String GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Cached schema name from the GXflowDBSchema key. It becomes the empty string when the key
		/// is absent, so the setting is looked up at most once.
		/// </summary>
		String GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// The configuration key read here is spelled "GXflowDeclareRI", while the property itself
		/// is GXFlowDeclareRI. When the key is absent, the cached value is the empty string.
		/// </summary>
		String GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Gives the schema followed by a dot, or nothing at all. For example, a schema of "wf"
		/// gives "wf.", and an unset schema gives "", so a name built from this prefix stays
		/// unqualified.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}
	}
}
