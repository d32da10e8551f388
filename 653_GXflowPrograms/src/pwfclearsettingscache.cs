/*
 * Fetches the cache named "GXFLOW_SETTINGS" through CacheAPI and clears it, then closes cursors
 * and exits through cleanup. The parameterless constructor builds its own context and owns its
 * connections. The context constructor runs inside a caller's context, so cleanup closes
 * connections only in the first case. Configuration values are read once into static fields and
 * reused by every instance.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfclearsettingscache : GXProcedure
	{
		public pwfclearsettingscache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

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
			// The CacheAPI created in initialize is replaced here by the cache looked up by name.
			AV8cache = CacheAPI.GetCache("GXFLOW_SETTINGS");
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
			AV8cache = new CacheAPI();
		}

		private static string _GXflowDataStore;

		/// <summary>
		/// Read from configuration on first use and kept in the static field; falls back to
		/// "Default" when the setting is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema;

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI;

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// A non-empty schema such as "wf" yields "wf." so table names can be qualified; an empty
		/// schema yields no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return ((string)(String.Empty)) ;
				}
			}
		}

		private CacheAPI AV8cache ;
	}

}
