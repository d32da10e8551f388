/*
 * Collects GXquery metadata for a query context and exposes it as a JSON POST endpoint. The
 * procedure first runs an initialization step on the context, and only fetches the metadata list
 * if that step reports no errors. Its execute variants share the procedure's fields as working
 * state: they set the context, create empty result collections, call initialize, then run
 * executePrivate. The REST class checks authentication, unwraps the REST context, runs a worker
 * instance on the service's context, and wraps both result collections back into REST types.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Http.Server;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class gxquery_getmetadatasservice : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads data stores, and IsMain lets cleanup
		/// close the connections it owns.
		/// </summary>
		public gxquery_getmetadatasservice()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gxquery_getmetadatasservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute(SdtGXqueryContext aP0_GXqueryContext ,
							out IGxCollection aP1_GXqueryErrors ,
							out IGxCollection aP2_Metadatas )
		{
			this.AV22GXqueryContext = aP0_GXqueryContext;
			this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV8GXqueryErrors;
			aP2_Metadatas=this.AV12Metadatas;
		}

		/// <summary>
		/// Same flow as execute, but also returns the metadata collection directly for callers that
		/// use a return value.
		/// </summary>
		public IGxCollection executeUdp(SdtGXqueryContext aP0_GXqueryContext ,
										out IGxCollection aP1_GXqueryErrors )
		{
			this.AV22GXqueryContext = aP0_GXqueryContext;
			this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV8GXqueryErrors;
			aP2_Metadatas=this.AV12Metadatas;
			return AV12Metadatas ;
		}

		/// <summary>
		/// Runs the procedure in the background on a fresh instance that takes its submit
		/// configuration from this context, and returns before that work finishes.
		/// </summary>
		public void executeSubmit(SdtGXqueryContext aP0_GXqueryContext ,
								  out IGxCollection aP1_GXqueryErrors ,
								  out IGxCollection aP2_Metadatas )
		{
			gxquery_getmetadatasservice objgxquery_getmetadatasservice;
			objgxquery_getmetadatasservice = new gxquery_getmetadatasservice();
			objgxquery_getmetadatasservice.AV22GXqueryContext = aP0_GXqueryContext;
			objgxquery_getmetadatasservice.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgxquery_getmetadatasservice.AV12Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs") ;
			objgxquery_getmetadatasservice.context.SetSubmitInitialConfig(context);
			objgxquery_getmetadatasservice.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objgxquery_getmetadatasservice);
			aP1_GXqueryErrors=this.AV8GXqueryErrors;
			aP2_Metadatas=this.AV12Metadatas;
		}

		/// <summary>
		/// Thread-pool entry point; failures are written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((gxquery_getmetadatasservice)stateInfo).executePrivate();
			}
			catch ( Exception ex)
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", ex);
				throw ex;
			}
		}

		void executePrivate()
		{
			// The out parameter replaces the errors collection created in execute with the one
			// produced by initialization.
			new initializegxqueryservice(context ).execute( AV22GXqueryContext, out  AV8GXqueryErrors) ;
			// With any initialization error the metadata call is skipped, so Metadatas stays the
			// empty collection created by the caller.
			if ( AV8GXqueryErrors.Count == 0 )
			{
				// The metadata result passes through the temporary collection field before being
				// stored in AV12Metadatas.
				GXt_objcol_SdtGXqueryMetadata1 = AV12Metadatas;
				new getmetadatasmain(context ).execute( AV22GXqueryContext,  false,  true, out  GXt_objcol_SdtGXqueryMetadata1) ;
				AV12Metadatas = GXt_objcol_SdtGXqueryMetadata1;
			}
			cleanup();
		}

		public void cleanup( )
		{
			// Connections are closed only when this instance owns its context.
			CloseOpenCursors();if (IsMain){context.CloseConnections();}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_objcol_SdtGXqueryMetadata1 = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
			// Clears any error code left on a possibly shared context before the run.
			context.Gx_err = 0;
		}

		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV8GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
		private IGxCollection AV12Metadatas ;
		private IGxCollection aP1_GXqueryErrors ;
		private IGxCollection aP2_Metadatas ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
		private IGxCollection GXt_objcol_SdtGXqueryMetadata1 ;
		private SdtGXqueryContext AV22GXqueryContext ;
	}

	[ServiceContract(Namespace = "GeneXus.Programs.gxquery_getmetadatasservice_services")]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquery_getmetadatasservice_services : GxRestService
	{
		/// <summary>
		/// Requests must pass integrated security checks, at the low security level set below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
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
		[WebInvoke(Method = "POST" ,BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(SdtGXqueryContext_RESTInterface GXqueryContext ,
							out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors ,
							out GxGenericCollection<SdtGXqueryMetadata_RESTInterface> Metadatas )
		{
			// Outputs are set to empty collections first, so an unauthenticated request or an
			// exception still returns empty lists.
			GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>();
			Metadatas = new GxGenericCollection<SdtGXqueryMetadata_RESTInterface>();
			try
			{
				 permissionPrefix = "";
				if (! IsAuthenticated( ))
				   return  ;
				ProcessHeaders("gxquery_getmetadatasservice");
				gxquery_getmetadatasservice worker = new gxquery_getmetadatasservice(context);
				// RunAsMain decides whether the worker's cleanup closes the service context's
				// connections.
				worker.IsMain = RunAsMain ;
				SdtGXqueryContext gxqueryContext = GXqueryContext.sdt ;
				IGxCollection gxqueryErrors = new GxObjectCollection() ;
				IGxCollection metadatas = new GxObjectCollection() ;
				worker.execute(gxqueryContext,out gxqueryErrors,out metadatas );
				worker.cleanup();
				// Converts the procedure's collections into their REST item types for the JSON
				// response.
				GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>(gxqueryErrors) ;
				Metadatas = new GxGenericCollection<SdtGXqueryMetadata_RESTInterface>(metadatas) ;
			}
			catch (Exception e)
			{
				// Exceptions are turned into a web error response instead of propagating.
				WebException(e) ;
				return  ;
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
