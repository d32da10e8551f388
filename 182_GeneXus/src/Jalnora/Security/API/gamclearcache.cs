/*
 * Evicts GAM cache entries for one repository. executePrivate gets each cache's name from
 * gamgetcachename and then removes entries from the SdtGAMCache that initialize creates. The
 * connection and general caches are removed by pattern with an empty key. The repository cache
 * entry is removed by the repository's trimmed GUID. Six per-repository caches are removed by a
 * pattern key built from the repository id. execute runs this inline on the caller's context,
 * while executeSubmit runs a fresh instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class gamclearcache : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and sets IsMain, so cleanup
      /// closes that context's connections.
      /// </summary>
      public gamclearcache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, and IsMain false makes cleanup leave the
      /// caller's connections open.
      /// </summary>
      public gamclearcache( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to run before executePrivate because it creates the cache object that every
      /// removal call uses.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The queued instance comes from the parameterless constructor, so it owns its context.
      /// SetSubmitInitialConfig copies the caller's settings into it before the work item starts,
      /// and this method returns without waiting for the work to finish.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository )
      {
         gamclearcache objgamclearcache;
         objgamclearcache = new gamclearcache();
         objgamclearcache.AV8CacheRepository = aP0_CacheRepository;
         objgamclearcache.context.SetSubmitInitialConfig(context);
         objgamclearcache.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamclearcache);
      }

      /// <summary>
      /// Any failure in the background run is written to the event log and then rethrown on the
      /// pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamclearcache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV12Cachename;
         new gamgetcachename(context ).execute( "ConectionGAM", out  GXt_char1) ;
         AV12Cachename = GXt_char1;
         // The connection and general caches are cleared with an empty key, not with a key tied to
         // this repository.
         AV13Cachekey = "";
         AV9GAMCache.removecachepattern(AV12Cachename,AV13Cachekey);
         GXt_char1 = AV12Cachename;
         new gamgetcachename(context ).execute( "GeneralGAM", out  GXt_char1) ;
         AV12Cachename = GXt_char1;
         AV13Cachekey = "";
         AV9GAMCache.removecachepattern(AV12Cachename,AV13Cachekey);
         GXt_char1 = AV12Cachename;
         new gamgetcachename(context ).execute( "RepositoryGAM", out  GXt_char1) ;
         AV12Cachename = GXt_char1;
         // The repository cache is keyed by GUID alone and is cleared with removecache rather than
         // by pattern.
         AV13Cachekey = StringUtil.Trim( AV8CacheRepository.gxTpr_Guid);
         AV9GAMCache.removecache(AV12Cachename,AV13Cachekey);
         // Builds the key shared by the next six removals: the message text for "RepId:", then the
         // id formatted to nine places with no decimals and trimmed, then "-". For Id 42 the
         // numeric part is "42", so the key is "RepId:42-" when the message text comes back
         // unchanged.
         AV13Cachekey = context.GetMessage( "RepId:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)) + "-";
         GXt_char1 = AV12Cachename;
         new gamgetcachename(context ).execute( "Applications", out  GXt_char1) ;
         AV12Cachename = GXt_char1;
         AV9GAMCache.removecachepattern(AV12Cachename,AV13Cachekey);
         GXt_char1 = AV12Cachename;
         new gamgetcachename(context ).execute( "AppPermissions", out  GXt_char1) ;
         AV12Cachename = GXt_char1;
         AV9GAMCache.removecachepattern(AV12Cachename,AV13Cachekey);
         GXt_char1 = AV12Cachename;
         new gamgetcachename(context ).execute( "PermissionByRole", out  GXt_char1) ;
         AV12Cachename = GXt_char1;
         AV9GAMCache.removecachepattern(AV12Cachename,AV13Cachekey);
         GXt_char1 = AV12Cachename;
         new gamgetcachename(context ).execute( "PermissionByUser", out  GXt_char1) ;
         AV12Cachename = GXt_char1;
         AV9GAMCache.removecachepattern(AV12Cachename,AV13Cachekey);
         GXt_char1 = AV12Cachename;
         new gamgetcachename(context ).execute( "PermissionAppByUser", out  GXt_char1) ;
         AV12Cachename = GXt_char1;
         AV9GAMCache.removecachepattern(AV12Cachename,AV13Cachekey);
         GXt_char1 = AV12Cachename;
         new gamgetcachename(context ).execute( "EventSubscription", out  GXt_char1) ;
         AV12Cachename = GXt_char1;
         AV9GAMCache.removecachepattern(AV12Cachename,AV13Cachekey);
         // cleanup runs here rather than in execute, so it also runs for background submissions.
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
         AV12Cachename = "";
         AV13Cachekey = "";
         AV9GAMCache = new SdtGAMCache(context);
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV12Cachename ;
      private string AV13Cachekey ;
      private string GXt_char1 ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtGAMCache AV9GAMCache ;
   }
}
