/*
 * Has the signature of a video-processing wrapper that takes a video, a locale, a callback object
 * and a provider and returns a video id. Its ExecutePrivate only runs cleanup, so the id comes
 * back as an empty string and Messages is returned as passed.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.video {
	public class process : GXProcedure
	{
		/// <summary>
		/// Standalone construction owns a new context and loads data stores, so cleanup closes its
		/// connections.
		/// </summary>
		public process( )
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
		public process( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		/// <summary>
		/// Copies the inputs to fields, runs initialize and ExecutePrivate, then copies Messages
		/// and the video id back out.
		/// </summary>
		public void execute( string aP0_video ,
							 string aP1_locale ,
							 string aP2_callbackObject ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_videoId )
		{
			this.AV12video = aP0_video;
			this.AV9locale = aP1_locale;
			this.AV8callbackObject = aP2_callbackObject;
			this.AV11provider = aP3_provider;
			this.AV10Messages = aP4_Messages;
			this.AV13videoId = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV10Messages;
			aP5_videoId=this.AV13videoId;
		}

		/// <summary>
		/// Returns the videoId field that execute also writes to its out parameter.
		/// </summary>
		public string executeUdp( string aP0_video ,
								  string aP1_locale ,
								  string aP2_callbackObject ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_Messages, out aP5_videoId);
			return AV13videoId ;
		}

		/// <summary>
		/// Goes through SubmitImpl without initialize and copies the fields back once it returns.
		/// </summary>
		public void executeSubmit( string aP0_video ,
								   string aP1_locale ,
								   string aP2_callbackObject ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_videoId )
		{
			this.AV12video = aP0_video;
			this.AV9locale = aP1_locale;
			this.AV8callbackObject = aP2_callbackObject;
			this.AV11provider = aP3_provider;
			this.AV10Messages = aP4_Messages;
			this.AV13videoId = "" ;
			SubmitImpl();
			aP4_Messages=this.AV10Messages;
			aP5_videoId=this.AV13videoId;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for an owned context, and then calls ExitApp.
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
			// Nothing assigns the id after this, so the empty string is the value the caller
			// receives.
			AV13videoId = "";
		}

		private string AV9locale ;
		private string AV8callbackObject ;
		private string AV13videoId ;
		private string AV12video ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private string aP5_videoId ;
	}

}
