/*
 * Looks up a repository's name from its id and reports failures as GXquery errors. Ids 1 and 2 map
 * to fixed names without any GAM call. For any other id, the code reads the current repository id
 * from GAM. It loads the requested repository only when the current id is set and is either the
 * same id or 1. A failed load adds the converted GAM errors to the returned collection, and a
 * refused lookup adds error 9014; in both cases the name stays empty.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getrepositoryname : GXProcedure {
      public getrepositoryname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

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
         // The name starts empty, so callers get an empty name whenever an error is reported.
         this.AV9RepositoryId = aP0_RepositoryId;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV10RepositoryName = "" ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
         aP2_RepositoryName=this.AV10RepositoryName;
      }

      /// <summary>
      /// Returns the name and passes the errors back through the out parameter.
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
      /// Queues a fresh instance and returns at once. Both out values are this instance's fields,
      /// not the results of the queued run.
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
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objgetrepositoryname);
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
         aP2_RepositoryName=this.AV10RepositoryName;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getrepositoryname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The int id is compared with the decimal value 1 parsed from text. Ids 1 and 2 are
         // answered without calling GAM.
         if ( Convert.ToDecimal(AV9RepositoryId) == NumberUtil.Val( "1", "."))
         {
            AV10RepositoryName = "GAM-Manager" ;
         }
         else if ( Convert.ToDecimal(AV9RepositoryId) == NumberUtil.Val( "2", "."))
         {
            AV10RepositoryName = "GXquery" ;
         }
         else
         {
            // A separate new SdtGAMRepository is used only to ask for the current repository id.
            // AV8GAMRepository is kept for the load below.
            AV13CurrentRepositoryId = ((SdtGAMRepository)(new SdtGAMRepository(context))).getid() ;
            // The negated test lets the load go ahead only when the current id is non-zero and
            // either equals the requested id or is 1. Example: for requested id 5, a current id of
            // 5 or 1 loads the repository, while a current id of 3 or 0 leads to error 9014.
            if ( ! ( ( AV13CurrentRepositoryId == 0 ) || ( ( AV13CurrentRepositoryId != AV9RepositoryId ) && ( Convert.ToDecimal(AV13CurrentRepositoryId) != NumberUtil.Val( "1", ".") ) ) ) )
            {
               AV8GAMRepository.load( AV9RepositoryId);
               if ( AV8GAMRepository.success() )
               {
                  // Trim removes the blanks around the stored name.
                  AV10RepositoryName = StringUtil.Trim( AV8GAMRepository.gxTpr_Name) ;
               }
               else
               {
                  // On a failed load, the GAM errors are converted into GXquery errors through the
                  // out temporary, which starts as the current collection and then replaces it.
                  AV11GAMErrors = AV8GAMRepository.geterrors();
                  GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
                  new gamerrorstogxqueryerrors(context ).execute( AV11GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
                  AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
               }
            }
            else
            {
               GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
               // makegxqueryerrors0 gets code 9014, and its result replaces the collection, while
               // the name stays empty.
               new makegxqueryerrors0(context ).execute( 9014, out  GXt_objcol_SdtGXqueryError1) ;
               AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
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

      /// <summary>
      /// Creates a new repository object and an empty GAM error list on every run, so a reused
      /// instance does not keep the results of a previous load.
      /// </summary>
      public override void initialize( )
      {
         AV8GAMRepository = new SdtGAMRepository(context);
         AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private int AV9RepositoryId ;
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
