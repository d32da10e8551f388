/*
 * Reports whether the cached repository qualifies as a GAM administrator repository.
 * executePrivate gets the cached repository and connection, then asks gamisgamadminrepository,
 * whose flag and error list become the outputs. A connection failure saves its errors through
 * gamsaverepositoryerror and returns with isOK false.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Procedure;
namespace Jalnora.Security.API {
   public class repositoryisgamadministrator : GXProcedure
   {

      /// <summary>
      /// Standalone entry point with its own context; IsMain true lets cleanup close the
      /// connections it opened.
      /// </summary>
      public repositoryisgamadministrator( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps the caller's connections open after
      /// cleanup.
      /// </summary>
      public repositoryisgamadministrator( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets isOK and the error list, prepares the repository objects in initialize, runs the
      /// check and copies the results out.
      /// </summary>
      public void execute( SdtRepositorySDT aP0_Repository ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13Repository = aP0_Repository;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same flow as execute, except that the error list is also the method's return value.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositorySDT aP0_Repository ,
                                                       out bool aP1_isOK )
      {
         this.AV13Repository = aP0_Repository;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      /// <summary>
      /// Queues the check on a thread pool thread with a fresh instance. The out values come from
      /// this instance without waiting for the queued work.
      /// </summary>
      public void executeSubmit( SdtRepositorySDT aP0_Repository ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         repositoryisgamadministrator objrepositoryisgamadministrator;
         objrepositoryisgamadministrator = new repositoryisgamadministrator();
         objrepositoryisgamadministrator.AV13Repository = aP0_Repository;
         objrepositoryisgamadministrator.AV12isOK = false ;
         objrepositoryisgamadministrator.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrepositoryisgamadministrator.context.SetSubmitInitialConfig(context);
         objrepositoryisgamadministrator.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrepositoryisgamadministrator);
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Logs any exception from the queued work to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositoryisgamadministrator)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus"  + " " +  "15"  + " " +  "U12"  + " - " +  "Trunk" , e);
            throw;
         }
      }

      void executePrivate( )
      {
         this.AV12isOK = false;
         // If the connection step reports errors, they are saved through gamsaverepositoryerror
         // and the call ends with isOK false.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
            cleanup();
            return  ;
         }
         // The result flag and the error list come straight from this call and replace what the
         // connection step left in AV11Errors.
         new gamisgamadminrepository(context ).execute(  AV9CacheRepository, out  AV12isOK, out  AV11Errors) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context; exitApplication runs in
      /// either case.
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
      /// Creates empty repository and connection objects for gamgetrepositoryconnection to fill,
      /// and resets the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         context.Gx_err = 0;
      }

      private bool AV12isOK ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtRepositorySDT AV13Repository ;
   }
}
