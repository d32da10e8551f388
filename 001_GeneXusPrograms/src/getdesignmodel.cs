/*
 * Returns the design model for a metadata id. It first reads the current GXquery context. If that
 * context's current meta id equals the requested one, it returns the model already held by the
 * supplied GxContext. Otherwise it loads the knowledge base for that id under the context's
 * application path and returns the design model of that KB's trunk. Every entry point stores its
 * inputs in fields, calls initialize to allocate working objects, and then runs executePrivate,
 * which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getdesignmodel : GXProcedure
	{
		public getdesignmodel( )
		{
			// Standalone use: the instance owns a new context, loads its data stores and marks
			// itself as main, so cleanup closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getdesignmodel(IGxContext context )
		{
			// Nested use: the caller's context is shared, so IsMain is false and cleanup leaves
			// the caller's connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 SdtGxContext aP1_GxContext ,
							 out SdtGxKBModel aP2_DesignModel )
		{
			this.AV9MetaId = aP0_MetaId;
			this.GxContext = aP1_GxContext;
			// The output starts as an empty model, and executePrivate replaces it with whichever
			// model it resolves.
			this.AV10DesignModel = new SdtGxKBModel(context) ;
			// initialize must run before executePrivate because it allocates the query context and
			// KB objects that executePrivate reads and fills, and it resets context.Gx_err to 0.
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

		public void executeSubmit( string aP0_MetaId ,
								   SdtGxContext aP1_GxContext ,
								   out SdtGxKBModel aP2_DesignModel )
		{
			// The procedure runs on a thread-pool thread, using a separate instance built with the
			// standalone constructor. The out value is read from this instance straight after
			// queuing, so it does not wait for the background result.
			getdesignmodel objgetdesignmodel;
			objgetdesignmodel = new getdesignmodel();
			objgetdesignmodel.AV9MetaId = aP0_MetaId;
			objgetdesignmodel.GxContext = aP1_GxContext;
			objgetdesignmodel.AV10DesignModel = new SdtGxKBModel(context) ;
			objgetdesignmodel.context.SetSubmitInitialConfig(context);
			objgetdesignmodel.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetdesignmodel);
			aP2_DesignModel=this.AV10DesignModel;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getdesignmodel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under the program key and then
				// rethrown on the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			GXt_SdtGXqueryContext1 = AV8GXqueryContext;
			new GeneXus.Programs.getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV8GXqueryContext = GXt_SdtGXqueryContext1;
			// StrCmp returns 0 for equal strings. For example, a current meta id "A" with a
			// requested "A" reuses the in-memory model and skips the KB lookup.
			if ( StringUtil.StrCmp(AV8GXqueryContext.gxTpr_Currentmetaid, AV9MetaId) == 0 )
			{
				AV10DesignModel = GxContext.gxTpr_Model;
			}
			else
			{
				// The KB is looked up by the context's application path and the requested meta id,
				// and the model is then taken from its trunk.
				new GeneXus.Programs.getkbformetadata(context ).execute(  AV8GXqueryContext.gxTpr_Apppath,  AV9MetaId, out  AV13KB, out  AV12Found) ;
				AV10DesignModel = AV13KB.gxTpr_Trunk.gxTpr_Designmodel;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only a main instance closes connections, because a nested one borrows its caller's
			// context.
			if (IsMain)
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
			AV8GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			AV13KB = new SdtKB(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9MetaId ;
		private bool AV12Found ;
		private SdtGxKBModel aP2_DesignModel ;
		private SdtGXqueryContext AV8GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtGxKBModel AV10DesignModel ;
		private SdtGxContext GxContext ;
		private SdtKB AV13KB;
	}

}
