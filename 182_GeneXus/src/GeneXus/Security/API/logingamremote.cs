/*
 * Logs a user in through the authentication type registered for "GAMRemote". It first loads the
 * cached repository connection and, if that reports errors, records them with
 * gamsaverepositoryerror and stops. Otherwise it resolves the authentication type name, places it
 * in the additional login parameters, and calls login with the user name and password fields,
 * which initialize sets to empty strings. The login outcome and errors stay in private fields,
 * since execute has no parameters.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
/// <summary>
/// logingamremote
/// </summary>
namespace GeneXus.Security.API
{
   /// <summary>
   /// logingamremote
   /// </summary>
   public class logingamremote : GXProcedure
   {
      public logingamremote( )
      {
         context = (IGxContext)(new GxContext());
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public logingamremote( IGxContext context )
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
         // The repository is passed by ref, so the connection procedure fills the object that
         // initialize created; its errors are tested before anything else uses it.
         new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV9Errors) ;
         if ( AV9Errors.Count > 0 )
         {
            // cleanup runs before the early return, so connections are still closed on this path.
            new gamsaverepositoryerror(context ).execute(  AV9Errors) ;
            cleanup();
            return  ;
         }
         new gamgetauthtypenamegivenauthtype(context ).execute(  AV17CacheRepository,  "GAMRemote", out  AV13UserAutTypeName, out  AV9Errors) ;
         // Errors from the authentication type lookup are cleared, so a failed lookup does not
         // stop the login; whatever name came back is still used.
         AV9Errors.Clear();
         AV8AdditionalParameters.gxTpr_Authenticationtypename = AV13UserAutTypeName;
         // login writes its own error list into the shared field, replacing the cleared one.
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
