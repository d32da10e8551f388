/*
 * Routes a video analysis request to one provider-specific analyze wrapper, chosen by the
 * provider's Type string, and returns that wrapper's messages and analysis. Callers pass a video
 * id and a provider through execute, executeUdp or executeSubmit. Those inputs are stored in
 * fields that ExecutePrivate reads, and its results are copied back into the out parameters
 * afterwards. Each branch passes the shared context and the message collection by reference, so
 * the wrapper fills the same collection this procedure returns. cleanup closes connections only
 * when the instance owns its context.
 */
using GeneXus.AI.dravador.configuration;
using GeneXus.AI.dravador.zcommon.http.sd;
using GeneXus.AI.dravador.zprovider.aws.wrap.video;
using GeneXus.AI.dravador.zprovider.bdu.wrap.video;
using GeneXus.AI.dravador.zprovider.gcs.wrap.video;
using GeneXus.AI.dravador.zprovider.ibm.wrap.video;
using GeneXus.AI.dravador.zprovider.branelor.wrap.video;
using GeneXus.AI.dravador.zprovider.mlk.wrap.video;
using GeneXus.AI.dravador.zprovider.sap.wrap.video;
using GeneXus.AI.dravador.zprovider.tcn.wrap.video;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.video.inference.cloud
{
	public class analyze : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public analyze( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup keeps the
		/// caller's connections open.
		/// </summary>
		public analyze( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_videoId ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out SdtOutputAnalysis aP3_OutputAnalysis )
		{
			this.AV11videoId = aP0_videoId;
			this.AV10provider = aP1_provider;
			// The messages and output are built here, built again in initialize, and
			// ExecutePrivate replaces the messages once more. As a result, the returned collection
			// holds only messages from this run.
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV9OutputAnalysis = new SdtOutputAnalysis(context);
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_OutputAnalysis=this.AV9OutputAnalysis;
		}

		/// <summary>
		/// Runs execute and returns the analysis from AV9OutputAnalysis, the same object that
		/// execute also copied into the aP3_OutputAnalysis field.
		/// </summary>
		public SdtOutputAnalysis executeUdp( string aP0_videoId ,
											 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
											 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_videoId, aP1_provider, out aP2_Messages, out aP3_OutputAnalysis);
			return AV9OutputAnalysis ;
		}

		/// <summary>
		/// Takes the same inputs and gives the same outputs as execute, but hands the run to the
		/// base class's SubmitImpl instead of calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( string aP0_videoId ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out SdtOutputAnalysis aP3_OutputAnalysis )
		{
			this.AV11videoId = aP0_videoId;
			this.AV10provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV9OutputAnalysis = new SdtOutputAnalysis(context);
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_OutputAnalysis=this.AV9OutputAnalysis;
		}

		protected override void ExecutePrivate( )
		{
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Only the exact type codes below are handled. Any other Type leaves the messages
			// empty and the analysis as the blank object built in initialize, and control just
			// reaches the final cleanup.
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "ALI") == 0 )
			{
				// The current analysis is staged in the temporary, the wrapper assigns its result
				// through the out argument, and that result is copied back as the output.
				GXt_SdtOutputAnalysis1 = AV9OutputAnalysis;
				new GeneXus.AI.dravador.zprovider.ali.wrap.video.analyze(context ).execute(  AV11videoId,  AV10provider, ref  AV8Messages, out  GXt_SdtOutputAnalysis1) ;
				AV9OutputAnalysis = GXt_SdtOutputAnalysis1;
				// Branches that return early call cleanup first, because the final cleanup at the
				// end of the method is skipped.
				cleanup();
				return  ;
			}
			else if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_SdtOutputAnalysis1 = AV9OutputAnalysis;
				new GeneXus.AI.dravador.zprovider.aws.wrap.video.analyze(context ).execute(  AV11videoId,  AV10provider, ref  AV8Messages, out  GXt_SdtOutputAnalysis1) ;
				AV9OutputAnalysis = GXt_SdtOutputAnalysis1;
				cleanup();
				return  ;
			}
			else if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_SdtOutputAnalysis1 = AV9OutputAnalysis;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.video.analyze(context ).execute(  AV11videoId,  AV10provider, ref  AV8Messages, out  GXt_SdtOutputAnalysis1) ;
				AV9OutputAnalysis = GXt_SdtOutputAnalysis1;
				cleanup();
				return  ;
			}
			else if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_SdtOutputAnalysis1 = AV9OutputAnalysis;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.video.analyze(context ).execute(  AV11videoId,  AV10provider, ref  AV8Messages, out  GXt_SdtOutputAnalysis1) ;
				AV9OutputAnalysis = GXt_SdtOutputAnalysis1;
				cleanup();
				return  ;
			}
			else if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "IBM") == 0 )
			{
				// The IBM, SAP and TCN branches do not return here; they fall through to the
				// single cleanup at the end, which has the same effect.
				GXt_SdtOutputAnalysis1 = AV9OutputAnalysis;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.video.analyze(context ).execute(  AV11videoId,  AV10provider, ref  AV8Messages, out  GXt_SdtOutputAnalysis1) ;
				AV9OutputAnalysis = GXt_SdtOutputAnalysis1;
			}
			else if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_SdtOutputAnalysis1 = AV9OutputAnalysis;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.video.analyze(context ).execute(  AV11videoId,  AV10provider, ref  AV8Messages, out  GXt_SdtOutputAnalysis1) ;
				AV9OutputAnalysis = GXt_SdtOutputAnalysis1;
				cleanup();
				return  ;
			}
			else if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_SdtOutputAnalysis1 = AV9OutputAnalysis;
				new GeneXus.AI.dravador.zprovider.sap.wrap.video.analyze(context ).execute(  AV11videoId,  AV10provider, ref  AV8Messages, out  GXt_SdtOutputAnalysis1) ;
				AV9OutputAnalysis = GXt_SdtOutputAnalysis1;
			}
			else if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_SdtOutputAnalysis1 = AV9OutputAnalysis;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.video.analyze(context ).execute(  AV11videoId,  AV10provider, ref  AV8Messages, out  GXt_SdtOutputAnalysis1) ;
				AV9OutputAnalysis = GXt_SdtOutputAnalysis1;
			}
			// Reached by the branches without an early return and by any Type that matched no
			// branch.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run (IsMain), then calls
		/// ExitApp; ExecutePrivate calls it on every path.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors() ;
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the state fields to fresh empty objects before ExecutePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV9OutputAnalysis = new SdtOutputAnalysis(context);
			GXt_SdtOutputAnalysis1 = new SdtOutputAnalysis(context);
		}

		private string AV11videoId ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private SdtOutputAnalysis AV9OutputAnalysis ;
		/// <summary>
		/// Temporary that receives each wrapper's out result before it is copied into
		/// AV9OutputAnalysis.
		/// </summary>
		private SdtOutputAnalysis GXt_SdtOutputAnalysis1 ;
		/// <summary>
		/// These fields only serve as the out targets when executeUdp calls execute.
		/// </summary>
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtOutputAnalysis aP3_OutputAnalysis ;
	}

}
