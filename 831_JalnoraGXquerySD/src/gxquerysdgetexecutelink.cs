/*
 * Builds a link to the query execution web page and records the chosen output format in the web
 * session. executePrivate reads the token of the current GAM session and the name of the GAM
 * repository, then joins token, repository name, query name and output format id, each
 * right-trimmed and URL-encoded, with commas after "gxquerysdexecuteweb.aspx?". The link is handed
 * back through an out parameter, a return value or a POST REST operation, and every path runs
 * initialize before executePrivate, which finishes with cleanup.
 */
using System;
using System.Net;
using System.Threading;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdgetexecutelink : GXProcedure
   {
      public gxquerysdgetexecutelink( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // Only the standalone constructor sets a default theme on the new context.
         context.SetDefaultTheme("GeneXusXEv2");
      }

      public gxquerysdgetexecutelink( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_QueryName ,
                           string aP1_outputFormatId ,
                           out string aP2_link )
      {
         this.AV11QueryName = aP0_QueryName;
         this.AV13outputFormatId = aP1_outputFormatId;
         // The link starts empty and is filled by executePrivate.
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
         // Queues a new instance with its own context to a thread-pool thread and returns before
         // that work runs.
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch ),objgxquerysdgetexecutelink);
         aP2_link=this.AV12link;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdgetexecutelink)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors on the pool thread are logged under this source name and then rethrown.
            GXUtil.SaveToEventLog("GXquerySD40U2New",e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Any GAM errors from reading the session go into the errors collection; the token is
         // read from the returned session object.
         AV15GAMSession = new SdtGAMSession(context).get(out  AV14GAMErrors);
         AV9GAMToken = AV15GAMSession.gxTpr_Token;
         AV18GAMRepository = new SdtGAMRepository(context).get();
         AV17RepositoryName = AV18GAMRepository.gxTpr_Name;
         // Each part is right-trimmed and then URL-encoded, so a comma inside a value arrives
         // encoded; with token "abc", repository "Main", query "Sales" and an empty format this
         // gives gxquerysdexecuteweb.aspx?abc,Main,Sales,
         AV12link = "gxquerysdexecuteweb.aspx?" + GXUtil.UrlEncode( StringUtil.RTrim( AV9GAMToken)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV17RepositoryName)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV11QueryName)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV13outputFormatId));
         // The format is stored under a fixed session key, so each call overwrites the value left
         // by the previous one in that session.
         AV16WebSession.Set("GXQUERY_SELECTED_OUTPUT_FORMAT", AV13outputFormatId);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         // Reached from executePrivate, so every run ends here.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV15GAMSession = new SdtGAMSession(context);
         // The error collection is created empty and filled by the GAM session read in
         // executePrivate.
         AV14GAMErrors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
         AV9GAMToken = "*" ;
         AV18GAMRepository = new SdtGAMRepository(context);
         AV17RepositoryName = "" ;
         // The session must be fetched here, before executePrivate writes the selected output
         // format into it.
         AV16WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV11QueryName ;
      private string AV13outputFormatId ;
      private string AV12link ;
      private string AV9GAMToken ;
      private string AV17RepositoryName ;
      private string aP2_link ;
      private IGxSession AV16WebSession ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV14GAMErrors ;
      private SdtGAMSession AV15GAMSession ;
      private SdtGAMRepository AV18GAMRepository ;
   }

   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdgetexecutelink_services")]
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class gxquerysdgetexecutelink_services : GxRestService
   {
      [OperationContract]
      [WebInvoke(Method =  "POST" ,  BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
      public void execute( string QueryName ,
                           string outputFormatId ,
                           out string link )
      {
         // Preset so the caller receives an empty link when header processing fails or an
         // exception is thrown.
         link = "" ;
         try
         {
            // Header processing is the only gate before the work runs; a failure returns with the
            // empty link.
            if ( ! ProcessHeaders("gxquerysdgetexecutelink") )
            {
               return  ;
            }
            gxquerysdgetexecutelink worker = new gxquerysdgetexecutelink(context) ;
            worker.IsMain = RunAsMain ;
            worker.execute(QueryName,outputFormatId,out link );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Exceptions are passed to WebException to build the error response, and Cleanup in
            // finally still runs.
            WebException(e) ;
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
