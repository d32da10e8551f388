/*
 * Checks whether an access token belongs to a live session and returns that session, a validity
 * flag and any errors. executePrivate loads the cached repository, then passes the token to
 * gamsessionapi in "CHKGIVTOKEN" mode with type 1. The token counts as valid only when no errors
 * come back and the returned session has a non-blank Token. With tracing on, only the token's
 * length is logged, not its value. Trace output also includes the session user's Guid, the flag
 * and the errors. All outputs are created on entry, so each one is an object even when the run
 * stops early.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   public class repositoryvalidaccesstoken : GXProcedure
   {
      public repositoryvalidaccesstoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositoryvalidaccesstoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the session and errors start as new objects and the flag starts
      /// false, then initialize and executePrivate run.
      /// </summary>
      public void execute( string aP0_AccessToken ,
                           out SdtSessionSDT aP1_Session ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP3_Errors )
      {
         this.AV15AccessToken = aP0_AccessToken;
         this.AV13Session = new SdtSessionSDT(context) ;
         this.AV8isOK = false ;
         this.AV12Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Session=this.AV13Session;
         aP2_isOK=this.AV8isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same sequence as execute, but the errors are returned and the session and flag come back
      /// through out parameters.
      /// </summary>
      public GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> executeUdp( string aP0_AccessToken ,
                                                                       out SdtSessionSDT aP1_Session ,
                                                                       out bool aP2_isOK )
      {
         this.AV15AccessToken = aP0_AccessToken;
         this.AV13Session = new SdtSessionSDT(context) ;
         this.AV8isOK = false ;
         this.AV12Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Session=this.AV13Session;
         aP2_isOK=this.AV8isOK;
         aP3_Errors=this.AV12Errors;
         return AV12Errors ;
      }

      /// <summary>
      /// Runs on a thread-pool thread using a fresh instance with the caller's submit
      /// configuration; this call returns before that work completes.
      /// </summary>
      public void executeSubmit( string aP0_AccessToken ,
                                 out SdtSessionSDT aP1_Session ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP3_Errors )
      {
         repositoryvalidaccesstoken objrepositoryvalidaccesstoken;
         objrepositoryvalidaccesstoken = new repositoryvalidaccesstoken();
         objrepositoryvalidaccesstoken.AV15AccessToken = aP0_AccessToken;
         objrepositoryvalidaccesstoken.AV13Session = new SdtSessionSDT(context) ;
         objrepositoryvalidaccesstoken.AV8isOK = false ;
         objrepositoryvalidaccesstoken.AV12Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrepositoryvalidaccesstoken.context.SetSubmitInitialConfig(context);
         objrepositoryvalidaccesstoken.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrepositoryvalidaccesstoken);;
         aP1_Session=this.AV13Session;
         aP2_isOK=this.AV8isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Thread-pool callback: it logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((repositoryvalidaccesstoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset so that any early return reports an invalid token.
         AV8isOK = false;
         // The lookup replaces the errors collection; if it fails, the session stays the empty
         // object created on entry.
         new Jalnora.Security.gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Trace logs the token's length only, keeping its value out of status messages.
         if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryValidAccessToken ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1 length:"+StringUtil.Len( AV15AccessToken)) ;
         }
         // Parameters for the token check: the mode, the token itself and type 1.
         AV14SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
         AV14SessionPar.gxTpr_Accesstoken = AV15AccessToken;
         AV14SessionPar.gxTpr_Type = 1;
         // The session is passed by ref and filled by the call, and the errors collection is
         // replaced with the call's own.
         new Jalnora.Security.gamsessionapi(context ).execute(  AV10CacheRepository,  AV14SessionPar, ref  AV13Session, out  AV12Errors) ;
         // Both conditions must hold; for example, no errors but a blank Token still leaves isOK
         // false.
         if ( ( AV12Errors.Count == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV13Session.gxTpr_Token)) > 0 ) )
         {
            AV8isOK = true;
         }
         // End-of-run trace records the user's Guid, the flag and the errors.
         if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-&Session.User:"+AV13Session.gxTpr_User.gxTpr_Guid) ;
            context.StatusMessage( "GAMTrace-&isOK...:"+StringUtil.BoolToStr( AV8isOK)) ;
            context.StatusMessage( "GAMTrace-&Errors.:"+AV12Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-RepositoryValidAccessToken ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when the instance owns its context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the repository, connection and session-parameter objects used by executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV14SessionPar = new Jalnora.Security.API.SdtAPISessionParSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Validity flag returned to the caller; it becomes true only when the check succeeds.
      /// </summary>
      private bool AV8isOK ;
      private string AV15AccessToken ;
      private SdtSessionSDT aP1_Session ;
      private bool aP2_isOK ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV12Errors ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtSessionSDT AV13Session ;
      private Jalnora.Security.API.SdtAPISessionParSDT AV14SessionPar ;
   }

}
