/*
 * Returns the cached session item for a user session handle, parsed from JSON in the
 * "GXFLOW_SESSIONS" cache. On a miss it runs pwfloadsessionscache for that handle and looks again
 * once; if the key is still absent, the caller gets a newly built, unfilled item. Each entry point
 * copies the handle into fields, calls initialize and then executePrivate, which ends with
 * cleanup. executeSubmit runs the work on a thread-pool copy instead of waiting for it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.GXOData;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public class pwfgetsession : GXProcedure
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            return GXflowDBSchema+"." ;
            else
            return String.Empty;
         }
      }

      /// <summary>
      /// Stand-alone use: builds its own context and data stores, and IsMain makes cleanup close
      /// the connections this context opened.
      /// </summary>
      public pwfgetsession( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves those connections open for the
      /// caller.
      /// </summary>
      public pwfgetsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrSH ,
                           out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         // A fresh item per call means that a miss on both lookups returns an empty item, never
         // data left from an earlier call.
         this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         initialize();
         executePrivate();
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         initialize();
         executePrivate();
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
         return AV8sessionCacheItem ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         pwfgetsession objpwfgetsession;
         // A separate instance carries the inputs, so the queued run does not share fields with
         // this one; it takes its settings from this context.
         objpwfgetsession = new pwfgetsession();
         objpwfgetsession.AV12WFUsrSH = aP0_WFUsrSH;
         objpwfgetsession.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         objpwfgetsession.context.SetSubmitInitialConfig(context);
         objpwfgetsession.initialize();
         // Returns as soon as the work is queued; PropagateCulture carries the caller's culture
         // onto the pool thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetsession);
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are written to the event log before being rethrown.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The cache object made in initialize is replaced here by the named cache.
         AV13cache = CacheAPI.GetCache("GXFLOW_SESSIONS");
         if ( AV13cache.Contains(AV12WFUsrSH) )
         {
            AV8sessionCacheItem.FromJSonString(AV13cache.Get(AV12WFUsrSH), null);
         }
         else
         {
            // Only the second Contains check decides whether anything is parsed, so a load that
            // adds nothing for this handle leaves the item empty.
            new pwfloadsessionscache(context ).execute(  AV12WFUsrSH) ;
            if ( AV13cache.Contains(AV12WFUsrSH) )
            {
               AV8sessionCacheItem.FromJSonString(AV13cache.Get(AV12WFUsrSH), null);
            }
         }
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV13cache = new CacheAPI();
         /* GeneXus formulas. */
         Gx_err = 0;
      }

      private static String _GXflowDataStore;
      private static String _GXflowDBSchema;
      private static String _GXFlowDeclareRI;
      private String AV12WFUsrSH ;
      private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;
      private GeneXus.Utils.CacheAPI AV13cache ;
      private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
   }

}
