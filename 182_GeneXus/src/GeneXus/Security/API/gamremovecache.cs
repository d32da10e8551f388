/*
 * Removes entries from a named cache. ExecutePrivate first asks gamgetcachename to build the real
 * cache name from the repository, the base name and the additional name. If the key is blank, it
 * clears the whole cache. Otherwise it removes only that key. When the repository enables tracing,
 * it also writes a status message. execute stores the inputs, resets the working fields through
 * initialize and then runs ExecutePrivate, while executeSubmit stores the inputs and hands off to
 * SubmitImpl.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Collections.Generic;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamremovecache : GXProcedure
   {
      public gamremovecache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain is true only when this instance built its own context, so cleanup closes
         // connections only in that case and leaves a shared caller context open.
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamremovecache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_GAMCacheName ,
                           string aP2_GAMCacheAdditionalName ,
                           string aP3_GAMCacheKey )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV10GAMCacheName = aP1_GAMCacheName;
         this.AV16GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
         this.AV9GAMCacheKey = aP3_GAMCacheKey;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_GAMCacheName ,
                                 string aP2_GAMCacheAdditionalName ,
                                 string aP3_GAMCacheKey )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV10GAMCacheName = aP1_GAMCacheName;
         this.AV16GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
         this.AV9GAMCacheKey = aP3_GAMCacheKey;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The key is copied because gamgetcachename takes it by ref and may rewrite it. The
         // original AV9GAMCacheKey still drives the blank test and the Remove call, while the
         // trace reports the possibly rewritten copy.
         AV12CacheKey = AV9GAMCacheKey;
         new gamgetcachename(context ).execute(  AV11CacheRepository, AV10GAMCacheName, AV16GAMCacheAdditionalName, ref  AV12CacheKey, out  AV13CacheName) ;
         // RTrim makes a key of only trailing spaces count as blank, so a key such as "   " clears
         // every entry instead of removing one.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9GAMCacheKey), "") == 0 )
         {
            AV8Cache = CacheAPI.GetCache( AV13CacheName);
            AV8Cache.Clear();
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( StringUtil.Format( "GAMTrace-GAMRemoveCache: Remove all %1 cache", AV13CacheName, "", "", "", "", "", "", "", ""));
            }
         }
         else
         {
            AV8Cache = CacheAPI.GetCache( AV13CacheName);
            AV8Cache.Remove(AV9GAMCacheKey);
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( StringUtil.Format( "GAMTrace-GAMRemoveCache: Remove %1 key from %2 cache", AV12CacheKey, AV13CacheName, "", "", "", "", "", "", ""));
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12CacheKey = "";
         AV13CacheName = "";
         // This is only a placeholder, because ExecutePrivate always replaces it with the instance
         // returned by CacheAPI.GetCache.
         AV8Cache = new CacheAPI();
      }

      private string AV9GAMCacheKey ;
      private string AV12CacheKey ;
      private string AV10GAMCacheName ;
      private string AV16GAMCacheAdditionalName ;
      private string AV13CacheName ;
      private GeneXus.Utils.CacheAPI AV8Cache ;
      private SdtCacheRepository AV11CacheRepository ;
   }

}
