/*
 * Copies each day's weekday value from DWFDay onto the matching DWFInstance rows. executePrivate
 * walks a row-locking SELECT that joins DWFInstance to DWFDay on year, month and day. For each row
 * it runs a keyed UPDATE of DWFInstance.DWFDayWeekId. The SQL and column mapping come from
 * dwfinstanceloadredundancy__default through pr_default, and the single-element arrays from
 * initialize serve as fetch buffers. initialize must run before executePrivate, which finishes by
 * calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
	public class dwfinstanceloadredundancy : GXProcedure
	{
		public dwfinstanceloadredundancy( )
		{
			// Standalone entry: builds its own context and data stores, so IsMain is set and
			// cleanup closes the connections.
			context = new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so cleanup commits but leaves the caller's
		/// connections open.
		/// </summary>
		public dwfinstanceloadredundancy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			dwfinstanceloadredundancy objdwfinstanceloadredundancy;
			// The background run uses a fresh instance whose context is seeded from this one's
			// submit settings, so it shares no cursors or buffers with this object.
			objdwfinstanceloadredundancy = new dwfinstanceloadredundancy();
			objdwfinstanceloadredundancy.context.SetSubmitInitialConfig(context);
			objdwfinstanceloadredundancy.initialize();
			Submit( executePrivateCatch,objdwfinstanceloadredundancy);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dwfinstanceloadredundancy)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Errors from the background run go to the event log and are then rethrown rather
				// than swallowed.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor DWFINSTANC2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults fills the DWFDayWeekId buffer twice per row, first with the
				// instance's own value and then with DWFDay's, so this field ends up holding the
				// day's weekday.
				A219DWFDayWeekId = DWFINSTANC2_A219DWFDayWeekId[0];
				A219DWFDayWeekId = DWFINSTANC2_A219DWFDayWeekId[0];
				A221DWFPrjName = DWFINSTANC2_A221DWFPrjName[0];
				A217DWFDayId = DWFINSTANC2_A217DWFDayId[0];
				A216DWFMonthId = DWFINSTANC2_A216DWFMonthId[0];
				A215DWFYearId = DWFINSTANC2_A215DWFYearId[0];
				A222DWFPrcName = DWFINSTANC2_A222DWFPrcName[0];
				A223DWFPrcVerId = DWFINSTANC2_A223DWFPrcVerId[0];
				A224DWFUsrCod = DWFINSTANC2_A224DWFUsrCod[0];
				A225DWFStsId = DWFINSTANC2_A225DWFStsId[0];
				A234DWFInsPrcId = DWFINSTANC2_A234DWFInsPrcId[0];
				// After these assignments A219DWFDayWeekId still equals the fetched DWFDay value,
				// which is passed with the nine key columns to the UPDATE in cursor 1, in the
				// helper's ParDef order.
				O219DWFDayWeekId = A219DWFDayWeekId;
				A219DWFDayWeekId = DWFINSTANC2_A219DWFDayWeekId[0];
				O219DWFDayWeekId = A219DWFDayWeekId;
				A219DWFDayWeekId = O219DWFDayWeekId;
				O219DWFDayWeekId = A219DWFDayWeekId;
				/* Using cursor DWFINSTANC3 */
				pr_default.execute(1, new Object[] {A219DWFDayWeekId, A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId});
				pr_default.close(1);
				// Marks DWFInstance as changed in the smart cache so later cached reads of that
				// table reflect the update.
				dsDefault.SmartCacheProvider.SetUpdated("DWFInstance") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the loop's updates before the cursors and, for a standalone run, the
			// connections are closed.
			context.CommitDataStores("dwfinstanceloadredundancy",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			DWFINSTANC2_A219DWFDayWeekId = new short[1] ;
			DWFINSTANC2_A221DWFPrjName = new string[] {""} ;
			DWFINSTANC2_A217DWFDayId = new short[1] ;
			DWFINSTANC2_A216DWFMonthId = new short[1] ;
			DWFINSTANC2_A215DWFYearId = new short[1] ;
			DWFINSTANC2_A222DWFPrcName = new string[] {""} ;
			DWFINSTANC2_A223DWFPrcVerId = new int[1] ;
			DWFINSTANC2_A224DWFUsrCod = new string[] {""} ;
			DWFINSTANC2_A225DWFStsId = new string[] {""} ;
			DWFINSTANC2_A234DWFInsPrcId = new long[1] ;
			A221DWFPrjName = "";
			A222DWFPrcName = "";
			A224DWFUsrCod = "";
			A225DWFStsId = "";
			// Buffer slots 0 and 1 of cursor 0 are the same array, so the later DWFDay column
			// overwrites the instance's own weekday; cursor 1 is an update and needs no result
			// buffers.
			pr_default = new DataStoreProvider(context, new dwfinstanceloadredundancy__default(),
				new Object[][] {
					new Object[] {
					DWFINSTANC2_A219DWFDayWeekId, DWFINSTANC2_A219DWFDayWeekId, DWFINSTANC2_A221DWFPrjName, DWFINSTANC2_A217DWFDayId, DWFINSTANC2_A216DWFMonthId, DWFINSTANC2_A215DWFYearId, DWFINSTANC2_A222DWFPrcName, DWFINSTANC2_A223DWFPrcVerId, DWFINSTANC2_A224DWFUsrCod, DWFINSTANC2_A225DWFStsId,
					DWFINSTANC2_A234DWFInsPrcId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A219DWFDayWeekId ;
		private short A217DWFDayId ;
		private short A216DWFMonthId ;
		private short A215DWFYearId ;
		private short O219DWFDayWeekId ;
		private int A223DWFPrcVerId ;
		private long A234DWFInsPrcId ;
		private string scmdbuf ;
		private string A221DWFPrjName ;
		private string A222DWFPrcName ;
		private string A224DWFUsrCod ;
		private string A225DWFStsId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] DWFINSTANC2_A219DWFDayWeekId ;
		private string[] DWFINSTANC2_A221DWFPrjName ;
		private short[] DWFINSTANC2_A217DWFDayId ;
		private short[] DWFINSTANC2_A216DWFMonthId ;
		private short[] DWFINSTANC2_A215DWFYearId ;
		private string[] DWFINSTANC2_A222DWFPrcName ;
		private int[] DWFINSTANC2_A223DWFPrcVerId ;
		private string[] DWFINSTANC2_A224DWFUsrCod ;
		private string[] DWFINSTANC2_A225DWFStsId ;
		private long[] DWFINSTANC2_A234DWFInsPrcId ;
		/// <summary>
		/// Read once from configuration and cached in a static field shared by all instances,
		/// falling back to the data store named Default.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Qualifier placed before table names: a schema of wf gives wf., an empty schema gives no
		/// prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				return (GXflowDBSchema != string.Empty)?  GXflowDBSchema + "." :string.Empty;
			}
		}

	}

}
