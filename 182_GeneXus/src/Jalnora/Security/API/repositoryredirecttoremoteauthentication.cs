/*
 * Sends the browser on to a pending remote GAM authentication. It reads the pending remote request
 * from the web session ("get"); when one exists, it checks the local session in "CHECK" mode. For
 * a session that has a token and is not anonymous, it builds the OAuth scope from the request's
 * flags and asks gamoauth20authentication for a redirect URL. On success the stored request is
 * removed ("rem") and the browser is redirected to that URL, or error 221 is recorded when the URL
 * is empty. Errors from any step are passed to gamsaverepositoryerror, and when tracing is enabled
 * on the repository, start and end messages are written to the status output.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace Jalnora.Security.API
{
   public class repositoryredirecttoremoteauthentication : GXProcedure
   {
      public repositoryredirecttoremoteauthentication( )
      {
         // Standalone use owns its context, so cleanup closes the connections.
         context = (IGxContext)(new GxContext( )) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositoryredirecttoremoteauthentication( IGxContext context )
      {
         // Nested use shares the caller's context and leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Takes no parameters; the outcome is either a redirect or errors saved to the repository.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on a fresh instance on the thread pool and returns immediately.
      /// </summary>
      public void executeSubmit( )
      {
         repositoryredirecttoremoteauthentication objrepositoryredirecttoremoteauthentication;
         objrepositoryredirecttoremoteauthentication = new repositoryredirecttoremoteauthentication();
         objrepositoryredirecttoremoteauthentication.context.SetSubmitInitialConfig(context);
         objrepositoryredirecttoremoteauthentication.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objrepositoryredirecttoremoteauthentication);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositoryredirecttoremoteauthentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The repository is needed first, both for the tracing flag and for the session read.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         // The start trace is written even when fetching the repository reported errors.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryRedirectToRemoteAuthentication ====== START ---");
         }
         if ( AV12Errors.Count == 0 )
         {
            // "get" loads the remote-authentication request stored in the web session into
            // AV18WSGAMRemote.
            new gamwebsessiongamremoteapi(context ).execute(  "get", ref  AV18WSGAMRemote) ;
            // An application id of 0 means no remote request is pending; nothing is done and no
            // error is added.
            if ( ! ( 0 == AV18WSGAMRemote.gxTpr_Applicationid ) )
            {
               // Session check with type 1; a failure here leaves its errors in AV12Errors.
               AV17SessionPar.gxTpr_Mode = "CHECK";
               AV17SessionPar.gxTpr_Type = 1;
               new gamsessionapiread(context ).execute(  AV10CacheRepository,  AV17SessionPar, out  AV16Session, out  AV12Errors) ;
               if ( AV12Errors.Count == 0 )
               {
                  // Only a session with a token that is not anonymous is sent on to remote
                  // authentication; otherwise the procedure ends without a redirect or an error.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Session.gxTpr_Token)) && ! AV16Session.gxTpr_Isanonymous )
                  {
                     // Scope names are joined with "+", which is added only when something
                     // precedes. Example: with user data off and roles and additional data on, the
                     // scope is "gam_user_roles+gam_user_additional_data"; with all three flags
                     // off it stays empty.
                     AV15Scope = "" ;
                     if ( AV18WSGAMRemote.gxTpr_Scopeuserdata )
                     {
                        AV15Scope += "gam_user_data";
                     }
                     if ( AV18WSGAMRemote.gxTpr_Scopeuserroles )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Scope)) )
                        {
                           AV15Scope += "+";
                        }
                        AV15Scope += "gam_user_roles";
                     }
                     if ( AV18WSGAMRemote.gxTpr_Scopeuseradditionaldata )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Scope)) )
                        {
                           AV15Scope += "+";
                        }
                        AV15Scope += "gam_user_additional_data";
                     }
                     // Returns the redirect URL, a success flag and a new error list, which
                     // replaces AV12Errors.
                     new gamoauth20authentication(context ).execute( AV16Session.gxTpr_Authenticationtypename,  AV16Session.gxTpr_Token,  AV18WSGAMRemote,  AV15Scope,  AV13GAMOauthAuthentication_in, out  AV20RedirURL, out  AV19isOK, out  AV12Errors) ;
                     if ( AV19isOK )
                     {
                        // "rem" clears the stored remote request before redirecting, so it is not
                        // processed again.
                        new gamwebsessiongamremoteapi(context ).execute(  "rem", ref  AV18WSGAMRemote) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RedirURL)) )
                        {
                           // Redirects the browser to the returned URL, then resets
                           // wjLocDisableFrm to 0.
                           CallWebObject(AV20RedirURL);
                           context.wjLocDisableFrm = 0;
                        }
                        else
                        {
                           // Success without a URL is reported as code 221, with its text taken
                           // from the error-message domain.
                           AV11Error = new SdtErrorSDT(context);
                           AV11Error.gxTpr_Code = 221;
                           AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                           AV12Errors.Add(AV11Error, 0);
                        }
                     }
                  }
               }
            }
         }
         // Errors from the connection, the session check or the authentication all end up here.
         if ( AV12Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
         }
         // End trace records the redirect URL, which is empty when no redirect happened, and the
         // errors as JSON.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&RedirURL:"+AV20RedirURL);
            context.StatusMessage( "GAMTrace-&Errors..:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-RepositoryRedirectToRemoteAuthentication ====== END !!!");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance created its own context.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Fresh objects for each run; AV20RedirURL starts empty, so the end trace shows "" when
         // no redirect happened.
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV18WSGAMRemote = new SdtWebSessionGAMRemoteSDT(context);
         AV17SessionPar = new SdtAPISessionParSDT(context);
         AV16Session = new SdtSessionSDT(context);
         AV15Scope = "";
         AV13GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
         AV20RedirURL = "";
         AV11Error = new SdtErrorSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV19isOK ;
      private string AV15Scope ;
      private string AV20RedirURL ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtErrorSDT AV11Error ;
      private SdtGAMOauthAuthentication_in AV13GAMOauthAuthentication_in ;
      private SdtSessionSDT AV16Session ;
      private SdtAPISessionParSDT AV17SessionPar ;
      private SdtWebSessionGAMRemoteSDT AV18WSGAMRemote ;
   }

}
