/*
 * Returns the cached session record for a session key. A blank key yields an empty
 * SdtWFSDTSessionCacheItem. Otherwise the JSON stored under the key in the "GXFLOW_SESSIONS" cache
 * is parsed into the item. When the key is absent, pwfloadsessionscache is asked to fill that same
 * cache object and the key is read again. Every path ends in cleanup, which closes connections
 * only for an instance that created its own context.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfgetsession : GXProcedure
   {
      public void execute( string aP0_WFUsrSH ,
                           out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
         // initialize replaces the item created just above with another new one, so each call
         // starts from an empty record rather than data left by an earlier call.
         initialize();
         executePrivate();
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      /// <summary>
      /// Same lookup as execute, but the item is returned instead of written to an out parameter;
      /// the out target here is a private field.
      /// </summary>
      public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
      {
         execute(aP0_WFUsrSH, out aP1_sessionCacheItem);
         return AV8sessionCacheItem ;
      }

      /// <summary>
      /// Copies the key into a new instance whose context is configured from this one, then hands
      /// that instance to Submit with executePrivateCatch as its entry point.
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
         Submit( executePrivateCatch,objpwfgetsession);
         aP1_sessionCacheItem=this.AV8sessionCacheItem;
      }

      /// <summary>
      /// Any exception from the submitted run is written to the event log and then rethrown to the
      /// caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate()
      {
         // An empty or all-space key skips the cache entirely, and the item keeps the empty state
         // set by initialize.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12WFUsrSH)) )
         {
            AV13cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SESSIONS");
            // Get runs before the Contains check, so when the key is present this value is the one
            // parsed.
            AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
            if ( ! AV13cache.Contains(AV12WFUsrSH) )
            {
               // The cache is passed by ref so the loader can fill it, and the key is then read a
               // second time.
               new GXflow.Programs.pwfloadsessionscache(context ).execute(  AV12WFUsrSH, ref  AV13cache) ;
               AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
               // A blank value after loading is normalized to an empty string before parsing.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14sessionCacheItemJSON)) )
               {
                  AV14sessionCacheItemJSON = "";
               }
            }
            AV8sessionCacheItem.FromJSonString(AV14sessionCacheItemJSON, null);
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
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         AV13cache = new GeneXus.Utils.CacheAPI();
         AV14sessionCacheItemJSON = "";
         /*GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The setting is read at most once per process and kept in a static field shared by all
      /// instances; a missing setting falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// A schema of "WF" gives the prefix "WF.", and an empty schema gives no prefix at all.
      /// </summary>
      String GXflowDBSchemaPrefix
      {
        get { return (GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty); }
      }

      /// <summary>
      /// Creates its own context and loads the data stores; IsMain set to true makes cleanup close
      /// the connections.
      /// </summary>
      public pwfgetsession( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfgetsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string AV14sessionCacheItemJSON ;
      private string AV12WFUsrSH ;
      private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
      private GeneXus.Utils.CacheAPI AV13cache ;
      private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;
   }

}
