/*
 * Returns the design model for a metadata id. It first reads the current query context through
 * getgxquerycontext. If that context's current metadata id equals the requested one, it reuses the
 * model already held by the GxContext the caller passed in. Otherwise it loads the knowledge base
 * for the id under the context's application path, through getkbformetadata, and takes the design
 * model from that knowledge base's trunk. Each entry point sets the input fields and calls
 * initialize before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class getdesignmodel : GXProcedure
	{
		/// <summary>
		/// The standalone constructor builds its own context and loads the data stores. IsMain set
		/// to true makes cleanup close that context's connections.
		/// </summary>
		public getdesignmodel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// The nested-call constructor shares the caller's context. IsMain stays false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public getdesignmodel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The empty model created here is replaced by executePrivate in either branch.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 SdtGxContext aP1_GxContext ,
							 out SdtGxKBModel aP2_DesignModel )
		{
			this.AV9MetaId = aP0_MetaId;
			this.GxContext = aP1_GxContext;
			this.AV10DesignModel = new SdtGxKBModel(context) ;
			initialize();
			executePrivate();
			aP2_DesignModel=this.AV10DesignModel;
		}

		public SdtGxKBModel executeUdp( string aP0_MetaId ,
										SdtGxContext aP1_GxContext )
		{
			this.AV9MetaId = aP0_MetaId;
			this.GxContext = aP1_GxContext;
			this.AV10DesignModel = new SdtGxKBModel(context) ;
			initialize();
			executePrivate();
			aP2_DesignModel=this.AV10DesignModel;
			return AV10DesignModel ;
		}

		/// <summary>
		/// A separate instance with a copied submit configuration does the work on the thread pool.
		/// The out value is read from this instance right away, without waiting for the queued
		/// work.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   SdtGxContext aP1_GxContext ,
								   out SdtGxKBModel aP2_DesignModel )
		{
			getdesignmodel objgetdesignmodel;
			objgetdesignmodel = new getdesignmodel();
			objgetdesignmodel.AV9MetaId = aP0_MetaId;
			objgetdesignmodel.GxContext = aP1_GxContext;
			objgetdesignmodel.AV10DesignModel = new SdtGxKBModel(context) ;
			objgetdesignmodel.context.SetSubmitInitialConfig(context);
			objgetdesignmodel.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetdesignmodel);
			aP2_DesignModel=this.AV10DesignModel;
		}

		/// <summary>
		/// The failure is written to the event log and then rethrown on the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getdesignmodel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGXqueryContext1 = AV8GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV8GXqueryContext = GXt_SdtGXqueryContext1;
			// When the ids match, the model the caller already holds is returned and no knowledge
			// base is read.
			if ( StringUtil.StrCmp(AV8GXqueryContext.gxTpr_Currentmetaid, AV9MetaId) == 0 )
			{
				AV10DesignModel = GxContext.gxTpr_Model;
			}
			else
			{
				new getkbformetadata(context ).execute(  AV8GXqueryContext.gxTpr_Apppath,  AV9MetaId, out  AV13KB, out  AV12Found) ;
				// The model is taken from the trunk of the knowledge base that getkbformetadata
				// returns in AV13KB.
				AV10DesignModel = AV13KB.gxTpr_Trunk.gxTpr_Designmodel;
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
		/// This must run before executePrivate, because it allocates the context and knowledge-base
		/// holders that the later calls fill.
		/// </summary>
		public override void initialize( )
		{
			AV8GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			AV13KB = new SdtKB(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private String AV9MetaId ;
		private bool AV12Found ;
		private SdtGxKBModel aP2_DesignModel ;
		private SdtGXqueryContext AV8GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtGxKBModel AV10DesignModel ;
		private SdtGxContext GxContext ;
		private SdtKB AV13KB ;
	}

}
