/*
 * Revokes a user's access to a client application by passing the user and the application's id to
 * userrevokeclientapplicationbyid. It returns that call's success flag and error list.
 * userrevokeclientapplication adds no checks of its own. execute, executeUdp and executeSubmit
 * differ only in how they hand back results, and each runs initialize before executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http.Server;

namespace Jalnora.Security.API
{
   using System = GeneXus.Utils;
   public class userrevokeclientapplication : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context and loaded data stores. IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public userrevokeclientapplication( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry sharing the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public userrevokeclientapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Defaults isOK to false and starts an empty error collection before delegating. Both are
      /// then replaced through the out arguments of userrevokeclientapplicationbyid.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           SdtClientApplicationSDT aP1_Application ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13User = aP0_User;
         this.AV8Application = aP1_Application;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns the error collection and gives the success flag through aP2_isOK.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       SdtClientApplicationSDT aP1_Application ,
                                                       out bool aP2_isOK )
      {
         this.AV13User = aP0_User;
         this.AV8Application = aP1_Application;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      /// <summary>
      /// Runs the revoke on a fresh standalone instance from the thread pool and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 SdtClientApplicationSDT aP1_Application ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         userrevokeclientapplication objuserrevokeclientapplication;
         objuserrevokeclientapplication = new userrevokeclientapplication();
         objuserrevokeclientapplication.AV13User = aP0_User;
         objuserrevokeclientapplication.AV8Application = aP1_Application;
         objuserrevokeclientapplication.AV12isOK = false ;
         objuserrevokeclientapplication.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objuserrevokeclientapplication.context.SetSubmitInitialConfig(context);
         objuserrevokeclientapplication.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserrevokeclientapplication);
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Logs an exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((userrevokeclientapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }

      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         new userrevokeclientapplicationbyid(context ).execute( AV13User, AV8Application.gxTpr_Id, out  AV12isOK, out  AV11Errors) ;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes connections only for a standalone instance, then exits.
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
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private bool AV12isOK ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtClientApplicationSDT AV8Application ;
      private SdtUserSDT AV13User ;
   }

}
