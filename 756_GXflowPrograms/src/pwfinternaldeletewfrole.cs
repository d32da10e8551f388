/*
 * Marks a workflow role as deleted in the GXflow database and detaches the data that refers to it,
 * reporting the outcome as a short error code. A locked lookup in WFRoles must first find the
 * role's Id, or the code is 109. With force set, work items that reference the role have their
 * role code set to -1, and each is then passed to pwfupdwrklstitem. Without force, any process or
 * work item still assigned to the role stops the run with 105 before anything is changed. Then
 * hierarchy rows are flagged, user-role restrictions are reset to 0, user-role links are deleted,
 * the role is flagged in WFRoles, and the database cache is cleared. The nested helper class
 * defines the fourteen statements by cursor index and copies select results into the one-element
 * buffers created in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	/// <summary>
	/// GeneXus program
	/// </summary>
	public class pwfinternaldeletewfrole : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and sets
		/// IsMain, so cleanup closes the connections this instance opened. The GXflow data store
		/// name comes from configuration through GXflowDataStore.
		/// </summary>
		public pwfinternaldeletewfrole( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and leaves IsMain
		/// false, so cleanup does not close the caller's connections.
		/// </summary>
		public pwfinternaldeletewfrole( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		public void release()
		{
		}

		/// <summary>
		/// Synchronous entry point. aP2_WFError is 0 on success, 109 when no WFRoles row has the
		/// role's Id, and 105 when force is false and a process or work item still uses the role.
		/// initialize must run before executePrivate because it creates the cursor provider and the
		/// result buffers.
		/// </summary>
		public void execute( SdtWFSDTRoles_WFSDTRole aP0_role ,
                             bool aP1_force ,
                             out short aP2_WFError )
		{
			this.AV15role = aP0_role;
			this.AV16force = aP1_force;
			this.AV9WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Same as execute, but it returns the error code; the out value is stored in the
		/// aP2_WFError field.
		/// </summary>
		public short executeUdp( SdtWFSDTRoles_WFSDTRole aP0_role ,
                                 bool aP1_force )
		{
			execute(aP0_role, aP1_force, out aP2_WFError);
			return AV9WFError ;
		}

		/// <summary>
		/// Runs the deletion on a thread pool thread through a fresh instance with its own context,
		/// so the caller does not wait for it.
		/// </summary>
		public void executeSubmit( SdtWFSDTRoles_WFSDTRole aP0_role ,
                                   bool aP1_force ,
                                   out short aP2_WFError )
		{
			pwfinternaldeletewfrole objpwfinternaldeletewfrole;
			objpwfinternaldeletewfrole = new pwfinternaldeletewfrole();
			objpwfinternaldeletewfrole.AV15role = aP0_role;
			objpwfinternaldeletewfrole.AV16force = aP1_force;
			objpwfinternaldeletewfrole.AV9WFError = 0 ;
			// Copies the submit settings from the caller's context into the new instance's own
			// context before initialize runs.
			objpwfinternaldeletewfrole.context.SetSubmitInitialConfig(context);
			objpwfinternaldeletewfrole.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfinternaldeletewfrole);
			// The work has only been queued at this point, so this value is the calling instance's
			// AV9WFError, not the result of the queued run.
			aP2_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Thread pool callback. The state object is the instance built in executeSubmit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternaldeletewfrole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under this name and then thrown again.
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw e ;
			}
		}

		private void executePrivate()
		{
			// Logs the program name and the role as JSON under the GXFLOW.RESOURCE_MANAGER
			// category before any database work.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV20Pgmname+"(Role: "+ ((GeneXus.Utils.GxUserType)(AV15role)).ToJSonString(false, true)+")", "GXFLOW.RESOURCE_MANAGER");
			// Only the role's Id is used from the passed object, and every later statement is
			// keyed on it.
			AV11WFRolCod = AV15role.gxTpr_Id;
			AV21GXLvl5 = 0;
			/* Using cursor P00AD2 */
			pr_default.execute(0, new Object[] {AV11WFRolCod});
			// Existence check: the body runs at most once and sets AV21GXLvl5 to 1 when the row
			// exists, and the select holds an update lock on that row. The WFRolDel value read
			// here is not tested, so a role that is already flagged still passes.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1025WFRolDel = P00AD2_A1025WFRolDel[0];
				A86WFRolCod = P00AD2_A86WFRolCod[0];
				AV21GXLvl5 = 1;
				break;
			}
			pr_default.close(0);
			if ( AV21GXLvl5 == 0 )
			{
				// No such role, so the run stops before any change is made.
				AV9WFError = 109;
				this.cleanup();
				if (true) return;
			}
			// force decides whether references to the role are cleared or whether they block the
			// deletion.
			if ( AV16force )
			{
				/* Using cursor P00AD4 */
				pr_default.execute(2, new Object[] {AV11WFRolCod, AV11WFRolCod});
				// Walks the work items whose WFItemRolCod or WFItemInOutRol equals the role code.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A81WFItemId = P00AD4_A81WFItemId[0];
					A251WFStsCod = P00AD4_A251WFStsCod[0];
					A250WFItemRolCod = P00AD4_A250WFItemRolCod[0];
					/* Optimized UPDATE. */
					/* Using cursor P00AD3 */
					pr_default.execute(1, new Object[] {A81WFItemId});
					// Each item is read again by its Id under an update lock, and it is updated
					// only if that read still finds it.
					if ( (pr_default.getStatus(1) != 101) )
					{
						A251WFStsCod = P00AD3_A251WFStsCod[0];
						A250WFItemRolCod = P00AD3_A250WFItemRolCod[0];
						A81WFItemId = P00AD3_A81WFItemId[0];
						// -1 is written even for items that matched only through WFItemInOutRol.
						// For example, with role 7, an item with WFItemRolCod 3 and WFItemInOutRol
						// 7 ends with WFItemRolCod -1.
						A250WFItemRolCod = -1;
						// Records the item so its work list entry can be refreshed after all the
						// work item cursors are closed.
						AV17items.Add(A81WFItemId, 0);
						/* Using cursor P00AD5 */
						pr_default.execute(3, new Object[] {A250WFItemRolCod, A81WFItemId});
						pr_default.close(3);
						// Marks WFWrkItems as changed in the smart cache so cached reads of that
						// table are not reused.
						dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
					}
					pr_default.close(1);
					/* End optimized UPDATE. */
					pr_default.readNext(2);
				}
				pr_default.close(2);
				pr_default.close(1);
				pr_default.close(1);
				AV23GXV1 = 1 ;
				// The collection is 1-based, so indexes run from 1 to Count; with no collected
				// items the loop does not run.
				while ( AV23GXV1 <= AV17items.Count )
				{
					AV10WFItemId = AV17items.GetNumeric(AV23GXV1);
					// Refreshes each changed item through pwfupdwrklstitem, which shares this
					// context.
					new GXflow.Programs.pwfupdwrklstitem(context ).execute( AV10WFItemId) ;
					AV23GXV1 = (int)(AV23GXV1+1) ;
				}
			}
			else
			{
				/* Using cursor P00AD6 */
				pr_default.execute(4, new Object[] {AV11WFRolCod});
				// Any process whose WFRolCod is the role blocks the deletion. The first row found
				// closes the cursor, sets 105 and returns, so nothing has been changed yet.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A243WFPrcId = P00AD6_A243WFPrcId[0];
					A351WFPrcEnb = P00AD6_A351WFPrcEnb[0];
					A86WFRolCod = P00AD6_A86WFRolCod[0];
					A241WFTaskCod = P00AD6_A241WFTaskCod[0];
					A351WFPrcEnb = P00AD6_A351WFPrcEnb[0];
					AV9WFError = 105;
					pr_default.close(4);
					this.cleanup();
					if (true) return;
				}
				pr_default.close(4);
				/* Using cursor P00AD7 */
				pr_default.execute(5, new Object[] {AV11WFRolCod});
				// The same blocking check on work items, but only by WFItemRolCod; WFItemInOutRol
				// is not examined on this path.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A251WFStsCod = P00AD7_A251WFStsCod[0];
					A250WFItemRolCod = P00AD7_A250WFItemRolCod[0];
					A81WFItemId = P00AD7_A81WFItemId[0];
					AV9WFError = 105;
					pr_default.close(5);
					this.cleanup();
					if (true) return;
				}
				pr_default.close(5);
			}
			/* Using cursor P00AD8 */
			pr_default.execute(6, new Object[] {AV11WFRolCod, AV11WFRolCod});
			// Reads WFRH rows where the role is either child or parent, ordered by WFRolCod then
			// WFParRolCod. Because of the break, only the first row's WFParRolCod is used, and
			// every WFRH row with that parent gets WFParRolDel and WFParDel set to 1.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A692WFParRolCod = P00AD8_A692WFParRolCod[0];
				/* Optimized DELETE. */
				/* Using cursor P00AD9 */
				pr_default.execute(7, new Object[] {A692WFParRolCod});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("WFRH") ;
				/* End optimized DELETE. */
				/* Optimized DELETE. */
				/* Using cursor P00AD10 */
				pr_default.execute(8, new Object[] {A692WFParRolCod});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("WFRH1") ;
				/* End optimized DELETE. */
				break;
			}
			// Next, WFRH rows are flagged by WFRolCod and then by WFParRolCod. WFURRst role codes
			// are reset to 0, and WFURR rows are deleted. Finally, WFRoles.WFRolDel is set to 1,
			// so the role row is kept but marked.
			pr_default.close(6);
			/* Optimized DELETE. */
			/* Using cursor P00AD11 */
			pr_default.execute(9, new Object[] {AV11WFRolCod});
			pr_default.close(9);
			dsDefault.SmartCacheProvider.SetUpdated("WFRH") ;
			/* End optimized DELETE. */
			/* Optimized DELETE. */
			/* Using cursor P00AD12 */
			pr_default.execute(10, new Object[] {AV11WFRolCod});
			pr_default.close(10);
			dsDefault.SmartCacheProvider.SetUpdated("WFRoles1") ;
			/* End optimized DELETE. */
			/* Optimized DELETE. */
			/* Using cursor P00AD13 */
			pr_default.execute(11, new Object[] {AV11WFRolCod});
			pr_default.close(11);
			dsDefault.SmartCacheProvider.SetUpdated("WFURRst") ;
			/* End optimized DELETE. */
			/* Optimized DELETE. */
			/* Using cursor P00AD14 */
			pr_default.execute(12, new Object[] {AV11WFRolCod});
			pr_default.close(12);
			dsDefault.SmartCacheProvider.SetUpdated("WFURR") ;
			/* End optimized DELETE. */
			/* Optimized DELETE. */
			/* Using cursor P00AD15 */
			pr_default.execute(13, new Object[] {AV11WFRolCod});
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
			/* End optimized DELETE. */
			GeneXus.Utils.CacheAPI.Database.Clear();
			// The whole database cache was cleared just above, in addition to the per-table
			// SetUpdated marks. Each early return also calls cleanup first.
			this.cleanup();
		}

		/// <summary>
		/// Closes the connections only when this instance owns its context (IsMain), then calls
		/// exitApplication.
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
		/// Both execute and executeSubmit call this before executePrivate; it resets state and
		/// creates the buffers for the row values.
		/// </summary>
		public override void initialize( )
		{
			AV20Pgmname = "";
			scmdbuf = "";
			P00AD2_A1025WFRolDel = new short[1] ;
			P00AD2_A86WFRolCod = new int[1] ;
			P00AD4_A81WFItemId = new long[1] ;
			P00AD4_A251WFStsCod = new string[] {""} ;
			P00AD4_A250WFItemRolCod = new int[1] ;
			A251WFStsCod = "";
			P00AD3_A251WFStsCod = new string[] {""} ;
			P00AD3_A250WFItemRolCod = new int[1] ;
			P00AD3_A81WFItemId = new long[1] ;
			AV17items = new GeneXus.Utils.GxSimpleCollection<long>();
			P00AD6_A243WFPrcId = new int[1] ;
			P00AD6_A351WFPrcEnb = new string[] {""} ;
			P00AD6_A86WFRolCod = new int[1] ;
			P00AD6_A241WFTaskCod = new short[1] ;
			A351WFPrcEnb = "";
			P00AD7_A251WFStsCod = new string[] {""} ;
			P00AD7_A250WFItemRolCod = new int[1] ;
			P00AD7_A81WFItemId = new long[1] ;
			P00AD8_A692WFParRolCod = new int[1] ;
			// The provider binds cursor index i to the buffer group at position i of this array.
			// An empty group belongs to a statement that returns no rows.
			pr_default = new DataStoreProvider(context, new pwfinternaldeletewfrole__default(),
				new Object[][] {
					new Object[] {
					P00AD2_A1025WFRolDel, P00AD2_A86WFRolCod
					}
					, new Object[] {
					P00AD3_A251WFStsCod, P00AD3_A250WFItemRolCod, P00AD3_A81WFItemId
					}
					, new Object[] {
					P00AD4_A81WFItemId, P00AD4_A251WFStsCod, P00AD4_A250WFItemRolCod
					}
					, new Object[] {
					}
					, new Object[] {
					P00AD6_A243WFPrcId, P00AD6_A351WFPrcEnb, P00AD6_A86WFRolCod, P00AD6_A241WFTaskCod
					}
					, new Object[] {
					P00AD7_A251WFStsCod, P00AD7_A250WFItemRolCod, P00AD7_A81WFItemId
					}
					, new Object[] {
					P00AD8_A692WFParRolCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// The program name that appears in the debug log message.
			AV20Pgmname = "PWFInternalDeleteWFRole";
			/* GeneXus formulas. */
			AV20Pgmname = "PWFInternalDeleteWFRole";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Data store name for the GXflow tables. It is read once from the GXflowDataStore setting
		/// and kept in a static field shared by all instances, and it defaults to Default when the
		/// setting is missing.
		/// </summary>
		private String GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name from the GXflowDBSchema setting, cached in the same way; it is empty when
		/// the setting is not present.
		/// </summary>
		private String GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Reads the GXflowDeclareRI setting with the same caching, defaulting to an empty string.
		/// </summary>
		private String GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// String do banco de dados do GXflow
		/// </summary>
		private String GXflowDBSchemaPrefix
		{
			// With schema wf this yields "wf."; with no schema it yields an empty string, so table
			// names stay unqualified.
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		

		/// <summary>
		/// Static caches: null means the setting has not been read yet, so each setting is looked
		/// up once per process.
		/// </summary>
		private static String _GXflowDataStore = null;
		private static String _GXflowDBSchema = null;
		private static String _GXFlowDeclareRI = null;

		private short AV9WFError ;
		/// <summary>
		/// Set to 1 when the role lookup finds a row; 0 means the role does not exist.
		/// </summary>
		private short AV21GXLvl5 ;
		private short A1025WFRolDel ;
		private short A241WFTaskCod ;
		private int AV11WFRolCod ;
		private int A86WFRolCod ;
		private int A250WFItemRolCod ;
		/// <summary>
		/// 1-based loop index over AV17items.
		/// </summary>
		private int AV23GXV1 ;
		private int A243WFPrcId ;
		private int A692WFParRolCod ;
		private long A81WFItemId ;
		private long AV10WFItemId ;
		private String AV20Pgmname ;
		private String scmdbuf ;
		private String A251WFStsCod ;
		private String A351WFPrcEnb ;
		private bool AV16force ;
		/// <summary>
		/// Ids of the work items whose role code was changed on the force path.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<long> AV17items ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the statements defined in the helper class, selected by cursor index.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P00ADn_ array holds a single value that getResults overwrites for every row read.
		/// </summary>
		private short[] P00AD2_A1025WFRolDel ;
		private int[] P00AD2_A86WFRolCod ;
		private long[] P00AD4_A81WFItemId ;
		private string[] P00AD4_A251WFStsCod ;
		private int[] P00AD4_A250WFItemRolCod ;
		private string[] P00AD3_A251WFStsCod ;
		private int[] P00AD3_A250WFItemRolCod ;
		private long[] P00AD3_A81WFItemId ;
		private int[] P00AD6_A243WFPrcId ;
		private string[] P00AD6_A351WFPrcEnb ;
		private int[] P00AD6_A86WFRolCod ;
		private short[] P00AD6_A241WFTaskCod ;
		private string[] P00AD7_A251WFStsCod ;
		private int[] P00AD7_A250WFItemRolCod ;
		private long[] P00AD7_A81WFItemId ;
		private int[] P00AD8_A692WFParRolCod ;
		private short aP2_WFError ;
		private GXflow.Programs.SdtWFSDTRoles_WFSDTRole AV15role ;
	}

}


namespace GXflow.Programs
{
/// <summary>
/// Defines the SQL Server statements used above and maps their result columns. Its cursor indexes
/// are the ones passed to pr_default.
/// </summary>
class pwfinternaldeletewfrole__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Selects become ForEachCursor and writes become UpdateCursor, in index order: 0 is P00AD2 and
	/// 13 is P00AD15. The definitions are rebuilt on each call.
	/// </summary>
	public ICursor[] getCursors()
	{
		cursorDefinitions();
		return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new UpdateCursor(def[12])
			,new UpdateCursor(def[13])
		};
	}

	/// <summary>
	/// Unlike the main class, this reads the setting on every access without caching. With schema
	/// wf, a table becomes wf.[WFRoles].
	/// </summary>
	private String GXflowDBSchemaPrefix
	{
		get {
			String schema;
			if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out schema))
				schema = "";
			if (schema != String.Empty)
				return schema + ".";
			else
				return String.Empty;
		}
	}

	/// <summary>
	/// Static, but reassigned each time cursorDefinitions runs.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions()
	{
		Object[] prmP00AD2;
		prmP00AD2 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		// There are two entries because the statement names @AV11WFRolCod twice, and
		// executePrivate passes the role code twice to match. P00AD8 does the same.
		Object[] prmP00AD4;
		prmP00AD4 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0) ,
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD3;
		prmP00AD3 = new Object[] {
		new ParDef("WFItemId",GXType.Int64,10,0)
		};
		Object[] prmP00AD5;
		prmP00AD5 = new Object[] {
		new ParDef("WFItemRolCod",GXType.Int32,9,0) ,
		new ParDef("WFItemId",GXType.Int64,10,0)
		};
		Object[] prmP00AD6;
		prmP00AD6 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD7;
		prmP00AD7 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD8;
		prmP00AD8 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0) ,
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD9;
		prmP00AD9 = new Object[] {
		new ParDef("WFParRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD10;
		prmP00AD10 = new Object[] {
		new ParDef("WFParRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD11;
		prmP00AD11 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD12;
		prmP00AD12 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD13;
		prmP00AD13 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD14;
		prmP00AD14 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		Object[] prmP00AD15;
		prmP00AD15 = new Object[] {
		new ParDef("AV11WFRolCod",GXType.Int32,9,0)
		};
		// The schema prefix is built into each statement text here. P00AD2 and P00AD3 read WITH
		// (UPDLOCK), holding update locks on the rows they read. OPTIMIZE FOR UNKNOWN tells SQL
		// Server not to build the plan around the specific role code sent.
		def= new CursorDef[] {
			new CursorDef("P00AD2", "SELECT [WFRolDel], [WFRolCod] FROM " + this.GXflowDBSchemaPrefix + "[WFRoles] WITH (UPDLOCK) WHERE [WFRolCod] = @AV11WFRolCod ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00AD2,1, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P00AD3", "SELECT [WFStsCod], [WFItemRolCod], [WFItemId] FROM " + this.GXflowDBSchemaPrefix + "[WFWrkItems] WITH (UPDLOCK) WHERE [WFItemId] = @WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00AD3,1, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P00AD4", "SELECT [WFItemId], [WFStsCod], [WFItemRolCod] FROM " + this.GXflowDBSchemaPrefix + "[WFWrkItems] WHERE ([WFItemRolCod] = @AV11WFRolCod) OR ([WFItemInOutRol] = @AV11WFRolCod) ORDER BY [WFItemId]  OPTION (OPTIMIZE FOR (@AV11WFRolCod UNKNOWN))",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00AD4,0, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P00AD5", "SET NOCOUNT ON; UPDATE " + this.GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemRolCod]=@WFItemRolCod  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_MASKNOUPDALLLOCKS | GxErrorMask.GX_MASKCHECKDUPLALLPK, this,prmP00AD5)
			,new CursorDef("P00AD6", "SELECT [WFPrcId], [WFPrcEnb], [WFRolCod], [WFTaskCod] FROM " + this.GXflowDBSchemaPrefix + "[WFProcess] WHERE [WFRolCod] = @AV11WFRolCod ORDER BY [WFPrcId]  OPTION (OPTIMIZE FOR (@AV11WFRolCod UNKNOWN))",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00AD6,1, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P00AD7", "SELECT [WFStsCod], [WFItemRolCod], [WFItemId] FROM " + this.GXflowDBSchemaPrefix + "[WFWrkItems] WHERE [WFItemRolCod] = @AV11WFRolCod ORDER BY [WFItemId]  OPTION (OPTIMIZE FOR (@AV11WFRolCod UNKNOWN))",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00AD7,1, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P00AD8", "SELECT [WFParRolCod] FROM " + this.GXflowDBSchemaPrefix + "[WFRH] WHERE ([WFRolCod] = @AV11WFRolCod) OR ([WFParRolCod] = @AV11WFRolCod) ORDER BY [WFRolCod], [WFParRolCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00AD8,0, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P00AD9", "UPDATE " + this.GXflowDBSchemaPrefix + "[WFRH] SET [WFParRolDel]=1  WHERE [WFParRolCod] = @WFParRolCod", GxErrorMask.GX_MASKNOUPDALLLOCKS | GxErrorMask.GX_MASKCHECKDUPLALLPK, this,prmP00AD9)
			,new CursorDef("P00AD10", "UPDATE " + this.GXflowDBSchemaPrefix + "[WFRH] SET [WFParDel]=1  WHERE [WFParRolCod] = @WFParRolCod", GxErrorMask.GX_MASKNOUPDALLLOCKS | GxErrorMask.GX_MASKCHECKDUPLALLPK, this,prmP00AD10)
			,new CursorDef("P00AD11", "UPDATE " + this.GXflowDBSchemaPrefix + "[WFRH] SET [WFRolDel]=1  WHERE [WFRolCod] = @AV11WFRolCod", GxErrorMask.GX_MASKNOUPDALLLOCKS | GxErrorMask.GX_MASKCHECKDUPLALLPK, this,prmP00AD11)
			,new CursorDef("P00AD12", "UPDATE " + this.GXflowDBSchemaPrefix + "[WFRH] SET [WFRolDel]=1  WHERE [WFParRolCod] = @AV11WFRolCod", GxErrorMask.GX_MASKNOUPDALLLOCKS | GxErrorMask.GX_MASKCHECKDUPLALLPK, this,prmP00AD12)
			,new CursorDef("P00AD13", "UPDATE " + this.GXflowDBSchemaPrefix + "[WFURRst] SET [WFRolCod]=convert(int, 0)  WHERE [WFRolCod] = @AV11WFRolCod", GxErrorMask.GX_MASKNOUPDALLLOCKS | GxErrorMask.GX_MASKCHECKDUPLALLPK, this,prmP00AD13)
			,new CursorDef("P00AD14", "DELETE FROM " + this.GXflowDBSchemaPrefix + "[WFURR]  WHERE [WFRolCod] = @AV11WFRolCod", GxErrorMask.GX_MASKNOUPDALLLOCKS | GxErrorMask.GX_MASKCHECKDUPLALLPK, this,prmP00AD14)
			,new CursorDef("P00AD15", "UPDATE " + this.GXflowDBSchemaPrefix + "[WFRoles] SET [WFRolDel]=1  WHERE [WFRolCod] = @AV11WFRolCod", GxErrorMask.GX_MASKNOUPDALLLOCKS | GxErrorMask.GX_MASKCHECKDUPLALLPK, this,prmP00AD15)
		};
	}

	/// <summary>
	/// Copies the current row into the buffers registered for the cursor, reading columns by
	/// 1-based position in select-list order. It returns false for statements that have no result
	/// columns.
	/// </summary>
	public bool getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return true;
			case 1 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				return true;
			case 2 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				return true;
			// Cursor 3 has no case because it is an update; only the select cursors 0, 1, 2, 4, 5
			// and 6 are listed.
			case 4 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				return true;
			case 5 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				return true;
			case 6 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return true;
		}
		return false;
	}

}

}
