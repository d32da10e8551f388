/*
 * Looks up one value in a named cache for a cache repository. Callers pass a base cache name, an
 * additional name and a key. The execute entry points copy the arguments into fields and run
 * ExecutePrivate. ExecutePrivate asks gamgetcachename for the real cache name, and that call may
 * also rewrite the key. It then opens the cache through CacheAPI, reads the value and, when
 * tracing is on, reports the result as a status message. The key, the cache handle and the value
 * are handed back through ref and out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamgetcache : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds and owns a new context and loads its data stores. IsMain is true,
      /// so cleanup also closes the context's connections.
      /// </summary>
      public gamgetcache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamgetcache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The key is in/out because the name lookup can replace it, and callers receive the key the
      /// cache was actually read with.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_GAMCacheName ,
                           string aP2_GAMCacheAdditionalName ,
                           ref string aP3_GAMCacheKey ,
                           out GeneXus.Utils.CacheAPI aP4_Cache ,
                           out string aP5_GAMCacheValue )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV10GAMCacheName = aP1_GAMCacheName;
         this.AV16GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
         this.AV9GAMCacheKey = aP3_GAMCacheKey;
         this.AV8Cache = new GeneXus.Utils.CacheAPI() ;
         this.AV11GAMCacheValue = "" ;
         initialize();
         ExecutePrivate();
         aP3_GAMCacheKey=this.AV9GAMCacheKey;
         aP4_Cache=this.AV8Cache;
         aP5_GAMCacheValue=this.AV11GAMCacheValue;
      }

      /// <summary>
      /// Runs execute and returns the looked-up value directly instead of through an out parameter.
      /// </summary>
      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                string aP1_GAMCacheName ,
                                string aP2_GAMCacheAdditionalName ,
                                ref string aP3_GAMCacheKey ,
                                out GeneXus.Utils.CacheAPI aP4_Cache )
      {
         execute(aP0_CacheRepository, aP1_GAMCacheName, aP2_GAMCacheAdditionalName, ref aP3_GAMCacheKey, out aP4_Cache, out aP5_GAMCacheValue );
         return AV11GAMCacheValue ;
      }

      /// <summary>
      /// Same argument handling as execute, but it runs through SubmitImpl. The outputs are copied
      /// from the fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_GAMCacheName ,
                                 string aP2_GAMCacheAdditionalName ,
                                 ref string aP3_GAMCacheKey ,
                                 out GeneXus.Utils.CacheAPI aP4_Cache ,
                                 out string aP5_GAMCacheValue )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV10GAMCacheName = aP1_GAMCacheName;
         this.AV16GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
         this.AV9GAMCacheKey = aP3_GAMCacheKey;
         this.AV8Cache = new GeneXus.Utils.CacheAPI() ;
         this.AV11GAMCacheValue = "" ;
         SubmitImpl();
         aP3_GAMCacheKey=this.AV9GAMCacheKey;
         aP4_Cache=this.AV8Cache;
         aP5_GAMCacheValue=this.AV11GAMCacheValue;
      }

      protected override void ExecutePrivate( )
      {
         // Works on a copy of the key so gamgetcachename can update it through ref, then writes
         // the result back to the caller-visible key field.
         AV14CacheKey = AV9GAMCacheKey;
         new gamgetcachename(context ).execute(  AV12CacheRepository,  AV10GAMCacheName,  AV16GAMCacheAdditionalName, ref  AV14CacheKey, out  AV13CacheName) ;
         AV9GAMCacheKey = AV14CacheKey;
         // The cache handle is fetched by the resolved name, not by the name the caller passed.
         AV8Cache = GeneXus.Utils.CacheAPI.GetCache(AV13CacheName) ;
         AV11GAMCacheValue = AV8Cache.Get(AV14CacheKey);
         // Tracing runs for any positive Enabletracing value. A value of zero or less skips the
         // status message.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // A value that is empty or only trailing blanks counts as a miss and is traced as "Not
            // found".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMCacheValue)) )
            {
               context.StatusMessage( "GAMTrace-GAMGetCache - Cache name:"+AV13CacheName+"   Key:"+AV14CacheKey+":   Value:"+AV11GAMCacheValue+":");
            }
            else
            {
               context.StatusMessage( "GAMTrace-GAMGetCache - Cache name:"+AV13CacheName+"   Key:"+AV14CacheKey+":   -> Not found");
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets the working fields to fresh defaults before ExecutePrivate, so values from an
         // earlier run do not carry over.
         AV8Cache = new GeneXus.Utils.CacheAPI() ;
         AV11GAMCacheValue = "" ;
         AV14CacheKey = "" ;
         AV13CacheName = "" ;
      }

      private string AV9GAMCacheKey ;
      private string AV14CacheKey ;
      private string AV10GAMCacheName ;
      private string AV16GAMCacheAdditionalName ;
      private string AV11GAMCacheValue ;
      private string AV13CacheName ;
      private GeneXus.Utils.CacheAPI AV8Cache ;
      private SdtCacheRepository AV12CacheRepository ;
      private string aP3_GAMCacheKey ;
      private GeneXus.Utils.CacheAPI aP4_Cache ;
      private string aP5_GAMCacheValue ;
   }

}
