/*
 * Returns the workflow session item stored as JSON under a user key in the GXFLOW_SESSIONS cache,
 * and loads the cache through pwfloadsessionscache when the key is absent. execute stores the key
 * and initialize resets the item, the cache and the JSON buffer. executePrivate then reads the
 * cache, deserializes the JSON into the item and calls cleanup. executeSubmit does the same on a
 * thread-pool thread with a fresh instance and context. Configuration settings are cached lazily
 * in static fields shared across instances.
 */
using GXflow.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Web;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Storage;
namespace GXflow.Programs {
   public class pwfgetsession : GXProcedure
   {
      public pwfgetsession( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrSH ,
                           out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         // initialize replaces the item created just above with a new empty one, so a blank key
         // yields an empty item rather than null.
         initialize();
         executePrivate();
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
      {
         execute(aP0_WFUsrSH, out aP1_sessionCacheItem);
         return AV8sessionCacheItem ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         pwfgetsession objpwfgetsession;
         objpwfgetsession = new pwfgetsession();
         objpwfgetsession.AV12WFUsrSH = aP0_WFUsrSH;
         objpwfgetsession.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         // The queued instance owns its own context, seeded from the caller's with
         // SetSubmitInitialConfig, and is initialized before queuing. PropagateCulture carries the
         // current culture onto the worker thread.
         objpwfgetsession.context.SetSubmitInitialConfig(context);
         objpwfgetsession.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetsession);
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
            // Worker-thread failures are logged to the event log and rethrown.
            GXUtil.SaveToEventLog("RaltaVia", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // RTrim makes a key of only spaces count as blank. In that case no cache access happens
         // and the empty item from initialize is returned.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12WFUsrSH)) )
         {
            AV13cache = CacheAPI.GetCache("GXFLOW_SESSIONS");
            AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
            // A missing key triggers pwfloadsessionscache, which receives the cache by ref and so
            // may hand back a different cache object. The JSON is then read again from whatever
            // cache it returns.
            if ( ! AV13cache.Contains(AV12WFUsrSH) )
            {
               new pwfloadsessionscache(context ).execute( AV12WFUsrSH, ref  AV13cache) ;
               AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
               // If the reloaded entry is still blank, the JSON is forced to an empty string
               // before deserialization.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14sessionCacheItemJSON)) )
               {
                  AV14sessionCacheItemJSON = "";
               }
            }
            // The JSON, possibly empty, is parsed into the item that execute passes back through
            // its out parameter.
            AV8sessionCacheItem.FromJSonString(AV14sessionCacheItemJSON, null);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Connections are closed only when this instance created its own context.
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
               return  GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }

      public override void initialize( )
      {
         AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         AV13cache = new GeneXus.Utils.CacheAPI();
         AV14sessionCacheItemJSON = "";
         context.Gx_err = 0;
      }

      private string AV14sessionCacheItemJSON ;
      private string AV12WFUsrSH ;
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
      private GeneXus.Utils.CacheAPI AV13cache ;
      private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;
   }

}
