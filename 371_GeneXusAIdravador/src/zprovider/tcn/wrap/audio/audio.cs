/*
 * Two procedures wrap a speech provider's API: texttospeech turns text into an audio file URI, and
 * speechtotext turns an audio input into text. Each reads the provider's "Id" and "Key" properties
 * and passes them to the synthesis or recognition call. texttospeech runs the text through an SSML
 * step that yields pitch, speed and volume, strips the tags and truncates the text before
 * synthesis. It then stores the returned base64 speech as a server file and returns that file's
 * URI. speechtotext converts the input to a wav file, reads it back as a base64 data URI and sends
 * the payload for recognition. Both report problems only by adding entries to the caller's
 * Messages collection and returning through cleanup; any message already in the collection when a
 * Count check runs also ends the run there.
 */
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.audio
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class texttospeech : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, and IsMain makes cleanup
		/// close the connections it opened.
		/// </summary>
		public texttospeech( )
		{
			context = (IGxContext)(new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves connection closing to
		/// the caller.
		/// </summary>
		public texttospeech( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, runs initialize and then ExecutePrivate synchronously,
		/// and copies the possibly extended Messages and the audio URI back to the caller. The
		/// audio is empty whenever a message ended the run early.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_voiceType ,
							 string aP2_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_audio )
		{
			this.AV27text = aP0_text;
			this.AV28voiceType = aP1_voiceType;
			this.AV19locale = aP2_locale;
			this.AV23provider = aP3_provider;
			this.AV21Messages = aP4_Messages;
			this.AV12audio = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV21Messages;
			aP5_audio=this.AV12audio;
		}

		/// <summary>
		/// Function form of execute; the field aP5_audio only receives the out value, and the same
		/// URI is returned from AV12audio.
		/// </summary>
		public string executeUdp( string aP0_text ,
								  string aP1_voiceType ,
								  string aP2_locale ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, ref aP4_Messages, out aP5_audio);
			return AV12audio ;
		}

		/// <summary>
		/// Same argument handling as execute, but hands control to SubmitImpl from GXProcedure
		/// instead of calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_text ,
							 string aP1_voiceType ,
							 string aP2_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_audio )
		{
			this.AV27text = aP0_text;
			this.AV28voiceType = aP1_voiceType;
			this.AV19locale = aP2_locale;
			this.AV23provider = aP3_provider;
			this.AV21Messages = aP4_Messages;
			this.AV12audio = "" ;
			SubmitImpl();
			aP4_Messages=this.AV21Messages;
			aP5_audio=this.AV12audio;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV22Properties;
			// The provider's Properties collection is serialised to JSON and parsed into a
			// property map so the credentials can be looked up by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV23provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV22Properties = GXt_properties1;
			AV10appId = AV22Properties.Get("Id");
			AV11appKey = AV22Properties.Get("Key");
			// Any voice type other than exactly "Male", including an empty one, selects speaker
			// "5".
			AV24speaker = (StringUtil.StrCmp(AV28voiceType, "Male")==0 ? "1" : "5");
			// Format and the apc value are fixed and passed unchanged to the synthesis call;
			// volume 0, speed 100 and pitch 0 are only defaults that the SSML routine may replace.
			AV18format = "3";
			AV29volume = 0;
			AV26speed = 100;
			AV8aht = 0;
			AV9apc = 58;
			GXt_char2 = AV15cleanText;
			// The raw text becomes SSML first, so S111 can read prosody settings from its tags
			// before the tags are removed.
			new GeneXus.AI.dravador.zcommon.strings.texttossml(context ).execute(  AV27text, out  GXt_char2) ;
			AV15cleanText = GXt_char2;
			/* Execute user subroutine: 'CORRECTSSMLTAGS' */
			S111 ();
			if (returnInSub) 
			{
				cleanup();
				return;
			}
			// The non-greedy pattern removes every opening and closing tag but keeps the text
			// between them, so "<speak>hi</speak>" becomes "hi".
			AV15cleanText = GxRegex.Replace(AV15cleanText, "<\\/?.*?>", "");
			AV15cleanText = StringUtil.Trim( AV15cleanText);
			GXt_int3 = AV30byteLen;
			GXt_int4 = AV32index;
			// Called with a limit of 150; the outputs are used below as a cut position (index) and
			// a byte length compared against the character count.
			new GeneXus.AI.dravador.zcommon.strings.bytelen(context ).execute(  AV15cleanText, 150, out  GXt_int4, out  GXt_int3) ;
			// Convert.ToInt16 throws an OverflowException if the returned index is above 32767.
			AV32index = Convert.ToInt16(GXt_int4);
			AV30byteLen = GXt_int3;
			// When the byte length equals the character count, the text is cut back to the space
			// before the word that starts at index, so no word is split. Otherwise it is cut to
			// the first index characters.
			if ( AV30byteLen == StringUtil.Len( AV15cleanText) )
			{
				// Takes the run of non-space characters starting at index; Substring with -1 reads
				// to the end of the text.
				AV16endText = GxRegex.Replace(StringUtil.Substring( AV15cleanText, AV32index, -(1)), "^([^ ]+).*", "$1");
				// The greedy "(.*) " keeps everything up to the last space before the word found
				// above. If no such space precedes it, the pattern does not match and the text
				// stays whole.
				AV15cleanText = GxRegex.Replace(AV15cleanText, "(.*) [^ ]*" + AV16endText + ".*$", "$1");
			}
			else
			{
				AV15cleanText = StringUtil.Substring( AV15cleanText, 1, AV32index);
			}
			GXt_SdtSpeechSynthesisResponse5 = AV25SpeechSynthesisResponse;
			new GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis.speechsynthesis(context ).execute(  AV15cleanText,  AV24speaker,  AV18format,  AV29volume,  AV26speed,  AV8aht,  AV9apc,  AV10appId,  AV11appKey, out  GXt_SdtSpeechSynthesisResponse5) ;
			AV25SpeechSynthesisResponse = GXt_SdtSpeechSynthesisResponse5;
			// Success is recognised by the response Msg containing "ok" anywhere; anything else
			// becomes an error message and ends the run without audio.
			if ( ! GxRegex.IsMatch(AV25SpeechSynthesisResponse.gxTpr_Msg,"ok") )
			{
				GXt_char2 = AV17Exception;
				GXt_char6 = AV25SpeechSynthesisResponse.gxTpr_Code;
				GXt_char7 = AV25SpeechSynthesisResponse.gxTpr_Msg;
				// parseexception receives code and message by reference and may rewrite them, so
				// the rewritten values are stored back before they fill the description.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char6, ref  GXt_char7, out  GXt_char2) ;
				AV25SpeechSynthesisResponse.gxTpr_Code = GXt_char6;
				AV25SpeechSynthesisResponse.gxTpr_Msg = GXt_char7;
				AV17Exception = GXt_char2;
				AV20message = new GeneXus.Utils.SdtMessages_Message(context);
				AV20message.gxTpr_Type = 1;
				AV20message.gxTpr_Id = AV17Exception;
				AV20message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV17Exception)), "");
				// The placeholders are filled from the response. For example, code "1001" with
				// message "bad key" gives "... Reason '[1001] bad key'".
				AV20message.gxTpr_Description = AV20message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV20message.gxTpr_Description = StringUtil.StringReplace( AV20message.gxTpr_Description, "%code", AV25SpeechSynthesisResponse.gxTpr_Code);
				AV20message.gxTpr_Description = StringUtil.StringReplace( AV20message.gxTpr_Description, "%desc", AV25SpeechSynthesisResponse.gxTpr_Msg);
				AV21Messages.Add(AV20message, 0);
				cleanup();
				return;
			}
			// A reply that passes the "ok" check but carries no speech data adds message GXAI1000
			// with type 2 and returns no audio.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25SpeechSynthesisResponse.gxTpr_Data.gxTpr_Speech)) )
			{
				AV17Exception = "GXAI1000";
				AV20message = new GeneXus.Utils.SdtMessages_Message(context);
				AV20message.gxTpr_Type = 2;
				AV20message.gxTpr_Id = AV17Exception;
				AV20message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV17Exception)), "");
				AV21Messages.Add(AV20message, 0);
				cleanup();
				return;
			}
			AV14base64 = AV25SpeechSynthesisResponse.gxTpr_Data.gxTpr_Speech;
			// The raw base64 from the response is wrapped as an mp3 data URI, the form passed to
			// base64topath.
			AV14base64 = "data:audio/mp3;base64," + AV14base64;
			GXt_char7 = AV13audioUri;
			new GeneXus.AI.dravador.zcommon.file.server.base64topath(context ).execute(  AV14base64, ref  AV21Messages, out  GXt_char7) ;
			AV13audioUri = GXt_char7;
			// base64topath reports failure only through Messages, so the count is checked before
			// the path is used.
			if ( AV21Messages.Count > 0 )
			{
				cleanup();
				return;
			}
			GXt_char7 = AV13audioUri;
			new GeneXus.AI.dravador.zcommon.file.pathtouri(context ).execute(  AV13audioUri, ref  AV21Messages, out  GXt_char7) ;
			AV13audioUri = GXt_char7;
			if ( AV21Messages.Count > 0 )
			{
				cleanup();
				return;
			}
			// An index below the byte length means the text was truncated. The audio is still
			// returned, but a type 0 message GXAI4022 is added to the collection.
			if ( AV32index < AV30byteLen )
			{
				AV17Exception = "GXAI4022";
				AV20message = new GeneXus.Utils.SdtMessages_Message(context);
				AV20message.gxTpr_Type = 0;
				AV20message.gxTpr_Id = AV17Exception;
				AV20message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV17Exception)), "");
				AV21Messages.Add(AV20message, 0);
			}
			AV12audio = AV13audioUri;
			AV36Audio_GXI = GXDbFile.PathToUrl( AV13audioUri, context);
			cleanup();
		}

		/// <summary>
		/// Reads pitch, speed and volume from the SSML text, limited by the ranges built here:
		/// pitch -24 to 24, speed 50 to 150, volume -10 to 10. The current field values serve as
		/// the defaults, and the returned features overwrite AV8aht, AV26speed and AV29volume.
		/// </summary>
		protected void S111( )
		{
			/* 'CORRECTSSMLTAGS' Routine */
			returnInSub = false;
			AV35ssmlRanges = new GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlRanges(context);
			AV35ssmlRanges.gxTpr_Pitchdefault = AV8aht;
			AV35ssmlRanges.gxTpr_Pitchmin = -24;
			AV35ssmlRanges.gxTpr_Pitchmax = 24;
			AV35ssmlRanges.gxTpr_Speeddefault = AV26speed;
			AV35ssmlRanges.gxTpr_Speedmin = 50;
			AV35ssmlRanges.gxTpr_Speedmax = 150;
			AV35ssmlRanges.gxTpr_Volumedefault = AV29volume;
			AV35ssmlRanges.gxTpr_Volumemin = -10;
			AV35ssmlRanges.gxTpr_Volumemax = 10;
			GXt_SdtSsmlFeatures8 = AV34ssmlFeatures;
			new GeneXus.AI.dravador.zcommon.media.audio.ssmltofeatures(context ).execute(  AV15cleanText,  AV35ssmlRanges, out  GXt_SdtSsmlFeatures8) ;
			AV34ssmlFeatures = GXt_SdtSsmlFeatures8;
			AV8aht = AV34ssmlFeatures.gxTpr_Pitch;
			AV26speed = AV34ssmlFeatures.gxTpr_Speed;
			AV29volume = AV34ssmlFeatures.gxTpr_Volume;
		}

		/// <summary>
		/// Every exit from ExecutePrivate, early or normal, ends here. Cursors are always closed,
		/// but connections are closed only for a standalone run.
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
		/// Resets the string and SDT fields. The numeric fields are not reset here because
		/// ExecutePrivate assigns them before they are read.
		/// </summary>
		public override void initialize( )
		{
			AV12audio = "";
			AV22Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV10appId = "";
			AV11appKey = "";
			AV24speaker = "";
			AV18format = "";
			AV15cleanText = "";
			AV16endText = "";
			AV25SpeechSynthesisResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis.SdtSpeechSynthesisResponse(context);
			GXt_SdtSpeechSynthesisResponse5 = new GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis.SdtSpeechSynthesisResponse(context);
			AV17Exception = "";
			GXt_char2 = "";
			GXt_char6 = "";
			AV20message = new GeneXus.Utils.SdtMessages_Message(context);
			AV14base64 = "";
			AV13audioUri = "";
			GXt_char7 = "";
			AV36Audio_GXI = "";
			AV35ssmlRanges = new GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlRanges(context);
			AV34ssmlFeatures = new GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlFeatures(context);
			GXt_SdtSsmlFeatures8 = new GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlFeatures(context);
		}

		/// <summary>
		/// These four start from fixed defaults in ExecutePrivate and are replaced by the values
		/// S111 extracts from the SSML.
		/// </summary>
		private short AV29volume ;
		private short AV26speed ;
		private short AV8aht ;
		private short AV9apc ;
		/// <summary>
		/// Cut position and byte length from bytelen; their comparison decides both how the text is
		/// truncated and whether the truncation warning is added.
		/// </summary>
		private short AV32index ;
		private long AV30byteLen ;
		/// <summary>
		/// GXt_ fields are temporaries that carry out and ref values between the called procedures
		/// and the AV fields.
		/// </summary>
		private long GXt_int3 ;
		private long GXt_int4 ;
		private string AV24speaker ;
		private string GXt_char2 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private bool returnInSub ;
		private string AV27text ;
		private string AV15cleanText ;
		private string AV16endText ;
		private string AV14base64 ;
		private string AV28voiceType ;
		private string AV19locale ;
		private string AV10appId ;
		private string AV11appKey ;
		private string AV18format ;
		private string AV17Exception ;
		private string AV13audioUri ;
		private string AV36Audio_GXI ;
		private string aP5_audio ;
		private string AV12audio ;
		private GeneXus.Utils.PrireNor AV22Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV23provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV21Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis.SdtSpeechSynthesisResponse AV25SpeechSynthesisResponse ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis.SdtSpeechSynthesisResponse GXt_SdtSpeechSynthesisResponse5 ;
		private GeneXus.Utils.SdtMessages_Message AV20message ;
		private GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlRanges AV35ssmlRanges ;
		private GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlFeatures AV34ssmlFeatures ;
		private GeneXus.AI.dravador.zcommon.media.audio.SdtSsmlFeatures GXt_SdtSsmlFeatures8 ;
	}

	public class speechtotext : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its context, so cleanup closes its connections.
		/// </summary>
		public speechtotext( )
		{
			context = (IGxContext)(new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry using the caller's context; connections stay open for the caller.
		/// </summary>
		public speechtotext( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		/// <summary>
		/// Creates a fresh output object, runs the pipeline synchronously and returns the possibly
		/// extended Messages with it. The output's text stays empty if any message ended the run.
		/// </summary>
		public void execute( string aP0_audio ,
							 string aP1_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out SdtOutputText aP4_OutputText )
		{
			this.AV10audio = aP0_audio;
			this.AV15locale = aP1_locale;
			this.AV19provider = aP2_provider;
			this.AV17Messages = aP3_Messages;
			this.AV24OutputText = new SdtOutputText(context) ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV17Messages;
			aP4_OutputText=this.AV24OutputText;
		}

		/// <summary>
		/// Function form of execute that returns the same output object that execute produced.
		/// </summary>
		public SdtOutputText executeUdp( string aP0_audio ,
										 string aP1_locale ,
										 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
										 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_audio, aP1_locale, aP2_provider, ref aP3_Messages, out aP4_OutputText);
			return AV24OutputText ;
		}

		/// <summary>
		/// Same argument handling as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_audio ,
							 string aP1_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out SdtOutputText aP4_OutputText )
		{
			this.AV10audio = aP0_audio;
			this.AV15locale = aP1_locale;
			this.AV19provider = aP2_provider;
			this.AV17Messages = aP3_Messages;
			this.AV24OutputText = new SdtOutputText(context) ;
			SubmitImpl();
			aP3_Messages=this.AV17Messages;
			aP4_OutputText=this.AV24OutputText;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV18Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV19provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV18Properties = GXt_properties1;
			AV8appId = AV18Properties.Get("Id");
			AV9appKey = AV18Properties.Get("Key");
			// The rate is sent empty and the audio format is set to "2" further down; both go to
			// the recognition call unchanged.
			AV20rate = "";
			GXt_char2 = AV14filePath;
			// Each file step passes its result as the next step's input (blob to URI, URI to local
			// path, conversion to wav, wav to base64), and each is followed by a Messages check
			// because the steps signal failure only there.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV10audio, ref  AV17Messages, out  GXt_char2) ;
			AV14filePath = GXt_char2;
			if ( AV17Messages.Count > 0 )
			{
				cleanup();
				return;
			}
			GXt_char2 = AV14filePath;
			new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV14filePath, ref  AV17Messages, out  GXt_char2) ;
			AV14filePath = GXt_char2;
			if ( AV17Messages.Count > 0 )
			{
				cleanup();
				return;
			}
			GXt_char2 = AV14filePath;
			new GeneXus.AI.dravador.zcommon.media.audio.convert(context ).execute(  AV14filePath,  "wav", ref  AV17Messages, out  GXt_char2) ;
			AV14filePath = GXt_char2;
			if ( AV17Messages.Count > 0 )
			{
				cleanup();
				return;
			}
			GXt_char2 = AV11audioBase64;
			new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV14filePath, ref  AV17Messages, out  GXt_char2) ;
			AV11audioBase64 = GXt_char2;
			if ( AV17Messages.Count > 0 )
			{
				cleanup();
				return;
			}
			// Rewrites the data URI into "type::payload" and splits on "::". For example,
			// "data:audio/wav;base64,AAAA" gives item 1 "audio/wav" and item 2 "AAAA", since these
			// collections are indexed from 1.
			AV22splitResult = GxRegex.Split(GxRegex.Replace(AV11audioBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::");
			// Accepts "audio/wav" and "audio/x-wav". A string that is not a data URI is left whole
			// by the replace, so item 1 is the whole string and the check usually fails with
			// GXAI4008.
			if ( ! GxRegex.IsMatch((string)(AV22splitResult.Item(1)),"audio\\/(x-)?(wav)") )
			{
				AV13Exception = "GXAI4008";
				AV16message = new GeneXus.Utils.SdtMessages_Message(context);
				AV16message.gxTpr_Type = 1;
				AV16message.gxTpr_Id = AV13Exception;
				AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV13Exception)), "");
				AV16message.gxTpr_Description = AV16message.gxTpr_Description + ". Expected: wav";
				AV17Messages.Add(AV16message, 0);
				cleanup();
				return;
			}
			// Only the payload after the comma is sent, without the data-URI header.
			AV11audioBase64 = (string)(AV22splitResult.Item(2));
			AV12audioFormat = "2";
			GXt_SdtSpeechRecognitionResponse3 = AV21SpeechRecognitionResponse;
			new GeneXus.AI.dravador.zprovider.tcn.core.api.speechrecognition.speechrecognition(context ).execute(  AV11audioBase64,  AV12audioFormat,  AV20rate,  AV8appId,  AV9appKey, out  GXt_SdtSpeechRecognitionResponse3) ;
			AV21SpeechRecognitionResponse = GXt_SdtSpeechRecognitionResponse3;
			// As in synthesis, a response Msg without "ok" becomes a type 1 message whose
			// description includes the code and message as rewritten by parseexception.
			if ( ! GxRegex.IsMatch(AV21SpeechRecognitionResponse.gxTpr_Msg,"ok") )
			{
				GXt_char2 = AV13Exception;
				GXt_char4 = AV21SpeechRecognitionResponse.gxTpr_Code;
				GXt_char5 = AV21SpeechRecognitionResponse.gxTpr_Msg;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
				AV21SpeechRecognitionResponse.gxTpr_Code = GXt_char4;
				AV21SpeechRecognitionResponse.gxTpr_Msg = GXt_char5;
				AV13Exception = GXt_char2;
				AV16message = new GeneXus.Utils.SdtMessages_Message(context);
				AV16message.gxTpr_Type = 1;
				AV16message.gxTpr_Id = AV13Exception;
				AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV13Exception)), "");
				AV16message.gxTpr_Description = AV16message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%code", AV21SpeechRecognitionResponse.gxTpr_Code);
				AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%desc", AV21SpeechRecognitionResponse.gxTpr_Msg);
				AV17Messages.Add(AV16message, 0);
				cleanup();
				return;
			}
			// An empty recognised text is reported as GXAI1000 with type 2 rather than being
			// returned as a blank result.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21SpeechRecognitionResponse.gxTpr_Data.gxTpr_Text)) )
			{
				AV13Exception = "GXAI1000";
				AV16message = new GeneXus.Utils.SdtMessages_Message(context);
				AV16message.gxTpr_Type = 2;
				AV16message.gxTpr_Id = AV13Exception;
				AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV13Exception)), "");
				AV17Messages.Add(AV16message, 0);
				cleanup();
				return;
			}
			AV24OutputText.gxTpr_Text = AV21SpeechRecognitionResponse.gxTpr_Data.gxTpr_Text;
			// Confidence is set to a fixed 1.0 rather than taken from the response.
			AV24OutputText.gxTpr_Confidence = 1.0m;
			cleanup();
		}

		/// <summary>
		/// Common exit for all paths of ExecutePrivate; closes cursors and, only for a standalone
		/// run, the connections.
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
		/// Recreates the output, property maps, responses and split collection so that a reused
		/// instance starts from empty values.
		/// </summary>
		public override void initialize( )
		{
			AV24OutputText = new SdtOutputText(context);
			AV18Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8appId = "";
			AV9appKey = "";
			AV20rate = "";
			AV14filePath = "";
			AV11audioBase64 = "";
			AV22splitResult = new GxSimpleCollection<string>();
			AV13Exception = "";
			AV16message = new GeneXus.Utils.SdtMessages_Message(context);
			AV12audioFormat = "";
			AV21SpeechRecognitionResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.speechrecognition.SdtSpeechRecognitionResponse(context);
			GXt_SdtSpeechRecognitionResponse3 = new GeneXus.AI.dravador.zprovider.tcn.core.api.speechrecognition.SdtSpeechRecognitionResponse(context);
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
		}

		private string AV12audioFormat ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		/// <summary>
		/// Holds the full data URI after uritobase64 and only the bare payload after the split.
		/// </summary>
		private string AV11audioBase64 ;
		private string AV15locale ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV20rate ;
		private string AV14filePath ;
		private string AV13Exception ;
		private string AV10audio ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private SdtOutputText AV24OutputText ;
		private SdtOutputText aP4_OutputText ;
		private GeneXus.Utils.PrireNor AV18Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV19provider ;
		private GeneXus.Utils.GxSimpleCollection<string> AV22splitResult ;
		private GeneXus.Utils.SdtMessages_Message AV16message ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.speechrecognition.SdtSpeechRecognitionResponse AV21SpeechRecognitionResponse ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.speechrecognition.SdtSpeechRecognitionResponse GXt_SdtSpeechRecognitionResponse3 ;
	}

}
