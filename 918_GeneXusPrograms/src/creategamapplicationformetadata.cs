/*
 * Sets up an application for one metadata entry. It looks up the metadata by its id, then passes
 * that entry's Id and Name to the application-creation program. The remaining arguments are fixed
 * as empty strings and false. The creation program fills the error collection, which is returned
 * to the caller through the out parameter or by executeUdp. executeSubmit performs the same steps
 * on a thread-pool worker.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class creategamapplicationformetadata : GXProcedure
   {
      public creategamapplicationformetadata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public creategamapplicationformetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         // The id is kept in a field because executePrivate takes no parameters.
         this.AV12MetaId = aP0_MetaId;
         // A new empty error collection is made for each call. An empty result therefore means the
         // creation step reported no errors.
         this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV14GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_MetaId )
      {
         this.AV12MetaId = aP0_MetaId;
         this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV14GXqueryErrors;
         return AV14GXqueryErrors ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 out IGxCollection aP1_GXqueryErrors )
      {
         creategamapplicationformetadata objcreategamapplicationformetadata;
         objcreategamapplicationformetadata = new creategamapplicationformetadata();
         objcreategamapplicationformetadata.AV12MetaId = aP0_MetaId;
         // The worker instance collects errors into its own collection. The out value below comes
         // from this instance's field.
         objcreategamapplicationformetadata.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objcreategamapplicationformetadata.context.SetSubmitInitialConfig(context);
         objcreategamapplicationformetadata.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objcreategamapplicationformetadata);
         aP1_GXqueryErrors=this.AV14GXqueryErrors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creategamapplicationformetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is written to the event log under a fixed source name
            // and then rethrown.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The temporary exists because an out argument needs a variable. The loaded metadata is
         // copied back into AV13Metadata afterwards.
         GXt_SdtGXqueryMetadata1 = AV13Metadata;
         new GeneXus.Programs.getmetadata(context ).execute(  AV12MetaId, out  GXt_SdtGXqueryMetadata1) ;
         AV13Metadata = GXt_SdtGXqueryMetadata1;
         GXt_objcol_SdtGXqueryError2 = AV14GXqueryErrors;
         // Only the metadata's Id and Name are passed. The other text arguments are empty and the
         // flag is false. Errors come back through the out collection.
         new GeneXus.Programs.creategamapplication(context ).execute(  AV13Metadata.gxTpr_Id,  AV13Metadata.gxTpr_Name,  "",  "",  "",  "",  false,  "",  "", out  GXt_objcol_SdtGXqueryError2) ;
         // This replaces the collection created in execute with the one returned by the creation
         // program.
         AV14GXqueryErrors = GXt_objcol_SdtGXqueryError2;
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
         // The metadata objects are created before the call, so they are never null even if the
         // lookup returns early.
         AV13Metadata = new SdtGXqueryMetadata(context);
         GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV12MetaId ;
      private IGxCollection aP1_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      private SdtGXqueryMetadata AV13Metadata ;
      private SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV14GXqueryErrors ;
   }

}
