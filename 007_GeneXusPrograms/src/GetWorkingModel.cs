/*
 * Resolves which knowledge-base model to work on for a given metadata id. It first reads the
 * GXquery context. If that context's current metadata id equals the requested one, it takes the
 * working model of the current version from the supplied GxContext. Otherwise it looks up the
 * knowledge base for that metadata under the application path and takes its trunk's working model.
 * execute returns the model through an out parameter, executeUdp returns it directly, and
 * executeSubmit queues the work on a separate instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Search ;
namespace GeneXus.Programs {
   public class getworkingmodel : GXProcedure
   {
      public getworkingmodel( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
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
         // Placeholder model; executePrivate replaces it with a model reference taken from one of
         // the two sources.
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

      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxContext aP1_GxContext ,
                                 out SdtGxKBModel aP2_WorkingModel )
      {
         getworkingmodel objgetworkingmodel;
         objgetworkingmodel = new getworkingmodel();
         objgetworkingmodel.AV12MetaId = aP0_MetaId;
         // The GxContext argument is stored on the new instance so the background run can read its
         // current version.
         objgetworkingmodel.GxContext = aP1_GxContext;
         objgetworkingmodel.AV13WorkingModel = new SdtGxKBModel(context) ;
         objgetworkingmodel.context.SetSubmitInitialConfig(context);
         objgetworkingmodel.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetworkingmodel);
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
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         GXt_SdtGXqueryContext1 = AV10GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV10GXqueryContext = GXt_SdtGXqueryContext1;
         // StrCmp returns 0 only on an exact match. For example, current id "A" with requested "A"
         // uses the in-memory version, and any other requested id goes to the knowledge-base
         // lookup.
         if ( StringUtil.StrCmp(AV10GXqueryContext.gxTpr_Currentmetaid, AV12MetaId) == 0 )
         {
            AV13WorkingModel = this.GxContext.gxTpr_Currentversion.gxTpr_Workingmodel;
         }
         else
         {
            // The lookup needs the application path from the GXquery context together with the
            // metadata id. A found flag comes back alongside the knowledge base.
            new getkbformetadata(context ).execute(  AV10GXqueryContext.gxTpr_Apppath,  AV12MetaId, out  AV11KB, out  AV8Found) ;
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

      public override void initialize( )
      {
         // Both context objects and the knowledge base are created up front, so they are non-null
         // before executePrivate assigns into them.
         AV10GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV11KB = new SdtKB(context);
         context.Gx_err = 0;
      }

      private SdtGxContext GxContext ;
      private SdtGXqueryContext AV10GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtKB AV11KB ;
      private string AV12MetaId ;
      private bool AV8Found ;
      private SdtGxKBModel AV13WorkingModel ;
      private SdtGxKBModel aP2_WorkingModel ;
   }

}
