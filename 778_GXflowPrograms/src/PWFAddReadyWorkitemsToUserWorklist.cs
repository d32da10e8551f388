/*
 * Builds a user's worklist by finding ready workitems the user may take and creating a worklist
 * entry for each one. The entry point first reads the user's own settings, role list and
 * organizational-unit status, then runs two passes: S111 scans workitems assigned to the user's
 * roles, and S131 scans unassigned workitems, filtered by a determinant restriction when the user
 * has one. Both passes share the same instance fields for the current item and role, and they call
 * S123, which creates the entry from those fields plus the user settings read at the start. The
 * parameterless constructor and executeSubmit give the procedure its own context, while the other
 * constructor reuses the caller's.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfaddreadyworkitemstouserworklist : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads its data stores, and marks the
		/// instance as main so cleanup closes the connections it opened.
		/// </summary>
		public pwfaddreadyworkitemstouserworklist( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use: shares the caller's context and its open connections, so IsMain is false and
		/// cleanup leaves those connections for the caller to close.
		/// </summary>
		public pwfaddreadyworkitemstouserworklist( IGxContext context )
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
		/// Synchronous entry: stores the user code, resets the buffers through initialize and runs
		/// the whole procedure on the current thread.
		/// </summary>
		public void execute( string aP0_WFUsrCod )
		{
			this.AV51WFUsrCod = aP0_WFUsrCod;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Fire-and-forget entry: builds a separate instance with its own context, copies the
		/// submit configuration from this context and queues the run on the thread pool. Nothing is
		/// returned to the caller, and failures surface only through executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod )
		{
			pwfaddreadyworkitemstouserworklist objpwfaddreadyworkitemstouserworklist;
			objpwfaddreadyworkitemstouserworklist = new pwfaddreadyworkitemstouserworklist();
			objpwfaddreadyworkitemstouserworklist.AV51WFUsrCod = aP0_WFUsrCod;
			objpwfaddreadyworkitemstouserworklist.context.SetSubmitInitialConfig(context);
			objpwfaddreadyworkitemstouserworklist.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfaddreadyworkitemstouserworklist);
		}

		/// <summary>
		/// Thread-pool callback: writes any exception to the event log and rethrows it, so the
		/// failure is not swallowed silently.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfaddreadyworkitemstouserworklist)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Order matters here: the user settings, roles and organizational-unit flag must be loaded
		/// before S111 and S131, because both passes and S123 read them from fields.
		/// </summary>
		void executePrivate( )
		{
			new SdtLog(context ).debug(  AV65Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV51WFUsrCod)+")",  "GXFLOW.WORKLIST_MANAGER");
			/* Using cursor P00BK2 */
			pr_default.execute(0, new Object[] {AV51WFUsrCod});
			// Loops until the cursor reports status 101. The unconditional break below means only
			// the first row is used; if no row is found, the user settings keep their initialized
			// values.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00BK2_A80WFUsrCod[0];
				A501WFUsrOut = P00BK2_A501WFUsrOut[0];
				A393WFUsrSubAct = P00BK2_A393WFUsrSubAct[0];
				A369WFUsrUSub = P00BK2_A369WFUsrUSub[0];
				A471WFUsrRSub = P00BK2_A471WFUsrRSub[0];
				AV59WFUsrOut = A501WFUsrOut;
				AV52WFUsrSubAct = A393WFUsrSubAct;
				AV53WFUsrUSub = A369WFUsrUSub;
				AV54WFUsrRSub = A471WFUsrRSub;
				if (true) break;
			}
			pr_default.close(0);
			// The role list fills AV38roles, which the workitem cursors below use as a filter
			// through dynParam.
			new pwfinternallistuserapplicationroles(context ).execute(  AV51WFUsrCod, out  AV38roles);
			new pwfuserhassomeourassigned(context ).execute(  AV51WFUsrCod, out  AV61hasOU, out  AV62hasOURole) ;
			new pwfgetsettingnumeric(context ).execute(  1390, out  AV10compatiblity);
			// Organizational-unit matching is on when the user has some unit assigned or when
			// numeric setting 1390 exceeds 9. For example, a user with no unit and a setting of 10
			// still gets the per-instance role check.
			if ( AV61hasOU || ( AV10compatiblity > 9 ) )
			{
				AV60applyOrgUnits = true;
			}
			/* Execute user subroutine: S111 */
			S111 ();
			// If a subroutine asks to return, cleanup still runs before leaving, so the context is
			// closed out on that path too.
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			new SdtLog(context ).debug(  "End "+AV65Pgmname,  "GXFLOW.WORKLIST_MANAGER");
			cleanup();
		}

		/// <summary>
		/// First pass: walks the workitems selected by the role list, status and assignment type,
		/// and adds each one the user matches. When organizational-unit matching is off, every row
		/// is accepted; otherwise pwfuserrolematchprocessinstance decides for the item's role and
		/// process instance.
		/// </summary>
		protected void S111( )
		{
			new SdtLog(context ).debug(  "Load ready workitems assigned to user roles",  "GXFLOW.WORKLIST_MANAGER");
			/* Using cursor P00BK3 */
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     A250WFItemRolCod ,
			                                     AV38roles ,
			                                     A251WFStsCod ,
			                                     A344WFItemRscAsgType } ,
			                                     new int[]{
			                                     3, 7, 7, 10
			                                     }
			});
			// The dynParam call just above binds the current attribute values and the role list to
			// cursor 1 before it runs.
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A251WFStsCod = P00BK3_A251WFStsCod[0];
				A344WFItemRscAsgType = P00BK3_A344WFItemRscAsgType[0];
				n344WFItemRscAsgType = P00BK3_n344WFItemRscAsgType[0];
				A250WFItemRolCod = P00BK3_A250WFItemRolCod[0];
				A81WFItemId = P00BK3_A81WFItemId[0];
				A242WFInsPrcId = P00BK3_A242WFInsPrcId[0];
				new SdtLog(context ).debug(  "Try Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)),  "GXFLOW.WORKLIST_MANAGER");
				if ( AV60applyOrgUnits )
				{
					new pwfuserrolematchprocessinstance(context ).execute(  AV51WFUsrCod,  A250WFItemRolCod,  A242WFInsPrcId, out  AV24match);
				}
				else
				{
					AV24match = true;
				}
				// S123 reads the item and role from fields, so both must be copied from the
				// current row first.
				if ( AV24match )
				{
					AV45WFItemId = A81WFItemId;
					AV46WFItemRolCod = A250WFItemRolCod;
					/* Execute user subroutine: S123 */
					S123 ();
					// The cursor is closed before returning early, so it is not left open when the
					// pass stops partway.
					if (returnInSub)
					{
						pr_default.close(1);
						returnInSub = true;
						if (true) return;
					}
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Second pass, for unassigned workitems. A user with a determinant organizational unit
		/// gets cursor 2, which is restricted by that unit's code and values; any other user gets
		/// cursor 3, which uses the same matching as S111.
		/// </summary>
		protected void S131( )
		{
			new SdtLog(context ).debug(  "Load unassigned workitems",  "GXFLOW.WORKLIST_MANAGER");
			// The determinant check only runs for users with some unit, so users without one
			// always take the cursor 3 branch.
			if ( AV61hasOU )
			{
				new pwfuserhasdeterminantou(context ).execute(  AV51WFUsrCod, out  AV57hasDet, out  AV58OUDet) ;
			}
			else
			{
				AV57hasDet = false;
			}
			if ( AV57hasDet )
			{
				// The restriction code is passed twice to cursor 2 as positional parameters, and
				// its value list is bound through dynParam.
				AV56WFRstCod = AV58OUDet.gxTpr_Code;
				/* Using cursor P00BK4 */
				pr_default.dynParam(2, new Object[]{ new Object[]{
				                                     A86WFRolCod ,
				                                     AV38roles ,
				                                     A1014WFInsPrcDetRstValue ,
				                                     A1013WFInsPrcDetRstCod ,
				                                     AV56WFRstCod ,
				                                     AV58OUDet.gxTpr_Values ,
				                                     A251WFStsCod ,
				                                     A344WFItemRscAsgType } ,
				                                     new int[]{
				                                     3, 7, 7, 7, 7, 7, 10
				                                     }
				});
				pr_default.execute(2, new Object[] {AV56WFRstCod, AV56WFRstCod});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A243WFPrcId = P00BK4_A243WFPrcId[0];
					A241WFTaskCod = P00BK4_A241WFTaskCod[0];
					A251WFStsCod = P00BK4_A251WFStsCod[0];
					A344WFItemRscAsgType = P00BK4_A344WFItemRscAsgType[0];
					n344WFItemRscAsgType = P00BK4_n344WFItemRscAsgType[0];
					A1014WFInsPrcDetRstValue = P00BK4_A1014WFInsPrcDetRstValue[0];
					A1013WFInsPrcDetRstCod = P00BK4_A1013WFInsPrcDetRstCod[0];
					A86WFRolCod = P00BK4_A86WFRolCod[0];
					A81WFItemId = P00BK4_A81WFItemId[0];
					A1016WFInsPrcRstCount = P00BK4_A1016WFInsPrcRstCount[0];
					A242WFInsPrcId = P00BK4_A242WFInsPrcId[0];
					A86WFRolCod = P00BK4_A86WFRolCod[0];
					A1014WFInsPrcDetRstValue = P00BK4_A1014WFInsPrcDetRstValue[0];
					A1013WFInsPrcDetRstCod = P00BK4_A1013WFInsPrcDetRstCod[0];
					A1016WFInsPrcRstCount = P00BK4_A1016WFInsPrcRstCount[0];
					new SdtLog(context ).debug(  "Try Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)),  "GXFLOW.WORKLIST_MANAGER");
					// The full match check can be skipped only when the row's restriction code
					// equals the user's and the instance has one restriction. For example, with
					// user code "A", a row with "A" and count 1 matches at once, while a row with
					// "A" and count 2 still calls pwfuserrolematchprocessinstancedeterminantou.
					if ( ( StringUtil.StrCmp(A1013WFInsPrcDetRstCod, AV56WFRstCod) != 0 ) || ( A1016WFInsPrcRstCount > 1 ) )
					{
						new pwfuserrolematchprocessinstancedeterminantou(context ).execute(  AV51WFUsrCod,  A86WFRolCod,  A242WFInsPrcId,  AV56WFRstCod, out  AV24match);
					}
					else
					{
						AV24match = true;
					}
					if ( AV24match )
					{
						AV45WFItemId = A81WFItemId;
						AV46WFItemRolCod = A86WFRolCod;
						/* Execute user subroutine: S123 */
						S123 ();
						if (returnInSub)
						{
							pr_default.close(2);
							returnInSub = true;
							if (true) return;
						}
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			else
			{
				/* Using cursor P00BK5 */
				pr_default.dynParam(3, new Object[]{ new Object[]{
				                                     A86WFRolCod ,
				                                     AV38roles ,
				                                     A251WFStsCod ,
				                                     A344WFItemRscAsgType } ,
				                                     new int[]{
				                                     3, 7, 7, 10
				                                     }
				});
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A243WFPrcId = P00BK5_A243WFPrcId[0];
					A241WFTaskCod = P00BK5_A241WFTaskCod[0];
					A251WFStsCod = P00BK5_A251WFStsCod[0];
					A344WFItemRscAsgType = P00BK5_A344WFItemRscAsgType[0];
					n344WFItemRscAsgType = P00BK5_n344WFItemRscAsgType[0];
					A86WFRolCod = P00BK5_A86WFRolCod[0];
					A81WFItemId = P00BK5_A81WFItemId[0];
					A242WFInsPrcId = P00BK5_A242WFInsPrcId[0];
					A86WFRolCod = P00BK5_A86WFRolCod[0];
					new SdtLog(context ).debug(  "Try Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)),  "GXFLOW.WORKLIST_MANAGER");
					if ( AV60applyOrgUnits )
					{
						new pwfuserrolematchprocessinstance(context ).execute(  AV51WFUsrCod,  A86WFRolCod,  A242WFInsPrcId, out  AV24match);
					}
					else
					{
						AV24match = true;
					}
					if ( AV24match )
					{
						AV45WFItemId = A81WFItemId;
						AV46WFItemRolCod = A86WFRolCod;
						/* Execute user subroutine: S123 */
						S123 ();
						if (returnInSub)
						{
							pr_default.close(3);
							returnInSub = true;
							if (true) return;
						}
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
		}

		/// <summary>
		/// Creates one worklist entry from the current AV45 item and AV46 role, plus the user
		/// settings read in executePrivate. Callers must set the item and role immediately before
		/// calling.
		/// </summary>
		protected void S123( )
		{
			new pwfcreateworklistitem(context ).execute(  AV45WFItemId,  AV51WFUsrCod,  AV46WFItemRolCod,  AV59WFUsrOut,  AV52WFUsrSubAct,  AV53WFUsrUSub,  AV54WFUsrRSub);
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context; exitApplication runs in
		/// both cases.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets all state before each run. The one-element arrays are fetch buffers, and the
		/// loops read element 0 after each execute or readNext.
		/// </summary>
		public override void initialize( )
		{
			AV65Pgmname = "";
			scmdbuf = "";
			P00BK2_A80WFUsrCod = new string[] {""} ;
			P00BK2_A501WFUsrOut = new short[1] ;
			P00BK2_A393WFUsrSubAct = new short[1] ;
			P00BK2_A369WFUsrUSub = new string[] {""} ;
			P00BK2_A471WFUsrRSub = new int[1] ;
			A80WFUsrCod = "";
			A369WFUsrUSub = "";
			AV53WFUsrUSub = "";
			AV38roles = new GxSimpleCollection<short>();
			A251WFStsCod = "";
			A344WFItemRscAsgType = "";
			P00BK3_A251WFStsCod = new string[] {""} ;
			P00BK3_A344WFItemRscAsgType = new string[] {""} ;
			P00BK3_n344WFItemRscAsgType = new bool[] {false} ;
			P00BK3_A250WFItemRolCod = new int[1] ;
			P00BK3_A81WFItemId = new long[1] ;
			P00BK3_A242WFInsPrcId = new long[1] ;
			AV58OUDet = new SdtWFSDTRestriction(context);
			AV56WFRstCod = "";
			A1014WFInsPrcDetRstValue = "";
			A1013WFInsPrcDetRstCod = "";
			P00BK4_A243WFPrcId = new int[1] ;
			P00BK4_A241WFTaskCod = new short[1] ;
			P00BK4_A251WFStsCod = new string[] {""} ;
			P00BK4_A344WFItemRscAsgType = new string[] {""} ;
			P00BK4_n344WFItemRscAsgType = new bool[] {false} ;
			P00BK4_A1014WFInsPrcDetRstValue = new string[] {""} ;
			P00BK4_A1013WFInsPrcDetRstCod = new string[] {""} ;
			P00BK4_A86WFRolCod = new int[1] ;
			P00BK4_A81WFItemId = new long[1] ;
			P00BK4_A1016WFInsPrcRstCount = new long[1] ;
			P00BK4_A242WFInsPrcId = new long[1] ;
			P00BK5_A243WFPrcId = new int[1] ;
			P00BK5_A241WFTaskCod = new short[1] ;
			P00BK5_A251WFStsCod = new string[] {""} ;
			P00BK5_A344WFItemRscAsgType = new string[] {""} ;
			P00BK5_n344WFItemRscAsgType = new bool[] {false} ;
			P00BK5_A86WFRolCod = new int[1] ;
			P00BK5_A81WFItemId = new long[1] ;
			P00BK5_A242WFInsPrcId = new long[1] ;
			// Each inner array lists one cursor's buffers, in the same order in which the loops
			// copy those columns back.
			pr_default = new DataStoreProvider(context, new pwfaddreadyworkitemstouserworklist__default(),
				new Object[][] {
					new Object[] {
					P00BK2_A80WFUsrCod, P00BK2_A501WFUsrOut, P00BK2_A393WFUsrSubAct, P00BK2_A369WFUsrUSub, P00BK2_A471WFUsrRSub
					}
					,new Object[] {
					P00BK3_A251WFStsCod, P00BK3_A344WFItemRscAsgType, P00BK3_n344WFItemRscAsgType, P00BK3_A250WFItemRolCod, P00BK3_A81WFItemId, P00BK3_A242WFInsPrcId
					}
					,new Object[] {
					P00BK4_A243WFPrcId, P00BK4_A241WFTaskCod, P00BK4_A251WFStsCod, P00BK4_A344WFItemRscAsgType, P00BK4_n344WFItemRscAsgType, P00BK4_A1014WFInsPrcDetRstValue, P00BK4_A1013WFInsPrcDetRstCod, P00BK4_A86WFRolCod, P00BK4_A81WFItemId, P00BK4_A1016WFInsPrcRstCount,
					P00BK4_A242WFInsPrcId
					}
					,new Object[] {
					P00BK5_A243WFPrcId, P00BK5_A241WFTaskCod, P00BK5_A251WFStsCod, P00BK5_A344WFItemRscAsgType, P00BK5_n344WFItemRscAsgType, P00BK5_A86WFRolCod, P00BK5_A81WFItemId, P00BK5_A242WFInsPrcId
					}
				}
			);
			AV65Pgmname = "PWFAddReadyWorkitemsToUserWorklist";
			/* GeneXus formulas. */
			AV65Pgmname = "PWFAddReadyWorkitemsToUserWorklist";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration once and cached in a static shared by all instances; falls back
		/// to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDataStore;
		/// <summary>
		/// Cached like GXflowDataStore, but defaults to an empty string, which means no schema.
		/// </summary>
		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXflowDBSchema;
		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		private static string _GXFlowDeclareRI;
		/// <summary>
		/// Yields the schema followed by a dot, or nothing. For example, the schema "WF" gives
		/// "WF.", and an empty schema gives "".
		/// </summary>
		string GXflowDBSchemaPrefix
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

		private short A501WFUsrOut ;
		private short A393WFUsrSubAct ;
		private short AV59WFUsrOut ;
		private short AV52WFUsrSubAct ;
		private short AV10compatiblity ;
		private short GXt_int1 ;
		private short A241WFTaskCod ;
		private int A471WFUsrRSub ;
		private int AV54WFUsrRSub ;
		private int A250WFItemRolCod ;
		private int AV46WFItemRolCod ;
		private int A86WFRolCod ;
		private int A243WFPrcId ;
		private long A81WFItemId ;
		private long A242WFInsPrcId ;
		private long AV45WFItemId ;
		private long A1016WFInsPrcRstCount ;
		private string AV51WFUsrCod ;
		private string AV65Pgmname ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private string A369WFUsrUSub ;
		private string AV53WFUsrUSub ;
		private string A251WFStsCod ;
		private string A344WFItemRscAsgType ;
		private string AV56WFRstCod ;
		private string A1014WFInsPrcDetRstValue ;
		private string A1013WFInsPrcDetRstCod ;
		private bool AV61hasOU ;
		private bool AV62hasOURole ;
		private bool AV60applyOrgUnits ;
		private bool returnInSub ;
		private bool n344WFItemRscAsgType ;
		private bool AV24match ;
		private bool AV57hasDet ;
		private bool GXt_boolean2 ;
		/// <summary>
		/// Short role codes returned by pwfinternallistuserapplicationroles and used as the IN-list
		/// for all workitem cursors.
		/// </summary>
		private GxSimpleCollection<short> AV38roles ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00BK2_A80WFUsrCod ;
		private short[] P00BK2_A501WFUsrOut ;
		private short[] P00BK2_A393WFUsrSubAct ;
		private string[] P00BK2_A369WFUsrUSub ;
		private int[] P00BK2_A471WFUsrRSub ;
		private string[] P00BK3_A251WFStsCod ;
		private string[] P00BK3_A344WFItemRscAsgType ;
		private bool[] P00BK3_n344WFItemRscAsgType ;
		private int[] P00BK3_A250WFItemRolCod ;
		private long[] P00BK3_A81WFItemId ;
		private long[] P00BK3_A242WFInsPrcId ;
		private int[] P00BK4_A243WFPrcId ;
		private short[] P00BK4_A241WFTaskCod ;
		private string[] P00BK4_A251WFStsCod ;
		private string[] P00BK4_A344WFItemRscAsgType ;
		private bool[] P00BK4_n344WFItemRscAsgType ;
		private string[] P00BK4_A1014WFInsPrcDetRstValue ;
		private string[] P00BK4_A1013WFInsPrcDetRstCod ;
		private int[] P00BK4_A86WFRolCod ;
		private long[] P00BK4_A81WFItemId ;
		private long[] P00BK4_A1016WFInsPrcRstCount ;
		private long[] P00BK4_A242WFInsPrcId ;
		private int[] P00BK5_A243WFPrcId ;
		private short[] P00BK5_A241WFTaskCod ;
		private string[] P00BK5_A251WFStsCod ;
		private string[] P00BK5_A344WFItemRscAsgType ;
		private bool[] P00BK5_n344WFItemRscAsgType ;
		private int[] P00BK5_A86WFRolCod ;
		private long[] P00BK5_A81WFItemId ;
		private long[] P00BK5_A242WFInsPrcId ;
		private GxSimpleCollection<string> AV58OUDet_gxTpr_Values ;
		private SdtWFSDTRestriction AV58OUDet ;
	}

}
