/*
 * Deletes the link between one role and one application, and reports success plus any errors.
 * Every entry point stores the application id and the role in fields, calls initialize, then runs
 * executePrivate. executePrivate builds an application-role record from the two ids and passes it
 * to applicationroleapi in "Delete" mode. The run counts as successful only when that call leaves
 * the error collection empty. executeSubmit instead copies the inputs onto a fresh instance and
 * runs that instance on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
   public class applicationdeleterolebyrole : GXProcedure
   {
      /// <summary>
      /// Parameterless construction creates and owns a new context, so IsMain is true and cleanup
      /// later closes that context's connections.
      /// </summary>
      public applicationdeleterolebyrole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Sharing the caller's context leaves IsMain false, so cleanup leaves the connections open
      /// for the caller.
      /// </summary>
      public applicationdeleterolebyrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_ApplicationId ,
                           SdtRoleSDT aP1_Role ,
                           out bool aP2_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV12Role = aP1_Role;
         this.AV11isOk = false ;
         // This empty collection is replaced by whatever applicationroleapi returns through its
         // out parameter in executePrivate.
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                       SdtRoleSDT aP1_Role ,
                                                       out bool aP2_isOk )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV12Role = aP1_Role;
         this.AV11isOk = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOk=this.AV11isOk;
         // Writes the private aP3_Errors field; this overload hands the errors to the caller only
         // through its return value.
         aP3_Errors=this.AV10Errors;
         return AV10Errors ;
      }

      public void executeSubmit( long aP0_ApplicationId ,
                                 SdtRoleSDT aP1_Role ,
                                 out bool aP2_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         applicationdeleterolebyrole objapplicationdeleterolebyrole;
         objapplicationdeleterolebyrole = new applicationdeleterolebyrole();
         objapplicationdeleterolebyrole.AV8ApplicationId = aP0_ApplicationId;
         objapplicationdeleterolebyrole.AV12Role = aP1_Role;
         objapplicationdeleterolebyrole.AV11isOk = false ;
         objapplicationdeleterolebyrole.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // The new instance owns its own context; SetSubmitInitialConfig takes its starting
         // settings from this instance's context before the background run.
         objapplicationdeleterolebyrole.context.SetSubmitInitialConfig(context);
         objapplicationdeleterolebyrole.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objapplicationdeleterolebyrole);
         // These out values are read from this instance's fields, not from the queued instance
         // that does the work.
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationdeleterolebyrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log before it is rethrown on the pool thread.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Starts false, so the result stays false unless the delete call below returns with no
         // errors.
         AV11isOk = false ;
         AV9ApplicationRole = new SdtApplicationRoleSDT(context) ;
         AV9ApplicationRole.gxTpr_Applicationid = AV8ApplicationId;
         // Only the role's Id goes into the record; the role's other properties are not used.
         AV9ApplicationRole.gxTpr_Roleid = AV12Role.gxTpr_Id;
         new applicationroleapi(context ).execute( "Delete", AV9ApplicationRole, out  AV10Errors) ;
         // With zero errors isOk becomes true; one returned error entry leaves isOk false, and the
         // caller receives that entry.
         if ( AV10Errors.Count == 0 )
         {
            AV11isOk = true ;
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
         // Clears the context's error code before each run.
         context.Gx_err = 0;
      }

      private long AV8ApplicationId ;
      private bool AV11isOk ;
      private bool aP2_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtApplicationRoleSDT AV9ApplicationRole ;
      private SdtRoleSDT AV12Role ;
   }

}
