/*
 * Has the signature of a video-analysis wrapper taking a video id and a provider, but its
 * ExecutePrivate only runs cleanup. The caller gets back Messages unchanged, together with a
 * freshly created OutputAnalysis object that nothing fills in.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.video {
	public class analyze : GXProcedure
	{
		/// <summary>
		/// Standalone construction owns a new context and loads data stores, so cleanup closes its
		/// connections.
		/// </summary>
		public analyze( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain false keeps cleanup from closing those
		/// connections.
		/// </summary>
		public analyze( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		/// <summary>
		/// Copies the inputs to fields, runs initialize and ExecutePrivate, then copies Messages
		/// and OutputAnalysis back out.
		/// </summary>
		public void execute( string aP0_videoId ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
		{
			this.AV11videoId = aP0_videoId;
			this.AV10provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_OutputAnalysis=this.AV9OutputAnalysis;
		}

		/// <summary>
		/// Returns the OutputAnalysis field that execute also writes to its out parameter.
		/// </summary>
		public GeneXus.AI.dravador.video.SdtOutputAnalysis executeUdp( string aP0_videoId ,
																		GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
																		ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_videoId, aP1_provider, ref aP2_Messages, out aP3_OutputAnalysis);
			return AV9OutputAnalysis ;
		}

		/// <summary>
		/// Goes through SubmitImpl without initialize and returns the fields' values once it
		/// finishes.
		/// </summary>
		public void executeSubmit( string aP0_videoId ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
		{
			this.AV11videoId = aP0_videoId;
			this.AV10provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_OutputAnalysis=this.AV9OutputAnalysis;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, and then
		/// calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Replaces the object that execute created, so the caller receives this instance.
			AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
		}

		private string AV11videoId ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.AI.dravador.video.SdtOutputAnalysis AV9OutputAnalysis ;
		private GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis ;
	}

}
