/*
 * Stores a short version number as the catalog property named Version, written as trimmed text.
 * execute runs the update inline. executeSubmit runs it on a separate instance through the thread
 * pool, and the caller gets no result back.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using System.Xml.Serialization;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   /// <summary>
   /// Summary description for setcatalogversion.
   /// </summary>
   public class setcatalogversion : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so cleanup closes its connections.
      /// </summary>
      public setcatalogversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and leaves the connections open.
      /// </summary>
      public setcatalogversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_Version )
      {
         this.AV8Version = aP0_Version;
         initialize();
         executePrivate();
      }

      public void executeSubmit( short aP0_Version )
      {
         setcatalogversion objsetcatalogversion;
         objsetcatalogversion = new setcatalogversion();
         objsetcatalogversion.AV8Version = aP0_Version;
         objsetcatalogversion.context.SetSubmitInitialConfig(context);
         objsetcatalogversion.initialize();
         // The update runs on the queued instance, and this call returns before it finishes.
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objsetcatalogversion);
      }

      /// <summary>
      /// Exceptions from the background update are logged to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setcatalogversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// StringUtil.Str formats the number in a field of width 4 with no decimals, and Trim removes
      /// the padding. For example, version 7 becomes "   7" and then "7" before it is stored.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursors not available for this procedure */
         new setcatalogproperty(context ).execute( "Version", StringUtil.Trim( StringUtil.Str( (decimal)(AV8Version), 4, 0))) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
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

      private short AV8Version ;
   }

}
