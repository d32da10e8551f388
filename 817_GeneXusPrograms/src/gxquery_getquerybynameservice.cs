/*
 * Looks up a query by name for a caller's query context and returns it as a knowledge-base object
 * together with any errors, both in-process and through a JSON POST endpoint. Each entry point
 * stores its arguments in fields, calls initialize to reset working state, then runs
 * executePrivate. That method initializes the query service, builds a context and design model,
 * searches the model for the name, and converts a found object using a translation type. Errors
 * pass through the shared errors field, which later steps overwrite rather than append to. The
 * REST class authenticates the request, runs a worker that shares its context, and wraps the
 * results in REST interface types.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System;
using GeneXus.Procedure;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class gxquery_getquerybynameservice : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a fresh context, loads data stores and marks the
		/// instance as main, so cleanup will close that context's connections.
		/// </summary>
		public gxquery_getquerybynameservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery") ;
		}

		/// <summary>
		/// Nested use: shares the caller's context and is not main, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gxquery_getquerybynameservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGXqueryContext aP0_GXqueryContext ,
							 string aP1_QueryName ,
							 out IGxCollection aP2_GXqueryErrors ,
							 out SdtKBObject aP3_Query )
		{
			this.AV11GXqueryContext = aP0_GXqueryContext;
			this.AV15QueryName = aP1_QueryName;
			// A new errors collection and query object are created before the run, so the out
			// parameters hold objects even when the lookup stops early.
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV14Query = new SdtKBObject(context) ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV12GXqueryErrors;
			aP3_Query=this.AV14Query;
		}

		public SdtKBObject executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
									   string aP1_QueryName ,
									   out IGxCollection aP2_GXqueryErrors )
		{
			this.AV11GXqueryContext = aP0_GXqueryContext;
			this.AV15QueryName = aP1_QueryName;
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV14Query = new SdtKBObject(context) ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV12GXqueryErrors;
			aP3_Query=this.AV14Query;
			return AV14Query ;
		}

		public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
								   string aP1_QueryName ,
								   out IGxCollection aP2_GXqueryErrors ,
								   out SdtKBObject aP3_Query )
		{
			gxquery_getquerybynameservice objgxquery_getquerybynameservice;
			objgxquery_getquerybynameservice = new gxquery_getquerybynameservice();
			objgxquery_getquerybynameservice.AV11GXqueryContext = aP0_GXqueryContext;
			objgxquery_getquerybynameservice.AV15QueryName = aP1_QueryName;
			objgxquery_getquerybynameservice.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgxquery_getquerybynameservice.AV14Query = new SdtKBObject(context) ;
			// The worker gets its own context configured from this one and runs on a thread pool
			// thread, while the out values are read at once from this instance's fields, not from
			// the worker.
			objgxquery_getquerybynameservice.context.SetSubmitInitialConfig(context);
			objgxquery_getquerybynameservice.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgxquery_getquerybynameservice);
			aP2_GXqueryErrors=this.AV12GXqueryErrors;
			aP3_Query=this.AV14Query;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquery_getquerybynameservice)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs any exception from the background run under a fixed source name, then
				// rethrows it.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new initializegxqueryservice(context ).execute( AV11GXqueryContext, out  AV12GXqueryErrors) ;
			// Continues only if service initialization reported no errors; otherwise those errors
			// are returned and the query stays as created.
			if ( AV12GXqueryErrors.Count == 0 )
			{
				new getgxcontextwithgxquerycontext(context ).execute( AV11GXqueryContext, out  AV10GXContext) ;
				new getdesignmodel(context ).execute( AV11GXqueryContext.gxTpr_Currentmetaid, AV10GXContext, out  AV8DesignModel) ;
				// AV9Found tells whether the design model holds an object with the given name, and
				// GxQueryObject receives that object.
				new getgxqueryobjectbyname(context ).execute( AV8DesignModel, AV15QueryName, out  AV9Found, out  GxQueryObject) ;
				if ( AV9Found )
				{
					new gettranslationtype(context ).execute( AV11GXqueryContext.gxTpr_Currentmetaid, AV10GXContext, out  AV16TranslationType) ;
					new gxkbobjecttokbobject(context ).execute(  GxQueryObject.asgxkbobject(), AV16TranslationType, out  AV14Query) ;
				}
				else
				{
					// A failed lookup replaces the errors collection with one built from code 3005
					// and the requested name.
					new makegxqueryerrors1(context ).execute( 3005, AV15QueryName, out  AV12GXqueryErrors) ;
				}
			}
			// Closes cursors, closes connections only for a main instance, then exits the
			// application.
			cleanup();
		}

		public void cleanup( )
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
			// Resets the working variables and the context error code, so each run starts from
			// empty state.
			AV10GXContext = new SdtGxContext(context);
			AV8DesignModel = new SdtGxKBModel(context);
			GxQueryObject = new SdtGxQueryObject(context);
			AV16TranslationType = "";
			context.Gx_err = 0;
		}

		private string AV15QueryName ;
		private string AV16TranslationType ;
		private bool AV9Found ;
		private SdtKBObject aP3_Query ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV12GXqueryErrors ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGxContext AV10GXContext ;
		private SdtGxQueryObject GxQueryObject ;
		private SdtGXqueryContext AV11GXqueryContext ;
		private SdtKBObject AV14Query ;
	}

	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.gxquery_getquerybynameservice_services")]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquery_getquerybynameservice_services : GxRestService
	{
		[System.ServiceModel.OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method = "POST" ,
				BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,
				ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,
				UriTemplate = "/")]
		public void execute( SdtGXqueryContext_RESTInterface GXqueryContext ,
							 string QueryName , 
							 out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors ,
							 out SdtKBObject_RESTInterface Query )
		{
			// Outputs are set first, so an unauthenticated request that returns early yields an
			// empty collection and an empty query.
			GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>();
			Query = new SdtKBObject_RESTInterface() ;
			try
			{
				permissionPrefix = "";
				if (!IsAuthenticated())
				{
					return  ;
				}
				bool success;
				success = ProcessHeaders("gxquery_getquerybynameservice");
				if (!(success))
				{
				}

				gxquery_getquerybynameservice worker = new gxquery_getquerybynameservice(context);
				// RunAsMain decides whether the worker's cleanup closes the connections of the
				// shared context.
				worker.IsMain = RunAsMain;
				SdtGXqueryContext gxTv_SdtGXqueryContext_Gxquerycontext = GXqueryContext.sdt ;
				IGxCollection gxTv_SdtGXqueryError_Gxqueryerrors = new GxObjectCollection();
				SdtKBObject gxTv_SdtKBObject_Query = Query.sdt ;
				worker.execute( gxTv_SdtGXqueryContext_Gxquerycontext, QueryName, out gxTv_SdtGXqueryError_Gxqueryerrors, out gxTv_SdtKBObject_Query );
				worker.cleanup();
				// Converts the worker's errors and query back into REST interface types for the
				// JSON response.
				GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>(gxTv_SdtGXqueryError_Gxqueryerrors);
				Query = new SdtKBObject_RESTInterface(gxTv_SdtKBObject_Query);
			}
			catch (Exception e)
			{
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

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
				// Requests to this service use integrated security at the low level.
				return GAMSecurityLevel.SecurityLow ;
			}
		}
	}
}
