/*
 * Converts text to an audio file through a remote speech synthesis API and returns the audio's
 * URI, adding any problem to the caller's message collection. ExecutePrivate reads Key and
 * SecretKey from the provider's JSON properties and sets the default voice, speed, pitch and
 * volume. It turns the text into SSML and lets S111 read prosody settings from it. It then strips
 * all tags and cuts the text to a byte limit before calling the synthesis API. A cut adds a
 * warning but the run goes on, while API errors end the run early through cleanup.
 */
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.audio
{
	using System;

	public class texttospeech : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public texttospeech()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry point that shares the caller's context and leaves its connections open.
		/// </summary>
		public texttospeech( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_voiceType ,
							 string aP2_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_audio )
		{
			this.AV12text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV14locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			// The audio output stays empty unless the API returns a nonblank URI.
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
								  ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, ref aP4_Messages, out aP5_audio);
			return AV8audio ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_voiceType ,
								   string aP2_locale ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_audio )
		{
			this.AV12text = aP0_text;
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
			GXt_properties1 = AV10Properties;
			// The provider properties go through JSON into a property bag, and Key and SecretKey
			// are passed to the synthesis call as read.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV10Properties = GXt_properties1;
			AV15apiKey = AV10Properties.Get("Key");
			AV27secretKey = AV10Properties.Get("SecretKey");
			AV16aue = 3;
			// per is 1 only for the exact value Male; any other voice type, including an empty or
			// lowercase value, gives 0.
			AV24per = (short)((GeneXus.Utils.StringUtil.StrCmp(AV13voiceType, "Male")==0) ? 1 : 0);
			// Speed, pitch and volume all start at 5, inside the 0 to 10 bounds that S111 passes
			// on, and S111 may replace them.
			AV28spd = 5;
			AV25pit = 5;
			AV33vol = 5;
			GXt_char2 = AV18cleanText;
			// texttossml produces SSML from the input. The tags must still be present when S111
			// reads them, which is why the stripping below comes after it.
			new GeneXus.AI.dravador.zcommon.strings.texttossml(context ).execute(  AV12text, out  GXt_char2) ;
			AV18cleanText = GXt_char2;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Removes every tag. The match is non-greedy, so '<p>Hi</p>' becomes 'Hi'; a greedy
			// match would delete the whole string.
			AV18cleanText = GeneXus.Utils.GxRegex.Replace(AV18cleanText, "<\\/?.*?>", "");
			AV18cleanText = GeneXus.Utils.StringUtil.Trim( AV18cleanText);
			GXt_int3 = AV17byteLen;
			GXt_int4 = AV22index;
			// bytelen receives the text and a 4096 limit and returns a cut position in AV22index
			// and a byte length in AV17byteLen; both are used below.
			new GeneXus.AI.dravador.zcommon.strings.bytelen(context ).execute(  AV18cleanText,  4096L, out  GXt_int4, out  GXt_int3) ;
			AV22index = (short)(GXt_int4);
			AV17byteLen = GXt_int3;
			// A byte length different from the character count means the text holds multibyte
			// characters, and the cut moves back to a word boundary. Example: for 'aa bb cc' with
			// the cut at the first c, endText is 'cc', and the second pattern keeps 'aa bb',
			// dropping the space and the word the cut fell in.
			if ( AV17byteLen != GeneXus.Utils.StringUtil.Len( AV18cleanText) )
			{
				AV19endText = GeneXus.Utils.GxRegex.Replace(GeneXus.Utils.StringUtil.Substring( AV18cleanText, (int)(AV22index), -1), "^([^ ]+).*", "$1");
				AV18cleanText = GeneXus.Utils.GxRegex.Replace(AV18cleanText, "(.*) [^ ]*" + AV19endText + ".*$", "$1");
			}
			else
			{
				// Single-byte text is cut straight at the index. For example, if bytelen reports
				// 4096 for 5000 ASCII characters, characters 1 to 4096 are kept.
				AV18cleanText = GeneXus.Utils.StringUtil.Substring( AV18cleanText, 1, (int)(AV22index));
			}
			// When the index is below the byte length, as with 4096 against 5000, a type 0 entry
			// is added. The run continues and synthesis proceeds with the shortened text.
			if ( AV22index < AV17byteLen )
			{
				AV21Exception = "GXAI4022";
				AV23message = new GeneXus.Utils.SdtMessages_Message(context);
				AV23message.gxTpr_Type = 0;
				AV23message.gxTpr_Id = AV21Exception;
				AV23message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV21Exception), "");
				AV9Messages.Add(AV23message, 0);
			}
			GXt_SdtTtsResponse5 = AV32TtsResponse;
			// aue, per, spd, pit and vol are sent along with both keys; the text sent is the
			// stripped and possibly shortened version.
			new GeneXus.AI.dravador.zprovider.bdu.core.api.speechsyntesis.speechsynthesis(context ).execute(  AV18cleanText,  AV16aue,  AV24per,  AV28spd,  AV25pit,  AV33vol,  AV15apiKey,  AV27secretKey, out  GXt_SdtTtsResponse5) ;
			AV32TtsResponse = GXt_SdtTtsResponse5;
			// The response counts as failed on a nonzero error number, or on a blank URI even when
			// the error number is 0.
			if ( AV32TtsResponse.gxTpr_Err_no != 0 || String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( AV32TtsResponse.gxTpr_Uri)) )
			{
				if ( ! String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( AV32TtsResponse.gxTpr_Err_msg)) )
				{
					GXt_char2 = AV21Exception;
					GXt_char6 = GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV32TtsResponse.gxTpr_Err_no), 10, 0));
					GXt_char7 = AV32TtsResponse.gxTpr_Err_msg;
					// parseexception maps the code and text to an exception id and may rewrite the
					// text, which is stored back before the description is filled.
					new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char6, ref  GXt_char7, out  GXt_char2) ;
					AV32TtsResponse.gxTpr_Err_msg = GXt_char7;
					AV21Exception = GXt_char2;
					AV23message = new GeneXus.Utils.SdtMessages_Message(context);
					AV23message.gxTpr_Type = 1;
					AV23message.gxTpr_Id = AV21Exception;
					AV23message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV21Exception), "");
					AV23message.gxTpr_Description = AV23message.gxTpr_Description + ". Reason '[%code] %desc'";
					AV23message.gxTpr_Description = GeneXus.Utils.StringUtil.StringReplace( AV23message.gxTpr_Description, "%code", GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV32TtsResponse.gxTpr_Err_no), 10, 0)));
					AV23message.gxTpr_Description = GeneXus.Utils.StringUtil.StringReplace( AV23message.gxTpr_Description, "%desc", AV32TtsResponse.gxTpr_Err_msg);
					AV9Messages.Add(AV23message, 0);
					cleanup();
					if (true) return;
				}
				// Reached only with a blank error text. A blank URI then adds a GXAI1000 entry of
				// type 2 and ends the run.
				if ( String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( AV32TtsResponse.gxTpr_Uri)) )
				{
					AV21Exception = "GXAI1000";
					AV23message = new GeneXus.Utils.SdtMessages_Message(context);
					AV23message.gxTpr_Type = 2;
					AV23message.gxTpr_Id = AV21Exception;
					AV23message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV21Exception), "");
					AV9Messages.Add(AV23message, 0);
					cleanup();
					if (true) return;
				}
			}
			// The response URI becomes the audio value handed back to the caller.
			AV8audio = AV32TtsResponse.gxTpr_Uri;
			AV35Audio_GXI = GeneXus.Utils.GXDbFile.PathToUrl( AV32TtsResponse.gxTpr_Uri, context);
			cleanup();
		}

		/// <summary>
		/// Gives ssmltofeatures the current defaults and 0 to 10 bounds for pitch, speed and
		/// volume, then copies the returned values back. This lets tags in AV18cleanText override
		/// the starting values of 5.
		/// </summary>
		protected void S111( )
		{
			/* 'INITIALIZE' Routine */
			returnInSub = false;
			AV31ssmlRanges = new GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlRanges(context);
			AV31ssmlRanges.gxTpr_Pitchdefault = AV25pit;
			AV31ssmlRanges.gxTpr_Pitchmin = 0;
			AV31ssmlRanges.gxTpr_Pitchmax = 10;
			AV31ssmlRanges.gxTpr_Speeddefault = AV28spd;
			AV31ssmlRanges.gxTpr_Speedmin = 0;
			AV31ssmlRanges.gxTpr_Speedmax = 10;
			AV31ssmlRanges.gxTpr_Volumedefault = AV33vol;
			AV31ssmlRanges.gxTpr_Volumemin = 0;
			AV31ssmlRanges.gxTpr_Volumemax = 10;
			GXt_SdtSsmlFeatures8 = AV30ssmlFeatures;
			new GeneXus.AI.dravador.zcommon.media.audio.ssmltofeatures(context ).execute(  AV18cleanText,  AV31ssmlRanges, out  GXt_SdtSsmlFeatures8) ;
			AV30ssmlFeatures = GXt_SdtSsmlFeatures8;
			AV25pit = AV30ssmlFeatures.gxTpr_Pitch;
			AV28spd = AV30ssmlFeatures.gxTpr_Speed;
			AV33vol = AV30ssmlFeatures.gxTpr_Volume;
		}

		/// <summary>
		/// Runs at the end of every path through ExecutePrivate and closes connections only when
		/// this procedure owns its context.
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
		/// Resets every working field so that each execute starts from empty values and fresh
		/// response, range and feature objects.
		/// </summary>
		public override void initialize( )
		{
			AV8audio = "";
			AV10Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV15apiKey = "";
			AV27secretKey = "";
			AV18cleanText = "";
			AV19endText = "";
			AV21Exception = "";
			AV23message = new GeneXus.Utils.SdtMessages_Message(context);
			AV32TtsResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.speechsyntesis.SdtTtsResponse(context);
			GXt_SdtTtsResponse5 = new GeneXus.AI.dravador.zprovider.bdu.core.api.speechsyntesis.SdtTtsResponse(context);
			GXt_char2 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			AV35Audio_GXI = "";
			AV31ssmlRanges = new GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlRanges(context);
			AV30ssmlFeatures = new GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlFeatures(context);
			GXt_SdtSsmlFeatures8 = new GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlFeatures(context);
		}

		private short AV16aue ;
		private short AV24per ;
		private short AV28spd ;
		private short AV25pit ;
		private short AV33vol ;
		private short AV22index ;
		private long AV17byteLen ;
		private long GXt_int3 ;
		private long GXt_int4 ;
		private string GXt_char2 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private bool returnInSub ;
		private string AV12text ;
		private string AV18cleanText ;
		private string AV19endText ;
		private string AV13voiceType ;
		private string AV14locale ;
		private string AV15apiKey ;
		private string AV27secretKey ;
		private string AV21Exception ;
		private string AV35Audio_GXI ;
		private string AV8audio ;
		private GeneXus.Utils.PrireNor AV10Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GeneXus.Utils.SdtMessages_Message AV23message ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.speechsyntesis.SdtTtsResponse AV32TtsResponse ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.speechsyntesis.SdtTtsResponse GXt_SdtTtsResponse5 ;
		private GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlRanges AV31ssmlRanges ;
		private GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlFeatures AV30ssmlFeatures ;
		private GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlFeatures GXt_SdtSsmlFeatures8 ;
		private string aP5_audio ;
	}

}
