/*
 * Copies every row a read cursor returns into another table, one write per row. executePrivate
 * opens cursor 0 from the wfprcinsconversion__default helper and reads each row's A109WFInsPrcId,
 * A205WFRstCod and A206WFRstValue from the one-slot result arrays. It then runs cursor 1 with
 * those three values and marks GXA0057 as updated in the smart cache. initialize must run first
 * because it builds pr_default and binds those arrays. cleanup commits and, only for a standalone
 * instance, closes the connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using IBM.Data.Informix;
using System;
using System.Runtime.CompilerServices;
using System.Data.Common;
namespace GXflow.Programs {
	public class wfprcinsconversion : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own GxContext and sets IsMain, so cleanup will
		/// also close this context's connections.
		/// </summary>
		public wfprcinsconversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public wfprcinsconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously, and initialize comes first because executePrivate reads pr_default
		/// and the arrays that initialize creates.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a fresh standalone instance that takes its
		/// submit configuration from this context, and returns before any row is read.
		/// </summary>
		public void executeSubmit( )
		{
			wfprcinsconversion objwfprcinsconversion;
			objwfprcinsconversion = new wfprcinsconversion();
			objwfprcinsconversion.context.SetSubmitInitialConfig(context);
			objwfprcinsconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objwfprcinsconversion);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfprcinsconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor WFPRCINSCO2 */
			pr_default.execute(0);
			// Each pass ends with readNext(0), and the loop stops when cursor 0 reports status
			// 101, so an empty result writes nothing and goes straight to cleanup.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A206WFRstValue = WFPRCINSCO2_A206WFRstValue[0];
				A205WFRstCod = WFPRCINSCO2_A205WFRstCod[0];
				A109WFInsPrcId = WFPRCINSCO2_A109WFInsPrcId[0];
				// Copies the row into the AV variables that become cursor 1's parameters, in the
				// order id, code, value.
				AV2WFInsPrcId = A109WFInsPrcId;
				AV3WFRstCod = A205WFRstCod;
				AV4WFRstValue = A206WFRstValue;
				/* Using cursor WFPRCINSCO3 */
				pr_default.execute(1, new Object[] {AV2WFInsPrcId, AV3WFRstCod, AV4WFRstValue});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GXA0057") ;
				// Status 1 from the write sets Gx_err to 1 with the GXM_noupdate message, and any
				// other status clears both. The loop continues either way, so afterwards only the
				// last row's outcome remains.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before closing anything, so the loop's writes are committed under this
			// procedure's name even when the connections stay open.
			context.CommitDataStores( "WFPrcInsConversion");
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

		public override void initialize( )
		{
			scmdbuf = "";
			WFPRCINSCO2_A206WFRstValue = new string [] {""} ;
			WFPRCINSCO2_A205WFRstCod = new string [] {""} ;
			WFPRCINSCO2_A109WFInsPrcId = new long[1] ;
			A206WFRstValue = "";
			A205WFRstCod = "";
			AV3WFRstCod = "";
			AV4WFRstValue = "";
			Gx_emsg = "";
			// Binds the three arrays as cursor 0's result buffers, which the loop reads at index 0
			// after each fetch. Cursor 1 returns no rows and gets no buffers.
			pr_default = new DataStoreProvider(context, new wfprcinsconversion__default(),
				new Object[][] {
					new Object[] {
					WFPRCINSCO2_A206WFRstValue, WFPRCINSCO2_A205WFRstCod, WFPRCINSCO2_A109WFInsPrcId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private static string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private int GIGXA0057 ;
		private long A109WFInsPrcId ;
		private long AV2WFInsPrcId ;
		private string scmdbuf ;
		private string A206WFRstValue ;
		private string A205WFRstCod ;
		private string AV3WFRstCod ;
		private string AV4WFRstValue ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] WFPRCINSCO2_A206WFRstValue ;
		private string[] WFPRCINSCO2_A205WFRstCod ;
		private long[] WFPRCINSCO2_A109WFInsPrcId ;
	}

}
