/*
 * Looks up information about a named query, but only after an initialization step has validated
 * the context and reported no errors. The procedure class runs either in-process on a caller's
 * context or as a main program that owns its own context. It can also be queued on the thread
 * pool. A REST service wraps it: it accepts a JSON POST, checks authentication, runs the procedure
 * on the request context and converts the errors and query info into REST types. Whether cleanup
 * closes connections depends on IsMain.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ServiceModel.Web;
using GeneXus.Programs;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class gxquery_getqueryinfoservice : GXProcedure
	{
		public gxquery_getqueryinfoservice( )
		{
			// A standalone instance creates and owns its context and loads the data stores, so
			// IsMain is true and cleanup closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery") ;
		}

		public gxquery_getqueryinfoservice( IGxContext context )
		{
			// Runs on the caller's context, so IsMain is false and cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGXqueryContext aP0_GXqueryContext ,
			 string aP1_QueryName ,
			 out IGxCollection aP2_GXqueryErrors ,
			 out SdtGXqueryQueryInfo aP3_QueryInfo )
		{
			// A new error collection and query info are made on each call, so results from an
			// earlier call on this instance are not returned.
			this.AV25GXqueryContext = aP0_GXqueryContext;
			this.AV15QueryName = aP1_QueryName;
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV24QueryInfo = new SdtGXqueryQueryInfo(context) ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV12GXqueryErrors;
			aP3_QueryInfo=this.AV24QueryInfo;
		}

		/// <summary>
		/// Same flow as execute, but the query info is also returned as the method result.
		/// </summary>
		public SdtGXqueryQueryInfo executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
			 string aP1_QueryName ,
			 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV25GXqueryContext = aP0_GXqueryContext;
			this.AV15QueryName = aP1_QueryName;
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV24QueryInfo = new SdtGXqueryQueryInfo(context) ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV12GXqueryErrors;
			aP3_QueryInfo=this.AV24QueryInfo;
			return AV24QueryInfo ;
		}

		public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
			 string aP1_QueryName ,
			 out IGxCollection aP2_GXqueryErrors ,
			 out SdtGXqueryQueryInfo aP3_QueryInfo )
		{
			gxquery_getqueryinfoservice objgxquery_getqueryinfoservice;
			objgxquery_getqueryinfoservice = new gxquery_getqueryinfoservice();
			objgxquery_getqueryinfoservice.AV25GXqueryContext = aP0_GXqueryContext;
			objgxquery_getqueryinfoservice.AV15QueryName = aP1_QueryName;
			objgxquery_getqueryinfoservice.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgxquery_getqueryinfoservice.AV24QueryInfo = new SdtGXqueryQueryInfo(context) ;
			objgxquery_getqueryinfoservice.context.SetSubmitInitialConfig(context);
			objgxquery_getqueryinfoservice.initialize();
			// The queued worker is a separate main instance whose context is configured from this
			// one, and the method returns before the work finishes.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgxquery_getqueryinfoservice);
			aP2_GXqueryErrors=this.AV12GXqueryErrors;
			aP3_QueryInfo=this.AV24QueryInfo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquery_getqueryinfoservice)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged under a fixed tag before the exception is rethrown to the
				// pool thread.
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The initializer replaces the error collection through its out parameter, so the
			// count below reflects only its findings.
			new initializegxqueryservice(context ).execute(  AV25GXqueryContext, out  AV12GXqueryErrors) ;
			// If initialization reports any error, the lookup is skipped and the query info stays
			// the empty object created by the caller.
			if ( AV12GXqueryErrors.Count == 0 )
			{
				GXt_SdtGXqueryQueryInfo1 = AV24QueryInfo;
				new getgxqueryqueryinfo(context ).execute(  AV25GXqueryContext,  AV15QueryName, out  GXt_SdtGXqueryQueryInfo1) ;
				// The lookup writes into the temporary holder, and copying it back makes the
				// result visible to execute.
				AV24QueryInfo = GXt_SdtGXqueryQueryInfo1;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only a main instance owns its connections, so a shared context stays open for its
			// caller.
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
			GXt_SdtGXqueryQueryInfo1 = new SdtGXqueryQueryInfo(context);
			// Clears the context error code before each run.
			context.Gx_err = 0;
		}

		private string AV15QueryName ;
		private IGxCollection aP2_GXqueryErrors ;
		private SdtGXqueryQueryInfo aP3_QueryInfo ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV12GXqueryErrors ;
		private SdtGXqueryQueryInfo AV24QueryInfo ;
		private SdtGXqueryQueryInfo GXt_SdtGXqueryQueryInfo1 ;
		private SdtGXqueryContext AV25GXqueryContext ;
	}

	[ServiceContract(Namespace = "GeneXus.Programs.gxquery_getqueryinfoservice_services")]
	[AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed )]
	public class gxquery_getqueryinfoservice_services : GxRestService
	{
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		[OperationContract]
		[WebInvoke(Method =  "POST" ,
			BodyStyle = WebMessageBodyStyle.Wrapped ,
			ResponseFormat = WebMessageFormat.Json ,
			UriTemplate = "/")]
		public void execute( SdtGXqueryContext_RESTInterface GXqueryContext ,
			 string QueryName ,
			 out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors ,
			 out SdtGXqueryQueryInfo_RESTInterface QueryInfo )
		{
			// Outputs are created first, so empty objects are returned when authentication fails
			// or an exception is caught.
			GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>();
			QueryInfo = new SdtGXqueryQueryInfo_RESTInterface() ;
			try
			{
				permissionPrefix = "" ;
				// Unauthenticated requests return without running the procedure.
				if ( ! ( this.IsAuthenticated() ) )
				{
					return  ;
				}
				this.ProcessHeaders("gxquery_getqueryinfoservice");
				gxquery_getqueryinfoservice worker = new gxquery_getqueryinfoservice(context);
				// RunAsMain decides whether the worker's cleanup closes the request context's
				// connections.
				worker.IsMain = RunAsMain ;
				SdtGXqueryContext aP0_GXqueryContext=GXqueryContext.sdt;
				IGxCollection aP2_GXqueryErrors;
				aP2_GXqueryErrors = new GxObjectCollection();
				SdtGXqueryQueryInfo aP3_QueryInfo;
				aP3_QueryInfo = QueryInfo.sdt;
				worker.execute(aP0_GXqueryContext,QueryName,out aP2_GXqueryErrors,out aP3_QueryInfo );
				worker.cleanup();
				// The collection and query info are wrapped in REST types for JSON output.
				GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>(aP2_GXqueryErrors);
				QueryInfo = new SdtGXqueryQueryInfo_RESTInterface(aP3_QueryInfo);
			}
			catch ( Exception e )
			{
				WebException(e);
				return ;
			}
			finally
			{
				// Runs after success, an authentication return or a caught exception.
				Cleanup();
			}
		}

	}

}
