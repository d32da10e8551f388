/*
 * Clears the shared chatbot context that the cache holds for one instance. It overwrites the
 * "GXContext" entry with an empty string when that entry exists and leaves a missing entry alone.
 * The cleancontext procedure does the work. cleancontext_services exposes it as the CleanContext
 * POST operation, which runs a worker on the request's context and then releases resources.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Reports;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using System;
using System.ServiceModel;
using System.Web.Services;
namespace GeneXus.Programs.chatbot.context {
   public class cleancontext : GXProcedure
   {
      public cleancontext( )
      {
         // Standalone use creates its own context and loads the data stores. IsMain is true, so
         // cleanup closes the connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public cleancontext( IGxContext context )
      {
         // Nested use shares the caller's context. IsMain is false, so cleanup does not close
         // connections that the caller still uses.
         this.context = context;
         this.IsMain = false;
      }

      public void execute( string aP0_Instance )
      {
         this.AV9Instance = aP0_Instance;
         // initialize must run before ExecutePrivate, which then replaces the fresh CacheAPI with
         // the instance's cache.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_Instance )
      {
         this.AV9Instance = aP0_Instance;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV8Cache = CacheAPI.GetCache(AV9Instance);
         // The entry is overwritten rather than removed, so later lookups for this instance read
         // an empty string instead of the stored JSON.
         if ( AV8Cache.Contains("GXContext") )
         {
            AV8Cache.Set("GXContext", "", 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Cache = new GeneXus.Utils.CacheAPI();
      }

      private string AV9Instance ;
      private GeneXus.Utils.CacheAPI AV8Cache ;
   }

   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.chatbot.context.cleancontext_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class cleancontext_services : GxRestService
   {
      [OperationContract(Name="CleanContext")]
      [System.ServiceModel.Web.WebInvoke (Method="POST",BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat= System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string Instance )
      {
         try
         {
            // When header processing fails, the call returns without touching the cache.
            if ( ! ProcessHeaders("chatbot.context.cleancontext") )
            {
               return  ;
            }
            cleancontext worker = new cleancontext(context) ;
            // Replaces the false set by the context constructor, so cleanup closes connections
            // when the service runs as main.
            worker.IsMain = RunAsMain ;
            worker.execute(Instance );
            worker.cleanup( );
            return  ;
         }
         catch ( Exception e )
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
