/*
 * Builds the RepositorySDT for the current repository. It reads the general GAM settings, resolves
 * the cache repository and its connection, and on success converts the cache repository into the
 * returned SDT. Connection errors are passed to gamsaverepositoryerror and the procedure ends,
 * leaving the returned repository as a freshly created, unfilled object. Tracing is governed by
 * two flags: the general setting's flag controls most messages, while the repository's own flag
 * adds a START header and the cache repository dump only when general tracing is off.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;
   public class getcurrentrepository : GXProcedure
   {
      public getcurrentrepository( )
      {
         // Standalone use owns its context, so cleanup closes its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public getcurrentrepository( IGxContext context )
      {
         // Shares the caller's context, and cleanup keeps its connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtRepositorySDT aP0_Repository )
      {
         // Replaced again by initialize before ExecutePrivate runs. The caller gets whatever the
         // load step writes through ref.
         this.AV14Repository = new SdtRepositorySDT(context) ;
         initialize();
         ExecutePrivate();
         aP0_Repository=this.AV14Repository;
      }

      public SdtRepositorySDT executeUdp( )
      {
         execute(out aP0_Repository);
         return AV14Repository ;
      }

      public void executeSubmit( out SdtRepositorySDT aP0_Repository )
      {
         this.AV14Repository = new SdtRepositorySDT(context) ;
         SubmitImpl();
         aP0_Repository=this.AV14Repository;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         /* Output Files */
         /* Start of Source */
         new GeneXus.Security.API.gamgetgamgeneralsetting(context ).execute(  out AV15GAMGeneralSettingSDT) ;
         // General settings are read before the repository connection, so tracing can cover the
         // connection step itself.
         if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++GetCurrentRepository ====== START ---");
         }
         // Supplies the cache repository, its connection and AV13Errors through the ref and out
         // arguments.
         new GeneXus.Security.API.gamgetrepositoryconnection(context).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
         if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV11CacheRepository.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-"+"&CacheConnectionCli:"+AV10CacheConnectionCli.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-"+"&Errors:"+AV13Errors.ToJSonString(false));
         }
         if ( AV13Errors.Count > 0 )
         {
            // Errors are handed to gamsaverepositoryerror before cleanup, and AV14Repository is
            // returned unfilled.
            new GeneXus.Security.API.gamsaverepositoryerror(context).execute(  AV13Errors) ;
            cleanup();
         }
         else
         {
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               // The header is emitted here only when general tracing is off, so it is never
               // written twice.
               if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing == 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"==+++GetCurrentRepository ====== START ---");
                  context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV11CacheRepository.ToJSonString(false, true));
               }
            }
            // Converts the cache repository into AV14Repository, which is passed by ref and
            // becomes the result.
            new GeneXus.Security.API.gamloadrepositoryfromcacherepository(context ).execute(  AV11CacheRepository, ref  AV14Repository) ;
            if ( AV13Errors.Count > 0 )
            {
               new GeneXus.Security.API.gamsaverepositoryerror(context).execute(  AV13Errors) ;
            }
            if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"&Repository:"+AV14Repository.ToJSonString(false, true));
            }
            // The END line depends only on the general tracing flag, so repository-only tracing
            // has a START with no END.
            if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"==++-GetCurrentRepository ====== END !!!");
            }
            cleanup();
         }
      }

      public override void cleanup( )
      {
         // Cursors are closed, connections are closed only for a standalone run, then the
         // procedure exits.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Fresh objects give each run empty defaults before the connection and load steps fill
         // them.
         AV14Repository = new SdtRepositorySDT(context);
         AV15GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private SdtRepositorySDT AV14Repository ;
      private SdtGAMGeneralSettingSDT AV15GAMGeneralSettingSDT ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtRepositorySDT aP0_Repository ;
   }

}
