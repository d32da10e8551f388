/*
 * Deletes one permission of an application by passing the "Delete" action, the application id and
 * the permission record to applicationpermissionapi, and reports a success flag plus the error
 * list that call returns. execute hands back both results through out parameters, executeUdp
 * returns the error list directly, and executeSubmit runs the work on a thread-pool thread. Each
 * entry point stores its inputs in fields, calls initialize to reset the context error number,
 * then runs executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
   public class applicationpermissiondelete : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores and marks itself main, so cleanup
      /// closes the context's connections when the run ends.
      /// </summary>
      public applicationpermissiondelete( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public applicationpermissiondelete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_ApplicationId ,
                           SdtApplicationPermissionSDT aP1_ApplicationPermission ,
                           out bool aP2_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV9ApplicationPermission = aP1_ApplicationPermission;
         this.AV11isOk = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                       SdtApplicationPermissionSDT aP1_ApplicationPermission ,
                                                       out bool aP2_isOk )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV9ApplicationPermission = aP1_ApplicationPermission;
         this.AV11isOk = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
         return AV10Errors ;
      }

      public void executeSubmit( long aP0_ApplicationId ,
                                 SdtApplicationPermissionSDT aP1_ApplicationPermission ,
                                 out bool aP2_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         applicationpermissiondelete objapplicationpermissiondelete;
         objapplicationpermissiondelete = new applicationpermissiondelete();
         objapplicationpermissiondelete.AV8ApplicationId = aP0_ApplicationId;
         objapplicationpermissiondelete.AV9ApplicationPermission = aP1_ApplicationPermission;
         objapplicationpermissiondelete.AV11isOk = false ;
         // The queued instance gets its own fresh error list and, through SetSubmitInitialConfig,
         // settings taken from this instance's context before it runs on the pool thread.
         objapplicationpermissiondelete.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objapplicationpermissiondelete.context.SetSubmitInitialConfig(context);
         objapplicationpermissiondelete.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objapplicationpermissiondelete);
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // Any failure of the background run is written to the event log and then rethrown.
         try
         {
            ((applicationpermissiondelete)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         this.AV11isOk = false ;
         // The API call replaces AV10Errors with its own output list, so the list created by the
         // entry point is discarded here. The flag turns true only when the returned list is
         // empty: 0 errors gives isOk true, and 1 error leaves it false.
         new applicationpermissionapi(context ).execute( "Delete",  AV8ApplicationId,  AV9ApplicationPermission, out  AV10Errors) ;
         if ( AV10Errors.Count == 0 )
         {
            this.AV11isOk = true ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate; connections are closed only by a main instance
      /// that owns its context.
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
         context.Gx_err = 0;
      }

      private long AV8ApplicationId ;
      private bool AV11isOk ;
      private bool aP2_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtApplicationPermissionSDT AV9ApplicationPermission ;
   }

}
