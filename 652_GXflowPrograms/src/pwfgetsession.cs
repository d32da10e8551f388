/*
 * Returns the cached session record for a user session handle as a SdtWFSDTSessionCacheItem. The
 * handle is looked up in the GXFLOW_SESSIONS cache. On a miss, pwfloadsessionscache fills the
 * cache and the lookup is repeated, and the JSON found is then parsed into the item. A blank
 * handle skips the lookup and returns a freshly made item. Callers run it in line through execute
 * or executeUdp, or queue it on the thread pool with executeSubmit, which works on a separate
 * instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class pwfgetsession : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup will close that context's connections.
      /// </summary>
      public pwfgetsession( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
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
         // initialize replaces the item created just above, so the item returned is the one
         // initialize creates and executePrivate fills.
         initialize();
         executePrivate();
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
      {
         // The out target is a field. The value returned is AV8sessionCacheItem, which execute has
         // just filled.
         execute(aP0_WFUsrSH, out aP1_sessionCacheItem);
         return AV8sessionCacheItem ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         pwfgetsession objpwfgetsession;
         // The queued run uses its own instance and context, seeded with the caller's submit
         // settings. This method returns at once, and its out value is this instance's item, not
         // the one the background run fills.
         objpwfgetsession = new pwfgetsession();
         objpwfgetsession.AV12WFUsrSH = aP0_WFUsrSH;
         objpwfgetsession.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         objpwfgetsession.context.SetSubmitInitialConfig(context);
         objpwfgetsession.initialize();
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
            // Logs the exception under the event source name, then rethrows it so the failure is
            // not swallowed on the worker thread.
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12WFUsrSH)) )
         {
            AV13cache = CacheAPI.GetCache("GXFLOW_SESSIONS");
            // Read before the Contains check. On a hit, this value is used as is.
            AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
            if ( ! AV13cache.Contains(AV12WFUsrSH) )
            {
               // The cache is passed by ref, and the key is read again once the loader has run.
               new pwfloadsessionscache(context ).execute( AV12WFUsrSH, ref  AV13cache) ;
               AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
               // If the loader found nothing for the handle, the null or blank value becomes an
               // empty string before parsing.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14sessionCacheItemJSON)) )
               {
                  AV14sessionCacheItemJSON = "";
               }
            }
            AV8sessionCacheItem.FromJSonString(AV14sessionCacheItemJSON, null);
         }
         // Runs at the end of every path, including the blank-handle path.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         // A new item, empty cache handle and empty JSON, so nothing carries over from an earlier
         // run of the same instance.
         AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         AV13cache = new GeneXus.Utils.CacheAPI();
         AV14sessionCacheItemJSON = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Shared across instances and read once from configuration key GXflowDataStore, with
      /// "Default" when the key is absent.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
                if ( _GXflowDataStore == null )
                {
                   if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                      _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An absent GXflowDBSchema key leaves the schema empty, which makes GXflowDBSchemaPrefix
      /// empty too.
      /// </summary>
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
                if ( _GXflowDBSchema == null )
                {
                   if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                      _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
                if ( _GXFlowDeclareRI == null )
                {
                   if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                      _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
                if ( GXflowDBSchema != string.Empty)
                   return GXflowDBSchema + "." ;
                else
                   return string.Empty ;
         }
      }

      private string AV14sessionCacheItemJSON ;
      private string AV12WFUsrSH ;
      private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
      private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;
      private GeneXus.Utils.CacheAPI AV13cache ;
   }

}
