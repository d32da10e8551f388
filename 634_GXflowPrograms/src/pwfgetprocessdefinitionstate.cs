/*
 * Maps a process definition status code to a state word: "Y" gives "enabled", "N" gives
 * "disabled", and any other code also gives "enabled". The entry points copy the code in, clear
 * the result, run executePrivate and hand back the word. executeSubmit runs the work for a new
 * instance on a thread-pool thread instead.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfgetprocessdefinitionstate : GXProcedure
	{
		/// <summary>
		/// Static configuration cache shared by all instances; null means Config has not yet been
		/// read.
		/// </summary>
		static string _GXflowDataStore = null;
		static string _GXflowDBSchema = null;
		static string _GXFlowDeclareRI = null;
		string GXflowDataStore
		{
		   get {
		           if ( _GXflowDataStore == null ) {
		               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) 
		               _GXflowDataStore = "Default";
		           }
		           return _GXflowDataStore;  ;
		   }
		}
		string GXflowDBSchema
		{
		   get {
		           if ( _GXflowDBSchema == null ) {
		               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) 
		               _GXflowDBSchema = "";
		           }
		           return _GXflowDBSchema;  ;
		   }
		}
		string GXFlowDeclareRI
		{
		   get {
		           if ( _GXFlowDeclareRI == null ) {
		               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) 
		               _GXFlowDeclareRI = "";
		           }
		           return _GXFlowDeclareRI;  ;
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
		/// Standalone constructor: it owns a new context, so cleanup closes its connections.
		/// </summary>
		public pwfgetprocessdefinitionstate( )
		{
			/* Constructor for standalone form */
			context = new GxContext( );

			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context and leaves its connections open.
		/// </summary>
		public pwfgetprocessdefinitionstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFStsCod ,
		                     out string aP1_state )
		{
			this.AV8WFStsCod = aP0_WFStsCod;
			this.AV10state = "" ;
			initialize();
			executePrivate();
			aP1_state=this.AV10state;
		}

		/// <summary>
		/// Same flow as execute, but the state word is the return value.
		/// </summary>
		public string executeUdp( string aP0_WFStsCod )
		{
			this.AV8WFStsCod = aP0_WFStsCod;
			this.AV10state = "" ;
			initialize();
			executePrivate();
			aP1_state=this.AV10state;
			return AV10state ;
		}

		/// <summary>
		/// Returns before the queued instance has computed its state.
		/// </summary>
		public void executeSubmit( string aP0_WFStsCod ,
		                           out string aP1_state )
		{
			pwfgetprocessdefinitionstate objpwfgetprocessdefinitionstate;
			objpwfgetprocessdefinitionstate = new pwfgetprocessdefinitionstate();
			objpwfgetprocessdefinitionstate.AV8WFStsCod = aP0_WFStsCod;
			objpwfgetprocessdefinitionstate.AV10state = "" ;
			objpwfgetprocessdefinitionstate.context.SetSubmitInitialConfig(context);
			objpwfgetprocessdefinitionstate.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfgetprocessdefinitionstate) ;
			aP1_state=this.AV10state;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetprocessdefinitionstate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
		   // Only "N" disables. "Y" and every unrecognised code, including an empty one, fall to
		   // "enabled".
		   if ( StringUtil.StrCmp(AV8WFStsCod, "Y") == 0 )
		   {
		      AV10state = "enabled";
		   }
		   else if ( StringUtil.StrCmp(AV8WFStsCod, "N") == 0 )
		   {
		      AV10state = "disabled";
		   }
		   else
		   {
		      AV10state = "enabled";
		   }
		   cleanup();
		}

		public override void cleanup( )
		{
			 CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// There are no cursors or working fields to set up, so only the context error code is
		/// reset.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8WFStsCod ;
		private string AV10state ;
		private string aP1_state ;
	}

}
