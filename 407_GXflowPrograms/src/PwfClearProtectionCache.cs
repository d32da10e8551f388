/*
 * Removes cached nomination-check entries from three named caches, either for one user code or for
 * all users. A caller runs execute synchronously, or executeSubmit to run a fresh instance on a
 * thread pool thread. Both paths call initialize first and then executePrivate, which looks up the
 * three caches by name, clears them or removes one key from each, and ends with cleanup. The
 * configuration properties read their settings once into static fields that every instance shares.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfclearprotectioncache : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, so IsMain is true
		/// and cleanup will close that context's connections.
		/// </summary>
		public pwfclearprotectioncache( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain set
		/// to false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pwfclearprotectioncache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrCod )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the user code into a new instance whose context takes the caller's submit
		/// configuration, then queues that instance; this method returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod )
		{
			pwfclearprotectioncache objpwfclearprotectioncache;
			objpwfclearprotectioncache = new pwfclearprotectioncache();
			objpwfclearprotectioncache.AV11WFUsrCod = aP0_WFUsrCod;
			objpwfclearprotectioncache.context.SetSubmitInitialConfig(context);
			objpwfclearprotectioncache.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfclearprotectioncache);
		}

		/// <summary>
		/// Runs on the thread pool thread against the queued instance passed as stateInfo, not
		/// against this one; any exception is written to the event log before it is rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfclearprotectioncache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8cacheIsNominated = CacheAPI.GetCache( "GXFLOW_IS_NOMINATED" );
			AV9cacheLastNominatedCheck = CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK" );
			AV10cacheLastNominatedCheckOK = CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK_OK" );
			// RTrim makes a code of only spaces count as empty, so "   " clears every entry of all
			// three caches, while "U1" removes just the "U1" key from each.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFUsrCod)) )
			{
				AV8cacheIsNominated.Clear();
				AV9cacheLastNominatedCheck.Clear();
				AV10cacheLastNominatedCheckOK.Clear();
			}
			else
			{
				// The key is the code exactly as passed, without trimming.
				AV8cacheIsNominated.Remove(AV11WFUsrCod);
				AV9cacheLastNominatedCheck.Remove(AV11WFUsrCod);
				AV10cacheLastNominatedCheckOK.Remove(AV11WFUsrCod);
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

		/// <summary>
		/// Resets the error state; executePrivate replaces the CacheAPI objects made here with the
		/// named caches it fetches.
		/// </summary>
		public override void initialize( )
		{
			AV8cacheIsNominated = new CacheAPI();
			AV9cacheLastNominatedCheck = new CacheAPI();
			AV10cacheLastNominatedCheckOK = new CacheAPI();
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration on first use and kept in a static field for the life of the
		/// process; falls back to "Default" when the setting is missing.
		/// </summary>
		private static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get
			{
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
		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get
			{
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
		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get
			{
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
		/// Appends a dot to a configured schema, so "WF" gives "WF." and an empty schema gives an
		/// empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty  )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty ;
				}
			}
		}
		private string AV11WFUsrCod ;
		private CacheAPI AV8cacheIsNominated ;
		private CacheAPI AV9cacheLastNominatedCheck ;
		private CacheAPI AV10cacheLastNominatedCheckOK ;
	}

}
