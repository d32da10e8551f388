/*
 * Returns the cached repository record for a repository GUID, and falls back to a full load when
 * the cache lookup reports errors. execute seeds the record with the GUID, and ExecutePrivate asks
 * gamapirepositorycache for it with "GET". If that call yields any error, the errors are cleared
 * and gamloadrepositorycache is called instead; any errors left after the load are written to the
 * general log under the program name. Before cleanup, a positive environment log level overrides
 * the record's Enabletracing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class gamgetcacherepository : GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup closes
   /// that context's connections.
   /// </summary>
   public gamgetcacherepository( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing the
   /// caller's connections.
   /// </summary>
   public gamgetcacherepository( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( string aP0_RepositoryGUID ,
                        out SdtCacheRepository aP1_CacheRepository ,
                        out GXBaseCollection<SdtErrorSDT> aP2_Errors )
   {
      this.AV10RepositoryGUID = aP0_RepositoryGUID;
      this.AV8CacheRepository = new SdtCacheRepository(context) ;
      this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      // initialize replaces the record and error collection created just above with fresh ones,
      // but it leaves AV10RepositoryGUID intact, and ExecutePrivate needs that value.
      initialize();
      ExecutePrivate();
      aP1_CacheRepository=this.AV8CacheRepository;
      aP2_Errors=this.AV9Errors;
   }

   /// <summary>
   /// Works like execute but returns the error collection; the record still comes back through the
   /// out parameter.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_RepositoryGUID ,
                                                    out SdtCacheRepository aP1_CacheRepository )
   {
      execute(aP0_RepositoryGUID, out aP1_CacheRepository, out aP2_Errors);
      return AV9Errors ;
   }

   public void executeSubmit( string aP0_RepositoryGUID ,
                              out SdtCacheRepository aP1_CacheRepository ,
                              out GXBaseCollection<SdtErrorSDT> aP2_Errors )
   {
      this.AV10RepositoryGUID = aP0_RepositoryGUID;
      this.AV8CacheRepository = new SdtCacheRepository(context) ;
      this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      SubmitImpl();
      aP1_CacheRepository=this.AV8CacheRepository;
      aP2_Errors=this.AV9Errors;
   }

   protected override void ExecutePrivate( )
   {
      AV8CacheRepository.gxTpr_Guid = AV10RepositoryGUID;
      new gamapirepositorycache(context ).execute( "GET", ref  AV8CacheRepository, out  AV9Errors) ;
      // The tracing message is written only when the GET left a non-blank GUID on the record and
      // tracing is enabled on it.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CacheRepository.gxTpr_Guid)) && ( AV8CacheRepository.gxTpr_Enabletracing > 0 ) )
      {
         context.StatusMessage( "GAMTrace-GAMGetCacheRepository - 1 &CacheRepository:"+AV8CacheRepository.gxTpr_Guid) ;
      }
      if ( AV9Errors.Count > 0 )
      {
         // Errors from the GET are dropped before the load, so the caller only sees errors
         // produced by gamloadrepositorycache.
         AV9Errors.Clear();
         new gamloadrepositorycache(context ).execute(  AV10RepositoryGUID, true, out  AV8CacheRepository, out  AV9Errors) ;
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMGetCacheRepository - 2 &CacheRepository:"+AV8CacheRepository.gxTpr_Guid) ;
         }
         if ( AV9Errors.Count > 0 )
         {
            new gamgenerategenerallog(context ).execute(  AV12Pgmname,  "trying to load CacheRepository - Errors:"+AV9Errors.ToJSonString(false)) ;
         }
      }
      GXt_int1 = AV11EnvironmentLogLevel;
      new getenvironmentloglevel(context ).execute( out  GXt_int1) ;
      AV11EnvironmentLogLevel = GXt_int1;
      // A level of zero or less keeps the tracing value the record was loaded with; for example,
      // level 2 sets Enabletracing to 2 whatever the cached value was.
      if ( AV11EnvironmentLogLevel > 0 )
      {
         AV8CacheRepository.gxTpr_Enabletracing = AV11EnvironmentLogLevel;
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
      AV8CacheRepository = new SdtCacheRepository(context) ;
      AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      // AV12Pgmname identifies this procedure in the log entry written when the load fails.
      AV12Pgmname = "" ;
      /* GeneXus formulas. */
      AV12Pgmname = "GAMGetCacheRepository";
   }

   private short AV11EnvironmentLogLevel ;
   private short GXt_int1 ;
   private string AV10RepositoryGUID ;
   private string AV12Pgmname ;
   private SdtCacheRepository AV8CacheRepository ;
   private GXBaseCollection<SdtErrorSDT> AV9Errors ;
   private SdtCacheRepository aP1_CacheRepository ;
   private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
}

}
