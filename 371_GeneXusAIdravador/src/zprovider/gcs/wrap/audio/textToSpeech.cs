/*
 * Turns text into an MP3 file and returns its URI. It reads an API key from the provider's
 * properties and requires a locale. It builds a voice from the locale, the upper-cased voice type
 * as SSML gender, and a name looked up by getvoice. It converts the text to SSML, synthesizes it,
 * and saves the base64 audio through base64topath and pathtouri. Every failure appends to the
 * caller's Messages collection, which is passed by ref, then returns with audio left empty.
 */
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.configuration;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.audio
{
	public class texttospeech : GXProcedure
	{
		public texttospeech( )
		{
			// Standalone use: the procedure owns this context, so cleanup also closes its
			// connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public texttospeech( IGxContext context )
		{
			this.context = context;
			// Shares the caller's context. Connections stay open after cleanup.
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_voiceType ,
							 string aP2_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_audio )
		{
			this.AV10text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV14locale = aP2_locale;
			this.AV11provider = aP3_provider;
			// The caller's collection is used as is and is not cleared. Any messages already in it
			// count as failures in the Count checks below.
			this.AV9Messages = aP4_Messages;
			this.AV8audio = "" ;
			// initialize does not touch AV9Messages, so the collection assigned above survives.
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
			execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, ref aP4_Messages, out aP5_audio);
			return AV8audio ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_voiceType ,
								   string aP2_locale ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_audio )
		{
			this.AV10text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV14locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			this.AV8audio = "" ;
			SubmitImpl();
			aP4_Messages=this.AV9Messages;
			aP5_audio=this.AV8audio;
		}

		protected override void ExecutePrivate( )
		{
			// Provider properties are serialized to JSON and re-read through jsonproperties so
			// that the key can be fetched by name. A missing Key leaves AV18key as whatever Get
			// returns.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  AV12Properties) ;
			AV18key = AV12Properties.Get("Key");
			// A blank or whitespace-only locale is rejected before any lookup or remote call, with
			// code GXAI4002.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14locale)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4002",  1,  "", ref  AV9Messages) ;
				cleanup();
				if (true) return;
			}
			AV22voice.gxTpr_Languagecode = AV14locale;
			// The voice type is sent upper-cased as the SSML gender, for example "female" becomes
			// "FEMALE".
			AV22voice.gxTpr_Ssmlgender = StringUtil.Upper( AV13voiceType);
			GXt_char1 = AV22voice.gxTpr_Name;
			// GXt_char1 receives the looked-up name through an out parameter and is then copied
			// into the voice.
			new GeneXus.AI.dravador.zprovider.gcs.core.utils.getvoice(context ).execute( AV14locale, AV13voiceType, out  GXt_char1) ;
			AV22voice.gxTpr_Name = GXt_char1;
			// A name that is exactly female or male, in any case, is treated as no voice found for
			// this locale and type. Any other name, including a blank one, proceeds.
			if ( GxRegex.IsMatch(StringUtil.Lower( AV22voice.gxTpr_Name),"^(female|male)$") )
			{
				// %1 takes the voice type and %2 the locale's description from the domain, passed
				// through GetMessage.
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4017",  1,  StringUtil.Format( "There is no %1 voice for %2 locale. Try another combination or check provider's official documentation", AV13voiceType, context.GetMessage( gxdomainlocale.getDescription(context,AV14locale), ""), "", "", "", "", "", "", ""), ref  AV9Messages) ;
				cleanup();
				if (true) return;
			}
			GXt_char1 = AV20ssml;
			new GeneXus.AI.dravador.zcommon.strings.texttossml(context ).execute( AV10text, out  GXt_char1) ;
			AV20ssml = GXt_char1;
			GXt_SdtSynthesizedAudio3 = AV21SynthesizedAudio;
			new GeneXus.AI.dravador.zprovider.gcs.core.api.texttospeech.synthesize(context ).execute( AV20ssml, AV22voice, AV18key, out  GXt_SdtSynthesizedAudio3) ;
			AV21SynthesizedAudio = GXt_SdtSynthesizedAudio3;
			// A non-blank provider error message wins over every later check. Its code and message
			// are forwarded to Messages.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SynthesizedAudio.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV21SynthesizedAudio.gxTpr_Error.gxTpr_Code,  AV21SynthesizedAudio.gxTpr_Error.gxTpr_Message, "", ref  AV9Messages) ;
				cleanup();
				if (true) return;
			}
			// A response with no error but empty audio is reported as GXAI1000 with severity 2.
			if ( StringUtil.StrCmp(AV21SynthesizedAudio.gxTpr_Audiocontent, "") == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2,  "", ref  AV9Messages) ;
				cleanup();
				if (true) return;
			}
			AV16base64 = AV21SynthesizedAudio.gxTpr_Audiocontent;
			// Turns raw content "AAAA" into the data URI "data:audio/mp3;base64,AAAA", which is
			// the form base64topath receives here.
			AV16base64 = "data:audio/mp3;base64," + AV16base64;
			GXt_char1 = AV15audioUri;
			new GeneXus.AI.dravador.zcommon.file.server.base64topath(context ).execute( AV16base64, ref  AV9Messages, out  GXt_char1) ;
			AV15audioUri = GXt_char1;
			// Any message at all, new or already present from the caller, ends the run before a
			// URI is produced.
			if ( AV9Messages.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			GXt_char1 = AV15audioUri;
			// Converts the stored server path into a URI. Failures are again reported through
			// Messages.
			new GeneXus.AI.dravador.zcommon.file.pathtouri(context ).execute( AV15audioUri, ref  AV9Messages, out  GXt_char1) ;
			AV15audioUri = GXt_char1;
			if ( AV9Messages.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// Only the URI from pathtouri is returned as audio.
			AV8audio = AV15audioUri;
			AV23Audio_GXI = GXDbFile.PathToUrl( AV15audioUri, context);
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Called on every exit path of ExecutePrivate, each time just before it returns.
			ExitApp();
		}

		public override void initialize( )
		{
			AV8audio = "";
			AV12Properties = new PrireNor();
			AV18key = "";
			AV22voice = new GeneXus.AI.dravador.zprovider.gcs.core.utils.SdtVoice(context);
			GXt_char1 = "";
			AV20ssml = "";
			AV21SynthesizedAudio = new GeneXus.AI.dravador.zprovider.gcs.core.api.texttospeech.SdtSynthesizedAudio(context);
			GXt_SdtSynthesizedAudio3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.texttospeech.SdtSynthesizedAudio(context);
			AV16base64 = "";
			AV15audioUri = "";
			AV23Audio_GXI = "";
		}

		private string AV10text ;
		private string AV13voiceType ;
		private string AV14locale ;
		private string AV8audio ;
		private string AV18key ;
		private string AV16base64 ;
		private string GXt_char1 ;
		private string AV15audioUri ;
		private string AV23Audio_GXI ;
		private string AV20ssml ;
		private PrireNor AV12Properties ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GeneXus.AI.dravador.zprovider.gcs.core.utils.SdtVoice AV22voice ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.texttospeech.SdtSynthesizedAudio AV21SynthesizedAudio ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.texttospeech.SdtSynthesizedAudio GXt_SdtSynthesizedAudio3 ;
		private string aP5_audio ;
	}

}
