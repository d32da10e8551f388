/*
 * Stores one key/value string pair in the supplied cache with the repository's cache timeout, and
 * logs the write when tracing is on. The arguments are held in fields between execute or
 * executeSubmit and ExecutePrivate, and the cache, passed by reference, is handed back to the
 * caller after the run.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamsetcache : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, with IsMain set so
      /// cleanup closes those connections.
      /// </summary>
      public gamsetcache( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamsetcache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Security.API.SdtCacheRepository aP0_CacheRepository ,
                           ref GeneXus.Utils.CacheAPI aP1_Cache ,
                           string aP2_GAMCacheKey ,
                           string aP3_GAMCacheValue )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8Cache = aP1_Cache;
         this.AV10GAMCacheKey = aP2_GAMCacheKey;
         this.AV12GAMCacheValue = aP3_GAMCacheValue;
         initialize();
         ExecuteImpl();
         aP1_Cache=this.AV8Cache;
      }

      public void executeSubmit( GeneXus.Security.API.SdtCacheRepository aP0_CacheRepository ,
                                 ref GeneXus.Utils.CacheAPI aP1_Cache ,
                                 string aP2_GAMCacheKey ,
                                 string aP3_GAMCacheValue )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8Cache = aP1_Cache;
         this.AV10GAMCacheKey = aP2_GAMCacheKey;
         this.AV12GAMCacheValue = aP3_GAMCacheValue;
         SubmitImpl();
         aP1_Cache=this.AV8Cache;
      }

      protected override void ExecutePrivate( )
      {
         // The else branch runs only when the timeout is 0 and passes 0, so both branches give Set
         // the repository's configured timeout; what 0 means is up to the cache implementation.
         if ( AV14CacheRepository.gxTpr_Cachetimeout != 0 )
         {
            AV8Cache.Set(AV10GAMCacheKey, AV12GAMCacheValue, AV14CacheRepository.gxTpr_Cachetimeout);
         }
         else
         {
            AV8Cache.Set(AV10GAMCacheKey, AV12GAMCacheValue, 0);
         }
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The trace shows the repository name trimmed and lowercased beside the key and value,
            // each closed by a colon so that blank values stay visible.
            context.StatusMessage( "GAMTrace-GAMSetCache - RepId:"+StringUtil.Trim( StringUtil.Lower( AV14CacheRepository.gxTpr_Name))+":   Key:"+AV10GAMCacheKey+":   Value:"+AV12GAMCacheValue+":");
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

      /// <summary>
      /// Nothing to reset: every field this procedure reads is set from the arguments before the
      /// run.
      /// </summary>
      public override void initialize( )
      {
      }

      private String AV10GAMCacheKey ;
      private String AV12GAMCacheValue ;
      private GeneXus.Utils.CacheAPI AV8Cache ;
      private SdtCacheRepository AV14CacheRepository ;
      private GeneXus.Utils.CacheAPI aP1_Cache ;
   }

}
