/*
 * Checks product licensing and, when asked, whether the number of active sessions leaves room for
 * one more. It tries a first protection product and, if that one is not authorized, a second one,
 * adding error 9001 only when neither is authorized. When the second product authorizes and the
 * concurrency check is on, it counts active GAM sessions against the licensed copies and adds
 * error 9023 when the limit is reached. Results come back only as a GXquery error collection,
 * which stays empty when every check passes, and initialize must run before executePrivate.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class startblandcheckauthorization : GXProcedure {
      public startblandcheckauthorization( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public startblandcheckauthorization( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The first flag turns on the session-count check; the second flag allows a session that is
      /// started by token to take the last free copy.
      /// </summary>
      public void execute( bool aP0_CheckConcurrentsUsers ,
                           bool aP1_IsStartSessionByToken ,
                           out IGxCollection aP2_GXqueryErrors )
      {
         this.AV13CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
         this.AV14IsStartSessionByToken = aP1_IsStartSessionByToken;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV10GXqueryErrors;
      }

      public IGxCollection executeUdp( bool aP0_CheckConcurrentsUsers ,
                                       bool aP1_IsStartSessionByToken )
      {
         this.AV13CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
         this.AV14IsStartSessionByToken = aP1_IsStartSessionByToken;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV10GXqueryErrors;
         return AV10GXqueryErrors ;
      }

      public void executeSubmit( bool aP0_CheckConcurrentsUsers ,
                                 bool aP1_IsStartSessionByToken ,
                                 out IGxCollection aP2_GXqueryErrors )
      {
         startblandcheckauthorization objstartblandcheckauthorization;
         objstartblandcheckauthorization = new startblandcheckauthorization();
         objstartblandcheckauthorization.AV13CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
         objstartblandcheckauthorization.AV14IsStartSessionByToken = aP1_IsStartSessionByToken;
         objstartblandcheckauthorization.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objstartblandcheckauthorization.context.SetSubmitInitialConfig(context);
         objstartblandcheckauthorization.initialize();
         // The background run uses its own instance, and the out collection is read from this
         // instance, not the queued one.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objstartblandcheckauthorization);
         aP2_GXqueryErrors=this.AV10GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((startblandcheckauthorization)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Selects the first product. The start call is made only when starting is possible and
         // has not already happened, so repeated runs do not start it twice.
         AV8ProtectionHelper.setprotectionproduct(105, 16, 1);
         if ( AV8ProtectionHelper.gxTpr_Canstartbl && ! AV8ProtectionHelper.gxTpr_Isblstarted )
         {
            AV8ProtectionHelper.startbl();
         }
         // The licence information is read after the start attempt, so it reflects the started
         // state.
         AV9ProtectionInfo = AV8ProtectionHelper.gxTpr_Getlicenceinformation;
         if ( ! AV9ProtectionInfo.gxTpr_Isauthorized )
         {
            // Falls back to the second product, using the same start-if-possible step.
            AV8ProtectionHelper.setprotectionproduct(102, 16, 1);
            if ( AV8ProtectionHelper.gxTpr_Canstartbl && ! AV8ProtectionHelper.gxTpr_Isblstarted )
            {
               AV8ProtectionHelper.startbl();
            }
            AV9ProtectionInfo = AV8ProtectionHelper.gxTpr_Getlicenceinformation;
            if ( ! AV9ProtectionInfo.gxTpr_Isauthorized )
            {
               GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
               new makegxqueryerrors0(context ).execute(  9001, out  GXt_objcol_SdtGXqueryError1) ;
               AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
            else
            {
               // The session-count check only happens on this path; when the first product
               // authorizes, no count is taken.
               if ( AV13CheckConcurrentsUsers )
               {
                  // The GAM connection is switched to the "GAM-Manager" repository before
                  // counting. GAM errors from both calls go to AV12GAMErrors and are not added to
                  // the returned errors.
                  new SdtGAM(context).setconnection("GAM-Manager", out  AV12GAMErrors) ;
                  // The session count is narrowed to a short before it is compared.
                  AV11ActiveSessionsCount = (short)(new SdtGAM(context).getactivesessioncount( out  AV12GAMErrors));
                  // Because && binds tighter than ||, this fails when the count exceeds the
                  // copies, or when it equals them and the session is not started by token. For
                  // example, with 5 copies a count of 6 always fails, a count of 5 fails unless
                  // the session is started by token, and a count of 4 passes.
                  if ( ( AV11ActiveSessionsCount > AV9ProtectionInfo.gxTpr_Copies ) || ( AV11ActiveSessionsCount == AV9ProtectionInfo.gxTpr_Copies ) && ! ( AV14IsStartSessionByToken) )
                  {
                     GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
                     new makegxqueryerrors0(context ).execute(  9023, out  GXt_objcol_SdtGXqueryError1) ;
                     AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
               }
            }
         }
         cleanup();
      }

      public void cleanup( )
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
         // Fresh helper, info and error objects are created each run, so no licence state or
         // errors carry over between runs.
         AV8ProtectionHelper = new SdtProtectionHelper(context);
         AV9ProtectionInfo = new SdtProtectionInfo(context);
         AV12GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the active GAM session count, and is set only when the concurrency check runs.
      /// </summary>
      private short AV11ActiveSessionsCount ;
      private bool AV13CheckConcurrentsUsers ;
      private bool AV14IsStartSessionByToken ;
      private IGxCollection aP2_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV12GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV10GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtProtectionHelper AV8ProtectionHelper ;
      private SdtProtectionInfo AV9ProtectionInfo ;
   }

}
