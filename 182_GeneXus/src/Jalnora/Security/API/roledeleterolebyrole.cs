/*
 * Removes the link between a parent role and a child role. executePrivate builds a role-role
 * record with the given role id as parent and the passed role's Id as child. It sends that record
 * to roleroleapi with the "Delete" action. isOK becomes true only when that call returns no
 * errors. The entry points copy inputs into fields, call initialize and then executePrivate, and
 * copy isOK and the errors back out.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Threading;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   public class roledeleterolebyrole : GXProcedure
   {
      /// <summary>
      /// Parent side of the link being deleted. The child comes from AV11Role.
      /// </summary>
      private long AV13RoleId ;
      private bool AV10isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtRoleSDT AV11Role ;
      private SdtRoleRoleSDT AV12RoleRole ;

      public roledeleterolebyrole( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      public roledeleterolebyrole( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP3_Errors is passed by ref and seeds AV9Errors, but roleroleapi's out argument replaces
      /// that collection. The caller therefore receives roleroleapi's errors.
      /// </summary>
      public void execute( long aP0_RoleId ,
                           SdtRoleSDT aP1_Role ,
                           out bool aP2_isOK ,
                           ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13RoleId = aP0_RoleId;
         this.AV11Role = aP1_Role;
         this.AV10isOK = false ;
         this.AV9Errors = aP3_Errors;
         initialize();
         executePrivate();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Has no errors parameter; AV9Errors is seeded from the aP3_Errors field and then replaced
      /// by roleroleapi's output before it is read.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtRoleSDT aP1_Role ,
                                                       out bool aP2_isOK )
      {
         this.AV13RoleId = aP0_RoleId;
         this.AV11Role = aP1_Role;
         this.AV10isOK = false ;
         this.AV9Errors = aP3_Errors;
         initialize();
         executePrivate();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
         return AV9Errors ;
      }

      /// <summary>
      /// Queues the deletion on a thread-pool thread using a separate instance that gets its own
      /// context, configured from this one, and returns without waiting for that work.
      /// </summary>
      public void executeSubmit( long aP0_RoleId ,
                                 SdtRoleSDT aP1_Role ,
                                 out bool aP2_isOK ,
                                 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         roledeleterolebyrole objroledeleterolebyrole;
         objroledeleterolebyrole = new roledeleterolebyrole();
         objroledeleterolebyrole.AV13RoleId = aP0_RoleId;
         objroledeleterolebyrole.AV11Role = aP1_Role;
         objroledeleterolebyrole.AV10isOK = false ;
         objroledeleterolebyrole.AV9Errors = aP3_Errors;
         objroledeleterolebyrole.context.SetSubmitInitialConfig(context);
         objroledeleterolebyrole.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objroledeleterolebyrole);
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Worker-thread entry: logs any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((roledeleterolebyrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Starts pessimistic, so any path that does not reach a clean delete reports false.
         AV10isOK = false;
         AV12RoleRole = new SdtRoleRoleSDT(context);
         // Parent is the id argument and child is the role object's Id. Swapping them would target
         // the reverse relation.
         AV12RoleRole.gxTpr_Parentroleid = AV13RoleId;
         AV12RoleRole.gxTpr_Childroleid = AV11Role.gxTpr_Id;
         /* Using cursors, execute statements or run procedures : */
         new roleroleapi(context ).execute(  "Delete",  AV12RoleRole,  out  AV9Errors) ;
         // Success depends only on an empty error collection. For example, one returned error
         // leaves isOK false.
         if ( AV9Errors.Count == 0 )
         {
            AV10isOK = true;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance (IsMain), leaving a shared caller
      /// context open.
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
      /// Clears Gx_err. executePrivate builds a fresh AV12RoleRole anyway, so the object created
      /// here is not what gets sent to roleroleapi.
      /// </summary>
      public override void initialize( )
      {
         AV12RoleRole = new SdtRoleRoleSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
