/*
 * Clears every entry of the cache obtained under the name "GXFLOW_SETTINGS" and then releases the
 * procedure's resources, either inline or on a thread-pool worker.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controllers;
using GeneXus.Data;
using GeneXus.Deploy;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage.FileSystem;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfclearsettingscache : GXProcedure
	{
		/// <summary>
		/// Config values are kept in static fields after the first read; "Default" is the fallback
		/// data store name when the key is missing.
		/// </summary>
		static string _GXflowDataStore;
		string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// The standalone constructor creates and owns a context, so cleanup closes that context's
		/// connections.
		/// </summary>
		public pwfclearsettingscache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// The nested constructor reuses the caller's context and leaves its connections open at
		/// cleanup.
		/// </summary>
		public pwfclearsettingscache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The clear runs on a pool thread in a new instance; the call returns without waiting for
		/// it.
		/// </summary>
		public void executeSubmit( )
		{
			pwfclearsettingscache objpwfclearsettingscache;
			objpwfclearsettingscache = new pwfclearsettingscache();
			objpwfclearsettingscache.context.SetSubmitInitialConfig(context);
			objpwfclearsettingscache.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfclearsettingscache);
		}

		/// <summary>
		/// Logs any failure from the worker to the event log before rethrowing it.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfclearsettingscache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The cache is fetched by name on each run rather than kept in a field; Clear removes
			// all of its entries before cleanup.
			AV8cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
			AV8cache.Clear();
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// The empty CacheAPI set here is replaced by GetCache in executePrivate before it is
			// used.
			AV8cache = new GeneXus.Utils.CacheAPI();
			context.Gx_err = 0;
		}

		private GeneXus.Utils.CacheAPI AV8cache ;
	}

}
