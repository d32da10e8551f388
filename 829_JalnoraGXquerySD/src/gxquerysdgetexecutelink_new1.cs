/*
 * Builds a link to gxquerysdexecuteweb.aspx that carries the current GAM session token, the GAM
 * repository name, a query name and an output format id. It also records that format id in the web
 * session. gxquerysdgetexecutelink does the work, and gxquerysdgetexecutelink_services exposes it
 * as a POST REST operation with a wrapped JSON body that returns the link as its out value.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using Jalnora.GXquery.SD;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdgetexecutelink : GXProcedure
	{
		public gxquerysdgetexecutelink( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone form: it owns a new context with its data stores loaded, is main, and sets
		/// the default theme "GeneXusXEv2".
		/// </summary>
		public gxquerysdgetexecutelink( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the inputs and resets the link to empty, then runs initialize and executePrivate
		/// and returns the link through the out parameter.
		/// </summary>
		public void execute( string aP0_QueryName ,
                             string aP1_outputFormatId ,
                             out string aP2_link )
		{
			this.AV11QueryName = aP0_QueryName;
			this.AV13outputFormatId = aP1_outputFormatId;
			this.AV12link = "" ;
			initialize();
			executePrivate();
			aP2_link=this.AV12link;
		}

		public string executeUdp( string aP0_QueryName ,
		                          string aP1_outputFormatId )
		{
			this.AV11QueryName = aP0_QueryName;
			this.AV13outputFormatId = aP1_outputFormatId;
			this.AV12link = "" ;
			initialize();
			executePrivate();
			aP2_link=this.AV12link;
			return AV12link ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a separate instance and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_QueryName ,
		                           string aP1_outputFormatId ,
		                           out string aP2_link )
		{
			gxquerysdgetexecutelink objgxquerysdgetexecutelink;
			objgxquerysdgetexecutelink = new gxquerysdgetexecutelink();
			objgxquerysdgetexecutelink.AV11QueryName = aP0_QueryName;
			objgxquerysdgetexecutelink.AV13outputFormatId = aP1_outputFormatId;
			objgxquerysdgetexecutelink.AV12link = "" ;
			objgxquerysdgetexecutelink.context.SetSubmitInitialConfig(context);
			objgxquerysdgetexecutelink.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objgxquerysdgetexecutelink);
			aP2_link=this.AV12link;
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxquerysdgetexecutelink)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// get fills AV14GAMErrors by reference. The token read next replaces the "*" that
			// initialize puts in AV9GAMToken.
			AV15GAMSession = new SdtGAMSession(context).get(ref AV14GAMErrors);
			AV9GAMToken = AV15GAMSession.gxTpr_Token;
			AV18GAMRepository = new SdtGAMRepository(context).get();
			AV17RepositoryName = AV18GAMRepository.gxTpr_Name;
			// Each of the four values is right-trimmed and URL-encoded on its own, then the values
			// are joined with literal commas after the "?". Example: token T, repository R, query
			// Q and format F give gxquerysdexecuteweb.aspx?T,R,Q,F.
			AV12link = "gxquerysdexecuteweb.aspx?"+GXUtil.UrlEncode(StringUtil.RTrim( AV9GAMToken))+","+GXUtil.UrlEncode(StringUtil.RTrim( AV17RepositoryName))+","+GXUtil.UrlEncode(StringUtil.RTrim( AV11QueryName))+","+GXUtil.UrlEncode(StringUtil.RTrim( AV13outputFormatId));
			// The format id is stored under a fixed session key, so each call replaces the
			// previously stored format, even when the new id is empty.
			AV16WebSession.Set("GXQUERY_SELECTED_OUTPUT_FORMAT", AV13outputFormatId);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
         	/* Execution Stack Initialization */
			AV15GAMSession = new SdtGAMSession(context);
			AV14GAMErrors = new GxExternalCollection<Jalnora.GXquery.SD.SdtGAMError>( context, "SdtGAMError", "Jalnora.GXquery.SD");
			AV9GAMToken = "*";
			AV18GAMRepository = new SdtGAMRepository(context);
			AV17RepositoryName = "";
			AV16WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV11QueryName ;
		private string AV13outputFormatId ;
		private string AV12link ;
		private string AV9GAMToken ;
		private string AV17RepositoryName ;
		private string aP2_link ;
		private IGxSession AV16WebSession ;
		[ObjectCollection(ItemType=typeof( Jalnora.GXquery.SD.SdtGAMError ))]
		private IGxCollection AV14GAMErrors ;
		private SdtGAMSession AV15GAMSession ;
		private SdtGAMRepository AV18GAMRepository ;
	}

	[ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdgetexecutelink_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquerysdgetexecutelink_services : GxRestService
	{
		[ System.ServiceModel.OperationContractAttribute( ) ,
          System.ServiceModel.Web.WebInvokeAttribute( Method = "POST" ,
                                                BodyStyle = WebMessageBodyStyle.Wrapped ,
                                                ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,
                                                UriTemplate = "/") ]
		public void execute( string QueryName ,
                             string outputFormatId ,
                             out string link )
		{
			// The link starts empty, so a failed header check or an exception returns an empty
			// link.
			link = "";
			try
			{
				if (!ProcessHeaders("gxquerysdgetexecutelink"))
				{
					return  ;
				}
				gxquerysdgetexecutelink worker = new gxquerysdgetexecutelink(context);
				worker.IsMain = RunAsMain;
				worker.execute(QueryName,outputFormatId,out link );
				// A worker built on the service's context is not main, so its cleanup leaves that
				// context's connections open.
				worker.cleanup();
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

	}

}
