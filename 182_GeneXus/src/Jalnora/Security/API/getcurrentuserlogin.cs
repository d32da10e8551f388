/*
 * Returns the login name of the user in the current session. It first obtains the repository
 * connection; if that reports errors it returns an empty login without recording them. Otherwise
 * it reads the session in "READ" mode with type 1 and takes the login of the session's user. If
 * the session read fails, the errors are passed to gamsaverepositoryerror and the login stays
 * empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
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
   public class getcurrentuserlogin : GXProcedure
   {
      public getcurrentuserlogin( )
      {
         // Standalone use owns its context, so cleanup closes the connections.
         context = (IGxContext)(new GxContext( )) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public getcurrentuserlogin( IGxContext context )
      {
         // Nested use borrows the caller's context; its connections are left open at cleanup.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out value is empty whenever the connection or the session read reports errors.
      /// </summary>
      public void execute( out string aP0_UserLogin )
      {
         this.AV16UserLogin = "" ;
         initialize();
         executePrivate();
         aP0_UserLogin=this.AV16UserLogin;
      }

      public string executeUdp( )
      {
         this.AV16UserLogin = "" ;
         initialize();
         executePrivate();
         aP0_UserLogin=this.AV16UserLogin;
         return AV16UserLogin ;
      }

      /// <summary>
      /// Queues the work on the thread pool and returns at once; the out value comes from this
      /// instance, not from the queued one.
      /// </summary>
      public void executeSubmit( out string aP0_UserLogin )
      {
         getcurrentuserlogin objgetcurrentuserlogin;
         objgetcurrentuserlogin = new getcurrentuserlogin();
         objgetcurrentuserlogin.AV16UserLogin = "" ;
         objgetcurrentuserlogin.context.SetSubmitInitialConfig(context);
         objgetcurrentuserlogin.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objgetcurrentuserlogin);
         aP0_UserLogin=this.AV16UserLogin;
      }

      /// <summary>
      /// Logs any exception raised on the worker thread, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getcurrentuserlogin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Reset first, so every early return yields an empty login.
         AV16UserLogin = "";
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // Connection errors end the call here, and unlike session errors they are not saved.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Read request for the session, sent with type 1.
         AV14SessionPar.gxTpr_Mode = "READ";
         AV14SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV14SessionPar, out  AV12Session, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            AV16UserLogin = AV12Session.gxTpr_User.gxTpr_Login;
         }
         else
         {
            // Session read errors are stored through the repository error procedure rather than
            // returned to the caller.
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only by the instance that created its own context.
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
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV14SessionPar = new SdtAPISessionParSDT(context);
         AV12Session = new SdtSessionSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV16UserLogin ;
      private string aP0_UserLogin ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtSessionSDT AV12Session ;
      private SdtAPISessionParSDT AV14SessionPar ;
   }

}
