// Written from its callers (gamgetcache, gamsetcache, gamremovecache of GeneXus.Security.API), as no
// part holds this form of the procedure: the name of a named GAM cache for a repository. It rests on
// the two-argument gamgetcachename (770_Jalnora/src/Jalnora/Security/API/agamoauth20getuserinfo.cs),
// which gives "<application>-<GAMCacheName>"; an additional name is appended after a dash. The key
// is passed by ref as its callers pass it, and is left as it came.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamgetcachename : GXProcedure
   {
      public gamgetcachename( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public gamgetcachename( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_GAMCacheName ,
                           string aP2_GAMCacheAdditionalName ,
                           ref string aP3_GAMCacheKey ,
                           out string aP4_CacheName )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9GAMCacheName = aP1_GAMCacheName;
         this.AV10GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
         this.AV11GAMCacheKey = aP3_GAMCacheKey;
         this.AV12CacheName = "" ;
         initialize();
         ExecutePrivate();
         aP3_GAMCacheKey=this.AV11GAMCacheKey;
         aP4_CacheName=this.AV12CacheName;
      }

      protected override void ExecutePrivate( )
      {
         new Jalnora.Security.API.gamgetcachename(context ).execute(  AV9GAMCacheName, out  AV12CacheName) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GAMCacheAdditionalName)) )
         {
            AV12CacheName = AV12CacheName + "-" + StringUtil.Trim( AV10GAMCacheAdditionalName);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12CacheName = "" ;
      }

      private SdtCacheRepository AV8CacheRepository ;
      private string AV9GAMCacheName ;
      private string AV10GAMCacheAdditionalName ;
      private string AV11GAMCacheKey ;
      private string AV12CacheName ;
   }
}
