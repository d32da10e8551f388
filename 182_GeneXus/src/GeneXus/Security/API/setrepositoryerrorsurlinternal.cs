/*
 * Saves a URL in the current web session under the key GAMErrorURL, optionally writing it as a
 * trace status message first. The session is fetched in initialize, which execute runs before
 * ExecutePrivate. ExecutePrivate then ends by cleaning up, which closes connections only for a
 * standalone instance that built its own context.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Web.Services;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;

#pragma warning disable 219
#pragma warning disable 168
namespace GeneXus.Security.API
{
   public class setrepositoryerrorsurlinternal : GXProcedure
   {
      public setrepositoryerrorsurlinternal( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public setrepositoryerrorsurlinternal( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_EnableTracing ,
                           string aP1_URL )
      {
         this.AV11EnableTracing = aP0_EnableTracing;
         this.AV8URL = aP1_URL;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( short aP0_EnableTracing ,
                                 string aP1_URL )
      {
         this.AV11EnableTracing = aP0_EnableTracing;
         this.AV8URL = aP1_URL;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Tracing is on for any positive value. The URL is trimmed only in the message, while the
         // session keeps it as given.
         if ( AV11EnableTracing > 0 )
         {
            context.StatusMessage( "GAMTrace-SetRepositoryErrorsURLInternal - &URL:" + StringUtil.Trim( AV8URL));
         }
         AV9WebSession.Set("GAMErrorURL", AV8URL);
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
         // Without this step, the session field would be null when ExecutePrivate stores the URL.
         AV9WebSession = context.GetSession();
      }

      private short AV11EnableTracing ;
      private string AV8URL ;
      private GeneXus.Http.IGxSession AV9WebSession ;
   }

}
