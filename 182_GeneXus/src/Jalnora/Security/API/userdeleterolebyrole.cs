/*
 * Removes one role from one user. It builds a user-role membership from the user's GUID and the
 * role's Id and passes it to userroleapi with the "Delete" action. The success flag is set only
 * when that call returns no errors, and the errors it returns are handed back to the caller
 * unchanged.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
   public class userdeleterolebyrole : GXProcedure
   {
      private bool AV10isOK ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtRoleSDT AV11Role ;
      private SdtUserSDT AV14User ;
      private SdtUserMemberRoleSDT AV13UserRole ;
      public userdeleterolebyrole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Uses the caller's context; with IsMain false, cleanup leaves that context's connections
      /// open.
      /// </summary>
      public userdeleterolebyrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the inputs, runs the deletion and copies the flag and errors out; a null user or
      /// role throws when executePrivate reads its fields.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           SdtRoleSDT aP1_Role ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14User = aP0_User;
         this.AV11Role = aP1_Role;
         this.AV10isOK = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Same flow as execute, but the error collection is the return value instead of an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       SdtRoleSDT aP1_Role ,
                                                       out bool aP2_isOK )
      {
         this.AV14User = aP0_User;
         this.AV11Role = aP1_Role;
         this.AV10isOK = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
         return AV9Errors ;
      }

      /// <summary>
      /// Queues the deletion on a thread-pool thread using a new instance and returns at once,
      /// without waiting for its result.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 SdtRoleSDT aP1_Role ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         userdeleterolebyrole objuserdeleterolebyrole;
         objuserdeleterolebyrole = new userdeleterolebyrole();
         objuserdeleterolebyrole.AV14User = aP0_User;
         objuserdeleterolebyrole.AV11Role = aP1_Role;
         objuserdeleterolebyrole.AV10isOK = false ;
         objuserdeleterolebyrole.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objuserdeleterolebyrole.context.SetSubmitInitialConfig(context);
         objuserdeleterolebyrole.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objuserdeleterolebyrole);
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
             ((userdeleterolebyrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
             throw;
         }
      }

      private void executePrivate( )
      {
         // Starts as false so any failure below leaves the caller with isOK false.
         AV10isOK = false ;
         AV13UserRole = new SdtUserMemberRoleSDT(context);
         AV13UserRole.gxTpr_Userguid = AV14User.gxTpr_Guid;
         AV13UserRole.gxTpr_Roleid = AV11Role.gxTpr_Id;
         // The out parameter replaces AV9Errors with the collection the API returns.
         new userroleapi(context ).execute( "Delete", AV13UserRole, out  AV9Errors) ;
         // Success means an empty error collection: 0 errors sets isOK to true, while 1 or more
         // leaves it false.
         if ( AV9Errors.Count == 0 )
         {
            AV10isOK = true ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then exits.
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
         // executePrivate creates a fresh membership object anyway, so this only makes sure the
         // field is set before a run.
         AV13UserRole = new SdtUserMemberRoleSDT(context);
         context.Gx_err = 0;
      }
   }

}
