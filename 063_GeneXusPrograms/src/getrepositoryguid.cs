/*
 * Looks up a GAM repository by its numeric id and returns the repository GUID with surrounding
 * spaces trimmed. When the load fails, the GAM error list is converted into GXquery errors and the
 * GUID stays empty. execute returns both results through out parameters, executeUdp also returns
 * the GUID as its value, and executeSubmit queues a separate instance on the thread pool. The GUID
 * and error collection are reset by the entry point before executePrivate runs.
 */
using GeneXus;
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.XML;
using Jalnora.GXquery.SD;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   /// <summary>
   /// Holds the repository id, the GAM repository object and both error collections in fields for
   /// the length of one call.
   /// </summary>
   public class getrepositoryguid : GXProcedure
   {
      public getrepositoryguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getrepositoryguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the GUID to empty and creates a fresh error collection before running. After the
      /// call, exactly one of the two carries a result, depending on whether the repository loaded.
      /// </summary>
      public void execute( int aP0_RepositoryId ,
                           out IGxCollection aP1_GXqueryErrors ,
                           out string aP2_RepositoryGUID )
      {
         this.AV11RepositoryId = aP0_RepositoryId;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12RepositoryGUID = "" ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV10GXqueryErrors;
         aP2_RepositoryGUID=this.AV12RepositoryGUID;
      }

      /// <summary>
      /// Same as execute but returns the GUID directly, with the errors still available through the
      /// out parameter.
      /// </summary>
      public string executeUdp( int aP0_RepositoryId ,
                                out IGxCollection aP1_GXqueryErrors )
      {
         this.AV11RepositoryId = aP0_RepositoryId;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12RepositoryGUID = "" ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV10GXqueryErrors;
         aP2_RepositoryGUID=this.AV12RepositoryGUID;
         return AV12RepositoryGUID ;
      }

      /// <summary>
      /// Fills a new instance and queues it on a thread-pool worker. Its lookup result is produced
      /// on that worker after this method returns.
      /// </summary>
      public void executeSubmit( int aP0_RepositoryId ,
                                 out IGxCollection aP1_GXqueryErrors ,
                                 out string aP2_RepositoryGUID )
      {
         getrepositoryguid objgetrepositoryguid;
         objgetrepositoryguid = new getrepositoryguid();
         objgetrepositoryguid.AV11RepositoryId = aP0_RepositoryId;
         objgetrepositoryguid.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetrepositoryguid.AV12RepositoryGUID = "" ;
         objgetrepositoryguid.context.SetSubmitInitialConfig(context);
         objgetrepositoryguid.initialize();
         ThreadPool.QueueUserWorkItem(executePrivateCatch, objgetrepositoryguid);
         aP1_GXqueryErrors=this.AV10GXqueryErrors;
         aP2_RepositoryGUID=this.AV12RepositoryGUID;
      }

      /// <summary>
      /// Thread-pool callback that writes any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getrepositoryguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e ) ;
            throw e ;
         }
      }

      /// <summary>
      /// Loads the repository, then branches on success(): on success only the GUID is set,
      /// otherwise only the error collection is filled.
      /// </summary>
      void executePrivate( )
      {
         AV9GAMRepository.load( AV11RepositoryId);
         if ( AV9GAMRepository.success() )
         {
            // Trimmed here, and makeexportproperties trims the GUID again before storing it.
            AV12RepositoryGUID = StringUtil.Trim( AV9GAMRepository.gxTpr_Guid);
         }
         else
         {
            // The GAM errors are converted into GXquery errors through the temporary. The GUID
            // keeps the empty value the entry point assigned.
            AV8GAMErrors = AV9GAMRepository.geterrors();
            GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute( AV8GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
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
      /// Creates a new repository object and empty error collections for each run, so nothing
      /// loaded in an earlier call carries over.
      /// </summary>
      public override void initialize( )
      {
         AV9GAMRepository = new SdtGAMRepository(context);
         AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private int AV11RepositoryId ;
      private string AV12RepositoryGUID ;
      private IGxCollection aP1_GXqueryErrors ;
      private string aP2_RepositoryGUID ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV8GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV10GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMRepository AV9GAMRepository ;
   }

}
