/*
 * Clears the "Context" entry in the web session by setting it to an empty string. A caller either
 * runs execute on the current thread, or calls executeSubmit, which builds a second instance with
 * its own context and hands it to Submit. Both paths call initialize before executePrivate,
 * because initialize is what fetches the session object. The logout procedure in this program
 * passes in its own context, so it is that request's session that gets cleared.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GxClasses.Web;
namespace Jalnora.NormeTra
{
   public class contextclear : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns a new context, so IsMain is true and cleanup will
      /// close the connections it opened.
      /// </summary>
      public contextclear( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false );
      }

      /// <summary>
      /// Shared-context entry: IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public contextclear( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         contextclear objcontextclear;
         objcontextclear = new contextclear();
         objcontextclear.context.SetSubmitInitialConfig(context);
         objcontextclear.initialize();
         Submit( executePrivateCatch,objcontextclear);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextclear)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV9WebSession.Set("Context", "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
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
         AV9WebSession = context.GetSession();
      }

      private IGxSession AV9WebSession ;
   }

}
