/*
 * Finds the working model of the knowledge base that a metadata id refers to. It first reads the
 * current GXquery context through getgxquerycontext. If that context's current metadata id equals
 * the requested one, the model is taken from the current version of the caller's SdtGxContext.
 * Otherwise getkbformetadata loads the knowledge base from the context's application path, and the
 * working model of its trunk is used. execute and executeUdp start from a new empty SdtGxKBModel,
 * which either branch replaces. executeSubmit does the same on a separate instance on a
 * thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getworkingmodel : GXProcedure {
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
         // This empty model is the starting value; both branches of executePrivate overwrite it.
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
         objgetworkingmodel.GxContext = aP1_GxContext;
         objgetworkingmodel.AV13WorkingModel = new SdtGxKBModel(context) ;
         objgetworkingmodel.context.SetSubmitInitialConfig(context);
         objgetworkingmodel.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objgetworkingmodel);
         // The out value is this instance's field. The queued instance resolves its own model on
         // the pool thread.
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
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw (e);
         }
      }

      private void executePrivate( )
      {
         GXt_SdtGXqueryContext1 = AV10GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV10GXqueryContext = GXt_SdtGXqueryContext1;
         // Example: when the current metadata id is "A", a request for "A" reads the caller's
         // context, while a request for "B" loads that knowledge base by its metadata id.
         if ( StringUtil.StrCmp(AV10GXqueryContext.gxTpr_Currentmetaid, AV12MetaId) == 0 )
         {
            // This branch reads only the supplied SdtGxContext, so callers must pass one whose
            // current version is set whenever the ids can match.
            AV13WorkingModel = GxContext.gxTpr_Currentversion.gxTpr_Workingmodel;
         }
         else
         {
            // The knowledge base and a found flag come back as out arguments; the working model is
            // then taken from the trunk of the returned KB.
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

      public override void initialize( )
      {
         // initialize creates empty context and KB objects, so the fields hold non-null values
         // before the out calls replace them.
         AV10GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV11KB = new SdtKB(context);
         context.Gx_err = 0;
      }

      private bool AV8Found ;
      private string AV12MetaId ;
      private SdtGxKBModel aP2_WorkingModel ;
      private SdtGxContext GxContext ;
      private SdtGxKBModel AV13WorkingModel ;
      private SdtKB AV11KB ;
      private SdtGXqueryContext AV10GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
