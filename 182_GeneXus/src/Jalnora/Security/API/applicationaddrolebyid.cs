/*
 * Adds a role to an application by building an application-role record from the two ids and
 * passing it to applicationroleapi with the "Insert" action. The result is reported as a success
 * flag plus the error list that call returns. execute runs the work on the calling thread, while
 * executeSubmit copies the inputs into a fresh instance and queues that instance's executePrivate
 * on the thread pool. executeUdp wraps execute and returns the errors. Each path calls initialize
 * before executePrivate, and executePrivate ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using GeneXus.Security.API;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
   public class applicationaddrolebyid : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates and owns its own context and loads the data stores, so
      /// IsMain is true and cleanup will close that context's connections.
      /// </summary>
      public applicationaddrolebyid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public applicationaddrolebyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_ApplicationId ,
                           long aP1_RoleId ,
                           out bool aP2_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV12RoleId = aP1_RoleId;
         // isOk starts false and Errors starts as an empty collection, so both outputs are defined
         // before executePrivate assigns them.
         this.AV11isOk = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                       long aP1_RoleId ,
                                                       out bool aP2_isOk )
      {
         execute(aP0_ApplicationId, aP1_RoleId, out aP2_isOk, out aP3_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( long aP0_ApplicationId ,
                                 long aP1_RoleId ,
                                 out bool aP2_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         applicationaddrolebyid objapplicationaddrolebyid;
         objapplicationaddrolebyid = new applicationaddrolebyid();
         objapplicationaddrolebyid.AV8ApplicationId = aP0_ApplicationId;
         objapplicationaddrolebyid.AV12RoleId = aP1_RoleId;
         objapplicationaddrolebyid.AV11isOk = false ;
         objapplicationaddrolebyid.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // The queued instance has its own new context, which is set up from the caller's context
         // before initialize runs.
         objapplicationaddrolebyid.context.SetSubmitInitialConfig(context);
         objapplicationaddrolebyid.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the submitting
         // thread's culture. The new instance is passed as state, and executePrivateCatch casts it
         // back.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationaddrolebyid);
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationaddrolebyid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and then rethrown, so the failure is still
            // raised after logging.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV11isOk = false;
         AV9ApplicationRole = new SdtApplicationRoleSDT(context);
         AV9ApplicationRole.gxTpr_Applicationid = AV8ApplicationId;
         AV9ApplicationRole.gxTpr_Roleid = AV12RoleId;
         // Errors is replaced by the collection applicationroleapi returns through its out
         // parameter, and the outcome of the insert is judged only by that list.
         new applicationroleapi(context ).execute( "Insert",  AV9ApplicationRole, out  AV10Errors) ;
         // Success means no errors: a returned list with one entry leaves isOk false, and an empty
         // list sets it true.
         if ( AV10Errors.Count == 0 )
         {
            AV11isOk = true;
         }
         cleanup();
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
         AV9ApplicationRole = new SdtApplicationRoleSDT(context);
         context.Gx_err = 0;
      }

      private long AV8ApplicationId ;
      private long AV12RoleId ;
      private bool AV11isOk ;
      private bool aP2_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtApplicationRoleSDT AV9ApplicationRole ;
   }

}
