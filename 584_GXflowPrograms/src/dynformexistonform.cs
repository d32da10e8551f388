/*
 * Answers whether a form element with a given id and version belongs to a given form version,
 * either directly or nested inside another element of that form. `executePrivate` first runs
 * cursor 0 with the four inputs and stops at its first row; a row there means a direct hit. Only
 * when that yields nothing does it scan cursor 1, which is keyed by form id and version, asking
 * `dynformissubelementofelement` about each row's element. `initialize` must run before
 * `executePrivate`, because it builds the cursor provider and the one-slot buffers that each
 * fetched row is read from.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
	/// <summary>
	/// Runs once per instance; the inputs and both outputs live in fields that `execute` fills and
	/// copies back out.
	/// </summary>
	public class dynformexistonform : GXProcedure {
		/// <summary>
		/// The setting is read once and cached in a static field shared by every instance; if it is
		/// missing, "Default" is used.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Same lazy static cache as above, falling back to an empty string when the setting is
		/// absent.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// A schema of "wf" gives "wf."; an empty schema gives an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					 return GXflowDBSchema + "." ;
				else
    			return string.Empty ;
			}
		}

		/// <summary>
		/// Owns a fresh context, so `IsMain` is true and `cleanup` will close its connections.
		/// </summary>
		public dynformexistonform()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Borrows the caller's context, so `IsMain` stays false and the caller keeps its
		/// connections open.
		/// </summary>
		public dynformexistonform( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}
		/// <summary>
		/// Resets both outputs to false before running, so a run that finds nothing reports
		/// false/false.
		/// </summary>
		public void execute( int aP0_FormuId ,
                             int aP1_FormuVer ,
                             int aP2_ElementoId ,
                             int aP3_ElementoVer ,
                             out bool aP4_isInGroup ,
                             out bool aP5_result )
		{
			this.AV10FormuId = aP0_FormuId;
			this.AV11FormuVer = aP1_FormuVer;
			this.AV8ElementoId = aP2_ElementoId;
			this.AV9ElementoVer = aP3_ElementoVer;
			this.AV12isInGroup = false ;
			this.AV13result = false ;
			initialize();
			executePrivate();
			aP4_isInGroup=this.AV12isInGroup;
			aP5_result=this.AV13result;
		}

		/// <summary>
		/// Passes the private field `aP5_result` as the out slot and returns the result field that
		/// `executePrivate` set.
		/// </summary>
		public bool executeUdp( int aP0_FormuId ,
                                int aP1_FormuVer ,
                                int aP2_ElementoId ,
                                int aP3_ElementoVer ,
                                out bool aP4_isInGroup )
		{
			execute(aP0_FormuId, aP1_FormuVer, aP2_ElementoId, aP3_ElementoVer, out aP4_isInGroup, out aP5_result);
			return AV13result ;
		}

		/// <summary>
		/// Copies the inputs into a new instance with its own context and queues that instance's
		/// `executePrivate` on the thread pool.
		/// </summary>
		public void executeSubmit( int aP0_FormuId ,
                                   int aP1_FormuVer ,
                                   int aP2_ElementoId ,
                                   int aP3_ElementoVer ,
                                   out bool aP4_isInGroup ,
                                   out bool aP5_result )
		{
			dynformexistonform objdynformexistonform;
			objdynformexistonform = new dynformexistonform();
			objdynformexistonform.AV10FormuId = aP0_FormuId;
			objdynformexistonform.AV11FormuVer = aP1_FormuVer;
			objdynformexistonform.AV8ElementoId = aP2_ElementoId;
			objdynformexistonform.AV9ElementoVer = aP3_ElementoVer;
			objdynformexistonform.AV12isInGroup = false ;
			objdynformexistonform.AV13result = false ;
			objdynformexistonform.context.SetSubmitInitialConfig(context);
			objdynformexistonform.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objdynformexistonform));
			aP4_isInGroup=this.AV12isInGroup;
			aP5_result=this.AV13result;
		}

		/// <summary>
		/// Logs the exception to the "Design" event log before rethrowing it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformexistonform)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV13result = false ;
			AV12isInGroup = false;
			// Set to 1 once cursor 0 yields a row; it distinguishes "row found" from "no row".
			AV16GXLvl4 = 0;
			/* Using cursor P00IH2 */
			pr_default.execute(0, new Object[] {AV10FormuId, AV11FormuVer, AV8ElementoId, AV9ElementoVer});
			// Status 101 ends the loop; there is no `readNext` because only the first row matters.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A56DFElemVer = P00IH2_A56DFElemVer[0];
				A32DFElemId = P00IH2_A32DFElemId[0];
				A114DFFormVer = P00IH2_A114DFFormVer[0];
				A113DFFormId = P00IH2_A113DFFormId[0];
				A108DFElemFormPos = P00IH2_A108DFElemFormPos[0];
				AV16GXLvl4 = 1;
				AV13result = true;
				AV12isInGroup = false;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// If cursor 0 returned no row, both outputs are forced to false.
			if ( AV16GXLvl4 == 0 )
			{
				AV13result = false;
				AV12isInGroup = false;
			}
			// The nested search runs only when there was no direct hit; a direct hit leaves
			// `isInGroup` false.
			if ( ! (AV13result) )
			{
				/* Using cursor P00IH3 */
				pr_default.execute(1, new Object[] {AV10FormuId, AV11FormuVer});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A114DFFormVer = P00IH3_A114DFFormVer[0];
					A113DFFormId = P00IH3_A113DFFormId[0];
					A108DFElemFormPos = P00IH3_A108DFElemFormPos[0];
					A32DFElemId = P00IH3_A32DFElemId[0];
					A56DFElemVer = P00IH3_A56DFElemVer[0];
					GXt_boolean1 = AV13result;
					// Asks whether the row's element, at its form and version, contains the target
					// element and version.
					new dynformissubelementofelement(context ).execute(  A113DFFormId,  A114DFFormVer,  A32DFElemId,  A56DFElemVer,  AV8ElementoId,  AV9ElementoVer, out  GXt_boolean1) ;
					AV13result = GXt_boolean1;
					if ( AV13result )
					{
						// For example, if the third row's element contains the target, `result`
						// and `isInGroup` both become true and the remaining rows are skipped.
						AV12isInGroup = true;
						if (true) break;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// `cleanup` runs at the end of every path through this method.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00IH2_A56DFElemVer = new int[1] ;
			P00IH2_A32DFElemId = new int[1] ;
			P00IH2_A114DFFormVer = new int[1] ;
			P00IH2_A113DFFormId = new int[1] ;
			P00IH2_A108DFElemFormPos = new int[1] ;
			P00IH3_A114DFFormVer = new int[1] ;
			P00IH3_A113DFFormId = new int[1] ;
			P00IH3_A108DFElemFormPos = new int[1] ;
			P00IH3_A32DFElemId = new int[1] ;
			P00IH3_A56DFElemVer = new int[1] ;
			// Cursor 0's result columns bind to the P00IH2 arrays and cursor 1's to the P00IH3
			// arrays, in the order listed; rows are read from index 0.
			pr_default = new DataStoreProvider(context, new dynformexistonform__default(),
				new Object[][] {
					new Object[] {
					P00IH2_A56DFElemVer, P00IH2_A32DFElemId, P00IH2_A114DFFormVer, P00IH2_A113DFFormId, P00IH2_A108DFElemFormPos
					}
					, new Object[] {
					P00IH3_A114DFFormVer, P00IH3_A113DFFormId, P00IH3_A108DFElemFormPos, P00IH3_A32DFElemId, P00IH3_A56DFElemVer
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Static, so one lookup serves all instances in the process.
		/// </summary>
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		/// <summary>
		/// Row-found flag for cursor 0; see `executePrivate`.
		/// </summary>
		private short AV16GXLvl4 ;
		private int AV10FormuId ;
		private int AV11FormuVer ;
		private int AV8ElementoId ;
		private int AV9ElementoVer ;
		private int A56DFElemVer ;
		private int A32DFElemId ;
		private int A114DFFormVer ;
		private int A113DFFormId ;
		private int A108DFElemFormPos ;
		private String scmdbuf ;
		private bool AV13result ;
		private bool AV12isInGroup ;
		private bool GXt_boolean1 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00IH2_A56DFElemVer ;
		private int[] P00IH2_A32DFElemId ;
		private int[] P00IH2_A114DFFormVer ;
		private int[] P00IH2_A113DFFormId ;
		private int[] P00IH2_A108DFElemFormPos ;
		private int[] P00IH3_A114DFFormVer ;
		private int[] P00IH3_A113DFFormId ;
		private int[] P00IH3_A108DFElemFormPos ;
		private int[] P00IH3_A32DFElemId ;
		private int[] P00IH3_A56DFElemVer ;
		private bool aP4_isInGroup ;
		private bool aP5_result ;
	}

}
