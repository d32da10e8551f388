/*
 * Revokes a user's access for a client application by passing only the application's Id, together
 * with the user, to userrevokeclientapplicationbyid. That call produces both the success flag and
 * the error collection, and this class hands them back unchanged. The flag starts as false and the
 * errors start empty, so the caller sees those values if nothing sets them. Like the other
 * procedures, ExecutePrivate always ends in cleanup, and connections are closed only for an
 * instance built with its own context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class userrevokeclientapplication : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public userrevokeclientapplication( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public userrevokeclientapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtUserSDT aP0_User ,
                           SdtClientApplicationSDT aP1_Application ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13User = aP0_User;
         this.AV8Application = aP1_Application;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       SdtClientApplicationSDT aP1_Application ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_User, aP1_Application, out aP2_isOK, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 SdtClientApplicationSDT aP1_Application ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13User = aP0_User;
         this.AV8Application = aP1_Application;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Only the Id from the application SDT is used, and the outputs are overwritten by this
         // call's results.
         new userrevokeclientapplicationbyid(context ).execute(  AV13User,  AV8Application.gxTpr_Id, out  AV12isOK, out  AV11Errors) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private bool AV12isOK ;
      private bool aP2_isOK ;
      private SdtUserSDT AV13User ;
      private SdtClientApplicationSDT AV8Application ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
   }

}
