/*
 * Returns the working model for a metadata id. It reads the current GXquery context through
 * getgxquerycontext. When that context's current metadata id equals the requested one, the model
 * comes from the current version already held in the supplied GxContext. Otherwise it looks up the
 * knowledge base with getkbformetadata, using the application path and metadata id, and uses that
 * knowledge base's trunk working model. The same three entry points as the sibling procedures
 * apply.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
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
			// The output starts as a new empty model, but both branches of executePrivate replace
			// it with a model taken from another object.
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
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objgetworkingmodel);
			aP2_WorkingModel=this.AV13WorkingModel;
		}

		private void executePrivateCatch( Object stateInfo )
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
			GXt_SdtGXqueryContext1 = AV10GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV10GXqueryContext = GXt_SdtGXqueryContext1;
			// For this branch the supplied GxContext must already have a current version, because
			// its working model is read directly.
			if ( StringUtil.StrCmp(AV10GXqueryContext.gxTpr_Currentmetaid, AV12MetaId) == 0 )
			{
				AV13WorkingModel = GxContext.gxTpr_Currentversion.gxTpr_Workingmodel;
			}
			else
			{
				// Any other metadata id resolves its knowledge base through the application path
				// of the current query context, and the trunk's working model is used.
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
			// GXt_SdtGXqueryContext1 receives the out value of getgxquerycontext before it is
			// copied into AV10GXqueryContext.
			AV10GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			AV11KB = new SdtKB(context);
			context.Gx_err = 0;
		}

		private String AV12MetaId ;
		private bool AV8Found ;
		private SdtGxKBModel aP2_WorkingModel ;
		private SdtGxContext GxContext ;
		private SdtGxKBModel AV13WorkingModel ;
		private SdtKB AV11KB ;
		private SdtGXqueryContext AV10GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
	}

}
