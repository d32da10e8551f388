/*
 * Turns each restriction in the given collection into a filter-structure string and stores it on a
 * fresh filter item obtained from the query object's filter group. execute and executeUdp run this
 * in place, and executeSubmit runs it on a new instance through the thread pool. Each entry point
 * stores the arguments, then calls initialize, then executePrivate. executePrivate first fetches a
 * context and a design model for the meta id, then walks the collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class loadallrestrictions : GXProcedure
	{
		/// <summary>
		/// One-based position of the restriction being converted in the loop of executePrivate.
		/// </summary>
		int AV31GXV1 ;
		string AV25MetaId ;
		string AV24FilterStructure ;
		private string GXt_char2 ;
		private SdtGxQueryObject aP2_GxQueryObject ;
		[ObjectCollection(ItemType=typeof( SdtGeneralRestriction ))]
		private IGxCollection AV16Restrictions ;
		private SdtGxKBModel AV14DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxContext GxContext ;
		private SdtGxQueryFilterStructureItem GxQueryFilterStructureItem ;
		private SdtGxQueryObject GxQueryObject ;
		private SdtGeneralRestriction AV15Restriction ;

		public loadallrestrictions( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// A procedure built with no context owns the context it made here, so cleanup closes
			// that context's connections.
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public loadallrestrictions( IGxContext context )
		{
			this.context = context;
			// A shared caller context is left open by cleanup because IsMain is false.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 IGxCollection aP1_Restrictions ,
							 ref SdtGxQueryObject aP2_GxQueryObject )
		{
			this.AV25MetaId = aP0_MetaId;
			this.AV16Restrictions = aP1_Restrictions;
			this.GxQueryObject = aP2_GxQueryObject;
			initialize();
			executePrivate();
			aP2_GxQueryObject=this.GxQueryObject;
		}

		public SdtGxQueryObject executeUdp( string aP0_MetaId ,
											IGxCollection aP1_Restrictions )
		{
			this.AV25MetaId = aP0_MetaId;
			this.AV16Restrictions = aP1_Restrictions;
			this.GxQueryObject = aP2_GxQueryObject;
			initialize();
			executePrivate();
			aP2_GxQueryObject=this.GxQueryObject;
			return GxQueryObject ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   IGxCollection aP1_Restrictions ,
								   ref SdtGxQueryObject aP2_GxQueryObject )
		{
			loadallrestrictions objloadallrestrictions;
			objloadallrestrictions = new loadallrestrictions();
			objloadallrestrictions.AV25MetaId = aP0_MetaId;
			objloadallrestrictions.AV16Restrictions = aP1_Restrictions;
			objloadallrestrictions.GxQueryObject = aP2_GxQueryObject;
			// The new instance has its own fresh context, so it takes its configuration from the
			// caller's context before being queued.
			objloadallrestrictions.context.SetSubmitInitialConfig(context);
			objloadallrestrictions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objloadallrestrictions);
			aP2_GxQueryObject=this.GxQueryObject;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((loadallrestrictions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// On the pool thread the failure is written to the event log before it is
				// rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			new getgxcontext(context ).execute( out  GxContext) ;
			GXt_SdtGxKBModel1 = AV14DesignModel;
			// The same design model is used for every restriction, so it is fetched once before
			// the loop.
			new getdesignmodel(context ).execute( AV25MetaId, GxContext, out  GXt_SdtGxKBModel1) ;
			AV14DesignModel = GXt_SdtGxKBModel1;
			AV31GXV1 = 1;
			// Items are one-based, so a Count of 3 visits Item(1), Item(2) and Item(3). An empty
			// collection skips the loop and changes no filters.
			while ( AV31GXV1 <= AV16Restrictions.Count )
			{
				AV15Restriction = ((SdtGeneralRestriction)AV16Restrictions.Item(AV31GXV1));
				// Each restriction gets its own filter item, which receives that restriction's
				// structure string below.
				GxQueryFilterStructureItem = GxQueryObject.gxTpr_Structure.gxTpr_Filter.gxTpr_Filtergroup.newqueryfilter();
				GXt_char2 = AV24FilterStructure;
				new restrictiontofilterstructure(context ).execute( AV14DesignModel, AV15Restriction, out  GXt_char2) ;
				AV24FilterStructure = GXt_char2;
				GxQueryFilterStructureItem.gxTpr_Filter.gxTpr_Structure = AV24FilterStructure;
				AV31GXV1 = (int)(AV31GXV1+1);
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			GxContext = new SdtGxContext( context);
			AV14DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			AV15Restriction = new SdtGeneralRestriction(context);
			GxQueryFilterStructureItem = new SdtGxQueryFilterStructureItem(context);
			AV24FilterStructure = "";
			GXt_char2 = "";
			// Clears the context error code before each run.
			context.Gx_err = 0;
		}

	}

}
