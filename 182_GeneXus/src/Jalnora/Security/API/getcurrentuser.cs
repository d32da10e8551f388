/*
 * Reads the user of the current session: executePrivate first obtains a repository connection,
 * then, if that step reported no errors, reads the session through gamsessionapiread and copies
 * its user into AV12User. Errors from the session read are passed to gamsaverepositoryerror, while
 * errors from the connection step only lead to cleanup. execute and executeUdp run this
 * synchronously after initialize builds the working objects, and executeSubmit runs it on a pool
 * thread in a fresh instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   public class getcurrentuser : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context and loads its data stores, so IsMain is set and cleanup will close
      /// the connections.
      /// </summary>
      public getcurrentuser( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public getcurrentuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, which uses the objects it creates; AV12User
      /// starts as an empty object and is replaced only when the session read succeeds.
      /// </summary>
      public void execute( out SdtUserSDT aP0_User )
      {
         this.AV12User = new SdtUserSDT(context) ;
         initialize();
         executePrivate();
         aP0_User=this.AV12User;
      }

      public SdtUserSDT executeUdp( )
      {
         this.AV12User = new SdtUserSDT(context) ;
         initialize();
         executePrivate();
         aP0_User=this.AV12User;
         return AV12User ;
      }

      public void executeSubmit( out SdtUserSDT aP0_User )
      {
         getcurrentuser objgetcurrentuser;
         objgetcurrentuser = new getcurrentuser();
         objgetcurrentuser.AV12User = new SdtUserSDT(context) ;
         objgetcurrentuser.context.SetSubmitInitialConfig(context);
         objgetcurrentuser.initialize();
         // Queues the new instance as the worker's state and returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgetcurrentuser);
         aP0_User=this.AV12User;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getcurrentuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // A failed connection step ends the run with no error saved and AV12User left as the
         // empty object.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
         }
         else
         {
            AV14SessionPar.gxTpr_Mode = "READ";
            AV14SessionPar.gxTpr_Type = 1;
            new gamsessionapiread(context ).execute( AV9CacheRepository, AV14SessionPar, out  AV13Session, out  AV11Errors) ;
            if ( AV11Errors.Count == 0 )
            {
               AV12User = AV13Session.gxTpr_User;
            }
            else
            {
               new gamsaverepositoryerror(context ).execute( AV11Errors) ;
            }
            cleanup();
         }
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
         // Only an instance that created its own context closes its connections.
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
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV14SessionPar = new SdtAPISessionParSDT(context);
         AV13Session = new SdtSessionSDT(context);
         context.Gx_err = 0;
      }

      private SdtUserSDT aP0_User ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtSessionSDT AV13Session ;
      private SdtUserSDT AV12User ;
      private SdtAPISessionParSDT AV14SessionPar ;
   }

}
