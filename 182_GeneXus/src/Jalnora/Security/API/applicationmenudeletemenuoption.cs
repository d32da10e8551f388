/*
 * Deletes one option from an application menu and returns a success flag and a list of errors.
 * Each entry point copies the menu, application id and option into fields, calls initialize, and
 * then runs executePrivate. executePrivate checks that the menu has a GUID and passes the deletion
 * to applicationmenuoptionapi with the "Delete" action. Success is reported only when that call
 * returns no errors; a menu without a GUID yields a single coded error instead. Every run ends in
 * cleanup, which closes connections only for an instance that built its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
namespace Jalnora.Security.API{
   public class applicationmenudeletemenuoption : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds a private context and loads its data stores, and IsMain
      /// makes cleanup close that context's connections at the end of the run.
      /// </summary>
      public applicationmenudeletemenuoption( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Constructor for calls from other procedures: it shares the caller's context, and IsMain is
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public applicationmenudeletemenuoption( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
         this.AV13isOk = false ;
         // Each call gets a fresh errors collection, so errors from an earlier call on the same
         // instance are not carried over.
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Runs the same steps as execute but also returns the errors collection, so the call can be
      /// used as an expression.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                                       long aP1_ApplicationId ,
                                                       SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                                       out bool aP3_isOk )
      {
         this.AV9ApplicationMenu = aP0_ApplicationMenu;
         this.AV14ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         this.AV13isOk = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
         return AV12Errors ;
      }

      /// <summary>
      /// Runs the deletion in the background: a new instance with its own context takes the
      /// arguments and the caller's submit settings and is queued on the thread pool, so the work
      /// happens after this method returns.
      /// </summary>
      public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                 long aP1_ApplicationId ,
                                 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                 out bool aP3_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         applicationmenudeletemenuoption objapplicationmenudeletemenuoption;
         objapplicationmenudeletemenuoption = new applicationmenudeletemenuoption();
         objapplicationmenudeletemenuoption.AV9ApplicationMenu = aP0_ApplicationMenu;
         objapplicationmenudeletemenuoption.AV14ApplicationId = aP1_ApplicationId;
         objapplicationmenudeletemenuoption.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         objapplicationmenudeletemenuoption.AV13isOk = false ;
         objapplicationmenudeletemenuoption.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objapplicationmenudeletemenuoption.context.SetSubmitInitialConfig(context);
         objapplicationmenudeletemenuoption.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objapplicationmenudeletemenuoption);
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Exceptions on the pool thread are written to the event log and then rethrown.
         try
         {
            ((applicationmenudeletemenuoption)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV13isOk = false ;
         // The GUID is right-trimmed before its length is tested, so a GUID made only of spaces
         // counts as missing.
         if ( StringUtil.Len( StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Guid)) > 0 )
         {
            // The out argument replaces AV12Errors with the collection returned by the API call,
            // so the count below reflects only that call.
            new applicationmenuoptionapi(context ).execute(  "Delete",  AV14ApplicationId,  AV9ApplicationMenu.gxTpr_Id,  AV10ApplicationMenuOption, out  AV12Errors) ;
            if ( AV12Errors.Count == 0 )
            {
               AV13isOk = true ;
            }
         }
         else
         {
            // Missing-GUID path: builds error 237 and takes its text from gxdomaingamerrormessages
            // for that code.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 237;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate path, whether or not the deletion was attempted.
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
      /// Called by every entry point before executePrivate; it also resets the context's error code
      /// to 0.
      /// </summary>
      public override void initialize( )
      {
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
