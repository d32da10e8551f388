/*
 * Empties the shared cache named GXFLOW_SETTINGS so that later reads of workflow settings go back
 * to their source. execute calls initialize and then ExecutePrivate. ExecutePrivate fetches the
 * cache by name, clears it and calls cleanup. cleanup closes cursors, closes connections only when
 * this object built its own context, and exits.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Runtime.CompilerServices;

namespace GXflow.Programs
{
	public class pwfclearsettingscache : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds and loads its own context, so IsMain is true and cleanup will
		/// close the connections.
		/// </summary>
		public pwfclearsettingscache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so IsMain stays false and cleanup leaves its
		/// connections open.
		/// </summary>
		public pwfclearsettingscache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			AV8cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
			AV8cache.Clear();
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// A placeholder instance only; ExecutePrivate replaces it with the cache looked up by
			// name before clearing.
			AV8cache = new GeneXus.Utils.CacheAPI();
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives the schema followed by a dot, so wf becomes wf. and no schema gives an empty
		/// prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		private GeneXus.Utils.CacheAPI AV8cache ;
	}

}
