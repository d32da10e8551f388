/*
 * Logs a user in through the authentication type registered for Facebook. executePrivate loads the
 * repository and its connection with gamgetrepositoryconnection. If that reports errors, they are
 * saved with gamsaverepositoryerror and the run ends. Otherwise it looks up the authentication
 * type name for "Facebook", puts it into the additional login parameters, and calls login with the
 * user name and password fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class loginfacebook : GXProcedure
   {
      /// <summary>
      /// Standalone form with its own context; IsMain true lets cleanup close its connections.
      /// </summary>
      public loginfacebook( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Runs in the caller's context, whose connections cleanup then leaves open.
      /// </summary>
      public loginfacebook( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         loginfacebook objloginfacebook;
         objloginfacebook = new loginfacebook();
         objloginfacebook.context.SetSubmitInitialConfig(context);
         objloginfacebook.initialize();
         // Queues an initialized copy on the thread pool with the culture carried over and returns
         // at once.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objloginfacebook);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((loginfacebook)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
            // cleanup runs before leaving, so this early exit still closes connections when the
            // procedure is main.
            cleanup();
            if ( true ) return;
         }
         else
         {
            new getauthtypenamegivenauthtype(context ).execute(  AV17CacheRepository,  "Facebook", out  AV15UserAutTypeName, out  AV11Errors) ;
            // Errors from the type-name lookup are cleared, so a failed lookup does not stop the
            // login call; login then replaces AV11Errors with its own list.
            AV11Errors.Clear();
            AV14AdditionalParameters.gxTpr_Authenticationtypename = AV15UserAutTypeName;
            new login(context ).execute( AV9UserName, AV10UserPassword, AV14AdditionalParameters, out  AV12isOK, out  AV11Errors) ;
            cleanup();
         }
      }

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
         // A fresh repository, connection, error list and set of login parameters are created
         // before each run, and the repository is handed to gamgetrepositoryconnection by ref.
         AV17CacheRepository = new SdtCacheRepository(context);
         AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV15UserAutTypeName = "";
         AV14AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
         AV9UserName = "";
         AV10UserPassword = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV15UserAutTypeName ;
      private string AV10UserPassword ;
      private bool AV12isOK ;
      private string AV9UserName ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtLoginAdditionalParametersSDT AV14AdditionalParameters ;
      private SdtCacheConnectionCli AV16CacheConnectionCli ;
      private SdtCacheRepository AV17CacheRepository ;
   }

}
