/*
 * Fetches the permissions of one role by passing the role id and filter to gamgetrolepermissions
 * and handing back the permission and error collections it produces. There are three entry points.
 * execute runs synchronously and returns both collections through out parameters. executeUdp does
 * the same but also returns the errors. executeSubmit runs a separate instance on the thread pool.
 * Each path stores its inputs in fields, calls initialize, and then runs executePrivate, which
 * delegates the work and finishes with cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   public class rolegetpermissions : GXProcedure
   {
      /// <summary>
      /// The standalone constructor builds and owns its own context and loads the data stores into
      /// it, so IsMain is true and cleanup closes that context's connections.
      /// </summary>
      public rolegetpermissions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// The instance reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public rolegetpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_RoleId ,
                           SdtPermissionFilterSDT aP1_PermissionFilter ,
                           out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14RoleId = aP0_RoleId;
         this.AV17PermissionFilter = aP1_PermissionFilter;
         // These empty collections are replaced during executePrivate, because
         // gamgetrolepermissions must assign its out parameters; the caller receives whatever that
         // call produced.
         this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// This follows the same flow as execute, but the error collection is also the return value.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtPermissionFilterSDT aP1_PermissionFilter ,
                                                       out GXBaseCollection<SdtPermissionSDT> aP2_Permissions )
      {
         this.AV14RoleId = aP0_RoleId;
         this.AV17PermissionFilter = aP1_PermissionFilter;
         this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      /// <summary>
      /// The work runs on a fresh instance that owns its own context, and this method returns
      /// before that work finishes.
      /// </summary>
      public void executeSubmit( long aP0_RoleId ,
                                 SdtPermissionFilterSDT aP1_PermissionFilter ,
                                 out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         rolegetpermissions objrolegetpermissions;
         objrolegetpermissions = new rolegetpermissions();
         objrolegetpermissions.AV14RoleId = aP0_RoleId;
         objrolegetpermissions.AV17PermissionFilter = aP1_PermissionFilter;
         objrolegetpermissions.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
         objrolegetpermissions.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrolegetpermissions.context.SetSubmitInitialConfig(context);
         objrolegetpermissions.initialize();
         // The new instance is passed as the callback state, so executePrivateCatch runs it rather
         // than this object.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrolegetpermissions);
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Any exception from the background run is written to the event log and then rethrown on the
      /// pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rolegetpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);;
            throw;
         }
      }

      private void executePrivate( )
      {
         AV15Unassigned = false;
         // The first argument is always false here, and the two out arguments overwrite the
         // collections set up by the caller.
         new gamgetrolepermissions(context ).execute(  AV15Unassigned,  AV14RoleId,  AV17PermissionFilter, out  AV13Permissions, out  AV11Errors) ;
         cleanup();
      }

      /// <summary>
      /// Open cursors are closed first, connections are closed only when the instance owns its
      /// context, and then exitApplication runs.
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
         // The error code is reset before each run, so a value left by an earlier call does not
         // carry over.
         context.Gx_err = 0;
      }

      private long AV14RoleId;
      private bool AV15Unassigned ;
      private GXBaseCollection<SdtPermissionSDT> aP2_Permissions ;
      /// <summary>
      /// Of these two fields, only aP3_Errors is ever written, and only by executeUdp; in the other
      /// methods these names refer to out parameters.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private GXBaseCollection<SdtPermissionSDT> AV13Permissions ;
      private SdtPermissionFilterSDT AV17PermissionFilter ;
   }

}
