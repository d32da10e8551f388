/*
 * Reads or stores a connection challenge string in a cache area whose name comes from
 * gamgetcachename, under a key built from the repository GUID and the client name. In "GET" mode
 * the cached value is written back into the ref challenge argument. In "SET" mode the challenge
 * passed in replaces whatever that key held. Either mode adds error code 2 to the returned
 * collection instead when the GUID or the client name is blank. Callers pick a synchronous call
 * (execute or executeUdp) or a queued one (executeSubmit); all of them finish in executePrivate,
 * which calls cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class gamapiconnectionchallangecache : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads data stores, and IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public gamapiconnectionchallangecache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
			context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested call: reuses the caller's context, so cleanup leaves its connections open for the
      /// caller.
      /// </summary>
      public gamapiconnectionchallangecache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: the challenge is both input (SET) and output (GET), and the error
      /// collection is new on every call, so an empty collection means success.
      /// </summary>
      public void execute( string aP0_GAMMode ,
                           SdtCacheRepository aP1_CacheRepository ,
                           SdtCacheConnectionCli aP2_CacheConnectionCli ,
                           ref string aP3_ConnectionChallange ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV16GAMMode = aP0_GAMMode;
         this.AV11CacheRepository = aP1_CacheRepository;
         this.AV8CacheConnectionCli = aP2_CacheConnectionCli;
         this.AV20ConnectionChallange = aP3_ConnectionChallange;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_ConnectionChallange=this.AV20ConnectionChallange;
         aP4_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Same flow as execute, but the errors come back as the return value instead of an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMMode ,
                                                       SdtCacheRepository aP1_CacheRepository ,
                                                       SdtCacheConnectionCli aP2_CacheConnectionCli ,
                                                       ref string aP3_ConnectionChallange )
      {
         this.AV16GAMMode = aP0_GAMMode;
         this.AV11CacheRepository = aP1_CacheRepository;
         this.AV8CacheConnectionCli = aP2_CacheConnectionCli;
         this.AV20ConnectionChallange = aP3_ConnectionChallange;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_ConnectionChallange=this.AV20ConnectionChallange;
         aP4_Errors=this.AV14Errors;
         return AV14Errors ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a separate instance whose context is set up
      /// from this one; the method returns without waiting for that work.
      /// </summary>
      public void executeSubmit( string aP0_GAMMode ,
                                 SdtCacheRepository aP1_CacheRepository ,
                                 SdtCacheConnectionCli aP2_CacheConnectionCli ,
                                 ref string aP3_ConnectionChallange ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         gamapiconnectionchallangecache objgamapiconnectionchallangecache;
         objgamapiconnectionchallangecache = new gamapiconnectionchallangecache();
         objgamapiconnectionchallangecache.AV16GAMMode = aP0_GAMMode;
         objgamapiconnectionchallangecache.AV11CacheRepository = aP1_CacheRepository;
         objgamapiconnectionchallangecache.AV8CacheConnectionCli = aP2_CacheConnectionCli;
         objgamapiconnectionchallangecache.AV20ConnectionChallange = aP3_ConnectionChallange;
         objgamapiconnectionchallangecache.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamapiconnectionchallangecache.context.SetSubmitInitialConfig(context);
         objgamapiconnectionchallangecache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamapiconnectionchallangecache);
         aP3_ConnectionChallange=this.AV20ConnectionChallange;
         aP4_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Runs on the pool thread: a failure is written to the event log before it is rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamapiconnectionchallangecache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV10CacheName;
         // The cache area is looked up by name at every call rather than stored.
         new gamgetcachename(context ).execute( "ConectionGAM", out  GXt_char1) ;
         AV10CacheName = GXt_char1;
         // Example: GUID "abc" and client "web" give the key "abc:web". The key is built before
         // the blank check, but it is only used once both parts are non-blank.
         AV9CacheKey = AV11CacheRepository.gxTpr_Guid + ":" + AV8CacheConnectionCli.gxTpr_Name;
         // Mode matching is exact, so "get" or any other value falls through both branches and
         // returns with no change and no error.
         if ( StringUtil.StrCmp(AV16GAMMode, "GET") == 0 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CacheRepository.gxTpr_Guid)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8CacheConnectionCli.gxTpr_Name)) ) )
            {
               // The cached value overwrites the challenge passed in, and that value goes back
               // through the ref parameter.
               AV20ConnectionChallange = AV15GAMCache.getcache(AV10CacheName, AV9CacheKey);
            }
            else
            {
               // Error code 2 stands for a missing GUID or client name; its message text is looked
               // up from the error-message domain.
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 2;
               AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
               AV14Errors.Add(AV13Error, 0);
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV16GAMMode, "SET") == 0 )
            {
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CacheRepository.gxTpr_Guid)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8CacheConnectionCli.gxTpr_Name)) ) )
               {
                  // The old entry is removed before the new one is added, so a SET always replaces
                  // any earlier challenge under the same key.
                  AV15GAMCache.removecache(AV10CacheName, AV9CacheKey);
                  AV15GAMCache.addcache(AV10CacheName, AV9CacheKey, AV20ConnectionChallange);
               }
               else
               {
                  AV13Error = new SdtErrorSDT(context);
                  AV13Error.gxTpr_Code = 2;
                  AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
                  AV14Errors.Add(AV13Error, 0);
               }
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

      /// <summary>
      /// Resets per-call state and creates a fresh SdtGAMCache handle each run.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheName = "";
         GXt_char1 = "";
         AV9CacheKey = "";
         AV15GAMCache = new SdtGAMCache(context);
         AV13Error = new SdtErrorSDT(context);
         context.Gx_err = 0;
      }

      private string AV16GAMMode ;
      private string AV20ConnectionChallange ;
      private string AV10CacheName ;
      private string GXt_char1 ;
      private string AV9CacheKey ;
      private SdtGAMCache AV15GAMCache ;
      private string aP3_ConnectionChallange ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtErrorSDT AV13Error ;
   }

}
