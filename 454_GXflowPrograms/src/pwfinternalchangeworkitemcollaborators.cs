/*
 * Adds or removes a user's collaboration on a workflow work item, picking the branch from Op: "A"
 * takes one path and any other value takes the other. ExecutePrivate first checks that the user
 * exists (cursor 0), then reads the work item (cursor 1) and requires it to be active, not in
 * status "R", and on a task whose collaboration flag is "Y". On the "A" path it refuses a
 * duplicate collaboration row, creates a new work item for the user through pwfnewworkitem and
 * links the two items with a "P" row in WFWrkClb. On the other path it moves every "P" row for the
 * user to "C" and changes the linked item's state to "B". The code needs initialize to run before
 * ExecutePrivate, because it builds pr_default and the buffers each cursor fills; results come
 * back through the out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfinternalchangeworkitemcollaborators : GXProcedure
	{
		/// <summary>
		/// Static, so every instance shares it. The first read from configuration is cached for the
		/// whole process, and "Default" is used when the key is absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Cached per process like the data store name; falls back to an empty schema when unset.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Adds the schema prefix only when a schema is configured, e.g. "WF" gives "WF." and an
		/// empty schema gives "".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, and IsMain = true makes
		/// cleanup close the connections.
		/// </summary>
		public pwfinternalchangeworkitemcollaborators( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain = false leaves the caller's connections open
		/// after cleanup.
		/// </summary>
		public pwfinternalchangeworkitemcollaborators( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Outputs are reset to 0 before running. On return newWFItemId is nonzero only if the "A"
		/// path created an item, and WFError is 0 unless a check or a called procedure set a code.
		/// </summary>
		public void execute( long aP0_WFItemId ,
							 string aP1_WFUsrCod ,
							 string aP2_Op ,
							 out long aP3_newWFItemId ,
							 out short aP4_WFError )
		{
			this.AV17WFItemId = aP0_WFItemId;
			this.AV11WFUsrCod = aP1_WFUsrCod;
			this.AV18Op = aP2_Op;
			this.AV10newWFItemId = 0 ;
			this.AV9WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_newWFItemId=this.AV10newWFItemId;
			aP4_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Same as execute, but the error code is also returned as the method result.
		/// </summary>
		public short executeUdp( long aP0_WFItemId ,
								 string aP1_WFUsrCod ,
								 string aP2_Op ,
								 out long aP3_newWFItemId )
		{
			execute(aP0_WFItemId, aP1_WFUsrCod, aP2_Op, out aP3_newWFItemId, out aP4_WFError);
			return AV9WFError ;
		}

		/// <summary>
		/// Loads the same inputs as execute but hands off to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId ,
								   string aP1_WFUsrCod ,
								   string aP2_Op ,
								   out long aP3_newWFItemId ,
								   out short aP4_WFError )
		{
			this.AV17WFItemId = aP0_WFItemId;
			this.AV11WFUsrCod = aP1_WFUsrCod;
			this.AV18Op = aP2_Op;
			this.AV10newWFItemId = 0 ;
			this.AV9WFError = 0 ;
			SubmitImpl();
			aP3_newWFItemId=this.AV10newWFItemId;
			aP4_WFError=this.AV9WFError;
		}

		protected override void ExecutePrivate( )
		{
			AV9WFError = 0;
			AV19GXLvl3 = 0;
			/* Using cursor P00FT2 */
			pr_default.execute(0, new Object[] {AV11WFUsrCod});
			// Status 101 means no row. The loop breaks after the first row, so it only records
			// whether the user code exists.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00FT2_A80WFUsrCod[0];
				AV19GXLvl3 = 1;
				if (true) break;
			}
			pr_default.close(0);
			// Unknown user: error 108, and the item is not read at all.
			if ( AV19GXLvl3 == 0 )
			{
				AV9WFError = 108;
				cleanup();
				if (true) return;
			}
			AV20GXLvl11 = 0;
			/* Using cursor P00FT3 */
			pr_default.execute(1, new Object[] {AV17WFItemId});
			// Reads the work item; the break near the end of the loop body limits processing to
			// the first matching row.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81WFItemId = P00FT3_A81WFItemId[0];
				A258WFItemStsAct = P00FT3_A258WFItemStsAct[0];
				A251WFStsCod = P00FT3_A251WFStsCod[0];
				A365WFTaskAloClb = P00FT3_A365WFTaskAloClb[0];
				A383WFItemClb = P00FT3_A383WFItemClb[0];
				n383WFItemClb = P00FT3_n383WFItemClb[0];
				A243WFPrcId = P00FT3_A243WFPrcId[0];
				A241WFTaskCod = P00FT3_A241WFTaskCod[0];
				A242WFInsPrcId = P00FT3_A242WFInsPrcId[0];
				A348WFItemPrvTask = P00FT3_A348WFItemPrvTask[0];
				n348WFItemPrvTask = P00FT3_n348WFItemPrvTask[0];
				A366WFTaskEMail = P00FT3_A366WFTaskEMail[0];
				A365WFTaskAloClb = P00FT3_A365WFTaskAloClb[0];
				A366WFTaskEMail = P00FT3_A366WFTaskEMail[0];
				AV20GXLvl11 = 1;
				// Each failed check stores its code (200 inactive, 201 status "R", 105
				// collaboration not "Y") and falls through to the normal exit rather than
				// returning early.
				if ( A258WFItemStsAct == 1 )
				{
					if ( StringUtil.StrCmp(A251WFStsCod, "R") != 0 )
					{
						if ( StringUtil.StrCmp(A365WFTaskAloClb, "Y") == 0 )
						{
							if ( StringUtil.StrCmp(AV18Op, "A") == 0 )
							{
								// pwftoggleworkitemcollaboration is called on the original item
								// only when its collaboration flag is 0.
								if ( A383WFItemClb == 0 )
								{
									new pwftoggleworkitemcollaboration(context ).execute(  A81WFItemId) ;
								}
								AV21GXLvl26 = 0;
								/* Using cursor P00FT4 */
								pr_default.execute(2, new Object[] {AV17WFItemId, AV11WFUsrCod});
								// Any existing collaboration row for this item and user aborts
								// with error 900. Cursor 2 is closed before cleanup runs.
								while ( (pr_default.getStatus(2) != 101) )
								{
									A389WFWrkClbPItemid = P00FT4_A389WFWrkClbPItemid[0];
									A390WFWrkClbSts = P00FT4_A390WFWrkClbSts[0];
									A551WFWrkClbPUsrCod = P00FT4_A551WFWrkClbPUsrCod[0];
									n551WFWrkClbPUsrCod = P00FT4_n551WFWrkClbPUsrCod[0];
									A388WFWrkClbItemId = P00FT4_A388WFWrkClbItemId[0];
									A551WFWrkClbPUsrCod = P00FT4_A551WFWrkClbPUsrCod[0];
									n551WFWrkClbPUsrCod = P00FT4_n551WFWrkClbPUsrCod[0];
									AV21GXLvl26 = 1;
									AV9WFError = 900;
									pr_default.close(2);
									cleanup();
									if (true) return;
								}
								pr_default.close(2);
								// The new item reuses the original's process, task, instance and
								// previous task, with AV17WFItemId passed as the related item. Any
								// error from it stops processing, and cursor 1 is closed first.
								if ( AV21GXLvl26 == 0 )
								{
									new pwfnewworkitem(context ).execute(  A243WFPrcId,  A241WFTaskCod,  A242WFInsPrcId,  A348WFItemPrvTask,  AV11WFUsrCod,  AV17WFItemId,  0, out  AV10newWFItemId, out  AV9WFError) ;
									if ( AV9WFError > 0 )
									{
										pr_default.close(1);
										cleanup();
										if (true) return;
									}
									new pwftoggleworkitemcollaboration(context ).execute(  AV10newWFItemId) ;
									/*
										INSERT RECORD ON TABLE WFWrkClb

									*/
									A388WFWrkClbItemId = A81WFItemId;
									// Links the original item (A81WFItemId) to the new item in
									// WFWrkClb with status "P"; the "C" branch later looks for
									// this "P".
									A389WFWrkClbPItemid = AV10newWFItemId;
									A390WFWrkClbSts = "P";
									/* Using cursor P00FT5 */
									pr_default.execute(3, new Object[] {A388WFWrkClbItemId, A389WFWrkClbPItemid, A390WFWrkClbSts});
									pr_default.close(3);
									pr_default.SmartCacheProvider.SetUpdated("WFWrkClb");
									// Status 1 from the insert only sets Gx_err and the
									// "GXM_noupdate" message. Processing continues either way, so
									// the worklist update still runs.
									if ( pr_default.getStatus(3) == 1 )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
									new pwfupdateworklistworkitem(context ).execute(  AV10newWFItemId) ;
									// The notification is sent only when the task's e-mail flag is
									// "Y".
									if ( StringUtil.StrCmp(A366WFTaskEMail, "Y") == 0 )
									{
										new pwfnotifynewworkitem(context ).execute(  AV10newWFItemId) ;
									}
								}
							}
							else
							{
								// This path needs the item's collaboration flag to be 1; otherwise
								// error 902 is stored and nothing is changed.
								if ( A383WFItemClb == 1 )
								{
									AV22GXLvl63 = 0;
									/* Using cursor P00FT6 */
									pr_default.execute(4, new Object[] {AV17WFItemId, AV11WFUsrCod});
									// Unlike the other cursors, this loop walks every
									// collaboration row for the item and user, advancing with
									// readNext.
									while ( (pr_default.getStatus(4) != 101) )
									{
										A390WFWrkClbSts = P00FT6_A390WFWrkClbSts[0];
										A551WFWrkClbPUsrCod = P00FT6_A551WFWrkClbPUsrCod[0];
										n551WFWrkClbPUsrCod = P00FT6_n551WFWrkClbPUsrCod[0];
										A388WFWrkClbItemId = P00FT6_A388WFWrkClbItemId[0];
										A389WFWrkClbPItemid = P00FT6_A389WFWrkClbPItemid[0];
										A551WFWrkClbPUsrCod = P00FT6_A551WFWrkClbPUsrCod[0];
										n551WFWrkClbPUsrCod = P00FT6_n551WFWrkClbPUsrCod[0];
										AV22GXLvl63 = 1;
										// A "P" row becomes "C" and its linked item is moved to
										// state "B". The error from that call overwrites
										// AV9WFError, so with several rows the last call's code is
										// the one kept.
										if ( StringUtil.StrCmp(A390WFWrkClbSts, "P") == 0 )
										{
											A390WFWrkClbSts = "C";
											GXt_int1 = AV9WFError;
											new pwfinternalchangeworkitemstate(context ).execute(  A389WFWrkClbPItemid,  "B",  true, out  GXt_int1) ;
											AV9WFError = GXt_int1;
										}
										else
										{
											// A row not in "P" stops the loop with error 903. Rows
											// already handled earlier in this loop have had their
											// updates executed.
											AV9WFError = 903;
											pr_default.close(4);
											cleanup();
											if (true) return;
										}
										/* Using cursor P00FT7 */
										pr_default.execute(5, new Object[] {A390WFWrkClbSts, A388WFWrkClbItemId, A389WFWrkClbPItemid});
										// The update cursor writes the new status back for the
										// same item pair. SetUpdated marks WFWrkClb as changed for
										// the smart cache.
										pr_default.close(5);
										pr_default.SmartCacheProvider.SetUpdated("WFWrkClb");
										pr_default.readNext(4);
									}
									pr_default.close(4);
									// No collaboration row was found for this user: error 901.
									if ( AV22GXLvl63 == 0 )
									{
										AV9WFError = 901;
										pr_default.close(1);
										cleanup();
										if (true) return;
									}
								}
								else
								{
									AV9WFError = 902;
								}
							}
						}
						else
						{
							AV9WFError = 105;
						}
					}
					else
					{
						AV9WFError = 201;
					}
				}
				else
				{
					AV9WFError = 200;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// The item was not found: error 102. This check only runs after the loop, so codes set
			// inside the loop reach the final cleanup unchanged.
			if ( AV20GXLvl11 == 0 )
			{
				AV9WFError = 102;
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, closes connections only when this instance owns the context, then
		/// calls ExitApp; every exit path of ExecutePrivate goes through here.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates one-element buffers for each column the cursors return. pr_default binds the
		/// groups by position, so group k must match cursor k used in ExecutePrivate; groups 3 and
		/// 5 are empty because those cursors insert or update and return no columns.
		/// </summary>
		public override void initialize( )
		{
			P00FT2_A80WFUsrCod = new string[] {""} ;
			A80WFUsrCod = "";
			P00FT3_A81WFItemId = new long[1] ;
			P00FT3_A258WFItemStsAct = new short[1] ;
			P00FT3_A251WFStsCod = new string[] {""} ;
			P00FT3_A365WFTaskAloClb = new string[] {""} ;
			P00FT3_A383WFItemClb = new short[1] ;
			P00FT3_n383WFItemClb = new bool[] {false} ;
			P00FT3_A243WFPrcId = new int[1] ;
			P00FT3_A241WFTaskCod = new short[1] ;
			P00FT3_A242WFInsPrcId = new long[1] ;
			P00FT3_A348WFItemPrvTask = new short[1] ;
			P00FT3_n348WFItemPrvTask = new bool[] {false} ;
			P00FT3_A366WFTaskEMail = new string[] {""} ;
			A251WFStsCod = "";
			A365WFTaskAloClb = "";
			A366WFTaskEMail = "";
			P00FT4_A389WFWrkClbPItemid = new long[1] ;
			P00FT4_A390WFWrkClbSts = new string[] {""} ;
			P00FT4_A551WFWrkClbPUsrCod = new string[] {""} ;
			P00FT4_n551WFWrkClbPUsrCod = new bool[] {false} ;
			P00FT4_A388WFWrkClbItemId = new long[1] ;
			A390WFWrkClbSts = "";
			A551WFWrkClbPUsrCod = "";
			Gx_emsg = "";
			P00FT6_A390WFWrkClbSts = new string[] {""} ;
			P00FT6_A551WFWrkClbPUsrCod = new string[] {""} ;
			P00FT6_n551WFWrkClbPUsrCod = new bool[] {false} ;
			P00FT6_A388WFWrkClbItemId = new long[1] ;
			P00FT6_A389WFWrkClbPItemid = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfinternalchangeworkitemcollaborators__default(),
				new Object[][] {
					new Object[] {
					P00FT2_A80WFUsrCod
					}
					, new Object[] {
					P00FT3_A81WFItemId, P00FT3_A258WFItemStsAct, P00FT3_A251WFStsCod, P00FT3_A365WFTaskAloClb, P00FT3_A383WFItemClb, P00FT3_n383WFItemClb, P00FT3_A243WFPrcId, P00FT3_A241WFTaskCod, P00FT3_A242WFInsPrcId, P00FT3_A348WFItemPrvTask,
					P00FT3_n348WFItemPrvTask, P00FT3_A366WFTaskEMail
					}
					, new Object[] {
					P00FT4_A389WFWrkClbPItemid, P00FT4_A390WFWrkClbSts, P00FT4_A551WFWrkClbPUsrCod, P00FT4_n551WFWrkClbPUsrCod, P00FT4_A388WFWrkClbItemId
					}
					, new Object[] {
					}
					, new Object[] {
					P00FT6_A390WFWrkClbSts, P00FT6_A551WFWrkClbPUsrCod, P00FT6_n551WFWrkClbPUsrCod, P00FT6_A388WFWrkClbItemId, P00FT6_A389WFWrkClbPItemid
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// The error code returned to callers: 0 on success, codes 102, 105, 108, 200, 201 and 900
		/// to 903 set here, or values passed back from called procedures.
		/// </summary>
		private short AV9WFError ;
		/// <summary>
		/// These GXLvl fields are found flags: each is set to 1 when its cursor yields a row and is
		/// checked after that loop closes.
		/// </summary>
		private short AV19GXLvl3 ;
		private short AV20GXLvl11 ;
		private short A258WFItemStsAct ;
		private short A383WFItemClb ;
		private short A241WFTaskCod ;
		private short A348WFItemPrvTask ;
		private short AV21GXLvl26 ;
		private short AV22GXLvl63 ;
		/// <summary>
		/// Holds the out value from pwfinternalchangeworkitemstate before it is copied into
		/// AV9WFError.
		/// </summary>
		private short GXt_int1 ;
		private int A243WFPrcId ;
		private int GX_INS169 ;
		private long AV17WFItemId ;
		private long AV10newWFItemId ;
		private long A81WFItemId ;
		private long A242WFInsPrcId ;
		private long A389WFWrkClbPItemid ;
		private long A388WFWrkClbItemId ;
		private string AV18Op ;
		private string A251WFStsCod ;
		private string A365WFTaskAloClb ;
		private string A366WFTaskEMail ;
		private string A390WFWrkClbSts ;
		private string Gx_emsg ;
		private bool n383WFItemClb ;
		private bool n348WFItemPrvTask ;
		private bool n551WFWrkClbPUsrCod ;
		private string AV11WFUsrCod ;
		private string A80WFUsrCod ;
		private string A551WFWrkClbPUsrCod ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsGAM ;
		private IDataStoreProvider pr_default ;
		private string[] P00FT2_A80WFUsrCod ;
		private long[] P00FT3_A81WFItemId ;
		private short[] P00FT3_A258WFItemStsAct ;
		private string[] P00FT3_A251WFStsCod ;
		private string[] P00FT3_A365WFTaskAloClb ;
		private short[] P00FT3_A383WFItemClb ;
		private bool[] P00FT3_n383WFItemClb ;
		private int[] P00FT3_A243WFPrcId ;
		private short[] P00FT3_A241WFTaskCod ;
		private long[] P00FT3_A242WFInsPrcId ;
		private short[] P00FT3_A348WFItemPrvTask ;
		private bool[] P00FT3_n348WFItemPrvTask ;
		private string[] P00FT3_A366WFTaskEMail ;
		private long[] P00FT4_A389WFWrkClbPItemid ;
		private string[] P00FT4_A390WFWrkClbSts ;
		private string[] P00FT4_A551WFWrkClbPUsrCod ;
		private bool[] P00FT4_n551WFWrkClbPUsrCod ;
		private long[] P00FT4_A388WFWrkClbItemId ;
		private string[] P00FT6_A390WFWrkClbSts ;
		private string[] P00FT6_A551WFWrkClbPUsrCod ;
		private bool[] P00FT6_n551WFWrkClbPUsrCod ;
		private long[] P00FT6_A388WFWrkClbItemId ;
		private long[] P00FT6_A389WFWrkClbPItemid ;
		private long aP3_newWFItemId ;
		private short aP4_WFError ;
	}

}
