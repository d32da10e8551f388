/*
 * Returns the permissions of one application, together with any errors, by forwarding the
 * application id, a permission GUID and a filter to gamgetapplicationpermissions. The GUID goes in
 * that call's first string argument and an empty string in its second. The callee's output
 * collections become this procedure's results. Callers choose among three entry points: execute
 * and executeUdp run the work on the calling thread, while executeSubmit hands a new instance to
 * the thread pool. Each entry point loads the fields, calls initialize and then executePrivate,
 * which ends in cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
   public class applicationgetunassignedpermissiontoparent : GXProcedure
   {
      /// <summary>
      /// Creates a context of its own and loads its data stores. IsMain is set so that cleanup
      /// later closes the connections this instance opened.
      /// </summary>
      public applicationgetunassignedpermissiontoparent( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context instead. With IsMain false, cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public applicationgetunassignedpermissiontoparent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_ApplicationId ,
                           string aP1_PermissionGUID ,
                           SdtApplicationPermissionFilterSDT aP2_PermissionFilter ,
                           out GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV12PermissionGUID = aP1_PermissionGUID;
         this.AV11PermissionFilter = aP2_PermissionFilter;
         // These empty collections are allocated up front, but executePrivate replaces both
         // through the callee's out arguments, so the values copied out below are the callee's.
         this.AV9ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security") ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_ApplicationPermissions=this.AV9ApplicationPermissions;
         aP4_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Does the same work as execute but returns the error collection, leaving the permission
      /// list in the out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                       string aP1_PermissionGUID ,
                                                       SdtApplicationPermissionFilterSDT aP2_PermissionFilter ,
                                                       out GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV12PermissionGUID = aP1_PermissionGUID;
         this.AV11PermissionFilter = aP2_PermissionFilter;
         this.AV9ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security") ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_ApplicationPermissions=this.AV9ApplicationPermissions;
         aP4_Errors=this.AV10Errors;
         return AV10Errors ;
      }

      public void executeSubmit( long aP0_ApplicationId ,
                                 string aP1_PermissionGUID ,
                                 SdtApplicationPermissionFilterSDT aP2_PermissionFilter ,
                                 out GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         applicationgetunassignedpermissiontoparent objapplicationgetunassignedpermissiontoparent;
         // The worker is built with the parameterless constructor, so it owns a separate context
         // and, being IsMain, closes its connections at cleanup. SetSubmitInitialConfig then takes
         // settings from the caller's context.
         objapplicationgetunassignedpermissiontoparent = new applicationgetunassignedpermissiontoparent();
         objapplicationgetunassignedpermissiontoparent.AV8ApplicationId = aP0_ApplicationId;
         objapplicationgetunassignedpermissiontoparent.AV12PermissionGUID = aP1_PermissionGUID;
         objapplicationgetunassignedpermissiontoparent.AV11PermissionFilter = aP2_PermissionFilter;
         objapplicationgetunassignedpermissiontoparent.AV9ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security") ;
         objapplicationgetunassignedpermissiontoparent.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objapplicationgetunassignedpermissiontoparent.context.SetSubmitInitialConfig(context);
         objapplicationgetunassignedpermissiontoparent.initialize();
         // Queues executePrivateCatch with the worker as its state object and returns at once,
         // without waiting for the work to finish.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objapplicationgetunassignedpermissiontoparent);
         aP3_ApplicationPermissions=this.AV9ApplicationPermissions;
         aP4_Errors=this.AV10Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationgetunassignedpermissiontoparent)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the worker thread is written to the event log and then thrown again
            // from the thread-pool callback.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         AV13isNotSonOfPrm = AV12PermissionGUID;
         AV14isSonOfPrm = "";
         new gamgetapplicationpermissions(context ).execute(  AV13isNotSonOfPrm,  AV14isSonOfPrm,  AV8ApplicationId,  AV11PermissionFilter, out  AV9ApplicationPermissions, out  AV10Errors) ;
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate. It closes cursors, closes connections only when this
      /// instance created its own context, then calls exitApplication.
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
         // Clears the work strings and the context's error code before each run; executePrivate
         // sets both strings again before use.
         AV13isNotSonOfPrm = "";
         AV14isSonOfPrm = "";
         context.Gx_err = 0;
      }

      private long AV8ApplicationId ;
      private string AV12PermissionGUID ;
      private string AV13isNotSonOfPrm ;
      private string AV14isSonOfPrm ;
      private GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GXBaseCollection<SdtApplicationPermissionSDT> AV9ApplicationPermissions ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtApplicationPermissionFilterSDT AV11PermissionFilter ;
   }

}
