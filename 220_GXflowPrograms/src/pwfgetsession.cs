/*
 * Resolves a session handle to a session cache item. execute or executeUdp store the handle, then
 * executePrivate reads the entry's JSON from the cache named "GXFLOW_SESSIONS", lets
 * pwfloadsessionscache fill that cache when the handle is absent, and parses the JSON into the
 * output item. executeSubmit runs the same work on a thread-pool thread with a separate instance.
 * Configuration values are cached in static fields shared by all instances.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	public class pwfgetsession : GXProcedure
	{
		public pwfgetsession( )
		{
			// Standalone entry builds its own context and marks the instance as main, so cleanup
			// later closes the connections this context opened.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// A nested call reuses the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfgetsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				// Read from configuration once per process and kept in the static field; a missing
				// key falls back to "Default".
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema+".";
				}
				else
					return String.Empty ;
			}	
		}

		public void execute( string aP0_WFUsrSH ,
							out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
		{
			this.AV12WFUsrSH = aP0_WFUsrSH;
			this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
			// initialize runs after the item above is created and replaces it with another fresh
			// item, so the output is whatever executePrivate leaves in that replacement.
			initialize();
			executePrivate();
			aP1_sessionCacheItem=this.AV8sessionCacheItem;
		}

		public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
		{
			execute(aP0_WFUsrSH, out aP1_sessionCacheItem);
			return AV8sessionCacheItem ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
								  out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
		{
			pwfgetsession objpwfgetsession;
			objpwfgetsession = new pwfgetsession();
			objpwfgetsession.AV12WFUsrSH = aP0_WFUsrSH;
			objpwfgetsession.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
			objpwfgetsession.context.SetSubmitInitialConfig(context);
			objpwfgetsession.initialize();
			// The queued instance has its own context seeded from this one, and the call returns
			// without waiting for the work to finish.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfgetsession);
			aP1_sessionCacheItem=this.AV8sessionCacheItem;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A null or blank handle skips the lookup, and the output stays an empty item.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12WFUsrSH)) ) )
			{
				AV13cache = CacheAPI.GetCache( "GXFLOW_SESSIONS");
				AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
				// On a miss the loader procedure is asked to fill the cache for this handle, and
				// the value is read again.
				if ( ! ( AV13cache.Contains(AV12WFUsrSH) ) )
				{
					new GXflow.Programs.pwfloadsessionscache(context ).execute(  AV12WFUsrSH, ref  AV13cache) ;
					AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
					// A handle the loader could not supply ends as the empty string, so parsing
					// never receives null.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14sessionCacheItemJSON)) )
					{
						AV14sessionCacheItemJSON = "";
					}
				}
				AV8sessionCacheItem.FromJSonString(AV14sessionCacheItemJSON, null);
			}
			cleanup();
		}

		public override void cleanup( )
		{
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
			AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
			AV13cache = new CacheAPI();
			AV14sessionCacheItemJSON = "";
			context.Gx_err = 0;
		}

		private string AV14sessionCacheItemJSON ;
		private string AV12WFUsrSH ;
		private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
		private CacheAPI AV13cache ;
		private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;
	}
}
