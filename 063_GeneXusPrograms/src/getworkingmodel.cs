/*
 * Returns the working model of the knowledge base that belongs to a metadata id. It reads the
 * current GXquery context through getgxquerycontext. When that context's current metadata id
 * equals the requested one, the model comes from the current version of the SdtGxContext passed in
 * by the caller. Otherwise getkbformetadata looks up the KB using the context's application path,
 * and the working model of that KB's trunk is returned. Either branch replaces the output object
 * the entry point created.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public class getworkingmodel : GXProcedure
   {
      public getworkingmodel( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      public getworkingmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           SdtGxContext aP1_GxContext ,
                           out SdtGxKBModel aP2_WorkingModel )
      {
         this.AV12MetaId = aP0_MetaId;
         this.GxContext = aP1_GxContext;
         this.AV13WorkingModel = new SdtGxKBModel(context) ;
         initialize();
         executePrivate();
         aP2_WorkingModel=this.AV13WorkingModel;
      }

      public SdtGxKBModel executeUdp( string aP0_MetaId ,
                                      SdtGxContext aP1_GxContext )
      {
         this.AV12MetaId = aP0_MetaId;
         this.GxContext = aP1_GxContext;
         this.AV13WorkingModel = new SdtGxKBModel(context) ;
         initialize();
         executePrivate();
         aP2_WorkingModel=this.AV13WorkingModel;
         return AV13WorkingModel ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool and returns at once; the out value is read
      /// from this instance's own field.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxContext aP1_GxContext ,
                                 out SdtGxKBModel aP2_WorkingModel )
      {
         getworkingmodel objgetworkingmodel;
         objgetworkingmodel = new getworkingmodel();
         objgetworkingmodel.AV12MetaId = aP0_MetaId;
         objgetworkingmodel.GxContext = aP1_GxContext;
         objgetworkingmodel.AV13WorkingModel = new SdtGxKBModel(context) ;
         objgetworkingmodel.context.SetSubmitInitialConfig(context);
         objgetworkingmodel.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgetworkingmodel);
         aP2_WorkingModel=this.AV13WorkingModel;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getworkingmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_SdtGXqueryContext1 = AV10GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV10GXqueryContext = GXt_SdtGXqueryContext1;
         // StrCmp gives 0 only when both ids match, which picks the model already held by the
         // caller's context over a fresh KB lookup.
         if ( StringUtil.StrCmp(AV10GXqueryContext.gxTpr_Currentmetaid, AV12MetaId) == 0 )
         {
            // This reads the SdtGxContext passed in by the caller, not the procedure's own
            // context, so the caller must pass one whose current version holds the model.
            AV13WorkingModel = GxContext.gxTpr_Currentversion.gxTpr_Workingmodel;
         }
         else
         {
            // AV11KB starts as a new KB from initialize and is filled by getkbformetadata, whose
            // application path comes from the GXquery context read above.
            new getkbformetadata(context ).execute( AV10GXqueryContext.gxTpr_Apppath,  AV12MetaId, out  AV11KB, out  AV8Found) ;
            AV13WorkingModel = AV11KB.gxTpr_Trunk.gxTpr_Workingmodel;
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
      /// Creates the context holder, the temporary used for its out argument, and the KB object
      /// before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV11KB = new SdtKB(context);
         context.Gx_err = 0;
      }

      private string AV12MetaId ;
      private bool AV8Found ;
      private SdtGxKBModel aP2_WorkingModel ;
      private SdtGxContext GxContext ;
      private SdtGxKBModel AV13WorkingModel ;
      private SdtKB AV11KB ;
      private SdtGXqueryContext AV10GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
