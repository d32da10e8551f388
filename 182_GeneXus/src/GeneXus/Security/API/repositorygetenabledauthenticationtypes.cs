/*
 * Returns the authentication types enabled for the current repository, passing the requested
 * language along. ExecutePrivate first resolves the repository through gamgetrepositoryconnection.
 * If that call reports any error, it stops and returns those errors with an empty type list.
 * Otherwise it delegates to repositorygetenabledauthenticationtypesinternal, whose out parameters
 * replace both result collections. executeUdp returns the error list and passes the types out.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class repositorygetenabledauthenticationtypes : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates and owns a context, and IsMain lets cleanup close
      /// its connections.
      /// </summary>
      public repositorygetenabledauthenticationtypes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: this constructor shares the caller's context, and cleanup leaves its
      /// connections open.
      /// </summary>
      public repositorygetenabledauthenticationtypes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Language ,
                           out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP1_AuthenticationTypes ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV16Language = aP0_Language;
         this.AV10AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "GeneXus.Security.API") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_AuthenticationTypes=this.AV10AuthenticationTypes;
         aP2_Errors=this.AV15Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Language ,
                                                       out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP1_AuthenticationTypes )
      {
         // Both outputs come from execute. The errors are returned as the method result, and the
         // types are set through the out parameter.
         execute(aP0_Language, out aP1_AuthenticationTypes, out aP2_Errors);
         return AV15Errors ;
      }

      public void executeSubmit( string aP0_Language ,
                                 out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP1_AuthenticationTypes ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV16Language = aP0_Language;
         this.AV10AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "GeneXus.Security.API") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_AuthenticationTypes=this.AV10AuthenticationTypes;
         aP2_Errors=this.AV15Errors;
      }

      protected override void ExecutePrivate( )
      {
         // AV12CacheRepository is passed by ref so the lookup can fill in the current repository.
         // AV15Errors is replaced by the error list that the lookup returns.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository,  out  AV13CacheConnectionCli,  out  AV15Errors) ;
         // Any error from the lookup ends the run, so the type list stays empty and the caller
         // sees only the lookup errors.
         if ( AV15Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Both out parameters replace the fields, so the caller receives the internal procedure's
         // own type list and error list. The first argument is passed as an empty string.
         new repositorygetenabledauthenticationtypesinternal(context ).execute(  "",  AV16Language,  AV12CacheRepository, out  AV10AuthenticationTypes, out  AV15Errors) ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Fresh objects on every run keep results from an earlier call on the same instance from
         // leaking into the next one.
         AV10AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "GeneXus.Security.API");
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
      }

      private string AV16Language ;
      private GXBaseCollection<SdtAuthenticationTypeSimpleSDT> AV10AuthenticationTypes ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV13CacheConnectionCli ;
      private GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP1_AuthenticationTypes ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
