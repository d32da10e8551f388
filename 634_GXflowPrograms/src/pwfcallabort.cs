/*
 * Procedure that takes an application name and a process-instance id by reference and hands both
 * back unchanged, because its body runs only cleanup. Each entry point copies the arguments into
 * fields and calls initialize and then executePrivate. executePrivate closes the context's
 * connections when this instance owns its context, then exits. The fields are then copied back to
 * the ref parameters. The submit path does the same work on a fresh instance queued to the thread
 * pool.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Encryption;
namespace GXflow.Programs
{
	public class pwfcallabort : GXProcedure
	{
		/// <summary>
		/// Read from the GXflowDataStore setting on first use and cached in a static field shared
		/// by all instances in the process. Falls back to "Default" when the setting is absent.
		/// </summary>
		static string _GXflowDataStore;

		String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;

		String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI;

		String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Qualifier placed before table names: a schema of "wf" gives "wf.", and an empty schema
		/// gives "" so names stay unqualified.
		/// </summary>
		String GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else 
					return String.Empty;
			}
		}

		public pwfcallabort( )
		{
			 // This constructor owns a new context, so IsMain is true and cleanup closes its
			 // connections.
			 context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfcallabort( IGxContext context )
		{
			this.context = context;
			// With a caller's context, IsMain is false, so cleanup leaves the shared connections
			// open for the caller.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref String aP0_app ,
							 ref long aP1_WFInsPrcId )
		{
			this.AV8app = aP0_app;
			this.AV10WFInsPrcId = aP1_WFInsPrcId;
			initialize();
			executePrivate();
			aP0_app=this.AV8app;
			aP1_WFInsPrcId=this.AV10WFInsPrcId;
		}

		public long executeUdp( ref String aP0_app )
		{
			this.AV8app = aP0_app;
			this.AV10WFInsPrcId = aP1_WFInsPrcId;
			initialize();
			executePrivate();
			aP0_app=this.AV8app;
			aP1_WFInsPrcId=this.AV10WFInsPrcId;
			return AV10WFInsPrcId ;
		}

		public void executeSubmit( ref String aP0_app ,
								   ref long aP1_WFInsPrcId )
		{
			pwfcallabort objpwfcallabort;
			objpwfcallabort = new pwfcallabort();
			objpwfcallabort.AV8app = aP0_app;
			objpwfcallabort.AV10WFInsPrcId = aP1_WFInsPrcId;
			objpwfcallabort.context.SetSubmitInitialConfig(context);
			objpwfcallabort.initialize();
			// Runs on a thread-pool thread with the caller's culture. This call returns without
			// waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfcallabort);
			aP0_app=this.AV8app;
			aP1_WFInsPrcId=this.AV10WFInsPrcId;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfcallabort)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the failure to the event log before rethrowing it on the pool thread.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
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
			context.Gx_err = 0;
		}

		private long AV10WFInsPrcId ;
		private String AV8app ;
		private String aP0_app ;
		private long aP1_WFInsPrcId ;
	}

}
