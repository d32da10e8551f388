/*
 * Resolves a repository id to a display name: id 1 maps to "GAM-Manager" and id 2 to "GXquery",
 * while any other id is loaded through the GAM repository API, but only when the session's current
 * repository allows it. Each of execute, executeUdp and executeSubmit first sets the id, a new
 * error collection and an empty name, then calls initialize before executePrivate, because
 * executePrivate uses the objects that initialize creates. Failures are returned as GXquery
 * errors, not thrown. They are either converted from GAM errors or built from code 9014, and in
 * both cases the name stays empty.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getrepositoryname : GXProcedure {
      /// <summary>
      /// With no context given, the procedure builds its own context and loads the data stores, and
      /// marks itself as main so that cleanup closes the connections it opened.
      /// </summary>
      public getrepositoryname( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// When a caller's context is passed in, the instance is not main, so cleanup leaves that
      /// shared context's connections open.
      /// </summary>
      public getrepositoryname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_RepositoryId ,
                           out IGxCollection aP1_GXqueryErrors ,
                           out string aP2_RepositoryName )
      {
         this.AV9RepositoryId = aP0_RepositoryId;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV10RepositoryName = "" ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
         aP2_RepositoryName=this.AV10RepositoryName;
      }

      /// <summary>
      /// Runs the same flow as execute but returns the name directly, so it can be used as a
      /// function; errors still come back through the out parameter.
      /// </summary>
      public string executeUdp( int aP0_RepositoryId ,
                                out IGxCollection aP1_GXqueryErrors )
      {
         this.AV9RepositoryId = aP0_RepositoryId;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV10RepositoryName = "" ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
         aP2_RepositoryName=this.AV10RepositoryName;
         return AV10RepositoryName ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread, using a separate instance whose context takes
      /// this one's submit configuration; the out values are read from this instance's fields, not
      /// from the queued one.
      /// </summary>
      public void executeSubmit( int aP0_RepositoryId ,
                                 out IGxCollection aP1_GXqueryErrors ,
                                 out string aP2_RepositoryName )
      {
         getrepositoryname objgetrepositoryname;
         objgetrepositoryname = new getrepositoryname();
         objgetrepositoryname.AV9RepositoryId = aP0_RepositoryId;
         objgetrepositoryname.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetrepositoryname.AV10RepositoryName = "" ;
         objgetrepositoryname.context.SetSubmitInitialConfig(context);
         objgetrepositoryname.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetrepositoryname);
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
         aP2_RepositoryName=this.AV10RepositoryName;
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getrepositoryname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( AV9RepositoryId == 1 )
         {
            AV10RepositoryName = "GAM-Manager" ;
         }
         else
         {
            if ( AV9RepositoryId == 2 )
            {
               AV10RepositoryName = "GXquery" ;
            }
            else
            {
               // For any other id, the current repository id of the session is read first.
               AV13CurrentRepositoryId = new SdtGAMRepository(context).getid();
               // Because && binds tighter than ||, the load runs only when the current id is
               // nonzero and either equals the requested id or is 1. For example, current 1 with
               // requested 7 loads, and current 5 with requested 5 loads, but current 5 with
               // requested 7, or current 0, adds error 9014.
               if ( ! ( ( AV13CurrentRepositoryId == 0 ) || ( AV13CurrentRepositoryId != AV9RepositoryId ) && ! ( AV13CurrentRepositoryId == 1 ) ) )
               {
                  AV8GAMRepository.load(AV9RepositoryId);
                  if ( AV8GAMRepository.success() )
                  {
                     // The loaded name is trimmed before it is returned.
                     AV10RepositoryName = StringUtil.Trim( AV8GAMRepository.gxTpr_Name);
                  }
                  else
                  {
                     // The GAM load errors are converted to GXquery errors, and the collection the
                     // converter returns through the temporary replaces the result's errors.
                     AV11GAMErrors = AV8GAMRepository.geterrors();
                     GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
                     new gamerrorstogxqueryerrors(context ).execute(  AV11GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
                     AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
               }
               else
               {
                  GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
                  new makegxqueryerrors0(context ).execute(  9014, out  GXt_objcol_SdtGXqueryError1) ;
                  AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
               }
            }
         }
         // Every branch reaches cleanup, which ends with exitApplication.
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
         // Fresh objects are created on every run, so a reused instance carries over neither a
         // loaded repository nor old errors.
         AV8GAMRepository = new SdtGAMRepository(context);
         AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private int AV9RepositoryId ;
      /// <summary>
      /// Holds the session's current repository id, and is only read for ids other than 1 and 2.
      /// </summary>
      private int AV13CurrentRepositoryId ;
      private string AV10RepositoryName ;
      private IGxCollection aP1_GXqueryErrors ;
      private string aP2_RepositoryName ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV11GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV12GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMRepository AV8GAMRepository ;
   }

}
