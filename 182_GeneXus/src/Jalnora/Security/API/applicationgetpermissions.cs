/*
 * Fetches the permissions of one application by delegating all of the work to
 * gamgetapplicationpermissions, and hands back its permission list and error list. Each public
 * entry point copies the application id and filter into fields, creates empty result collections,
 * resets state in initialize and then runs executePrivate, which makes the inner call and then
 * calls cleanup. execute and executeUdp run synchronously on this instance. executeSubmit queues a
 * separate new instance on the thread pool and returns at once with this instance's own
 * collections.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.Security.API {
   public class applicationgetpermissions : GXProcedure
   {
      /// <summary>
      /// Standalone construction: creates its own GxContext, loads the data stores into it and sets
      /// IsMain, so cleanup later closes that context's connections. executeSubmit uses this
      /// constructor for the instance it queues.
      /// </summary>
      public applicationgetpermissions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Joins the caller's context instead of creating one; IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public applicationgetpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The empty collections created here only serve as starting values,
      /// because executePrivate hands AV16Permissions and AV15Errors to the inner call as out
      /// arguments.
      /// </summary>
      public void execute( long aP0_ApplicationId ,
                           SdtApplicationPermissionFilterSDT aP1_PermissionFilter ,
                           out GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV20ApplicationId = aP0_ApplicationId;
         this.AV18PermissionFilter = aP1_PermissionFilter;
         this.AV16Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         // By now both fields hold the collections assigned by gamgetapplicationpermissions, not
         // necessarily the ones created above.
         aP2_Permissions=this.AV16Permissions;
         aP3_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Same sequence as execute, but the error list is returned as the method's value and only
      /// the permissions go out through a parameter. The assignment to aP3_Errors writes the
      /// private field of that name.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                       SdtApplicationPermissionFilterSDT aP1_PermissionFilter ,
                                                       out GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions )
      {
         this.AV20ApplicationId = aP0_ApplicationId;
         this.AV18PermissionFilter = aP1_PermissionFilter;
         this.AV16Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Permissions=this.AV16Permissions;
         aP3_Errors=this.AV15Errors;
         return AV15Errors ;
      }

      /// <summary>
      /// Asynchronous entry point: the work runs on a fresh instance with its own context,
      /// configured from this one through SetSubmitInitialConfig before it is queued.
      /// </summary>
      public void executeSubmit( long aP0_ApplicationId ,
                                 SdtApplicationPermissionFilterSDT aP1_PermissionFilter ,
                                 out GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         applicationgetpermissions objapplicationgetpermissions;
         objapplicationgetpermissions = new applicationgetpermissions();
         objapplicationgetpermissions.AV20ApplicationId = aP0_ApplicationId;
         objapplicationgetpermissions.AV18PermissionFilter = aP1_PermissionFilter;
         objapplicationgetpermissions.AV16Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security") ;
         objapplicationgetpermissions.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objapplicationgetpermissions.context.SetSubmitInitialConfig(context);
         objapplicationgetpermissions.initialize();
         // The pool thread runs executePrivateCatch with the new instance as its state object. The
         // callback is wrapped by GXProcedure.PropagateCulture before it is queued.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapplicationgetpermissions);
         // These are the current instance's fields, read right after queuing, not the results of
         // the queued run.
         aP2_Permissions=this.AV16Permissions;
         aP3_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Runs on the pool thread. Any exception is written to the event log under a fixed label and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationgetpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Both string fields are cleared to empty before they are passed as the first two arguments.
      /// The id and filter pass through unchanged.
      /// </summary>
      private void executePrivate( )
      {
         AV21isNotSonOfPrm = "";
         AV22isSonOfPrm = "";
         new gamgetapplicationpermissions(context ).execute(  AV21isNotSonOfPrm,  AV22isSonOfPrm,  AV20ApplicationId,  AV18PermissionFilter, out  AV16Permissions, out  AV15Errors) ;
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has an empty body here, so closing connections happens only for a
      /// standalone instance (IsMain). exitApplication always runs after that.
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
      /// Resets the two string arguments and the context's error code to zero before each run.
      /// </summary>
      public override void initialize( )
      {
         AV21isNotSonOfPrm = "";
         AV22isSonOfPrm = "";
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private string AV21isNotSonOfPrm ;
      private string AV22isSonOfPrm ;
      private long AV20ApplicationId ;
      private GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private GXBaseCollection<SdtApplicationPermissionSDT> AV16Permissions ;
      private SdtApplicationPermissionFilterSDT AV18PermissionFilter ;
   }

}
