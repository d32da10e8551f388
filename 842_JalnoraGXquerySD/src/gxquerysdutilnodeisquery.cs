/*
 * Checks whether a node type string equals "Query" and reports the answer through an out
 * parameter, a return value, or a thread-pool work item, and exposes the same check as a JSON POST
 * web service. Callers set the input and result fields, then call initialize, which resets the
 * error code, then executePrivate, which compares the string and then calls cleanup. Cleanup
 * closes connections only when the instance owns its context. The service class builds a worker on
 * the request's context and sends any exception to the web error handler.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Mime;
using GeneXus.Xml;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Runtime.Serialization.Json;
using System.Threading;
using Jayrock.Json;
using System.Security.Cryptography;
using System.Web.Services.Protocols;
namespace Jalnora.GXquery.SD {
   public class gxquerysdutilnodeisquery : GXProcedure
   {
      public gxquerysdutilnodeisquery( )
      {
         // The standalone constructor creates and owns its context, so IsMain is true and cleanup
         // will close that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      public gxquerysdutilnodeisquery( IGxContext context )
      {
         // Shares the caller's context, so IsMain is false and cleanup leaves those connections
         // open for the caller.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_nodeType ,
                           out bool aP1_isQuery )
      {
         this.AV9nodeType = aP0_nodeType;
         this.AV11isQuery = false ;
         initialize();
         executePrivate();
         aP1_isQuery=this.AV11isQuery;
      }

      public bool executeUdp( string aP0_nodeType )
      {
         this.AV9nodeType = aP0_nodeType;
         this.AV11isQuery = false ;
         initialize();
         executePrivate();
         // Also stores the result in the aP1_isQuery field and hands it back as the return value.
         aP1_isQuery=this.AV11isQuery;
         return AV11isQuery ;
      }

      public void executeSubmit( string aP0_nodeType ,
                                 out bool aP1_isQuery )
      {
         gxquerysdutilnodeisquery objgxquerysdutilnodeisquery;
         objgxquerysdutilnodeisquery = new gxquerysdutilnodeisquery();
         objgxquerysdutilnodeisquery.AV9nodeType = aP0_nodeType;
         objgxquerysdutilnodeisquery.AV11isQuery = false ;
         // Copies the submit settings from this context into the new instance's own context before
         // queuing it to run on the thread pool.
         objgxquerysdutilnodeisquery.context.SetSubmitInitialConfig(context);
         objgxquerysdutilnodeisquery.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquerysdutilnodeisquery);
         aP1_isQuery=this.AV11isQuery;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdutilnodeisquery)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under this event-log source and then rethrows it.
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // For example, "Query" sets the result to true, and any other value, such as "Table",
         // sets it to false.
         if ( StringUtil.StrCmp(AV9nodeType, "Query") == 0 )
         {
            AV11isQuery = true ;
         }
         else
         {
            AV11isQuery = false ;
         }
         // Cleanup runs inside every execute path, right after the comparison.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that owns its context closes the connections.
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

      private string AV9nodeType ;
      private bool AV11isQuery ;
      /// <summary>
      /// Only executeUdp writes this field.
      /// </summary>
      private bool aP1_isQuery ;
   }

   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdutilnodeisquery_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirementsAttribute(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class gxquerysdutilnodeisquery_services : GxRestService
   {
      [OperationContract]
      [WebInvoke(Method = "POST" ,BodyStyle = WebMessageBodyStyle.Wrapped ,ResponseFormat = WebMessageFormat.Json ,UriTemplate = "/")]

      public void execute( string nodeType ,
                           out bool isQuery )
      {
         // Gives the out parameter a value even if an exception happens before the worker assigns
         // it.
         isQuery = false ;
         try
         {
            ProcessHeaders("gxquerysdutilnodeisquery");
            // The worker shares the service context, and RunAsMain decides whether the worker's
            // cleanup closes its connections.
            gxquerysdutilnodeisquery worker = new gxquerysdutilnodeisquery(context);
            worker.IsMain = RunAsMain;
            worker.execute(nodeType, out isQuery );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // On an exception, isQuery keeps the last value it was given, which is false if the
            // worker never returned a result.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
