/*
 * Looks up the role code and user code stored on one workflow work item, chosen by process
 * instance id, task code and multiple-instance index. execute and executeUdp store the inputs,
 * call initialize to allocate one-row fetch buffers and bind them to a DataStoreProvider, then run
 * executePrivate. executePrivate reads the first matching row and copies two of its columns into
 * the outputs. When no row matches, the outputs keep the placeholders "N/A" and -1. executeSubmit
 * instead prepares a fresh instance and runs its query on a thread pool worker.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwflstusract : GXProcedure
	{
		/// <summary>
		/// Configuration values are cached in static fields shared by every instance in the
		/// process; null means the key has not been read yet.
		/// </summary>
		static string _GXflowDataStore = null;
		static string _GXflowDBSchema = null;
		static string _GXFlowDeclareRI = null;
		private short AV11WFTaskCod ;
		private short AV13WFItemMIIndex ;
		private short A241WFTaskCod ;
		private short A258WFItemStsAct ;
		private short A342WFItemMIIndex ;
		private int AV10WFRolCod ;
		private int A250WFItemRolCod ;
		private long AV8WFInsPrcId ;
		private long A242WFInsPrcId ;
		private long A81WFItemId ;
		private String AV12WFUsrCod ;
		private String scmdbuf ;
		private String A249WFItemUsrCod ;
		private bool n342WFItemMIIndex ;
		private bool n249WFItemUsrCod ;
		private IDataStoreProvider pr_default ;
		private long[] P00EI2_A242WFInsPrcId ;
		private short[] P00EI2_A241WFTaskCod ;
		private short[] P00EI2_A258WFItemStsAct ;
		private short[] P00EI2_A342WFItemMIIndex ;
		private bool[] P00EI2_n342WFItemMIIndex ;
		private String[] P00EI2_A249WFItemUsrCod ;
		private bool[] P00EI2_n249WFItemUsrCod ;
		private int[] P00EI2_A250WFItemRolCod ;
		private long[] P00EI2_A81WFItemId ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault;
		private int aP3_WFRolCod ;
		private String aP4_WFUsrCod ;

		/// <summary>
		/// Reads the data store name from configuration on first access and falls back to "Default"
		/// when the key is absent, so later reads hit the cache.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if(_GXflowDataStore == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if(_GXflowDBSchema == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if(_GXFlowDeclareRI == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Gives the schema followed by a dot, for example "wf" gives "wf.", or an empty string
		/// when no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
			   if(GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Standalone entry point that builds its own context and loads the data stores; IsMain
		/// true makes cleanup close the connections at the end.
		/// </summary>
		public pwflstusract( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// Runs inside a caller's context; IsMain false makes cleanup leave that context's
		/// connections open.
		/// </summary>
		public pwflstusract( IGxContext context )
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
		/// The outputs are reset before the run and read back from the fields afterwards, so they
		/// carry whatever executePrivate left there.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
							 short aP1_WFTaskCod ,
							 short aP2_WFItemMIIndex ,
							 out int aP3_WFRolCod ,
							 out String aP4_WFUsrCod )
		{
			this.AV8WFInsPrcId = aP0_WFInsPrcId;
			this.AV11WFTaskCod = aP1_WFTaskCod;
			this.AV13WFItemMIIndex = aP2_WFItemMIIndex;
			this.AV10WFRolCod = 0 ;
			this.AV12WFUsrCod = "" ;
			initialize();
			executePrivate();
			aP3_WFRolCod=this.AV10WFRolCod;
			aP4_WFUsrCod=this.AV12WFUsrCod;
		}
		/// <summary>
		/// Same run as execute, but the user code is returned and the role code goes out through
		/// the parameter.
		/// </summary>
		public String executeUdp( long aP0_WFInsPrcId ,
								  short aP1_WFTaskCod ,
								  short aP2_WFItemMIIndex ,
								  out int aP3_WFRolCod )
		{
			this.AV8WFInsPrcId = aP0_WFInsPrcId;
			this.AV11WFTaskCod = aP1_WFTaskCod;
			this.AV13WFItemMIIndex = aP2_WFItemMIIndex;
			this.AV10WFRolCod = 0 ;
			this.AV12WFUsrCod = "" ;
			initialize();
			executePrivate();
			aP3_WFRolCod=this.AV10WFRolCod;
			aP4_WFUsrCod=this.AV12WFUsrCod;
			return AV12WFUsrCod ;
		}
		/// <summary>
		/// The query runs on a separate instance with its own context, seeded from this context by
		/// SetSubmitInitialConfig; the call returns once the work is queued, without waiting for
		/// it.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
		  short aP1_WFTaskCod ,
		  short aP2_WFItemMIIndex ,
		 out int aP3_WFRolCod ,
		 out String aP4_WFUsrCod )
		{
			pwflstusract objpwflstusract;
			objpwflstusract = new pwflstusract();
			objpwflstusract.AV8WFInsPrcId = aP0_WFInsPrcId;
			objpwflstusract.AV11WFTaskCod = aP1_WFTaskCod;
			objpwflstusract.AV13WFItemMIIndex = aP2_WFItemMIIndex;
			objpwflstusract.AV10WFRolCod = 0 ;
			objpwflstusract.AV12WFUsrCod = "" ;
			objpwflstusract.context.SetSubmitInitialConfig(context);
			objpwflstusract.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwflstusract);
			aP3_WFRolCod=this.AV10WFRolCod;
			aP4_WFUsrCod=this.AV12WFUsrCod;
		}

		/// <summary>
		/// Thread pool callback that writes any exception to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwflstusract)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Placeholders that stay as the results when the cursor yields no row.
			AV12WFUsrCod = "N/A";
			AV10WFRolCod = -1;
			/* Using cursor P00EI2 */
			pr_default.execute(0, new Object[] {AV8WFInsPrcId, AV11WFTaskCod, AV13WFItemMIIndex});
			// Status 101 means there are no more rows, so an empty result skips the loop body.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A242WFInsPrcId = P00EI2_A242WFInsPrcId[0];
				A241WFTaskCod = P00EI2_A241WFTaskCod[0];
				A258WFItemStsAct = P00EI2_A258WFItemStsAct[0];
				A342WFItemMIIndex = P00EI2_A342WFItemMIIndex[0];
				n342WFItemMIIndex = P00EI2_n342WFItemMIIndex[0];
				A249WFItemUsrCod = P00EI2_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P00EI2_n249WFItemUsrCod[0];
				A250WFItemRolCod = P00EI2_A250WFItemRolCod[0];
				A81WFItemId = P00EI2_A81WFItemId[0];
				// Only the user code and role code become outputs; the other fetched columns are
				// copied into fields but not returned.
				AV12WFUsrCod = A249WFItemUsrCod;
				AV10WFRolCod = A250WFItemRolCod;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed whether or not a row was read, before cleanup ends the
			// procedure.
			pr_default.close(0);
			cleanup();
		}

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
		/// Must run before executePrivate: it allocates one-element arrays, one per fetched column,
		/// and hands them to the provider in the order listed for cursor 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00EI2_A242WFInsPrcId = new long[1] ;
			P00EI2_A241WFTaskCod = new short[1] ;
			P00EI2_A258WFItemStsAct = new short[1] ;
			P00EI2_A342WFItemMIIndex = new short[1] ;
			P00EI2_n342WFItemMIIndex = new bool[] {false} ;
			P00EI2_A249WFItemUsrCod = new String[] {""} ;
			P00EI2_n249WFItemUsrCod = new bool[] {false} ;
			P00EI2_A250WFItemRolCod = new int[1] ;
			P00EI2_A81WFItemId = new long[1] ;
			A249WFItemUsrCod = "";
			// The provider writes each fetched row into these arrays at index 0, where
			// executePrivate reads it.
			pr_default = new DataStoreProvider(context, new pwflstusract__default(),
				new Object[][] {
					new Object[] {
					P00EI2_A242WFInsPrcId, P00EI2_A241WFTaskCod, P00EI2_A258WFItemStsAct, P00EI2_A342WFItemMIIndex, P00EI2_n342WFItemMIIndex, P00EI2_A249WFItemUsrCod, P00EI2_n249WFItemUsrCod, P00EI2_A250WFItemRolCod, P00EI2_A81WFItemId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
