/*
 * Signs in through the Google authentication type. It first gets a repository connection; if that
 * reports errors, it saves them and stops. Otherwise it looks up the name of the authentication
 * type registered for "Google" and calls login with an empty user name and password, passing that
 * type name in the additional parameters. The login result and its errors stay in private fields,
 * because execute has no outputs.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class logingoogle : GXProcedure
   {
      public logingoogle( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public logingoogle( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV9Errors) ;
         // A failed repository connection ends the procedure here, so the auth-type lookup and the
         // login are skipped.
         if ( AV9Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV9Errors) ;
            cleanup();
            return  ;
         }
         new gamgetauthtypenamegivenauthtype(context ).execute(  AV17CacheRepository,  "Google", out  AV13UserAutTypeName, out  AV9Errors) ;
         // Errors from the auth-type lookup are discarded, so a failed lookup does not stop the
         // login call; login still runs with whatever name came back.
         AV9Errors.Clear();
         AV8AdditionalParameters.gxTpr_Authenticationtypename = AV13UserAutTypeName;
         // User name and password are the empty strings set in initialize.
         new login(context ).execute(  AV14UserName,  AV15UserPassword,  AV8AdditionalParameters, out  AV10isOK, out  AV9Errors) ;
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
         // ExecutePrivate passes these objects straight into the calls, so initialize has to run
         // before it.
         AV17CacheRepository = new SdtCacheRepository(context);
         AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13UserAutTypeName = "";
         AV8AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
         AV14UserName = "";
         AV15UserPassword = "";
      }

      private string AV13UserAutTypeName ;
      private string AV15UserPassword ;
      private bool AV10isOK ;
      private string AV14UserName ;
      private SdtCacheRepository AV17CacheRepository ;
      private SdtCacheConnectionCli AV16CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtLoginAdditionalParametersSDT AV8AdditionalParameters ;
   }

}
