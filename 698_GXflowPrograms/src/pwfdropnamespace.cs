/*
 * Returns the last dot-separated segment of an application name. executePrivate trims the input,
 * splits it on a literal dot and keeps the final piece; the three entry points differ only in how
 * the result is handed back, with executeSubmit running a separate instance on the thread pool
 * without waiting.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfdropnamespace : GXProcedure
	{
      static string GXflowDataStore { get { if (_GXflowDataStore == null){if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";}  return _GXflowDataStore;}}
    static string GXflowDBSchema { get { if (_GXflowDBSchema == null){if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";}  return _GXflowDBSchema;}}
    static string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";}  return _GXFlowDeclareRI;}}
    static string GXflowDBSchemaPrefix{get{ if (GXflowDBSchema != String.Empty) return GXflowDBSchema + ".";else  return String.Empty;}}

		/// <summary>
		/// Standalone construction creates its own context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public pwfdropnamespace( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use shares the caller's context; cleanup then leaves the caller's connections
		/// open.
		/// </summary>
		public pwfdropnamespace( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_fullAppName ,
                           out string aP1_app )
		{
			this.AV8fullAppName = aP0_fullAppName;
			this.AV10app = "" ;
			initialize();
			executePrivate();
			aP1_app=this.AV10app;
		}

		public string executeUdp( string aP0_fullAppName )
		{
			this.AV8fullAppName = aP0_fullAppName;
			this.AV10app = "" ;
			initialize();
			executePrivate();
			aP1_app=this.AV10app;
			return AV10app ;
		}

		public void executeSubmit( string aP0_fullAppName ,
                                 out string aP1_app )
		{
			pwfdropnamespace objpwfdropnamespace;
			objpwfdropnamespace = new pwfdropnamespace();
			objpwfdropnamespace.AV8fullAppName = aP0_fullAppName;
			objpwfdropnamespace.AV10app = "" ;
			objpwfdropnamespace.context.SetSubmitInitialConfig(context);
			objpwfdropnamespace.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfdropnamespace);
			aP1_app=this.AV10app;
		}

		/// <summary>
		/// Any failure of the queued run is written to the event log before being rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfdropnamespace)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10app = StringUtil.Trim( AV8fullAppName) ;
			// The pattern is an escaped dot, so each dot splits literally instead of matching any
			// character.
			AV9split = GxRegex.Split(AV10app,"\\.");
			// The guard keeps the trimmed input as the result when the split yields no pieces.
			if ( AV9split.Count > 0 )
			{
				// Takes the piece at position Count; GeneXus collections count from 1, so
				// "Corp.Sales.Orders" splits into three pieces and yields "Orders", while a name
				// without dots comes back trimmed.
				AV10app = AV9split.GetString(AV9split.Count) ;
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// The split collection is created here, so initialize must run before executePrivate.
			AV9split = new GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
      private string AV8fullAppName ;
      private string AV10app ;
      private GxSimpleCollection<string> AV9split ;
      private string aP1_app ;
	}

}
