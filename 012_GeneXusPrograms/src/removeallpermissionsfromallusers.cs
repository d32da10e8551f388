/*
 * Strips every permission in one application from each user the GAM repository returns, reporting
 * problems as a collection of GXquery errors. execute and executeUdp store the application id and
 * a fresh error collection, run initialize, then executePrivate. executePrivate fetches the users,
 * then calls removeallpermissionsfromuser once per user and stops at the first call that leaves
 * errors; if fetching the users fails, the GAM errors are converted instead. executeSubmit runs
 * the same work on a thread pool thread using a separate instance. cleanup ends every run and
 * closes connections only for an instance that owns its context.
 */
using System;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   public class removeallpermissionsfromallusers : GeneXus.Procedure.GXProcedure
   {
      public removeallpermissionsfromallusers( )
      {
         // A standalone instance builds its own context and data stores and sets IsMain, so
         // cleanup later closes that context's connections.
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");

      }

      public removeallpermissionsfromallusers( IGxContext context )
      {
         // Reuses the caller's context; with IsMain false, cleanup leaves the caller's connections
         // open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_AppId ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV8AppId = aP0_AppId;
         this.AV22GXqueryErrors = new GxObjectCollection<SdtGXqueryError>(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // initialize must come before executePrivate, because it creates the user filter and
         // collections that executePrivate reads.
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV22GXqueryErrors;
      }

      public IGxCollection executeUdp( long aP0_AppId )
      {
         this.AV8AppId = aP0_AppId;
         this.AV22GXqueryErrors = new GxObjectCollection<SdtGXqueryError>(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV22GXqueryErrors;
         return AV22GXqueryErrors ;
      }

      public void executeSubmit( long aP0_AppId ,
                                 out IGxCollection aP1_GXqueryErrors )
      {
         removeallpermissionsfromallusers objremoveallpermissionsfromallusers;
         // The parameterless constructor gives the worker its own context, which then takes its
         // starting configuration from this instance's context.
         objremoveallpermissionsfromallusers = new removeallpermissionsfromallusers();
         objremoveallpermissionsfromallusers.AV8AppId = aP0_AppId;
         objremoveallpermissionsfromallusers.AV22GXqueryErrors = new GxObjectCollection<SdtGXqueryError>(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objremoveallpermissionsfromallusers.context.SetSubmitInitialConfig(context);
         objremoveallpermissionsfromallusers.initialize();
         // The queued work runs asynchronously, so the value handed back below is this instance's
         // collection, not one filled by the worker.
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objremoveallpermissionsfromallusers);
         aP1_GXqueryErrors=this.AV22GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((removeallpermissionsfromallusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under a fixed key and then rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The filter comes from initialize and nothing here sets criteria on it.
         AV20GAMUsers = new SdtGAMRepository(context).getusers(AV21GAMUserFilter, out  AV10GAMErrors);
         if ( AV10GAMErrors.Count == 0 )
         {
            // GeneXus collections are indexed from 1, so the loop runs from 1 through Count.
            AV25GXV1 = 1;
            while ( AV25GXV1 <= AV20GAMUsers.Count )
            {
               AV18GAMUser = ((SdtGAMUser)AV20GAMUsers.Item(AV25GXV1));
               GXt_objcol_SdtGXqueryError1 = AV22GXqueryErrors;
               // The callee's out collection replaces AV22GXqueryErrors; with three users, errors
               // after the second user end the loop and the third user is left untouched.
               new removeallpermissionsfromuser(context ).execute(  AV8AppId,  AV18GAMUser.gxTpr_Guid, out  GXt_objcol_SdtGXqueryError1) ;
               AV22GXqueryErrors = GXt_objcol_SdtGXqueryError1;
               if ( AV22GXqueryErrors.Count > 0 )
               {
                  if (true) break;
               }
               AV25GXV1 = (int)(AV25GXV1+1);
            }
         }
         else
         {
            GXt_objcol_SdtGXqueryError1 = AV22GXqueryErrors;
            // No user is processed on this path; only the converted GAM errors are returned.
            new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV22GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV20GAMUsers = new GxExternalCollection<SdtGAMUser>( context, "SdtGAMUser", "GeneXus.Programs");
         AV21GAMUserFilter = new SdtGAMUserFilter(context);
         AV10GAMErrors = new GxExternalCollection<SdtGAMError>( context, "SdtGAMError", "GeneXus.Programs");
         AV18GAMUser = new SdtGAMUser(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection<SdtGXqueryError>(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // Clears the context's error code before each run.
         context.Gx_err = 0;
      }

      private int AV25GXV1 ;
      private long AV8AppId ;
      private IGxCollection aP1_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV10GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMUser ))]
      private IGxCollection AV20GAMUsers ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV22GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMUser AV18GAMUser ;
      private SdtGAMUserFilter AV21GAMUserFilter ;
   }

}
