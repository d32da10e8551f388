/*
 * Adds an option to an application menu by passing an "Insert" to the security API's menu-option
 * procedure, and reports the outcome as a flag plus a list of errors. Callers run it synchronously
 * through execute or executeUdp, or queue it on the thread pool through executeSubmit. Each path
 * stores the inputs in fields, then calls initialize, then executePrivate, which ends with
 * cleanup. The menu must carry a non-blank Guid; otherwise no insert is attempted and a single
 * error with code 237 is returned.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using Jalnora.Security;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class applicationmenuaddmenuoption : GXProcedure
   {
      /// <summary>
      /// Standalone entry that builds its own context and loads the data stores; IsMain makes
      /// cleanup close that context's connections afterwards.
      /// </summary>
      public applicationmenuaddmenuoption( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain is false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public applicationmenuaddmenuoption( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                           long aP1_ApplicationId ,
                           SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                           out bool aP3_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV9ApplicationMenu = aP0_ApplicationMenu;
         this.AV14ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         // Outputs are reset first, so a menu with a blank Guid still yields false and an error
         // list that can take the 237 error.
         this.AV13isOk = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                                       long aP1_ApplicationId ,
                                                       SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                                       out bool aP3_isOk )
      {
         // The errors out argument goes into a spare field; the result is AV12Errors, which
         // execute assigned to that same collection.
         execute(aP0_ApplicationMenu, aP1_ApplicationId, aP2_ApplicationMenuOption, out aP3_isOk, out aP4_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                 long aP1_ApplicationId ,
                                 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                 out bool aP3_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         applicationmenuaddmenuoption objapplicationmenuaddmenuoption;
         objapplicationmenuaddmenuoption = new applicationmenuaddmenuoption();
         objapplicationmenuaddmenuoption.AV9ApplicationMenu = aP0_ApplicationMenu;
         objapplicationmenuaddmenuoption.AV14ApplicationId = aP1_ApplicationId;
         objapplicationmenuaddmenuoption.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         objapplicationmenuaddmenuoption.AV13isOk = false ;
         objapplicationmenuaddmenuoption.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objapplicationmenuaddmenuoption.context.SetSubmitInitialConfig(context);
         objapplicationmenuaddmenuoption.initialize();
         // The queued instance runs executePrivate on a pool thread with its own context; the out
         // values below are read from this instance's fields, not from the queued one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationmenuaddmenuoption);
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationmenuaddmenuoption)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the pool thread are written to the event log and then rethrown.
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e );
            throw e;
         }
      }

      void executePrivate( )
      {
         AV13isOk = false;
         // RTrim means a Guid made only of spaces counts as empty and takes the error branch.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Guid)) )
         {
            // The API call replaces AV12Errors with its own out collection, so success is judged
            // only by what this insert reported.
            new GeneXus.Security.API.applicationmenuoptionapi(context ).execute(  "Insert",  AV14ApplicationId,  AV9ApplicationMenu.gxTpr_Id,  AV10ApplicationMenuOption, out  AV12Errors) ;
            if ( AV12Errors.Count == 0 )
            {
               AV13isOk = true;
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            // Code 237 is looked up in the error-message domain to fill in the message text.
            AV11Error.gxTpr_Code = 237;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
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
         // Creates a fresh error object and clears Gx_err on each run.
         AV11Error = new SdtErrorSDT(context);
         context.Gx_err = 0;
      }

      private long AV14ApplicationId ;
      private bool AV13isOk ;
      private bool aP3_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtApplicationMenuSDT AV9ApplicationMenu ;
      private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
      private SdtErrorSDT AV11Error ;
   }

}
