/*
 * Decides whether a workflow task must wait before it can start, by checking its predecessor tasks
 * in one process instance and returning the answer in the wait flag. execute copies the inputs
 * into fields, initialize builds the data-store provider over eight cursors, and executePrivate
 * walks those cursors in nested loops. The flag starts as true and becomes false only when every
 * predecessor passes every check; each check that fails calls cleanup and returns early.
 * pwfwaitfortasks__default supplies the SQL and copies each fetched row into the one-element
 * buffers that executePrivate reads.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	/// <summary>
	/// Procedure that answers the wait question; one instance holds the cursor state and the result
	/// for a single run.
	/// </summary>
	public class pwfwaitfortasks : GXProcedure
	{
		/// <summary>
		/// Shared across all instances and filled lazily from configuration on first use, so a
		/// missing setting is looked up once and then replaced by its fallback.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		/// <summary>
		/// Returns the configured data store name, or "Default" when the setting is absent; both
		/// constructors use it to pick dsDefault.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Falls back to an empty string when the setting is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Turns a non-empty schema into a qualifier, e.g. "wf" gives "wf."; an empty schema gives
		/// an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Runs at the end of every path through executePrivate; connections are closed only by an
		/// instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Standalone entry point: creates and owns a fresh context, loads the data stores, and
		/// marks itself as main so that cleanup closes the connections.
		/// </summary>
		public pwfwaitfortasks( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside a caller's context, which stays open after cleanup because IsMain is false.
		/// </summary>
		public pwfwaitfortasks( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call; the result starts as false, but executePrivate sets it to true first,
		/// so only a complete pass through all checks reports false.
		/// </summary>
		public void execute( short aP0_preTask ,
							 int aP1_WFPrcId ,
							 short aP2_WFTaskCod ,
							 long aP3_WFInsPrcId ,
							 out bool aP4_wait )
		{
			this.AV19preTask = aP0_preTask;
			this.AV11WFPrcId = aP1_WFPrcId;
			this.AV8WFTaskCod = aP2_WFTaskCod;
			this.AV9WFInsPrcId = aP3_WFInsPrcId;
			this.AV10wait = false ;
			// initialize must come first because it creates pr_default, which executePrivate reads
			// from.
			initialize();
			executePrivate();
			aP4_wait=this.AV10wait;
		}

		/// <summary>
		/// Same as execute but returns the flag; the out argument goes to a field that nothing else
		/// reads.
		/// </summary>
		public bool executeUdp( short aP0_preTask ,
								int aP1_WFPrcId ,
								short aP2_WFTaskCod ,
								long aP3_WFInsPrcId )
		{
			execute(aP0_preTask, aP1_WFPrcId, aP2_WFTaskCod, aP3_WFInsPrcId, out aP4_wait);
			return AV10wait ;
		}

		/// <summary>
		/// Runs the check on a thread-pool thread using a separate instance that gets the inputs
		/// and the submitter's configuration.
		/// </summary>
		public void executeSubmit( short aP0_preTask ,
								   int aP1_WFPrcId ,
								   short aP2_WFTaskCod ,
								   long aP3_WFInsPrcId ,
								   out bool aP4_wait )
		{
			pwfwaitfortasks objpwfwaitfortasks;
			objpwfwaitfortasks = new pwfwaitfortasks();
			objpwfwaitfortasks.AV19preTask = aP0_preTask;
			objpwfwaitfortasks.AV11WFPrcId = aP1_WFPrcId;
			objpwfwaitfortasks.AV8WFTaskCod = aP2_WFTaskCod;
			objpwfwaitfortasks.AV9WFInsPrcId = aP3_WFInsPrcId;
			objpwfwaitfortasks.AV10wait = false ;
			objpwfwaitfortasks.context.SetSubmitInitialConfig(context);
			objpwfwaitfortasks.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfwaitfortasks);
			aP4_wait=this.AV10wait;
		}

		/// <summary>
		/// Worker for executeSubmit: logs any exception to the event log before rethrowing it on
		/// the pool thread.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfwaitfortasks)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// First pass checks predecessor counts for the task, depending on its wait setting; second
		/// pass checks each predecessor's work items in this instance. Any failed check leaves the
		/// wait flag true.
		/// </summary>
		void executePrivate( )
		{
			new SdtLog(context).debug("Begin "+AV26Pgmname, "GXFLOW.STATE_MACHINE");
			// Pessimistic default, so every early return below reports that the task must wait.
			AV10wait = true;
			AV22first = true;
			// Reads the task definition for this process and task code; each loop reads until the
			// cursor status reaches 101.
			pr_default.execute(0, new Object[] {AV11WFPrcId, AV8WFTaskCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A241WFTaskCod = P00EO2_A241WFTaskCod[0];
				A243WFPrcId = P00EO2_A243WFPrcId[0];
				A577WFTaskWait = P00EO2_A577WFTaskWait[0];
				n577WFTaskWait = P00EO2_n577WFTaskWait[0];
				// With the wait setting "Y", every predecessor must have work items and all of
				// them must have the same count. For example, counts 2 and 2 pass, counts 2 and 3
				// stop with wait true.
				if ( StringUtil.StrCmp(A577WFTaskWait, "Y") == 0 )
				{
					new SdtLog(context).debug("All predecessors must have the same amount of instances", "GXFLOW.STATE_MACHINE");
					pr_default.execute(1, new Object[] {A243WFPrcId, A241WFTaskCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A332WFNetPrcId = P00EO3_A332WFNetPrcId[0];
						A333WFNetTaskCod = P00EO3_A333WFNetTaskCod[0];
						A498WFNPTaskCod = P00EO3_A498WFNPTaskCod[0];
						A575WFNPPty = P00EO3_A575WFNPPty[0];
						A499WFNPPrcId = P00EO3_A499WFNPPrcId[0];
						// pwfnumwitems returns through an out parameter, so the count goes through
						// this temporary.
						GXt_int1 = AV15numWItems;
						new pwfnumwitems(context).execute( AV9WFInsPrcId, A498WFNPTaskCod, out GXt_int1);
						AV15numWItems = GXt_int1;
						// A predecessor with no work items at all means the task must wait.
						if ( AV15numWItems == 0 )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						// The first predecessor sets the reference count that each later one must
						// match.
						if ( AV22first )
						{
							AV17oldNum = AV15numWItems;
							AV22first = false;
						}
						else
						{
							if ( AV17oldNum != AV15numWItems )
							{
								new SdtLog(context).debug("Different number of instances", "GXFLOW.STATE_MACHINE");
								new SdtLog(context).debug("Wait: True", "GXFLOW.STATE_MACHINE");
								pr_default.close(1);
								cleanup();
								return;
							}
						}
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				else
				{
					// Without "Y", it is enough that each predecessor has at least one work item
					// in this instance.
					pr_default.execute(2, new Object[] {A243WFPrcId, A241WFTaskCod});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A332WFNetPrcId = P00EO4_A332WFNetPrcId[0];
						A333WFNetTaskCod = P00EO4_A333WFNetTaskCod[0];
						A498WFNPTaskCod = P00EO4_A498WFNPTaskCod[0];
						A575WFNPPty = P00EO4_A575WFNPPty[0];
						A499WFNPPrcId = P00EO4_A499WFNPPrcId[0];
						GXt_int1 = AV15numWItems;
						new pwfnumwitems(context).execute( AV9WFInsPrcId, A498WFNPTaskCod, out GXt_int1);
						AV15numWItems = GXt_int1;
						if ( AV15numWItems == 0 )
						{
							new SdtLog(context).debug("There is no workitem for each predecessor", "GXFLOW.STATE_MACHINE");
							new SdtLog(context).debug("Wait: True", "GXFLOW.STATE_MACHINE");
							pr_default.close(2);
							cleanup();
							return;
						}
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				// Only the first matching task row is checked.
				break;
			}
			pr_default.close(0);
			// Second pass over the same predecessor links, now with priority code and dimension,
			// checked against the work items of this process instance.
			pr_default.execute(3, new Object[] {AV11WFPrcId, AV8WFTaskCod});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A575WFNPPty = P00EO5_A575WFNPPty[0];
				A333WFNetTaskCod = P00EO5_A333WFNetTaskCod[0];
				A332WFNetPrcId = P00EO5_A332WFNetPrcId[0];
				A499WFNPPrcId = P00EO5_A499WFNPPrcId[0];
				A498WFNPTaskCod = P00EO5_A498WFNPTaskCod[0];
				A576WFNPTaskDim = P00EO5_A576WFNPTaskDim[0];
				n576WFNPTaskDim = P00EO5_n576WFNPTaskDim[0];
				// Keeps the predecessor task code for the work-item cursors below.
				AV21WFNPTaskCod = A498WFNPTaskCod;
				// For a dimension other than 1, only the predecessor's first work item is
				// examined.
				if ( A576WFNPTaskDim != 1 )
				{
					pr_default.execute(4, new Object[] {AV9WFInsPrcId, AV21WFNPTaskCod});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A242WFInsPrcId = P00EO6_A242WFInsPrcId[0];
						A241WFTaskCod = P00EO6_A241WFTaskCod[0];
						A81WFItemId = P00EO6_A81WFItemId[0];
						A251WFStsCod = P00EO6_A251WFStsCod[0];
						A258WFItemStsAct = P00EO6_A258WFItemStsAct[0];
						// Wait when the item has an active flag of 1, status "K", status "E"
						// unless the priority code is "D", or status "C" when it is "D". For
						// example, an item with flag 0, status "E" and code "D" passes.
						if ( ( A258WFItemStsAct == 1 ) || ( StringUtil.StrCmp(A251WFStsCod, "K") == 0 ) || ( ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 ) && ( StringUtil.StrCmp(A575WFNPPty, "D") != 0 ) ) || ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A575WFNPPty, "D") == 0 ) ) )
						{
							new SdtLog(context).debug("Wait: True", "GXFLOW.STATE_MACHINE");
							pr_default.close(4);
							cleanup();
							return;
						}
						// With priority code "C", the item must also have a matching row in
						// WFCndNItem for the current task; without one the task waits.
						if ( StringUtil.StrCmp(A575WFNPPty, "C") == 0 )
						{
							AV32GXLvl82 = 0;
							pr_default.execute(5, new Object[] {A81WFItemId, AV8WFTaskCod});
							while ( (pr_default.getStatus(5) != 101) )
							{
								A339WFCndNetItemId = P00EO7_A339WFCndNetItemId[0];
								A340WFCndNSTaskCod = P00EO7_A340WFCndNSTaskCod[0];
								AV32GXLvl82 = 1;
								break;
							}
							pr_default.close(5);
							if ( AV32GXLvl82 == 0 )
							{
								new SdtLog(context).debug("Wait: True", "GXFLOW.STATE_MACHINE");
								pr_default.close(4);
								cleanup();
								return;
							}
						}
						// Leaves after the first item, so later items of this predecessor are not
						// checked.
						break;
					}
					pr_default.close(4);
				}
				else
				{
					// Dimension 1: items come joined to their multi-instance group and ordered by
					// group id, so the rows of one group are read in sequence.
					pr_default.execute(6, new Object[] {AV9WFInsPrcId, AV21WFNPTaskCod});
					while ( (pr_default.getStatus(6) != 101) )
					{
						BRKEO8 = false;
						A242WFInsPrcId = P00EO8_A242WFInsPrcId[0];
						A241WFTaskCod = P00EO8_A241WFTaskCod[0];
						A81WFItemId = P00EO8_A81WFItemId[0];
						A356WFItemMIGrpId = P00EO8_A356WFItemMIGrpId[0];
						n356WFItemMIGrpId = P00EO8_n356WFItemMIGrpId[0];
						A251WFStsCod = P00EO8_A251WFStsCod[0];
						A258WFItemStsAct = P00EO8_A258WFItemStsAct[0];
						AV23conditionSatisfied = false;
						// Reads rows while instance, task and group stay the same as the first
						// row; each row passes through readNext, so the outer cursor ends up at
						// the next group or at the end of the data.
						while ( (pr_default.getStatus(6) != 101) && ( P00EO8_A242WFInsPrcId[0] == A242WFInsPrcId ) && ( P00EO8_A241WFTaskCod[0] == A241WFTaskCod ) && ( P00EO8_A356WFItemMIGrpId[0] == A356WFItemMIGrpId ) )
						{
							BRKEO8 = false;
							A81WFItemId = P00EO8_A81WFItemId[0];
							A251WFStsCod = P00EO8_A251WFStsCod[0];
							A258WFItemStsAct = P00EO8_A258WFItemStsAct[0];
							// Same status test as for single items, applied to each item of the
							// group.
							if ( ( A258WFItemStsAct == 1 ) || ( StringUtil.StrCmp(A251WFStsCod, "K") == 0 ) || ( ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 ) && ( StringUtil.StrCmp(A575WFNPPty, "D") != 0 ) ) || ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A575WFNPPty, "D") == 0 ) ) )
							{
								new SdtLog(context).debug("Wait: True", "GXFLOW.STATE_MACHINE");
								pr_default.close(6);
								cleanup();
								return;
							}
							// With code "C", one item of the group having a condition row is
							// enough; once found, the lookup is skipped for the rest.
							if ( ( StringUtil.StrCmp(A575WFNPPty, "C") == 0 ) && ! AV23conditionSatisfied )
							{
								pr_default.execute(7, new Object[] {A81WFItemId, AV8WFTaskCod});
								while ( (pr_default.getStatus(7) != 101) )
								{
									A339WFCndNetItemId = P00EO9_A339WFCndNetItemId[0];
									A340WFCndNSTaskCod = P00EO9_A340WFCndNSTaskCod[0];
									AV23conditionSatisfied = true;
									break;
								}
								pr_default.close(7);
							}
							BRKEO8 = true;
							pr_default.readNext(6);
						}
						// A "C" group in which no item had a condition row makes the task wait.
						if ( ( StringUtil.StrCmp(A575WFNPPty, "C") == 0 ) && ! AV23conditionSatisfied )
						{
							new SdtLog(context).debug("Wait: True", "GXFLOW.STATE_MACHINE");
							pr_default.close(6);
							cleanup();
							return;
						}
						// Only the first group of the predecessor is examined.
						break;
					}
					pr_default.close(6);
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// Reached only when every predecessor passed, so this is the one path that reports no
			// wait.
			AV10wait = false;
			new SdtLog(context).debug("Wait: False", "GXFLOW.STATE_MACHINE");
			cleanup();
		}

		/// <summary>
		/// Allocates the one-element row buffers and wires them to the cursors; it must run before
		/// executePrivate on every instance.
		/// </summary>
		public override void initialize( )
		{
			AV26Pgmname = "";
			scmdbuf = "";
			P00EO2_A241WFTaskCod = new short[1] ;
			P00EO2_A243WFPrcId = new int[1] ;
			P00EO2_A577WFTaskWait = new string[] {""} ;
			P00EO2_n577WFTaskWait = new bool[] {false} ;
			A577WFTaskWait = "";
			P00EO3_A332WFNetPrcId = new int[1] ;
			P00EO3_A333WFNetTaskCod = new short[1] ;
			P00EO3_A498WFNPTaskCod = new short[1] ;
			P00EO3_A575WFNPPty = new string[] {""} ;
			P00EO3_A499WFNPPrcId = new int[1] ;
			A575WFNPPty = "";
			P00EO4_A332WFNetPrcId = new int[1] ;
			P00EO4_A333WFNetTaskCod = new short[1] ;
			P00EO4_A498WFNPTaskCod = new short[1] ;
			P00EO4_A575WFNPPty = new string[] {""} ;
			P00EO4_A499WFNPPrcId = new int[1] ;
			P00EO5_A575WFNPPty = new string[] {""} ;
			P00EO5_A333WFNetTaskCod = new short[1] ;
			P00EO5_A332WFNetPrcId = new int[1] ;
			P00EO5_A499WFNPPrcId = new int[1] ;
			P00EO5_A498WFNPTaskCod = new short[1] ;
			P00EO5_A576WFNPTaskDim = new short[1] ;
			P00EO5_n576WFNPTaskDim = new bool[] {false} ;
			P00EO6_A242WFInsPrcId = new long[1] ;
			P00EO6_A241WFTaskCod = new short[1] ;
			P00EO6_A81WFItemId = new long[1] ;
			P00EO6_A251WFStsCod = new string[] {""} ;
			P00EO6_A258WFItemStsAct = new short[1] ;
			A251WFStsCod = "";
			P00EO7_A339WFCndNetItemId = new long[1] ;
			P00EO7_A340WFCndNSTaskCod = new short[1] ;
			P00EO8_A242WFInsPrcId = new long[1] ;
			P00EO8_A241WFTaskCod = new short[1] ;
			P00EO8_A81WFItemId = new long[1] ;
			P00EO8_A356WFItemMIGrpId = new long[1] ;
			P00EO8_n356WFItemMIGrpId = new bool[] {false} ;
			P00EO8_A251WFStsCod = new string[] {""} ;
			P00EO8_A258WFItemStsAct = new short[1] ;
			P00EO9_A339WFCndNetItemId = new long[1] ;
			P00EO9_A340WFCndNSTaskCod = new short[1] ;
			// The buffer groups follow cursor order 0 to 7, and within each group the order must
			// match the buf indexes written by getResults for that cursor.
			pr_default = new DataStoreProvider(context, new pwfwaitfortasks__default(),
				new Object[][] {
					new Object[] {
					P00EO2_A241WFTaskCod, P00EO2_A243WFPrcId, P00EO2_A577WFTaskWait, P00EO2_n577WFTaskWait
					}
					, new Object[] {
					P00EO3_A332WFNetPrcId, P00EO3_A333WFNetTaskCod, P00EO3_A498WFNPTaskCod, P00EO3_A575WFNPPty, P00EO3_A499WFNPPrcId
					}
					, new Object[] {
					P00EO4_A332WFNetPrcId, P00EO4_A333WFNetTaskCod, P00EO4_A498WFNPTaskCod, P00EO4_A575WFNPPty, P00EO4_A499WFNPPrcId
					}
					, new Object[] {
					P00EO5_A575WFNPPty, P00EO5_A333WFNetTaskCod, P00EO5_A332WFNetPrcId, P00EO5_A499WFNPPrcId, P00EO5_A498WFNPTaskCod, P00EO5_A576WFNPTaskDim, P00EO5_n576WFNPTaskDim
					}
					, new Object[] {
					P00EO6_A242WFInsPrcId, P00EO6_A241WFTaskCod, P00EO6_A81WFItemId, P00EO6_A251WFStsCod, P00EO6_A258WFItemStsAct
					}
					, new Object[] {
					P00EO7_A339WFCndNetItemId, P00EO7_A340WFCndNSTaskCod
					}
					, new Object[] {
					P00EO8_A242WFInsPrcId, P00EO8_A241WFTaskCod, P00EO8_A81WFItemId, P00EO8_A356WFItemMIGrpId, P00EO8_n356WFItemMIGrpId, P00EO8_A251WFStsCod, P00EO8_A258WFItemStsAct
					}
					, new Object[] {
					P00EO9_A339WFCndNetItemId, P00EO9_A340WFCndNSTaskCod
					}
				}
			);
			// Program name that appears in the "Begin" debug line.
			AV26Pgmname = "PWFWaitForTasks";
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV fields hold parameters and working values, A fields hold columns copied from the
		/// current row, and n fields hold the null flags taken from the P00EO buffers.
		/// </summary>
		short AV19preTask ;
		short AV8WFTaskCod ;
		short A241WFTaskCod ;
		short A333WFNetTaskCod ;
		short A498WFNPTaskCod ;
		short AV15numWItems ;
		short AV17oldNum ;
		short GXt_int1 ;
		short A576WFNPTaskDim ;
		short AV21WFNPTaskCod ;
		short A258WFItemStsAct ;
		short AV32GXLvl82 ;
		short A340WFCndNSTaskCod ;
		int AV11WFPrcId ;
		int A243WFPrcId ;
		int A332WFNetPrcId ;
		int A499WFNPPrcId ;
		long AV9WFInsPrcId ;
		long A242WFInsPrcId ;
		long A81WFItemId ;
		long A339WFCndNetItemId ;
		long A356WFItemMIGrpId ;
		string AV26Pgmname ;
		string scmdbuf ;
		string A577WFTaskWait ;
		string A575WFNPPty ;
		string A251WFStsCod ;
		bool AV10wait ;
		bool AV22first ;
		bool n577WFTaskWait ;
		bool n576WFNPTaskDim ;
		bool BRKEO8 ;
		bool n356WFItemMIGrpId ;
		bool AV23conditionSatisfied ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot arrays that the provider overwrites on each fetch; executePrivate copies
		/// element 0 right after every execute or readNext.
		/// </summary>
		short[] P00EO2_A241WFTaskCod ;
		int[] P00EO2_A243WFPrcId ;
		string[] P00EO2_A577WFTaskWait ;
		bool[] P00EO2_n577WFTaskWait ;
		int[] P00EO3_A332WFNetPrcId ;
		short[] P00EO3_A333WFNetTaskCod ;
		short[] P00EO3_A498WFNPTaskCod ;
		string[] P00EO3_A575WFNPPty ;
		int[] P00EO3_A499WFNPPrcId ;
		int[] P00EO4_A332WFNetPrcId ;
		short[] P00EO4_A333WFNetTaskCod ;
		short[] P00EO4_A498WFNPTaskCod ;
		string[] P00EO4_A575WFNPPty ;
		int[] P00EO4_A499WFNPPrcId ;
		string[] P00EO5_A575WFNPPty ;
		short[] P00EO5_A333WFNetTaskCod ;
		int[] P00EO5_A332WFNetPrcId ;
		int[] P00EO5_A499WFNPPrcId ;
		short[] P00EO5_A498WFNPTaskCod ;
		short[] P00EO5_A576WFNPTaskDim ;
		bool[] P00EO5_n576WFNPTaskDim ;
		long[] P00EO6_A242WFInsPrcId ;
		short[] P00EO6_A241WFTaskCod ;
		long[] P00EO6_A81WFItemId ;
		string[] P00EO6_A251WFStsCod ;
		short[] P00EO6_A258WFItemStsAct ;
		long[] P00EO7_A339WFCndNetItemId ;
		short[] P00EO7_A340WFCndNSTaskCod ;
		long[] P00EO8_A242WFInsPrcId ;
		short[] P00EO8_A241WFTaskCod ;
		long[] P00EO8_A81WFItemId ;
		long[] P00EO8_A356WFItemMIGrpId ;
		bool[] P00EO8_n356WFItemMIGrpId ;
		string[] P00EO8_A251WFStsCod ;
		short[] P00EO8_A258WFItemStsAct ;
		long[] P00EO9_A339WFCndNetItemId ;
		short[] P00EO9_A340WFCndNSTaskCod ;
		bool aP4_wait ;
	}

	/// <summary>
	/// Holds the SQL and the row mapping for the eight cursors that pwfwaitfortasks uses by index.
	/// </summary>
	public class pwfwaitfortasks__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Position in this array is the cursor number passed to pr_default.execute, readNext and
		/// close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EO2;
				// Values passed to execute fill the "?" placeholders in order; the parameter names
				// do not have to match the column names.
				prmP00EO2 = new Object[] {
				new ParDef("@WFInsPrcId",GXType.Int32,9,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				} ;
				Object[] prmP00EO3;
				prmP00EO3 = new Object[] {
				new ParDef("@WFInsPrcId",GXType.Int32,9,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				} ;
				Object[] prmP00EO4;
				prmP00EO4 = new Object[] {
				new ParDef("@WFInsPrcId",GXType.Int32,9,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				} ;
				Object[] prmP00EO5;
				prmP00EO5 = new Object[] {
				new ParDef("@WFInsPrcId",GXType.Int32,9,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				} ;
				Object[] prmP00EO6;
				prmP00EO6 = new Object[] {
				new ParDef("@WFInsPrcId",GXType.Int64,8,0) ,
				new ParDef("@WFNPTaskCod",GXType.Int16,4,0)
				} ;
				Object[] prmP00EO7;
				prmP00EO7 = new Object[] {
				new ParDef("@WFItemId",GXType.Int64,12,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				} ;
				Object[] prmP00EO8;
				prmP00EO8 = new Object[] {
				new ParDef("@WF4ItemWfInsPrId",GXType.Int64,8,0) ,
				new ParDef("@WF4ItemWFTaskCod",GXType.Int16,4,0)
				} ;
				Object[] prmP00EO9;
				prmP00EO9 = new Object[] {
				new ParDef("@WFItemId",GXType.Int64,12,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				} ;
				// The order here must match cursor numbers 0 to 7 in executePrivate and the cases
				// in getResults; cursors 1 and 2 run the same predecessor query.
				def= new CursorDef[] {
					new CursorDef("P00EO2", "SELECT WFTaskCod, WFPrcId, WFTaskWait FROM WFTask WHERE WFPrcId = ? and WFTaskCod = ? ORDER BY WFPrcId, WFTaskCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00EO2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EO3", "SELECT WFNetPrcId, WFNetTaskCod, WFNPTaskCod, WFNPPty, WFNPPrcId FROM WFNetPred WHERE WFNetPrcId = ? and WFNetTaskCod = ? ORDER BY WFNetPrcId, WFNetTaskCod, WFNPTaskCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EO4", "SELECT WFNetPrcId, WFNetTaskCod, WFNPTaskCod, WFNPPty, WFNPPrcId FROM WFNetPred WHERE WFNetPrcId = ? and WFNetTaskCod = ? ORDER BY WFNetPrcId, WFNetTaskCod, WFNPTaskCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EO5", "SELECT WFNPPty, WFNetTaskCod, WFNetPrcId, WFNPPrcId, WFNPTaskCod, WFNPTaskDim FROM WFNetPred WHERE WFNetPrcId = ? and WFNetTaskCod = ? ORDER BY WFNetPrcId, WFNetTaskCod, WFNPTaskCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO5,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EO6", "SELECT WFInsPrcId, WFTaskCod, WFItemId, WFStsCod, WFItemStsAct FROM WFItem WHERE WFInsPrcId = ? and WFTaskCod = ? ORDER BY WFInsPrcId, WFTaskCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EO7", "SELECT WFCndNetItemId, WFCndNSTaskCod FROM WFCndNItem WHERE WFCndNetItemId = ? and WFCndNSTaskCod = ? ORDER BY WFCndNSTaskCod, WFCndNetItemId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO7,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EO8", "SELECT T1.WFInsPrcId, T1.WFTaskCod, T1.WFItemId, T1.WFItemMIGrpId, T1.WFStsCod, T1.WFItemStsAct FROM (WFItem T1 INNER JOIN WFItemMI T2 ON T2.WFInsPrcId = T1.WFInsPrcId AND T2.WFTaskCod = T1.WFTaskCod AND T2.WFItemId = T1.WFItemMIGrpId) WHERE T1.WFInsPrcId = ? and T1.WFTaskCod = ? ORDER BY T1.WFInsPrcId, T1.WFTaskCod, T1.WFItemMIGrpId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EO9", "SELECT WFCndNetItemId, WFCndNSTaskCod FROM WFCndNItem WHERE WFCndNetItemId = ? and WFCndNSTaskCod = ? ORDER BY WFCndNSTaskCod, WFCndNetItemId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO9,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the fetched columns by 1-based position into the buffers registered for the
		/// cursor, in the same order as the SELECT list.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 3 is the wait setting; its null flag goes to the extra bool slot.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						break;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((int[]) buf[4])[0] = rslt.getInt(5);
						break;
					// The null flag for the dimension column comes after the column itself.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						break;
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((short[]) buf[4])[0] = rslt.getShort(5);
						break;
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
					// Column 4 is the group id, which can be null; the slots after it shift by
					// one.
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 1);
						((short[]) buf[6])[0] = rslt.getShort(6);
						break;
					case 7 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
			}
		}

	}

}
