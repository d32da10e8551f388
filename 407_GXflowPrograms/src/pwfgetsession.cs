/*
 * Returns a session cache item for a session handle, filled from JSON stored in the
 * "GXFLOW_SESSIONS" cache. If the handle is empty or only blanks, it returns a freshly created
 * empty item and never touches the cache. If the cache does not contain the handle,
 * pwfloadsessionscache is asked to load it, and then the value is read again. Unlike the other
 * procedures, this one opens no data stores in its constructors.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfgetsession : GXProcedure
   {
      public pwfgetsession( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// A new cache item is assigned here, but initialize replaces it with another new one before
      /// executePrivate fills it.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         initialize();
         executePrivate();
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      /// <summary>
      /// Returns the same item that execute places in its out argument.
      /// </summary>
      public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
      {
         execute(aP0_WFUsrSH, out aP1_sessionCacheItem);
         return AV8sessionCacheItem ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread, using a new instance whose context is initialised
      /// from this one. The out value is this instance's field, read right after queuing.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         pwfgetsession objpwfgetsession;
         objpwfgetsession = new pwfgetsession();
         objpwfgetsession.AV12WFUsrSH = aP0_WFUsrSH;
         objpwfgetsession.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         objpwfgetsession.context.SetSubmitInitialConfig(context);
         objpwfgetsession.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(
         new System.Threading.WaitCallback( executePrivateCatch ))  ,     objpwfgetsession);
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetsession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // RTrim turns an all-blank handle such as "   " into an empty string, which skips the
         // lookup entirely.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12WFUsrSH)) )
         {
            AV13cache = CacheAPI.GetCache("GXFLOW_SESSIONS");
            // The value is read before the membership check. A handle that is already present is
            // used without reloading.
            AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
            if ( ! AV13cache.Contains(AV12WFUsrSH) )
            {
               // The cache is passed by ref, so the loader may replace the instance that is read
               // on the next line.
               new pwfloadsessionscache(context ).execute(  AV12WFUsrSH, ref  AV13cache) ;
               AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
               // Turns a null or blank result after loading into an empty string before it is
               // deserialized.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14sessionCacheItemJSON)) )
               {
                  AV14sessionCacheItemJSON = "";
               }
            }
            // Fills the item from the JSON text; an empty string is what reaches this call when
            // nothing was loaded.
            AV8sessionCacheItem.FromJSonString(AV14sessionCacheItemJSON, null);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the item and cache objects that executePrivate reads and fills.
      /// </summary>
      public override void initialize( )
      {
         AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         AV13cache = new GeneXus.Utils.CacheAPI();
         AV14sessionCacheItemJSON = "" ;
         context.Gx_err = 0;
      }

      private string AV14sessionCacheItemJSON ;
      private string AV12WFUsrSH ;
      /// <summary>
      /// Only receives the out argument inside executeUdp.
      /// </summary>
      private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
      private GeneXus.Utils.CacheAPI AV13cache ;
      private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }
   }

}
