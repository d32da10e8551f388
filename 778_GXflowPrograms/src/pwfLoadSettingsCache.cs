/*
 * Reloads the shared "GXFLOW_SETTINGS" cache from the WFPref table. executePrivate fetches that
 * named cache, clears it, then walks the P00PA2 cursor defined by pwfloadsettingscache__default,
 * storing each row's value under its numeric id turned into text. initialize must run first
 * because it builds the result buffers and the DataStoreProvider whose cursor 0 fills them.
 * execute and executeUdp hand back the named cache, and executeSubmit performs the reload on a
 * thread-pool thread.
 */
using System;
using System.Threading;
using System.Data.SqlTypes;
using GeneXus.DataAccess;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using System.Web.Services;
namespace GXflow.Programs {
	public class pwfloadsettingscache : GXProcedure
	{
		private String GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; 
				}
				return _GXflowDataStore;
			}
		}

		private String GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; 
				}
				return _GXflowDBSchema;
			}
		}

		private String GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; 
				}
				return _GXFlowDeclareRI;
			}
		}

		private String GXflowDBSchemaPrefix
		{
			get
			{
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
		/// Standalone entry: owns a new context, binds the GAM store and the configured GXflow
		/// store, and closes connections in cleanup.
		/// </summary>
		public pwfloadsettingscache( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
      }

		/// <summary>
		/// Shares the caller's context, so cleanup does not close its connections; the same two
		/// data stores are looked up.
		/// </summary>
		public pwfloadsettingscache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

      public void release( )
      {
      }

		public void execute( out GeneXus.Utils.CacheAPI aP0_cache )
		{
			// This fresh cache is replaced inside executePrivate by the named shared cache, which
			// is what the caller receives.
			this.AV8cache = new GeneXus.Utils.CacheAPI();
			initialize();
			executePrivate();
			aP0_cache=this.AV8cache;
		}

		public GeneXus.Utils.CacheAPI executeUdp( )
		{
			this.AV8cache = new GeneXus.Utils.CacheAPI();
			initialize();
			executePrivate();
			aP0_cache=this.AV8cache;
			return AV8cache ;
		}

		public void executeSubmit( out GeneXus.Utils.CacheAPI aP0_cache )
		{
			pwfloadsettingscache objpwfloadsettingscache;
			objpwfloadsettingscache = new pwfloadsettingscache();
			objpwfloadsettingscache.AV8cache = new GeneXus.Utils.CacheAPI();
			objpwfloadsettingscache.context.SetSubmitInitialConfig(context);
			objpwfloadsettingscache.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfloadsettingscache);
			aP0_cache=this.AV8cache;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfloadsettingscache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00PA2 */
			AV8cache = CacheAPI.GetCache( "GXFLOW_SETTINGS");
			// Clearing first drops entries whose preference rows no longer exist before the table
			// is read again.
			AV8cache.Clear();
			pr_default.execute(0);
			// Each readNext refills the one-element buffers; the loop stops once cursor 0 reports
			// status 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A83WFPrefValue = P00PA2_A83WFPrefValue[0];
				A85WFPrefId = P00PA2_A85WFPrefId[0];
				// The key is the id formatted with at most 10 digits and trimmed, so id 42 becomes
				// "42"; the trimmed value is stored with the argument 30.
				AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0));
				AV8cache.Set(AV15key, StringUtil.Trim( A83WFPrefValue), 30);
				pr_default.readNext(0);
			}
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

		public override void initialize( )
		{
			scmdbuf = "";
			// One-element arrays that getResults writes into; their order must match how the
			// helper class fills cursor 0 (value, then id).
			P00PA2_A83WFPrefValue = new String[] {""} ;
			P00PA2_A85WFPrefId = new short[1] ;
			A83WFPrefValue = "";
			AV15key = "";
			// The provider runs SQL from pwfloadsettingscache__default and binds cursor 0 results
			// into the buffers listed for it.
			pr_default = new DataStoreProvider(context, new pwfloadsettingscache__default(),
				new Object[][] {
					new Object[] {
					P00PA2_A83WFPrefValue, P00PA2_A85WFPrefId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A85WFPrefId ;
		private String scmdbuf ;
		private String A83WFPrefValue ;
		private String AV15key ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00PA2_A83WFPrefValue ;
		private short[] P00PA2_A85WFPrefId ;
		private GeneXus.Utils.CacheAPI aP0_cache ;
		private GeneXus.Utils.CacheAPI AV8cache ;
		private static String _GXflowDataStore = null ;
		private static String _GXflowDBSchema = null ;
		private static String _GXFlowDeclareRI = null ;
	}
}
