/*
 * Looks up the numeric id of a GAM repository from its GUID. executePrivate fetches the
 * repositories that a default filter returns and compares each one's GUID with the input. It
 * writes the matching id into a field, or, if GAM reports errors, converts them into GXquery error
 * items instead. Each execute variant seeds the GUID, a fresh error collection and a zero id,
 * calls initialize before executePrivate, and copies the fields back out. executeSubmit instead
 * queues the same work on a thread-pool copy that has its own context.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
   public class getrepositoryid : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates and owns a new context and loads its data stores. IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public getrepositoryid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Nested construction shares the caller's context. IsMain false leaves its connections open
      /// in cleanup.
      /// </summary>
      public getrepositoryid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_RepositoryGUID ,
                           out IGxCollection aP1_GXqueryErrors ,
                           out int aP2_RepositoryId )
      {
         this.AV11RepositoryGUID = aP0_RepositoryGUID;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12RepositoryId = 0 ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV10GXqueryErrors;
         aP2_RepositoryId=this.AV12RepositoryId;
      }

      /// <summary>
      /// Same work as execute, but the id is also the return value. 0 means no GUID matched or GAM
      /// returned errors.
      /// </summary>
      public int executeUdp( string aP0_RepositoryGUID ,
                             out IGxCollection aP1_GXqueryErrors )
      {
         this.AV11RepositoryGUID = aP0_RepositoryGUID;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12RepositoryId = 0 ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV10GXqueryErrors;
         aP2_RepositoryId=this.AV12RepositoryId;
         return AV12RepositoryId ;
      }

      public void executeSubmit( string aP0_RepositoryGUID ,
                                 out IGxCollection aP1_GXqueryErrors ,
                                 out int aP2_RepositoryId )
      {
         getrepositoryid objgetrepositoryid;
         objgetrepositoryid = new getrepositoryid();
         objgetrepositoryid.AV11RepositoryGUID = aP0_RepositoryGUID;
         objgetrepositoryid.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetrepositoryid.AV12RepositoryId = 0 ;
         // The new instance has its own context, so the caller's settings are copied into it
         // before the work is queued.
         objgetrepositoryid.context.SetSubmitInitialConfig(context);
         objgetrepositoryid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(Object)objgetrepositoryid);
         // These outputs are read from this instance's fields, not from the queued object, which
         // runs later on a pool thread.
         aP1_GXqueryErrors=this.AV10GXqueryErrors;
         aP2_RepositoryId=this.AV12RepositoryId;
      }

      /// <summary>
      /// Thread-pool entry point. Any exception is logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getrepositoryid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV12RepositoryId = 0 ;
         // The filter comes from initialize with no properties set by this code. GAM errors arrive
         // through the out collection, which decides which branch runs next.
         AV14GAMRepositories = new SdtGAM(context).getallrepositories(AV13GAMRepositoryFilter, out AV8GAMErrors) ;
         if ( AV8GAMErrors.Count == 0 )
         {
            AV17GXV1 = 1 ;
            // The GAM collection is indexed from 1. The loop has no break, so if several
            // repositories share the GUID the last one's id wins. If none match, the id stays 0.
            while ( AV17GXV1 <= AV14GAMRepositories.Count )
            {
               AV9GAMRepository = ((SdtGAMRepository)AV14GAMRepositories.Item(AV17GXV1)) ;
               if ( StringUtil.StrCmp(AV9GAMRepository.gxTpr_Guid, AV11RepositoryGUID) == 0 )
               {
                  AV12RepositoryId = AV9GAMRepository.gxTpr_Id ;
               }
               AV17GXV1 = (int)(AV17GXV1+1) ;
            }
         }
         else
         {
            // The converter returns a new collection through its out argument, and that collection
            // replaces AV10GXqueryErrors. On this path the id stays 0.
            GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors ;
            new gamerrorstogxqueryerrors(context ).execute(  AV8GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1 ;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure owns its context, which is the case for
         // the parameterless constructor.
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
      /// Must run before executePrivate. It creates the empty filter, the collections and the
      /// repository holder that the lookup uses, and it clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV14GAMRepositories = new GxExternalCollection( context, "SdtGAMRepository", "GeneXus.Programs");
         AV13GAMRepositoryFilter = new SdtGAMRepositoryFilter(context);
         AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV9GAMRepository = new SdtGAMRepository(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private int AV12RepositoryId ;
      private int AV17GXV1 ;
      private string AV11RepositoryGUID ;
      private IGxCollection aP1_GXqueryErrors ;
      private int aP2_RepositoryId ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV8GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMRepository ))]
      private IGxCollection AV14GAMRepositories ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV10GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMRepository AV9GAMRepository ;
      private SdtGAMRepositoryFilter AV13GAMRepositoryFilter ;
   }

}
