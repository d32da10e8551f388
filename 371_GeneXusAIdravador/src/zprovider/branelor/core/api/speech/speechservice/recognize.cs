/*
 * Sends a WAV file to the BRANELOR speech recognition API through the shared callapi procedure and
 * returns the recognized speech or an error. execute stores the four inputs, resets working state
 * with initialize, then runs ExecutePrivate. ExecutePrivate validates inputs in a fixed order and
 * stops at the first failure, recording a GXAI code and its looked-up description in the result's
 * error. Valid input is packed into a Request as JSON strings of parameters, headers, forms and
 * local files. A non-200 response leads to a chain of fallbacks for the error text, and every exit
 * path ends with cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.speech.speechservice {
	public class recognize : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores. Setting IsMain makes
		/// cleanup close the connections this context opens.
		/// </summary>
		public recognize( )
		{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores( context);
				IsMain = true;
				context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context. With IsMain false, cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public recognize( IGxContext context )
		{
				this.context = context;
				IsMain = false;
		}

		public void execute( string aP0_audioFilePath ,
							string aP1_recognitionMode ,
							string aP2_language ,
							string aP3_key ,
							out GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech aP4_RecognizedSpeech )
		{
			this.AV8audioFilePath = aP0_audioFilePath;
			this.AV17recognitionMode = aP1_recognitionMode;
			this.AV14language = aP2_language;
			this.AV13key = aP3_key;
			// initialize, called next, replaces this object with a fresh one; it does not touch
			// the four inputs stored above.
			this.AV19RecognizedSpeech = new GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech(context) ;
			initialize();
			ExecutePrivate();
			aP4_RecognizedSpeech=this.AV19RecognizedSpeech;
		}

		/// <summary>
		/// Function-style form: runs execute and returns the result instead of using an out
		/// parameter.
		/// </summary>
		public GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech executeUdp( string aP0_audioFilePath ,
												string aP1_recognitionMode ,
												string aP2_language ,
												string aP3_key )
		{
			execute(aP0_audioFilePath, aP1_recognitionMode, aP2_language, aP3_key, out aP4_RecognizedSpeech);
			return AV19RecognizedSpeech ;
		}

		/// <summary>
		/// Unlike execute, this stores the inputs and calls SubmitImpl without calling initialize
		/// first.
		/// </summary>
		public void executeSubmit( string aP0_audioFilePath ,
								string aP1_recognitionMode ,
								string aP2_language ,
								string aP3_key ,
								out GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech aP4_RecognizedSpeech )
		{
			this.AV8audioFilePath = aP0_audioFilePath;
			this.AV17recognitionMode = aP1_recognitionMode;
			this.AV14language = aP2_language;
			this.AV13key = aP3_key;
			this.AV19RecognizedSpeech = new GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech(context) ;
			SubmitImpl();
			aP4_RecognizedSpeech=this.AV19RecognizedSpeech;
		}

		protected override void ExecutePrivate( )
		{
			// The request is labelled before validation, so the key is placed in the credentials
			// even when a later check rejects the call.
			AV20request.gxTpr_Api = "VoiceRecognize";
			AV20request.gxTpr_Catalog = "Speech";
			AV20request.gxTpr_Provider = "BRANELOR";
			AV20request.gxTpr_Credentials.gxTpr_Key = AV13key;
			// Checks run in this order: key, path, file existence, .wav ending, language, hyphen
			// in language, then mode. The first failure wins, and its code goes into the result's
			// error.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13key)) )
			{
				AV27Exception = "GXAI4000";
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Code = AV27Exception;
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV27Exception)), "");
				cleanup();
				return  ;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8audioFilePath)) )
			{
				AV27Exception = "GXAI4006";
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Code = AV27Exception;
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV27Exception)), "");
				cleanup();
				return  ;
			}
			// The path is checked through the GxFile created in initialize with the application's
			// physical path.
			AV11file.Source = AV8audioFilePath;
			if ( ! AV11file.Exists() )
			{
				AV27Exception = "GXAI4007";
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Code = AV27Exception;
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV27Exception)), "");
				cleanup();
				return  ;
			}
			// Only the suffix is checked. On failure the message becomes the looked-up description
			// followed by ". Expected: wav".
			if ( ! ( StringUtil.EndsWith( AV8audioFilePath, ".wav") ) )
			{
				AV27Exception = "GXAI4008";
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Code = AV27Exception;
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV27Exception)), "");
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message += ". Expected: %1";
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message, "%1", "wav");
				cleanup();
				return  ;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14language)) )
			{
				AV27Exception = "GXAI4002";
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Code = AV27Exception;
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV27Exception)), "");
				cleanup();
				return  ;
			}
			// StringSearch returning 0 means no hyphen was found. A tag such as "en-US" passes,
			// while "en" is rejected with GXAI4005.
			if ( StringUtil.StringSearch( AV14language, "-", 1) == 0 )
			{
				AV27Exception = "GXAI4005";
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Code = AV27Exception;
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV27Exception)), "");
				cleanup();
				return  ;
			}
			// The allowed modes come from a JSON literal, and an IndexOf result of 0 is treated as
			// not found. So "Dictation" passes, while an empty mode fails with GXAI4011.
			AV18recognitionModes.FromJSonString("[\"Interactive\",\"Conversation\",\"Dictation\"]", null);
			if ( AV18recognitionModes.IndexOf(AV17recognitionMode) == 0 )
			{
				AV27Exception = "GXAI4011";
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Code = AV27Exception;
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV27Exception)), "");
				// Only %2 is appended here. %1 is replaced with the given mode only where the
				// looked-up description contains it, and %2 becomes the allowed list as JSON.
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message += ". Values %2";
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message, "%1", AV17recognitionMode);
				AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message, "%2", AV18recognitionModes.ToJSonString(false));
				cleanup();
				return  ;
			}
			AV16Parameters.Set("language", AV14language);
			AV16Parameters.Set("mode", AV17recognitionMode);
			AV16Parameters.Set("type", "stt");
			AV12Headers.Set("Authorization", "Bearer {token}");
			AV12Headers.Set("Content-Type", "audio/wav");
			// The audio travels as a local file under the "gxfile" key, with an audio/wav content
			// type. Forms stays empty but is still serialized into the request.
			AV26LocalFiles.Set("gxfile", AV8audioFilePath);
			AV20request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV20request.gxTpr_Headers = AV12Headers.ToJSonString();
			AV20request.gxTpr_Forms = AV25Forms.ToJSonString();
			AV20request.gxTpr_Localfiles = AV26LocalFiles.ToJSonString();
			// The out argument passes through the temporary GXt_SdtResponse1 and is then copied
			// back into AV21Response.
			GXt_SdtResponse1 = AV21Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV20request, out  GXt_SdtResponse1) ;
			AV21Response = GXt_SdtResponse1;
			// The payload is parsed into the result before the status is checked, so a 200
			// response returns whatever that parse produced.
			AV19RecognizedSpeech.FromJSonString(AV21Response.gxTpr_Payload, null);
			if ( AV21Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// Error fallbacks, in order: a message parsed from the payload JSON; then the HTTP
			// status as the code with the response description; then the raw payload as the
			// message. The status becomes unpadded text, so 404 gives "404".
			AV19RecognizedSpeech.gxTpr_Error.FromJSonString(AV21Response.gxTpr_Payload, null);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV19RecognizedSpeech.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Response.gxTpr_Status), 8, 0));
			AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV19RecognizedSpeech.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Every return in ExecutePrivate passes through here. It closes cursors, closes
		/// connections only when this procedure owns its context, then calls ExitApp.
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
		/// Resets the result, request, collections and response holders. The inputs stored by
		/// execute are left as they are.
		/// </summary>
		public override void initialize( )
		{
			AV19RecognizedSpeech = new GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech(context);
			AV20request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV27Exception = "";
			AV11file = new GxFile(context.GetPhysicalPath( ));
			AV18recognitionModes = new GeneXus.Utils.GxSimpleCollection<string>();
			AV16Parameters = new PrireNor();
			AV12Headers = new PrireNor();
			AV26LocalFiles = new PrireNor();
			AV25Forms = new PrireNor();
			AV21Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV8audioFilePath ;
		private string AV17recognitionMode ;
		private string AV14language ;
		private string AV13key ;
		private string AV27Exception ;
		private PrireNor AV25Forms ;
		private GxFile AV11file ;
		private PrireNor AV16Parameters ;
		private PrireNor AV12Headers ;
		private PrireNor AV26LocalFiles ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech AV19RecognizedSpeech ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV20request ;
		private GeneXus.Utils.GxSimpleCollection<string> AV18recognitionModes ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV21Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech aP4_RecognizedSpeech ;
	}

}
