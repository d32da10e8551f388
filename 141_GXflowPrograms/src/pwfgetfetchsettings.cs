/*
 * Reads the two numeric workflow settings with codes 1130 and 1140 through pwfgetsettingnumeric
 * and returns them as the fetch and maximum fetch values. execute sets both outputs to zero, calls
 * initialize, then executePrivate, and copies the two fields into the out parameters. executeUdp
 * runs execute and returns the maximum fetch value, with the fetch value passed back through its
 * out parameter. executeSubmit runs the same work on a fresh instance through Submit.
 * executePrivate ends with cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfgetfetchsettings : GXProcedure
	{
		public pwfgetfetchsettings()
		{
			// This constructor builds its own context and sets IsMain true, so cleanup will also
			// close the database connections.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfgetfetchsettings( IGxContext context )
		{
			// Sharing the caller's context with IsMain false leaves its connections open for the
			// caller when cleanup runs.
			this.context = context;
			IsMain = false;
		}
		private static string _GXflowDataStore=null; 
		private string GXflowDataStore
		{ 
               get 
               { 
                    // The backing field is static, so the configuration key is read once per
                    // process; when the key is absent the value falls back to "Default".
                    if ( _GXflowDataStore == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } 
                    return _GXflowDataStore; 
               } 
		}

		private static string _GXflowDBSchema=null; 
		private string GXflowDBSchema
		{ 
               get 
               { 
                    if ( _GXflowDBSchema == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } 
                    return _GXflowDBSchema; 
               } 
		}

		private static string _GXFlowDeclareRI=null; 
		private string GXFlowDeclareRI
		{ 
               get 
               { 
                    if ( _GXFlowDeclareRI == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } 
                    return _GXFlowDeclareRI; 
               } 
		}

		private string GXflowDBSchemaPrefix
		{ 
		   get 
		   { 
		       // A schema named "WF" gives the prefix "WF."; an empty schema gives no prefix at
		       // all.
		       if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";  else return string.Empty; 
		   } 
		}
		public void execute( out long aP0_fetch ,
                        out long aP1_maxFetch )
		{
			this.AV16fetch = 0 ;
			this.AV17maxFetch = 0 ;
			initialize();
			executePrivate();
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		public long executeUdp( out long aP0_fetch )
		{
			// The aP1_maxFetch field only receives the out value; the return value is
			// AV17maxFetch, which execute has just filled.
			execute(out aP0_fetch, out aP1_maxFetch);
			return AV17maxFetch ;
		}

		public void executeSubmit( out long aP0_fetch ,
                                 out long aP1_maxFetch )
		{
			pwfgetfetchsettings objpwfgetfetchsettings;
			objpwfgetfetchsettings = new pwfgetfetchsettings();
			objpwfgetfetchsettings.AV16fetch = 0 ;
			objpwfgetfetchsettings.AV17maxFetch = 0 ;
			objpwfgetfetchsettings.context.SetSubmitInitialConfig(context);
			objpwfgetfetchsettings.initialize();
			Submit( executePrivateCatch,objpwfgetfetchsettings);
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetfetchsettings)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log and then rethrown, so the submitted
				// work still fails visibly.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			// GXt_int1 is a temporary that receives the out argument; the setting value is copied
			// back into the variable on the next line.
			GXt_int1 = (long)(AV16fetch);
			new pwfgetsettingnumeric(context ).execute(  (short)(1130), out  GXt_int1) ;
			AV16fetch = (long)(GXt_int1);
			GXt_int1 = (long)(AV17maxFetch);
			new pwfgetsettingnumeric(context ).execute(  (short)(1140), out  GXt_int1) ;
			AV17maxFetch = (long)(GXt_int1);
			// Both settings are read before cleanup runs, because cleanup ends with ExitApp.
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
			context.Gx_err = 0;
		}

		private long AV16fetch ;
		private long AV17maxFetch ;
		private long GXt_int1 ;
		private long aP0_fetch ;
		private long aP1_maxFetch ;
	}

}
