/*
 * Empties the shared GXFLOW_SETTINGS cache so that later reads of GXflow settings no longer find
 * the earlier cached entries. The procedure runs standalone or inside a caller's context and opens
 * no cursors of its own.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GXflow.Programs.Common;
namespace GXflow.Programs
{
	public class pwfclearsettingscache : GXProcedure
	{
		/// <summary>
		/// Standalone run with its own context; cleanup closes connections because IsMain is true.
		/// </summary>
		public pwfclearsettingscache( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open.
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

		/// <summary>
		/// Queues the run through SubmitImpl; initialize is not called here first.
		/// </summary>
		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			// The instance built in initialize is replaced by the named cache before Clear is
			// called.
			AV8cache = CacheAPI.GetCache( "GXFLOW_SETTINGS");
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
			// Placeholder instance so the field is never null before ExecutePrivate fetches the
			// real cache.
			AV8cache = new GeneXus.Utils.CacheAPI();
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; return string.Empty; } }
		private GeneXus.Utils.CacheAPI AV8cache ;
	}

}
