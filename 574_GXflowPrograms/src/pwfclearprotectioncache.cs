/*
 * Removes entries from three GXflow caches named after nomination checks, either for one user or
 * for all users. The caches are fetched by name, then either emptied or stripped of the entry
 * keyed by the user code. execute does this synchronously, and executeSubmit does it on a
 * thread-pool thread.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GXflow.Programs
{
	public class pwfclearprotectioncache : GXProcedure
	{
		public pwfclearprotectioncache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfclearprotectioncache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// A null or blank user code clears the entries of all users.
		/// </summary>
		public void execute( string aP0_WFUsrCod )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_WFUsrCod )
		{
			pwfclearprotectioncache objpwfclearprotectioncache;
			objpwfclearprotectioncache = new pwfclearprotectioncache();
			objpwfclearprotectioncache.AV11WFUsrCod = aP0_WFUsrCod;
			objpwfclearprotectioncache.context.SetSubmitInitialConfig(context);
			objpwfclearprotectioncache.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfclearprotectioncache);
		}

		/// <summary>
		/// Thread-pool entry point: logs the exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfclearprotectioncache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("RaltaVia", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			/* Using cursors scope - start */
			AV8cacheIsNominated = CacheAPI.GetCache( "GXFLOW_IS_NOMINATED") ;
			AV9cacheLastNominatedCheck = CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK") ;
			AV10cacheLastNominatedCheckOK = CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK_OK") ;
			// A null, empty or whitespace-only user code empties all three caches. Otherwise only
			// the entry keyed by that user code is removed from each, so all three drop that user
			// together.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFUsrCod)) )
			{
				AV8cacheIsNominated.Clear();
				AV9cacheLastNominatedCheck.Clear();
				AV10cacheLastNominatedCheckOK.Clear();
			}
			else
			{
				// The key is the user code exactly as passed, without trimming, so a code with
				// trailing blanks removes a different key.
				AV8cacheIsNominated.Remove(AV11WFUsrCod);
				AV9cacheLastNominatedCheck.Remove(AV11WFUsrCod);
				AV10cacheLastNominatedCheckOK.Remove(AV11WFUsrCod);
			}
			this.cleanup();
			/* Using cursors scope - end */
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then ends through ExitApp.
		/// </summary>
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
			AV8cacheIsNominated = new GeneXus.Utils.CacheAPI();
			AV9cacheLastNominatedCheck = new GeneXus.Utils.CacheAPI();
			AV10cacheLastNominatedCheckOK = new GeneXus.Utils.CacheAPI();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration on first use and cached in a static field shared by all
		/// instances; Default when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty;
				}
			}
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string AV11WFUsrCod ;
		private GeneXus.Utils.CacheAPI AV8cacheIsNominated ;
		private GeneXus.Utils.CacheAPI AV9cacheLastNominatedCheck ;
		private GeneXus.Utils.CacheAPI AV10cacheLastNominatedCheckOK ;
	}

}
