/*
 * Decides whether a given application client id matches the client id of the remote-authentication
 * data held in the web session. executePrivate first loads the cached repository through
 * gamgetrepositoryconnection, and any error there ends the run with false. It then reads the
 * session data through gamwebsessiongamremoteapi with "get". The result is true only when that
 * data has a nonzero application id and its client id matches the input after trimming. When the
 * repository has tracing enabled, status messages record the start, the input and the result.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class repositoryisremoteauthentication : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain so cleanup
      /// closes the connections.
      /// </summary>
      public repositoryisremoteauthentication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, and IsMain stays
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public repositoryisremoteauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ApplciationClientId ,
                           out bool aP1_isRemoteAuthentication )
      {
         this.AV13ApplciationClientId = aP0_ApplciationClientId;
         this.AV8isRemoteAuthentication = false ;
         // initialize must run before executePrivate, because it creates the objects that the
         // called procedures fill through ref and out.
         initialize();
         executePrivate();
         aP1_isRemoteAuthentication=this.AV8isRemoteAuthentication;
      }

      public bool executeUdp( string aP0_ApplciationClientId )
      {
         this.AV13ApplciationClientId = aP0_ApplciationClientId;
         this.AV8isRemoteAuthentication = false ;
         initialize();
         executePrivate();
         aP1_isRemoteAuthentication=this.AV8isRemoteAuthentication;
         return AV8isRemoteAuthentication ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool with this context's submit configuration; the
      /// out value comes from this instance's field, not from the queued one.
      /// </summary>
      public void executeSubmit( string aP0_ApplciationClientId ,
                                 out bool aP1_isRemoteAuthentication )
      {
         repositoryisremoteauthentication objrepositoryisremoteauthentication;
         objrepositoryisremoteauthentication = new repositoryisremoteauthentication();
         objrepositoryisremoteauthentication.AV13ApplciationClientId = aP0_ApplciationClientId;
         objrepositoryisremoteauthentication.AV8isRemoteAuthentication = false ;
         objrepositoryisremoteauthentication.context.SetSubmitInitialConfig(context);
         objrepositoryisremoteauthentication.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objrepositoryisremoteauthentication);
         aP1_isRemoteAuthentication=this.AV8isRemoteAuthentication;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositoryisremoteauthentication)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", ex);
            throw ex;
         }
      }

      void executePrivate( )
      {
         AV8isRemoteAuthentication = false;
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository,  out  AV11CacheConnectionCli,  out  AV10Errors) ;
         // Any error from loading the repository returns false and skips the session lookup.
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryIsRemoteAuthentication ====== START --- ");
            context.StatusMessage( "GAMTrace-Parm1:"+AV13ApplciationClientId);
         }
         new gamwebsessiongamremoteapi(context ).execute( "get", ref  AV9WSGAMRemote) ;
         // An application id of 0 leaves the result false whatever the client ids are.
         if ( ! ( 0 == AV9WSGAMRemote.gxTpr_Applicationid ) )
         {
            // Both sides are trimmed, so "abc " and " abc" match; StrCmp returns 0 for equal
            // strings.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV13ApplciationClientId), StringUtil.Trim( AV9WSGAMRemote.gxTpr_Clientid)) == 0 )
            {
               AV8isRemoteAuthentication = true;
            }
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isRemoteAuthentication:"+StringUtil.BoolToStr(AV8isRemoteAuthentication));
            context.StatusMessage( "GAMTrace-==++-RepositoryIsRemoteAuthentication ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Both exit paths of executePrivate call this.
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

      public override void initialize( )
      {
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV9WSGAMRemote = new SdtWebSessionGAMRemoteSDT(context);
         context.Gx_err = (short)(0);
      }

      private string AV13ApplciationClientId ;
      private bool AV8isRemoteAuthentication ;
      private bool aP1_isRemoteAuthentication ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtWebSessionGAMRemoteSDT AV9WSGAMRemote ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private SdtCacheRepository AV12CacheRepository ;
   }

}
