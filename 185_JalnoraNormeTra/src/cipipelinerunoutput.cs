/*
 * Looks up the build output of one run of a continuous-integration pipeline, both as a web
 * procedure and as a REST GET service. Every entry point (web request, execute, executeUdp,
 * executeSubmit, the REST call) ends in executePrivate. That method passes the pipeline name and
 * run to getbuildoutputinternal and copies the returned text and result object into a
 * SdtContinuousIntegrationPipelineRunOutput. The REST class runs a worker on its own context, and
 * both classes use integrated security at the high level under the same permission prefix.
 */
using GeneXus.Application;
using System;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;

namespace Jalnora.NormeTra
{
	public class cipipelinerunoutput : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		protected override bool IntegratedSecurityEnabled
		{
			get { return true; }
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get { return GAMSecurityLevel.SecurityHigh ; }
		}

		/// <summary>
		/// The REST service below sets the same prefix, so both entry points are checked against
		/// one permission name.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get { return "getbuildoutput_Services_Execute" ; }
		}

		public override void webExecute( )
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// nGotPars is never assigned in this class, so it stays zero and the parameters are
			// always read from the request here.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "PipelineName");
				if ( ! entryPointCalled )
				{
					AV7PipelineName = gxfirstwebparm;
					// If the first parameter is "viewer", Run and the output object are not read,
					// but the text is still kept as the pipeline name.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV9Run = GetPar( "Run");
						// Reads the next request parameter into the output object that
						// executePrivate fills later.
						ajax_req_read_hidden_sdt(GetNextPar( ), Gxm1continuousintegrationpipelinerunoutput);
					}
				}
			}
			// GxWebError is not assigned in this class, so this check passes unless it is set
			// elsewhere.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

	public override bool UseBigStack() { return true; }
		public cipipelinerunoutput( )
		{
			// A standalone instance gets its own context and data stores and is marked main, so
			// cleanup closes its connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public cipipelinerunoutput(IGxContext context)
		{
			// Shares the caller's context and is not main, so cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}


		public void execute( string aP0_PipelineName ,
							 string aP1_Run ,
							 out SdtContinuousIntegrationPipelineRunOutput aP2_Gxm1continuousintegrationpipelinerunoutput )
		{
			this.AV7PipelineName = aP0_PipelineName;
			this.AV9Run = aP1_Run;
			// A new output object for each call keeps results from an earlier call out of this
			// one.
			this.Gxm1continuousintegrationpipelinerunoutput = new SdtContinuousIntegrationPipelineRunOutput(context) ;
			initialize();
			executePrivate();
			aP2_Gxm1continuousintegrationpipelinerunoutput=this.Gxm1continuousintegrationpipelinerunoutput;
		}

		public SdtContinuousIntegrationPipelineRunOutput executeUdp( string aP0_PipelineName ,
																	 string aP1_Run )
		{
			// The out argument is a scratch field, and the result is read back from the field that
			// executePrivate filled.
			execute(aP0_PipelineName, aP1_Run, out aP2_Gxm1continuousintegrationpipelinerunoutput);
			return Gxm1continuousintegrationpipelinerunoutput ;
		}

		public void executeSubmit( string aP0_PipelineName ,
								   string aP1_Run ,
								   out SdtContinuousIntegrationPipelineRunOutput aP2_Gxm1continuousintegrationpipelinerunoutput )
		{
			cipipelinerunoutput objcipipelinerunoutput;
			// A separate instance runs in the background with its own context, which copies the
			// submit configuration of this instance's context.
			objcipipelinerunoutput = new cipipelinerunoutput();
			objcipipelinerunoutput.AV7PipelineName = aP0_PipelineName;
			objcipipelinerunoutput.AV9Run = aP1_Run;
			objcipipelinerunoutput.Gxm1continuousintegrationpipelinerunoutput = new SdtContinuousIntegrationPipelineRunOutput(context) ;
			objcipipelinerunoutput.context.SetSubmitInitialConfig(context);
			objcipipelinerunoutput.initialize();
			Submit( executePrivateCatch,objcipipelinerunoutput);
			aP2_Gxm1continuousintegrationpipelinerunoutput=this.Gxm1continuousintegrationpipelinerunoutput;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cipipelinerunoutput)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log, and the bare throw rethrows it with its
				// original stack trace.
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "";
			// Runs on the shared context and returns the result object and the output text through
			// out parameters, and both go into the output object.
			new getbuildoutputinternal(context ).execute( AV7PipelineName, AV9Run, out  AV10ResultSDT, out  GXt_char1) ;
			Gxm1continuousintegrationpipelinerunoutput.gxTpr_Output = GXt_char1;
			Gxm1continuousintegrationpipelinerunoutput.gxTpr_Result = AV10ResultSDT;
			// If a redirect was requested during the call, it is performed, and the stored
			// location is cleared so it is not used again.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			// Cleanup runs at the end of every execution path, so connections are closed before
			// execute hands back its result.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			gxfirstwebparm = "";
			GXt_char1 = "";
			// Creates a new result object for each run, and the out parameter of the call in
			// executePrivate then replaces it.
			AV10ResultSDT = new SdtResultSDT(context);
		}

		private short nGotPars ;
		private short GxWebError ;
		private bool entryPointCalled ;
		private string AV7PipelineName ;
		private string AV9Run ;
		private string gxfirstwebparm ;
		private string GXt_char1 ;
		private SdtContinuousIntegrationPipelineRunOutput aP2_Gxm1continuousintegrationpipelinerunoutput ;
		private SdtResultSDT AV10ResultSDT ;
		private SdtContinuousIntegrationPipelineRunOutput Gxm1continuousintegrationpipelinerunoutput ;
	}

	[System.ServiceModel.ServiceContract(Namespace = "Jalnora.NormeTra.cipipelinerunoutput_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class cipipelinerunoutput_services : GxRestService
	{
		protected override bool IntegratedSecurityEnabled
		{
			get { return true; }
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get { return GAMSecurityLevel.SecurityHigh ; }
		}

		[OperationContract(Name="cipipelinerunoutput")]
		[WebInvoke(Method="GET",BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate="/?PipelineName={PipelineName}&Run={Run}")]
		public SdtContinuousIntegrationPipelineRunOutput_RESTInterface execute( string PipelineName ,
																				string Run )
		{
			SdtContinuousIntegrationPipelineRunOutput_RESTInterface aP2_Gxm1continuousintegrationpipelinerunoutput = new SdtContinuousIntegrationPipelineRunOutput_RESTInterface();
			try
			{
				// Set before the authentication check so that the check uses this procedure's
				// permission.
				permissionPrefix = "getbuildoutput_Services_Execute" ;
				// An unauthenticated request or rejected headers end the call with a null
				// response, and the worker never runs.
				if ( ! IsAuthenticated( ) )
				{
					return null ;
				}
				if ( ! ProcessHeaders("cipipelinerunoutput") )
				{
					return null ;
				}
				cipipelinerunoutput worker = new cipipelinerunoutput(context) ;
				// RunAsMain decides whether the worker's cleanup closes the connections of the
				// shared context.
				worker.IsMain = RunAsMain;
				// This only seeds the variable, and the out parameter of execute replaces it with
				// the worker's own output object.
				SdtContinuousIntegrationPipelineRunOutput Gxm1continuousintegrationpipelinerunoutput = aP2_Gxm1continuousintegrationpipelinerunoutput.sdt ;
				worker.execute(PipelineName,Run,out Gxm1continuousintegrationpipelinerunoutput );
				worker.cleanup();
				// The result is wrapped in the REST interface type that is serialized as the bare
				// JSON response.
				aP2_Gxm1continuousintegrationpipelinerunoutput = new SdtContinuousIntegrationPipelineRunOutput_RESTInterface(Gxm1continuousintegrationpipelinerunoutput) ;
				return  aP2_Gxm1continuousintegrationpipelinerunoutput;
			}
			catch (Exception e)
			{
				// WebException handles the failure, and control then falls through to the final
				// return null.
				WebException(e);
			}
			finally {
				// Runs on every path, including the early null returns and the exception path.
				Cleanup();
			}
			return null;
		}

	}

}
