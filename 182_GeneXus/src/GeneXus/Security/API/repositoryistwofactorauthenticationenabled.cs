/*
 * Reports whether any authentication type of the current repository has two-factor authentication
 * enabled. It first gets the repository through gamgetrepositoryconnection. If that call returns
 * errors, they are saved with gamsaverepositoryerror and the answer stays false. Otherwise it
 * walks the repository's authentication types and returns true at the first one with two-factor
 * enabled. A repository with no authentication types, or none enabled, gives false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class repositoryistwofactorauthenticationenabled : GXProcedure
   {
      public repositoryistwofactorauthenticationenabled( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public repositoryistwofactorauthenticationenabled( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_isOK )
      {
         this.AV11isOK = false ;
         initialize();
         ExecutePrivate();
         aP0_isOK=this.AV11isOK;
      }

      public bool executeUdp( )
      {
         execute(out aP0_isOK);
         return AV11isOK ;
      }

      public void executeSubmit( out bool aP0_isOK )
      {
         this.AV11isOK = false ;
         SubmitImpl();
         aP0_isOK=this.AV11isOK;
      }

      protected override void ExecutePrivate( )
      {
         // Reset so that a failed lookup answers false.
         AV11isOK = false;
         // The repository is passed by ref so the call can fill it; the returned connection object
         // is not used afterwards.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            // The errors are stored rather than returned, so callers see only false. Cleanup has
            // to run here because this early return skips the call at the end.
            new gamsaverepositoryerror(context ).execute(  AV10Errors) ;
            cleanup();
            return  ;
         }
         AV13GXV1 = 1;
         // Scans with a 1-based index and breaks on the first enabled type, since later types
         // cannot change the result.
         while ( AV13GXV1 <= AV9CacheRepository.gxTpr_Authentications.Count )
         {
            AV12AuthenticationType = ((SdtCacheRepository_Authentication)AV9CacheRepository.gxTpr_Authentications.Item(AV13GXV1));
            if ( AV12AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable )
            {
               AV11isOK = true;
               if (true) break;
            }
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         // Cleanup also runs on the normal path, whether or not a match was found.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12AuthenticationType = new SdtCacheRepository_Authentication(context);
      }

      private int AV13GXV1 ;
      private bool AV11isOK ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheRepository_Authentication AV12AuthenticationType ;
      private bool aP0_isOK ;
   }

}
