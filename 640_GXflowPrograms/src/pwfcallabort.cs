/*
 * Runs as a GXflow procedure that takes an application name and a process instance id by reference
 * and hands both back to the caller as they came in. Its body only releases resources: cursors are
 * closed, connections too when it owns its context, and then the app exits. The configuration
 * properties use a lazy static cache that the other procedures here repeat.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
/*
				   File: GXflow.Programs.pwfcallabort
			Description: Call aborted process handler
*/
namespace GXflow.Programs{
	public class pwfcallabort : GXProcedure
	{
		/// <summary>
		/// Static caches shared by every instance; null means the config key has not been read yet.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					// Runs on the first read only; a missing key falls back to "Default", so later
					// reads skip the config lookup.
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get
			{
				// A schema of "WF" yields "WF.", while an empty schema yields an empty prefix so
				// that names stay unqualified.
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public pwfcallabort( )
		{
			// Standalone use builds its own context and loads the data stores; IsMain true lets
			// cleanup close the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfcallabort( IGxContext context )
		{
			// Shares the caller's context; IsMain false keeps cleanup from closing connections the
			// caller still needs.
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_app ,
							 ref long aP1_WFInsPrcId )
		{
			this.AV8app = aP0_app;
			this.AV10WFInsPrcId = aP1_WFInsPrcId;
			initialize();
			ExecutePrivate();
			// Copies the values back into the caller's ref arguments after the run.
			aP0_app=this.AV8app;
			aP1_WFInsPrcId=this.AV10WFInsPrcId;
		}

		public long executeUdp( ref string aP0_app )
		{
			execute(ref aP0_app, ref aP1_WFInsPrcId);
			return AV10WFInsPrcId ;
		}

		public void executeSubmit( ref string aP0_app ,
								   ref long aP1_WFInsPrcId )
		{
			this.AV8app = aP0_app;
			this.AV10WFInsPrcId = aP1_WFInsPrcId;
			SubmitImpl();
			aP0_app=this.AV8app;
			aP1_WFInsPrcId=this.AV10WFInsPrcId;
		}

		protected override void ExecutePrivate( )
		{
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
		}

		private long AV10WFInsPrcId ;
		private string AV8app ;
		private string aP0_app ;
		private long aP1_WFInsPrcId ;
	}

}
