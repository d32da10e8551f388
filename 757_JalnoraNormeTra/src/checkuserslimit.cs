/*
 * Decides whether the number of active GAM users fits the authorized user limit, and returns true
 * when it does or when the server is not flagged as secure. execute, executeUdp and executeSubmit
 * first copy the flag into fields. initialize then builds fresh helper objects, and executePrivate
 * reads the context, opens the GAM connection, filters the users and compares their count with the
 * helper's authorized count before cleanup. The exceeded flag chooses between checking the current
 * count and checking that there is room for one more user.
 */
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Programs.genexussecurity;
   public class checkuserslimit : GXProcedure
   {
      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public checkuserslimit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Standalone entry: creates and owns a context, loads the data stores and sets IsMain so
      /// that cleanup closes the connections.
      /// </summary>
      public checkuserslimit( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public void execute( bool aP0_exceeded ,
                           out bool aP1_result )
      {
         this.AV8exceeded = aP0_exceeded;
         this.AV15result = false ;
         initialize();
         executePrivate();
         aP1_result=this.AV15result;
      }

      public bool executeUdp( bool aP0_exceeded )
      {
         // The out slot is the private aP1_result field, and the value returned is the same
         // AV15result that execute copied out.
         execute(aP0_exceeded, out aP1_result);
         return AV15result ;
      }

      public void executeSubmit( bool aP0_exceeded ,
                                 out bool aP1_result )
      {
         // Runs a separate instance whose context is seeded with this context's submit settings;
         // the value copied out below is this instance's AV15result.
         checkuserslimit objcheckuserslimit;
         objcheckuserslimit = new checkuserslimit();
         objcheckuserslimit.AV8exceeded = aP0_exceeded;
         objcheckuserslimit.AV15result = false ;
         objcheckuserslimit.context.SetSubmitInitialConfig(context);
         objcheckuserslimit.initialize();
         Submit( executePrivateCatch,objcheckuserslimit);
         aP1_result=this.AV15result;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            checkuserslimit stateinfoInstance;
            stateinfoInstance = (checkuserslimit)stateInfo;
            stateinfoInstance.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            // The exception is logged and then rethrown unchanged, so it still propagates out of
            // executePrivateCatch.
            throw;
         }
      }

      protected void executePrivate( )
      {
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         AV16isOK = new SdtGAM(context).setconnection("NormeTra", out  AV9GAMError) ;
         // A server that is not marked secure skips the user count and always yields true.
         if ( GxContext.gxTpr_Issecureserver )
         {
            AV10GAMUserFilter = new SdtGAMUserFilter(context);
            // Only users that are active, not deleted and not blocked are counted, and the flags
            // are passed as "T" and "F" strings.
            AV10GAMUserFilter.gxTpr_Isactive = "T";
            AV10GAMUserFilter.gxTpr_Isdeleted = "F";
            AV10GAMUserFilter.gxTpr_Isblocked = "F";
            AV11GAMUsers = new SdtGAMRepository(context).getusers( ref  AV10GAMUserFilter, out  AV9GAMError);
            // With exceeded set, equality passes: a limit of 10 with 10 users gives true and 11
            // users gives false. Without the flag, 10 users give false because 10 <= 10 leaves no
            // room for another user, while 9 users give true.
            if ( AV8exceeded )
            {
               if ( AV13ProtectionHelper.gxTpr_Usersdorveliaauthorized < AV11GAMUsers.Count )
               {
                  AV15result = false;
               }
               else
               {
                  AV15result = true;
               }
            }
            else if ( AV13ProtectionHelper.gxTpr_Usersdorveliaauthorized <= AV11GAMUsers.Count )
            {
               AV15result = false;
            }
            else
            {
               AV15result = true;
            }
         }
         else
         {
            AV15result = true;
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV9GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV10GAMUserFilter = new SdtGAMUserFilter(context);
         AV11GAMUsers = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
         AV13ProtectionHelper = new SdtProtectionHelper(context);
      }

      private bool AV8exceeded ;
      private bool AV15result ;
      private bool AV16isOK ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV9GAMError ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> AV11GAMUsers ;
      private SdtGAMUserFilter AV10GAMUserFilter ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private bool aP1_result ;
      private SdtProtectionHelper AV13ProtectionHelper ;
   }

}
