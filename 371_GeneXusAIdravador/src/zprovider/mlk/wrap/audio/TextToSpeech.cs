/*
 * Text-to-speech procedure entry point that takes text, a voice type, a locale, a provider and a
 * Messages collection and hands back an audio string. execute stores the inputs in fields, resets
 * the audio to empty, runs initialize and ExecutePrivate, then copies Messages and audio back to
 * the caller. executeSubmit uses SubmitImpl instead, and executeUdp returns the audio.
 * ExecutePrivate only calls cleanup, so the caller gets an empty audio string and its own Messages
 * collection.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.AI.dravador.zcommon.misc;

namespace GeneXus.AI.dravador.zprovider.mlk.wrap.audio
{
	public class texttospeech : GXProcedure
	{
		/// <summary>
		/// Called from another object: IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public texttospeech( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone entry with its own context and data stores, which cleanup closes because
		/// IsMain is true.
		/// </summary>
		public texttospeech( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public void execute( string aP0_text ,
								  string aP1_voiceType ,
								  string aP2_locale ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								  out string aP5_audio )
		{
			this.AV12text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV14locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			// Reset before initialize so each call starts with empty audio, even on a reused
			// instance.
			this.AV8audio = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV9Messages;
			aP5_audio=this.AV8audio;
		}

		public string executeUdp( string aP0_text ,
										 string aP1_voiceType ,
										 string aP2_locale ,
										 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
										 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			// Writes the out value to the private aP5_audio field and returns AV8audio, which
			// holds the same string.
			execute( aP0_text,  aP1_voiceType,  aP2_locale,  aP3_provider, ref aP4_Messages, out aP5_audio);
			return this.AV8audio ;
		}

		public void executeSubmit( string aP0_text ,
											string aP1_voiceType ,
											string aP2_locale ,
											GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
											ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
											out string aP5_audio )
		{
			this.AV12text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV14locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			this.AV8audio = "" ;
			// Messages and audio are read back right after SubmitImpl returns.
			SubmitImpl();
			aP4_Messages=this.AV9Messages;
			aP5_audio=this.AV8audio;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a main instance, then calls ExitApp.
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
			AV8audio = "";

		}

		private string AV12text ;
		private string AV13voiceType ;
		private string AV14locale ;
		private string AV8audio ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private string aP5_audio ;
	}

}
