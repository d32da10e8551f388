/*
 * Starts a login for a named authentication type, passing no user name or password of its own.
 * ExecutePrivate first asks gamgetrepositoryconnection for the repository connection. If that
 * reports errors, it saves them through gamsaverepositoryerror and stops. Otherwise it puts the
 * type name into the login additional parameters and calls login with the empty user name and
 * password set in initialize. Nothing goes back to the caller; login's flag and errors stay in
 * fields.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
   public class loginoauth20 : GXProcedure
   {
      public loginoauth20( )
      {
         // Stand-alone entry; IsMain makes cleanup close the connections opened here.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public loginoauth20( IGxContext context )
      {
         // Shares the caller's context; cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The type name is the only input; initialize must run before ExecutePrivate to create the
      /// objects it fills.
      /// </summary>
      public void execute( string aP0_AuthenticationTypeName )
      {
         this.AV13AuthenticationTypeName = aP0_AuthenticationTypeName;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_AuthenticationTypeName )
      {
         this.AV13AuthenticationTypeName = aP0_AuthenticationTypeName;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Fills the repository cache through ref and replaces AV11Errors with the connection
         // step's error list.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV11Errors) ;
            // cleanup is called before the early return because the normal end of the method is
            // skipped.
            cleanup();
            return;
         }
         AV8AdditionalParameters.gxTpr_Authenticationtypename = AV13AuthenticationTypeName;
         // Login's errors overwrite AV11Errors and are not saved here, unlike the connection
         // errors above.
         new GeneXus.Security.API.login(context ).execute(  AV14UserName,  AV15UserPassword,  AV8AdditionalParameters, out  AV12isOK, out  AV11Errors) ;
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
         // User name and password start empty and nothing in this class sets them, so login always
         // receives empty credentials.
         AV8AdditionalParameters = new GeneXus.Security.API.SdtLoginAdditionalParametersSDT(context);
         AV14UserName = "";
         AV15UserPassword = "";
         AV9CacheConnectionCli = new GeneXus.Security.API.SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new GeneXus.Security.API.SdtCacheRepository(context);
      }

      private string AV13AuthenticationTypeName ;
      private string AV15UserPassword ;
      private bool AV12isOK ;
      private string AV14UserName ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> AV11Errors ;
      private GeneXus.Security.API.SdtLoginAdditionalParametersSDT AV8AdditionalParameters ;
   }

}
