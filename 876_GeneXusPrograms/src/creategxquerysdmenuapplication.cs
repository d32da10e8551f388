/*
 * Makes sure an application with a fixed GUID exists in the GAM repository, creating it when a
 * lookup finds none, and returns any problems as a collection of GXquery error objects. The
 * execute, executeUdp and executeSubmit entry points each allocate that error collection, call
 * initialize, then run executePrivate. executePrivate queries the repository with the GUID filter.
 * If the lookup returns errors, they are converted into GXquery errors. If the lookup succeeds
 * with no matches, creategamapplication is run. An empty result collection means nothing went
 * wrong.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
   public class creategxquerysdmenuapplication : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores and sets IsMain, so cleanup will also close this
      /// context's connections.
      /// </summary>
      public creategxquerysdmenuapplication( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context. With IsMain false, cleanup leaves the connections open for the
      /// caller.
      /// </summary>
      public creategxquerysdmenuapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The collection must exist before executePrivate runs, because when nothing fails it is
      /// returned as it is, empty.
      /// </summary>
      public void execute( out IGxCollection aP0_GXqueryErrors )
      {
         this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV11GXqueryErrors;
      }

      public IGxCollection executeUdp( )
      {
         this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV11GXqueryErrors;
         return AV11GXqueryErrors ;
      }

      /// <summary>
      /// The work runs on a new instance on a thread-pool thread, using settings copied from this
      /// context. The method returns before that work finishes, and the out value is this
      /// instance's collection, not the one the background run fills.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_GXqueryErrors )
      {
         creategxquerysdmenuapplication objcreategxquerysdmenuapplication;
         objcreategxquerysdmenuapplication = new creategxquerysdmenuapplication();
         objcreategxquerysdmenuapplication.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objcreategxquerysdmenuapplication.context.SetSubmitInitialConfig(context);
         objcreategxquerysdmenuapplication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objcreategxquerysdmenuapplication);
         aP0_GXqueryErrors=this.AV11GXqueryErrors;
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((creategxquerysdmenuapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The same GUID is passed to creategamapplication, so once the application exists, later
         // runs find it and create nothing.
         AV8GAMApplicationFilter.gxTpr_Guid = "a88f435b764fab47a9d3cdbdc328cc90";
         AV9GAMApplications = new SdtGAMRepository(context).getapplications( AV8GAMApplicationFilter, out  AV10GAMErrors) ;
         if ( AV10GAMErrors.Count == 0 )
         {
            if ( AV9GAMApplications.Count == 0 )
            {
               // The callee's out collection replaces the result, so the errors from creation
               // become what the caller receives.
               GXt_objcol_SdtGXqueryError1 = AV11GXqueryErrors;
               new creategamapplication(context ).execute(  "a88f435b764fab47a9d3cdbdc328cc90",  "GXquerySDMenu",  "GXquerySDMenu",  "4.0",  "Jalnora",  "Copyright 2001-2014",  true,  "a88f435b764fab47a9d3cdbdc328cc90",  "<client-secret>", out  GXt_objcol_SdtGXqueryError1) ;
               AV11GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
         }
         else
         {
            // On lookup errors no creation is attempted. Only the converted errors are returned.
            GXt_objcol_SdtGXqueryError1 = AV11GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV11GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         // Cleanup runs here, so every entry point ends with it, including the background one.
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

      /// <summary>
      /// Recreates all working collections and the filter on every run, and resets Gx_err to zero.
      /// </summary>
      public override void initialize( )
      {
         AV8GAMApplicationFilter = new SdtGAMApplicationFilter(context);
         AV9GAMApplications = new GxExternalCollection( context, "SdtGAMApplication", "GeneXus.Programs");
         AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxCollection aP0_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMApplication ))]
      private IGxCollection AV9GAMApplications ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV10GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV11GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMApplicationFilter AV8GAMApplicationFilter ;
   }
}
