/*
 * Rebuilds or refreshes one user's worklist and commits the result. executePrivate first skips the
 * engine's own user code. When a rebuild is asked, it reads the user's row once to capture
 * settings and clear its flag, and runs a user-scoped statement on the worklist. It then recreates
 * entries for two sets of items through S111, passing the captured settings on each call. Every
 * call then adds ready items, and a rebuild finally copies the worklist for each row of a last
 * cursor. The cursor buffers bound in initialize are shared fields that each read overwrites, so
 * initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfinternalupdateuserworklistwcommit : GXProcedure
	{
		/// <summary>
		/// Reads the data store name from configuration on first use and caches it in a static
		/// field shared by all instances; when the key is absent it falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
		get {
			 if (_GXflowDataStore == null && !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				 _GXflowDataStore = "Default";
			 return _GXflowDataStore;
		}
		}
		private string GXflowDBSchema
		{
		get {
			 if (_GXflowDBSchema == null && !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				 _GXflowDBSchema = "";
			 return _GXflowDBSchema;
		}
		}
		private string GXFlowDeclareRI
		{
		get {
			 if (_GXFlowDeclareRI == null && !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				 _GXFlowDeclareRI = "";
			 return _GXFlowDeclareRI;
		}
		}
		/// <summary>
		/// Schema name with a dot appended, or empty when no schema is set; for a schema "wf" this
		/// yields "wf.".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
		get {
			if ( GXflowDBSchema != string.Empty)
				return GXflowDBSchema + ".";
			else
				return string.Empty;
		}
		}
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		/// <summary>
		/// Standalone entry point: this instance creates and owns its context, so cleanup closes
		/// the connections it opened.
		/// </summary>
		public pwfinternalupdateuserworklistwcommit( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: the caller's context and connections are reused and left open by cleanup.
		/// </summary>
		public pwfinternalupdateuserworklistwcommit( IGxContext context )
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
		/// Runs synchronously on the caller's thread; initialize must come before executePrivate
		/// because it creates the cursor provider.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                             bool aP1_rebuild )
		{
			this.AV32WFUsrCod = aP0_WFUsrCod;
			this.AV37rebuild = aP1_rebuild;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance queued on the thread pool with the current culture carried
		/// over, so the call returns before the work is done and gives no result to the caller.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
                                   bool aP1_rebuild )
		{
			pwfinternalupdateuserworklistwcommit objpwfinternalupdateuserworklistwcommit;
			objpwfinternalupdateuserworklistwcommit = new pwfinternalupdateuserworklistwcommit();
			objpwfinternalupdateuserworklistwcommit.AV32WFUsrCod = aP0_WFUsrCod;
			objpwfinternalupdateuserworklistwcommit.AV37rebuild = aP1_rebuild;
			objpwfinternalupdateuserworklistwcommit.context.SetSubmitInitialConfig(context);
			objpwfinternalupdateuserworklistwcommit.initialize();
                     System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfinternalupdateuserworklistwcommit);
		}

		/// <summary>
		/// A failure on the pool thread is written to the event log before being rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternalupdateuserworklistwcommit)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The engine's own user code gets no worklist: it returns before any cursor runs and
			// before any commit.
			if ( StringUtil.StrCmp(AV32WFUsrCod, "WFENGINE") == 0 )
			{
				cleanup();
				if (true) return;
			}
			if ( AV37rebuild )
			{
				/* Using cursor P00GC2 */
				pr_default.execute(0, new Object[] {AV32WFUsrCod});
				// Status 101 marks that the cursor has no more rows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A80WFUsrCod = P00GC2_A80WFUsrCod[0] ;
					A501WFUsrOut = P00GC2_A501WFUsrOut[0] ;
					A393WFUsrSubAct = P00GC2_A393WFUsrSubAct[0] ;
					A369WFUsrUSub = P00GC2_A369WFUsrUSub[0] ;
					A471WFUsrRSub = P00GC2_A471WFUsrRSub[0] ;
					A666WFUsrRblReq = P00GC2_A666WFUsrRblReq[0] ;
					// These settings are kept in locals because S111 passes them to every item
					// created below; if the user row is missing they keep the values from
					// initialize, zero or empty.
					AV36WFUsrOut = A501WFUsrOut ;
					AV33WFUsrSubAct = A393WFUsrSubAct ;
					AV34WFUsrUSub = A369WFUsrUSub ;
					AV8WFUsrRSub = A471WFUsrRSub ;
					// The flag is cleared and written back for this user before the worklist is
					// rebuilt.
					A666WFUsrRblReq = 0 ;
					pr_default.execute(1, new Object[] {A666WFUsrRblReq, A80WFUsrCod});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
				// Runs statement 2 for the user and then flags the WFWorklist cache as changed, so
				// cached reads of it are refreshed.
				pr_default.execute(2, new Object[] {AV32WFUsrCod});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
				/* Using cursor P00GC5 */
				pr_default.execute(3, new Object[] {AV32WFUsrCod});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A249WFItemUsrCod = P00GC5_A249WFItemUsrCod[0] ;
					n249WFItemUsrCod = P00GC5_n249WFItemUsrCod[0] ;
					A251WFStsCod = P00GC5_A251WFStsCod[0] ;
					A81WFItemId = P00GC5_A81WFItemId[0] ;
					A250WFItemRolCod = P00GC5_A250WFItemRolCod[0] ;
					// Each row supplies the item and its role; S111 reads them from these fields.
					AV27WFItemId = A81WFItemId ;
					AV30WFRolCod = A250WFItemRolCod ;
					/* Execute user subroutine: 'CREATEUSERWORKLIST' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						cleanup();
						if (true) return;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				/* Using cursor P00GC6 */
				pr_default.execute(4, new Object[] {AV32WFUsrCod});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A258WFItemStsAct = P00GC6_A258WFItemStsAct[0] ;
					n258WFItemStsAct = P00GC6_n258WFItemStsAct[0] ;
					A392WFWrkUsrCod = P00GC6_A392WFWrkUsrCod[0] ;
					A391WFWrkUsrItemId = P00GC6_A391WFWrkUsrItemId[0] ;
					A258WFItemStsAct = P00GC6_A258WFItemStsAct[0] ;
					n258WFItemStsAct = P00GC6_n258WFItemStsAct[0] ;
					AV27WFItemId = A391WFWrkUsrItemId ;
					// Items from this cursor carry no role, so -1 is passed in place of a role
					// code.
					AV30WFRolCod = -1 ;
					/* Execute user subroutine: 'CREATEUSERWORKLIST' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						cleanup();
						if (true) return;
					}
					pr_default.readNext(4);
				}
				pr_default.close(4);
			}
			// Runs whether or not a rebuild was asked, so a plain refresh only adds ready items.
			new pwfaddreadyworkitemstouserworklist(context ).execute(  AV32WFUsrCod) ;
			if ( AV37rebuild )
			{
				/* Using cursor P00GC7 */
				pr_default.execute(5, new Object[] {AV32WFUsrCod});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A501WFUsrOut = P00GC7_A501WFUsrOut[0] ;
					A393WFUsrSubAct = P00GC7_A393WFUsrSubAct[0] ;
					A369WFUsrUSub = P00GC7_A369WFUsrUSub[0] ;
					A80WFUsrCod = P00GC7_A80WFUsrCod[0] ;
					// For each row of cursor 5 the worklist is copied with that row's user code,
					// and the current user code is passed by reference.
					new pwfcopyworklist(context ).execute(  A80WFUsrCod, ref  AV32WFUsrCod) ;
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}
			// All changes from the steps above are committed together here; the early return for
			// the engine user skips this.
			context.CommitDataStores("PWFInternalUpdateUserWorklistWCommit");
			cleanup();
		}

		/// <summary>
		/// Creates one worklist entry from the item, user, role and settings fields set by the
		/// calling loop.
		/// </summary>
		protected void S111( )
		{
			/* 'CREATEUSERWORKLIST' Routine */
			new pwfcreateworklistitem(context ).execute(  AV27WFItemId,  AV32WFUsrCod,  AV30WFRolCod,  AV36WFUsrOut,  AV33WFUsrSubAct,  AV34WFUsrUSub,  AV8WFUsrRSub) ;
		}

		/// <summary>
		/// Closes connections only when IsMain is set, that is, when this instance created its own
		/// context.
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
		/// Each inner array is the output buffer set for the cursor with the same index; cursors 1
		/// and 2 return no columns, so theirs are empty. Each buffer holds one element and is
		/// overwritten on every row read.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00GC2_A80WFUsrCod = new string[] {""} ;
			P00GC2_A501WFUsrOut = new short[1] ;
			P00GC2_A393WFUsrSubAct = new short[1] ;
			P00GC2_A369WFUsrUSub = new string[] {""} ;
			P00GC2_A471WFUsrRSub = new int[1] ;
			P00GC2_A666WFUsrRblReq = new short[1] ;
			A80WFUsrCod = "" ;
			A369WFUsrUSub = "" ;
			AV34WFUsrUSub = "" ;
			P00GC5_A249WFItemUsrCod = new string[] {""} ;
			P00GC5_n249WFItemUsrCod = new bool[] {false} ;
			P00GC5_A251WFStsCod = new string[] {""} ;
			P00GC5_A81WFItemId = new long[1] ;
			P00GC5_A250WFItemRolCod = new int[1] ;
			A249WFItemUsrCod = "" ;
			A251WFStsCod = "" ;
			P00GC6_A258WFItemStsAct = new short[1] ;
			P00GC6_n258WFItemStsAct = new bool[] {false} ;
			P00GC6_A392WFWrkUsrCod = new string[] {""} ;
			P00GC6_A391WFWrkUsrItemId = new long[1] ;
			A392WFWrkUsrCod = "" ;
			P00GC7_A501WFUsrOut = new short[1] ;
			P00GC7_A393WFUsrSubAct = new short[1] ;
			P00GC7_A369WFUsrUSub = new string[] {""} ;
			P00GC7_A80WFUsrCod = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new pwfinternalupdateuserworklistwcommit__default(),
			    new Object[][] {
			        new Object[] {
			        P00GC2_A80WFUsrCod, P00GC2_A501WFUsrOut, P00GC2_A393WFUsrSubAct, P00GC2_A369WFUsrUSub, P00GC2_A471WFUsrRSub, P00GC2_A666WFUsrRblReq
			        }
			        , new Object[] {
			        }
			        , new Object[] {
			        }
			        , new Object[] {
			        P00GC5_A249WFItemUsrCod, P00GC5_n249WFItemUsrCod, P00GC5_A251WFStsCod, P00GC5_A81WFItemId, P00GC5_A250WFItemRolCod
			        }
			        , new Object[] {
			        P00GC6_A258WFItemStsAct, P00GC6_n258WFItemStsAct, P00GC6_A392WFWrkUsrCod, P00GC6_A391WFWrkUsrItemId
			        }
			        , new Object[] {
			        P00GC7_A501WFUsrOut, P00GC7_A393WFUsrSubAct, P00GC7_A369WFUsrUSub, P00GC7_A80WFUsrCod
			        }
			    }
			);
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields prefixed A hold the current cursor row, while AV fields hold the values carried
		/// between steps.
		/// </summary>
		private short A501WFUsrOut ;
		private short A393WFUsrSubAct ;
		private short A666WFUsrRblReq ;
		private short AV36WFUsrOut ;
		private short AV33WFUsrSubAct ;
		private short A258WFItemStsAct ;
		private int A471WFUsrRSub ;
		private int AV8WFUsrRSub ;
		private int A250WFItemRolCod ;
		private int AV30WFRolCod ;
		private long A81WFItemId ;
		private long AV27WFItemId ;
		private long A391WFWrkUsrItemId ;
		private string AV32WFUsrCod ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private string A369WFUsrUSub ;
		private string AV34WFUsrUSub ;
		private string A249WFItemUsrCod ;
		private string A251WFStsCod ;
		private string A392WFWrkUsrCod ;
		private bool AV37rebuild ;
		private bool n249WFItemUsrCod ;
		private bool returnInSub ;
		private bool n258WFItemStsAct ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00GC2_A80WFUsrCod ;
		private short[] P00GC2_A501WFUsrOut ;
		private short[] P00GC2_A393WFUsrSubAct ;
		private string[] P00GC2_A369WFUsrUSub ;
		private int[] P00GC2_A471WFUsrRSub ;
		private short[] P00GC2_A666WFUsrRblReq ;
		private string[] P00GC5_A249WFItemUsrCod ;
		private bool[] P00GC5_n249WFItemUsrCod ;
		private string[] P00GC5_A251WFStsCod ;
		private long[] P00GC5_A81WFItemId ;
		private int[] P00GC5_A250WFItemRolCod ;
		private short[] P00GC6_A258WFItemStsAct ;
		private bool[] P00GC6_n258WFItemStsAct ;
		private string[] P00GC6_A392WFWrkUsrCod ;
		private long[] P00GC6_A391WFWrkUsrItemId ;
		private short[] P00GC7_A501WFUsrOut ;
		private short[] P00GC7_A393WFUsrSubAct ;
		private string[] P00GC7_A369WFUsrUSub ;
		private string[] P00GC7_A80WFUsrCod ;
   }

}
