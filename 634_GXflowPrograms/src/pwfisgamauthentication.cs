/*
 * Reports whether the workflow is set up for GAM authentication. executePrivate reads one setting
 * through pwfgetsetting, compares it with the literal "GAM" and stores the resulting boolean,
 * which execute, executeUdp or executeSubmit hand back to the caller. initialize must run before
 * executePrivate so that the working strings and the context error code start clean.
 * executePrivate always ends in cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	public class pwfisgamauthentication : GXProcedure
	{
		/// <summary>
		/// Data store name, read from configuration on first access and kept in a static field, so
		/// every instance of this class sees the same value; it is "Default" when the key is
		/// missing.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Schema name plus a dot for qualifying table names, e.g. schema "wf" gives "wf."; it is
		/// empty when no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{ 
			get { 
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}


		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections this opened.
		/// </summary>
		public pwfisgamauthentication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: shares the caller's context, so cleanup leaves that context's connections
		/// open.
		/// </summary>
		public pwfisgamauthentication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_isGAMAuthentication )
		{
			this.AV8isGAMAuthentication = false ;
			initialize();
			executePrivate();
			aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
		}

		public bool executeUdp( )
		{
			this.AV8isGAMAuthentication = false ;
			initialize();
			executePrivate();
			aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
			return AV8isGAMAuthentication ;
		}

		/// <summary>
		/// Runs the check on a fresh instance queued to the thread pool, copying the submit
		/// settings from this context, and returns without waiting for it to finish.
		/// </summary>
		public void executeSubmit( out bool aP0_isGAMAuthentication )
		{
			pwfisgamauthentication objpwfisgamauthentication;
			objpwfisgamauthentication = new pwfisgamauthentication();
			objpwfisgamauthentication.AV8isGAMAuthentication = false ;
			objpwfisgamauthentication.context.SetSubmitInitialConfig(context);
			objpwfisgamauthentication.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfisgamauthentication);
			aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try {
				((pwfisgamauthentication)stateInfo).executePrivate();
			} catch ( Exception e )  {
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e );
				throw;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			GXt_char1 = AV15authenticationType;
			// The authentication type comes from the workflow settings, read through a temporary
			// string and copied back.
			new GXflow.Programs.pwfgetsetting(context ).execute(  1070, out  GXt_char1) ;
			AV15authenticationType = GXt_char1;
			// Only an exact match with "GAM" gives true; any other value, including an empty one,
			// gives false.
			if ( StringUtil.StrCmp(AV15authenticationType, "GAM") == 0 )
			{
				AV8isGAMAuthentication = true;
			}
			else
			{
				AV8isGAMAuthentication = false;
			}
			// Logs the outcome at debug level under the GXFLOW.SETTINGS category before cleanup
			// ends the run.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "GAM Authentication: "+StringUtil.BoolToStr( AV8isGAMAuthentication), "GXFLOW.SETTINGS");
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain), then the run
		/// exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV15authenticationType = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore;

		private static string _GXflowDBSchema;

		private static string _GXFlowDeclareRI;

		private string AV15authenticationType ;
		private string GXt_char1 ;
		private bool AV8isGAMAuthentication ;
		private bool aP0_isGAMAuthentication ;
	}

}
