/*
 * Returns the metadata list held by the current query session. gxquerysdloadsession builds the
 * session in this procedure's context, and the result of getmetadatas replaces the collection that
 * the entry point allocated. Errors reported by getmetadatas go to a private collection that
 * callers never see. Each entry point allocates the output collection and calls initialize before
 * executePrivate, and executePrivate ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdlistmetadatas : GXProcedure
   {
      /// <summary>
      /// Creating an instance with no arguments gives it its own new context, so IsMain is true and
      /// cleanup closes that context's connections.
      /// </summary>
      public gxquerysdlistmetadatas( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// This constructor shares the caller's context, and IsMain is false, so cleanup leaves open
      /// the connections the caller still uses.
      /// </summary>
      public gxquerysdlistmetadatas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out IGxCollection aP0_metadatas )
      {
         this.AV11metadatas = new GxExternalCollection( context, "SdtGXqueryMetadata", "Jalnora.GXquery.SD") ;
         initialize();
         executePrivate();
         aP0_metadatas=this.AV11metadatas;
      }

      public IGxCollection executeUdp( )
      {
         this.AV11metadatas = new GxExternalCollection( context, "SdtGXqueryMetadata", "Jalnora.GXquery.SD") ;
         initialize();
         executePrivate();
         aP0_metadatas=this.AV11metadatas;
         return AV11metadatas ;
      }

      public void executeSubmit( out IGxCollection aP0_metadatas )
      {
         gxquerysdlistmetadatas objgxquerysdlistmetadatas;
         // For a background run, a fresh instance gets its own context seeded from this one and is
         // queued on the thread pool. The out value is read from this instance's field, not from
         // the queued instance.
         objgxquerysdlistmetadatas = new gxquerysdlistmetadatas();
         objgxquerysdlistmetadatas.AV11metadatas = new GxExternalCollection( context, "SdtGXqueryMetadata", "Jalnora.GXquery.SD") ;
         objgxquerysdlistmetadatas.context.SetSubmitInitialConfig(context);
         objgxquerysdlistmetadatas.initialize();
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objgxquerysdlistmetadatas);
         aP0_metadatas=this.AV11metadatas;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxquerysdlistmetadatas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is logged under the fixed tag before it is rethrown on the pool thread.
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_SdtGXquerySession1 = AV12GXquerySession;
         new gxquerysdloadsession(context ).execute( out  GXt_SdtGXquerySession1) ;
         AV12GXquerySession = GXt_SdtGXquerySession1;
         // Whatever getmetadatas returns becomes the result. Its errors are stored only in
         // AV18Errors.
         AV11metadatas = AV12GXquerySession.getmetadatas(out  AV18Errors) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes connections.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV12GXquerySession = new SdtGXquerySession(context);
         GXt_SdtGXquerySession1 = new SdtGXquerySession(context);
         AV18Errors = new GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         // The context's error code is cleared before the run.
         context.Gx_err = 0;
      }

      private IGxCollection aP0_metadatas ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV18Errors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
      private IGxCollection AV11metadatas ;
      private SdtGXquerySession AV12GXquerySession ;
      private SdtGXquerySession GXt_SdtGXquerySession1 ;
   }

}
