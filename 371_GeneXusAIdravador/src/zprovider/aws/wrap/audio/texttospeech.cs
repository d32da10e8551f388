/*
 * Turns text into MP3 speech using Amazon Polly. execute stores its inputs, initialize resets the
 * working fields, and ExecutePrivate does the work. ExecutePrivate reads the key pair from the
 * provider's properties, resolves the region, checks the locale, picks a voice, wraps the text in
 * SSML and calls synthesizespeech. Errors are appended to the shared Messages collection and the
 * run returns through cleanup with audio left empty; otherwise the response's audio becomes the
 * output.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.AI.dravador.zprovider.aws.wrap.audio
{
	public class texttospeech : GXProcedure
	{
		/// <summary>
		/// Standalone entry that owns its context; IsMain true lets cleanup close its connections.
		/// </summary>
		public texttospeech( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public texttospeech( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// audio starts empty, so every early return yields an empty string rather than null.
		/// </summary>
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
			this.AV9Messages = aP4_Messages;
			this.AV8audio = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV9Messages;
			aP5_audio=this.AV8audio;
		}

		/// <summary>
		/// Returns the audio that execute left in AV8audio.
		/// </summary>
		public string executeUdp( string aP0_text ,
								  string aP1_voiceType ,
								  string aP2_locale ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, ref aP4_Messages, out aP5_audio);
			return AV8audio ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of initialize and ExecutePrivate; the out values are
		/// read back from the fields afterwards.
		/// </summary>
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
			GXt_properties1 = AV12Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV15accessKey = AV12Properties.Get("Key");
			AV20secretKey = AV12Properties.Get("SecretKey");
			GXt_char2 = AV19region;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
			AV19region = GXt_char2;
			// An empty or all-blank locale is rejected with GXAI4002 before any voice lookup.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14locale)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI4002", 1, "", ref  AV9Messages) ;
				cleanup();
				return  ;
			}
			GXt_char2 = AV23voiceId;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getvoice(context ).execute(  AV14locale,  AV13voiceType, out  GXt_char2) ;
			AV23voiceId = GXt_char2;
			// A voice id equal to female or male, in any letter case, means no named voice exists
			// for this locale and type. GXAI4017 then names both in its description and the run
			// stops.
			if ( GxRegex.IsMatch(StringUtil.Lower( AV23voiceId), "^(female|male)$") )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI4017", 1, StringUtil.Format( "There is no %1 voice for %2 locale. Try another combination or check provider's official documentation", AV13voiceType, context.GetMessage( gxdomainlocale.getDescription(context,(String)AV14locale), ""), "", "", "", "", "", "", ""), ref  AV9Messages) ;
				cleanup();
				return  ;
			}
			GXt_char2 = AV21ssml;
			new GeneXus.AI.dravador.zcommon.strings.texttossml(context ).execute(  AV10text, out  GXt_char2) ;
			AV21ssml = GXt_char2;
			// The converted text X is wrapped as <speak>X.</speak>, which always appends a period.
			AV21ssml = StringUtil.Format( "<speak>%1.</speak>", AV21ssml, "", "", "", "", "", "", "", "");
			AV18outputFormat = "mp3";
			AV24localeCode = AV14locale;
			// Locale codes are rewritten before the call: cy-GB becomes en-GB-WLS, and zh-CN,
			// zh-TW and zh-HK all become cmn-CN. StringReplace matches substrings, not only the
			// whole code.
			AV24localeCode = StringUtil.StringReplace( AV24localeCode, "cy-GB", "en-GB-WLS");
			AV24localeCode = StringUtil.StringReplace( AV24localeCode, "zh-CN", "cmn-CN");
			AV24localeCode = StringUtil.StringReplace( AV24localeCode, "zh-TW", "cmn-CN");
			AV24localeCode = StringUtil.StringReplace( AV24localeCode, "zh-HK", "cmn-CN");
			GXt_SdtSynthesizeSpeechResponse3 = AV22SynthesizeSpeechResponse;
			new GeneXus.AI.dravador.zprovider.aws.core.api.polly.synthesizespeech(context ).execute(  AV21ssml,  AV23voiceId,  AV18outputFormat,  AV24localeCode,  AV19region,  AV15accessKey,  AV20secretKey, out  GXt_SdtSynthesizeSpeechResponse3) ;
			AV22SynthesizeSpeechResponse = GXt_SdtSynthesizeSpeechResponse3;
			// A non-blank error message in the response is reported through raiseexceptionprovider
			// with the response's own code and message.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV22SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Code,  AV22SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message, "", ref  AV9Messages) ;
				cleanup();
				return  ;
			}
			// A response with no error but also no audio is reported as GXAI1000 with type 2.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22SynthesizeSpeechResponse.gxTpr_Audio)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI1000", 2, "", ref  AV9Messages) ;
				cleanup();
				return  ;
			}
			// Only AV8audio is copied back to the caller by execute and executeUdp.
			AV8audio = AV22SynthesizeSpeechResponse.gxTpr_Audio;
			AV25Audio_GXI = AV22SynthesizeSpeechResponse.gxTpr_Audio_gxi;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this procedure created its own context.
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

		/// <summary>
		/// Gives every working field a non-null starting value before ExecutePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			AV8audio = "";
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV15accessKey = "";
			AV20secretKey = "";
			AV19region = "";
			AV23voiceId = "";
			AV21ssml = "";
			GXt_char2 = "";
			AV18outputFormat = "";
			AV24localeCode = "";
			AV22SynthesizeSpeechResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.polly.SdtSynthesizeSpeechResponse(context);
			GXt_SdtSynthesizeSpeechResponse3 = new GeneXus.AI.dravador.zprovider.aws.core.api.polly.SdtSynthesizeSpeechResponse(context);
			AV25Audio_GXI = "";
		}

		private String GXt_char2 ;
		private String AV10text ;
		private String AV21ssml ;
		private String AV13voiceType ;
		private String AV14locale ;
		private String AV15accessKey ;
		private String AV20secretKey ;
		private String AV19region ;
		private String AV23voiceId ;
		private String AV18outputFormat ;
		private String AV24localeCode ;
		private String AV25Audio_GXI ;
		private String AV8audio ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.polly.SdtSynthesizeSpeechResponse AV22SynthesizeSpeechResponse ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.polly.SdtSynthesizeSpeechResponse GXt_SdtSynthesizeSpeechResponse3 ;
		private string aP5_audio ;
	}
}
