/*
 * Moves one option of an application menu down by one position, delegating the reorder to
 * applicationmenuoptionchangeorder with a "Down" direction. Each public entry point copies the
 * option, repository id, application id and menu id into fields and calls initialize. It then runs
 * executePrivate, on the calling thread or, for executeSubmit, on a thread-pool thread with a new
 * instance. The option must carry a non-blank GUID; otherwise a single coded error is returned and
 * no reorder is attempted. The outcome reaches callers through the returned errors collection,
 * which is empty on success.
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
namespace Jalnora.Security.API{
   public class applicationmenuoptionmovedown : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns a context, so IsMain lets cleanup close its
      /// connections.
      /// </summary>
      public applicationmenuoptionmovedown( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Constructor for nested calls: it reuses the caller's context and leaves its connections
      /// open in cleanup.
      /// </summary>
      public applicationmenuoptionmovedown( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute(SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption ,
                           int aP1_RepositoryId ,
                           long aP2_ApplicationId ,
                           long aP3_MenuId ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
         this.AV14RepositoryId = aP1_RepositoryId;
         this.AV13ApplicationId = aP2_ApplicationId;
         this.AV12MenuId = aP3_MenuId;
         // A new errors collection per call keeps earlier results out of this run.
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP4_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Runs the same steps as execute but hands the errors collection back as the return value.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption ,
                                                       int aP1_RepositoryId ,
                                                       long aP2_ApplicationId ,
                                                       long aP3_MenuId )
      {
         this.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
         this.AV14RepositoryId = aP1_RepositoryId;
         this.AV13ApplicationId = aP2_ApplicationId;
         this.AV12MenuId = aP3_MenuId;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP4_Errors=this.AV9Errors;
         return AV9Errors ;
      }

      /// <summary>
      /// Queues the move on the thread pool using a new instance that takes the arguments and the
      /// caller's submit settings; the work runs after this method returns.
      /// </summary>
      public void executeSubmit( SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption ,
                                 int aP1_RepositoryId ,
                                 long aP2_ApplicationId ,
                                 long aP3_MenuId ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         applicationmenuoptionmovedown objapplicationmenuoptionmovedown;
         objapplicationmenuoptionmovedown = new applicationmenuoptionmovedown();
         objapplicationmenuoptionmovedown.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
         objapplicationmenuoptionmovedown.AV14RepositoryId = aP1_RepositoryId;
         objapplicationmenuoptionmovedown.AV13ApplicationId = aP2_ApplicationId;
         objapplicationmenuoptionmovedown.AV12MenuId = aP3_MenuId;
         objapplicationmenuoptionmovedown.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objapplicationmenuoptionmovedown.context.SetSubmitInitialConfig(context);
         objapplicationmenuoptionmovedown.initialize();
         // PropagateCulture makes the pool thread use the caller's culture.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objapplicationmenuoptionmovedown);
         aP4_Errors=this.AV9Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Exceptions on the pool thread are logged to the event log and rethrown.
         try
         {
            ((applicationmenuoptionmovedown)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV11isOk = false;
         // The check is on the option's GUID, not the menu's; right-trimming makes an all-space
         // GUID count as blank.
         if ( StringUtil.Len( StringUtil.RTrim( AV8ApplicationMenuOption.gxTpr_Guid)) > 0 )
         {
            // The direction text goes through context.GetMessage with an empty second argument.
            // The out argument replaces AV9Errors with the change-order call's own collection, so
            // the count check below sees only its errors.
            new applicationmenuoptionchangeorder(context ).execute(  context.GetMessage( "Down", ""),  AV14RepositoryId,  AV13ApplicationId,  AV12MenuId,  AV8ApplicationMenuOption, out  AV9Errors) ;
            if ( AV9Errors.Count == 0 )
            {
               AV11isOk = true;
            }
         }
         else
         {
            // Blank-GUID path: error 39, with its description looked up in
            // gxdomaingamerrormessages, is added to the errors.
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 39;
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV9Errors.Add(AV10Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of every executePrivate path; connections are closed only when this
      /// instance owns its context.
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
      /// Called before every run; it resets the context's error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV10Error = new SdtErrorSDT(context);
         context.Gx_err = 0;
      }

      private long AV13ApplicationId ;
      private long AV12MenuId ;
      private bool AV11isOk ;
      private int AV14RepositoryId ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtApplicationMenuOptionSDT AV8ApplicationMenuOption ;
      private SdtErrorSDT AV10Error ;
   }

}
