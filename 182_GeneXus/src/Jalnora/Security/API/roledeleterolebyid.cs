/*
 * Removes the link between a parent role and a child role: it builds a role-role record from the
 * two ids and passes it to roleroleapi with the "Delete" action. execute copies the inputs into
 * fields, runs initialize and executePrivate, then copies the success flag and error list back
 * out. executeSubmit prepares a fresh instance the same way and queues its work on the thread
 * pool. Success means the delete call returned an empty error collection.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class roledeleterolebyid : GXProcedure
   {
      private long AV11RoleId ;
      private long AV13ChildRoleId ;
      private bool AV10isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtRoleRoleSDT AV12RoleRole ;

      public roledeleterolebyid( )
      {
         // Standalone construction creates its own context and data stores, and IsMain set to true
         // makes cleanup close those connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public roledeleterolebyid( IGxContext context )
      {
         // When another procedure calls this one, its context is shared, so IsMain stays false and
         // cleanup leaves the caller's connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_RoleId ,
                           long aP1_ChildRoleId ,
                           out bool aP2_isOK ,
                           ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV11RoleId = aP0_RoleId;
         this.AV13ChildRoleId = aP1_ChildRoleId;
         this.AV10isOK = false ;
         // The caller's collection is kept only until executePrivate, where roleroleapi's out
         // parameter replaces it; the list copied back out is that returned one.
         this.AV9Errors = aP3_Errors;
         initialize();
         executePrivate();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       long aP1_ChildRoleId ,
                                                       out bool aP2_isOK )
      {
         // Same work as execute, but the error collection is returned as the result instead of
         // through a ref parameter.
         execute(aP0_RoleId, aP1_ChildRoleId, out aP2_isOK, ref aP3_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( long aP0_RoleId ,
                                 long aP1_ChildRoleId ,
                                 out bool aP2_isOK ,
                                 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         roledeleterolebyid objroledeleterolebyid;
         objroledeleterolebyid = new roledeleterolebyid();
         objroledeleterolebyid.AV11RoleId = aP0_RoleId;
         objroledeleterolebyid.AV13ChildRoleId = aP1_ChildRoleId;
         objroledeleterolebyid.AV10isOK = false ;
         objroledeleterolebyid.AV9Errors = aP3_Errors;
         objroledeleterolebyid.context.SetSubmitInitialConfig(context);
         objroledeleterolebyid.initialize();
         // executePrivateCatch runs on a thread-pool thread against objroledeleterolebyid; the two
         // values copied out next are read from this instance.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objroledeleterolebyid);
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((roledeleterolebyid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception on the pool thread is written to the event log and then rethrown.
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV10isOK = false ;
         AV12RoleRole = new SdtRoleRoleSDT(context);
         AV12RoleRole.gxTpr_Parentroleid = AV11RoleId;
         AV12RoleRole.gxTpr_Childroleid = AV13ChildRoleId;
         // The parent id and child id together identify the pair to delete.
         new roleroleapi(context ).execute( "Delete",  AV12RoleRole, out  AV9Errors) ;
         // Example: a delete that reports no errors leaves Count at 0 and sets isOK to true; one
         // or more errors leave it false.
         if ( AV9Errors.Count == 0 )
         {
            AV10isOK = true ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes connections here.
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
         AV12RoleRole = new SdtRoleRoleSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }
   }

}
