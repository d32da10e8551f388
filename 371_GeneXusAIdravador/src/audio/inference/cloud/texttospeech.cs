/*
 * Routes a text-to-speech request to one provider-specific wrapper, selected by the provider's
 * type code, and returns the resulting audio as a string plus any messages. execute stores the
 * text, voice type, locale and provider in fields, calls initialize and then ExecutePrivate, and
 * copies the messages and audio back out. Each matching branch hands the fields to its wrapper.
 * The wrapper adds to the messages by ref and yields the audio through GXt_char1. An unmatched
 * type returns an empty audio string and empty messages.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;
using GeneXus.Services;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.audio.inference.cloud {
	public class texttospeech : GXProcedure
	{
		/// <summary>
		/// Scratch string used as the wrapper's out argument before it is copied into AV8Audio.
		/// </summary>
		private string GXt_char1 ;
		private string AV12text ;
		private string AV13voiceType ;
		private string AV9locale ;
		private string AV8Audio ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private string aP5_Audio ;
		/// <summary>
		/// Creates its own context, so IsMain is true and cleanup closes that context's
		/// connections.
		/// </summary>
		public texttospeech( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Shares the caller's context, and with IsMain false, cleanup leaves its connections open.
		/// </summary>
		public texttospeech( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_voiceType ,
							 string aP2_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 out GXBaseCollection< GeneXus.Utils.SdtMessages_Message > aP4_Messages ,
							 out string aP5_Audio )
		{
			this.AV12text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV9locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Audio = "" ;
			// initialize resets Messages and Audio after they are set above, so ExecutePrivate
			// always starts from an empty collection and an empty string.
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV10Messages;
			aP5_Audio=this.AV8Audio;
		}

		public string executeUdp( string aP0_text ,
								string aP1_voiceType ,
								string aP2_locale ,
								GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								out GXBaseCollection< GeneXus.Utils.SdtMessages_Message > aP4_Messages )
		{
			// The aP5_Audio field receives the out value, and the return value is read from
			// AV8Audio, which holds the same string.
			execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, out aP4_Messages, out aP5_Audio);
			return AV8Audio ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_voiceType ,
								   string aP2_locale ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   out GXBaseCollection< GeneXus.Utils.SdtMessages_Message > aP4_Messages ,
								   out string aP5_Audio )
		{
			this.AV12text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV9locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Audio = "" ;
			// No initialize call precedes SubmitImpl here, and the out values are copied from the
			// fields once SubmitImpl returns.
			SubmitImpl();
			aP4_Messages=this.AV10Messages;
			aP5_Audio=this.AV8Audio;
		}

		protected override void ExecutePrivate( )
		{
			// The messages collection is rebuilt empty at the start of every run.
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// Type codes are tried in order: for "AWS" the first test fails, the second runs the
			// aws wrapper, and then cleanup and return end the method.
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "ALI") == 0 )
			{
				GXt_char1 = AV8Audio;
				new GeneXus.AI.dravador.zprovider.ali.wrap.audio.texttospeech(context ).execute( AV12text,  AV13voiceType,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV8Audio = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_char1 = AV8Audio;
				new GeneXus.AI.dravador.zprovider.aws.wrap.audio.texttospeech(context ).execute( AV12text,  AV13voiceType,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV8Audio = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_char1 = AV8Audio;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.audio.texttospeech(context ).execute( AV12text,  AV13voiceType,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV8Audio = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_char1 = AV8Audio;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.audio.texttospeech(context ).execute( AV12text,  AV13voiceType,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV8Audio = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_char1 = AV8Audio;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.audio.texttospeech(context ).execute( AV12text,  AV13voiceType,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV8Audio = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_char1 = AV8Audio;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.audio.texttospeech(context ).execute( AV12text,  AV13voiceType,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV8Audio = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_char1 = AV8Audio;
				new GeneXus.AI.dravador.zprovider.sap.wrap.audio.texttospeech(context ).execute( AV12text,  AV13voiceType,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_char1) ;
				// This branch has no return, so SAP reaches the final cleanup and the method ends
				// the same way as the other branches.
				AV8Audio = GXt_char1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_char1 = AV8Audio;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.audio.texttospeech(context ).execute( AV12text,  AV13voiceType,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV8Audio = GXt_char1;
				cleanup();
				return;
			}
			// Also reached when no code matches, in which case AV8Audio is still the empty string
			// set by initialize.
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections close only for an instance that created its own context, and ExitApp
			// runs on every call.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			AV8Audio = "" ;
			GXt_char1 = "" ;
		}

	}

}
