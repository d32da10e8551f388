/*
 * Calls the Polly SynthesizeSpeech API on AWS and returns either the parsed result or an error in
 * an SdtSynthesizeSpeechResponse. execute, executeUdp or executeSubmit copy the inputs into
 * fields. ExecutePrivate then validates them, builds a JSON request with a region parameter and
 * common headers, signs it through awsauthorizationheader and sends it with callapi. Every exit of
 * ExecutePrivate fills the response's payload or Error fields and then calls cleanup, which closes
 * connections only when this instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.polly
{
	public class synthesizespeech : GXProcedure
	{
		/// <summary>
		/// Standalone entry that creates its own context and loads the data stores; IsMain makes
		/// cleanup close that context's connections.
		/// </summary>
		public synthesizespeech( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry that shares the caller's context; IsMain stays false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public synthesizespeech( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ssml ,
		                     string aP1_voiceId ,
		                     string aP2_outputFormat ,
		                     string aP3_language ,
		                     string aP4_region ,
		                     string aP5_accessKey ,
		                     string aP6_secretKey ,
		                     out SdtSynthesizeSpeechResponse aP7_SynthesizeSpeechResponse )
		{
			AV23ssml = aP0_ssml;
			AV25voiceId = aP1_voiceId;
			AV17outputFormat = aP2_outputFormat;
			AV14language = aP3_language;
			AV19region = aP4_region;
			AV8accessKey = aP5_accessKey;
			AV22secretKey = aP6_secretKey;
			AV24SynthesizeSpeechResponse = new SdtSynthesizeSpeechResponse(context) ;
			// initialize recreates the response and every working object, so nothing from an
			// earlier call on the same instance carries over.
			initialize();
			ExecutePrivate();
			aP7_SynthesizeSpeechResponse=this.AV24SynthesizeSpeechResponse;
		}

		/// <summary>
		/// Runs execute with the field aP7_SynthesizeSpeechResponse as the out target, then returns
		/// the same response object as a value.
		/// </summary>
		public SdtSynthesizeSpeechResponse executeUdp( string aP0_ssml ,
		                                               string aP1_voiceId ,
		                                               string aP2_outputFormat ,
		                                               string aP3_language ,
		                                               string aP4_region ,
		                                               string aP5_accessKey ,
		                                               string aP6_secretKey )
		{
			execute(aP0_ssml, aP1_voiceId, aP2_outputFormat, aP3_language, aP4_region, aP5_accessKey, aP6_secretKey, out aP7_SynthesizeSpeechResponse);
			return AV24SynthesizeSpeechResponse ;
		}

		public void executeSubmit( string aP0_ssml ,
		                           string aP1_voiceId ,
		                           string aP2_outputFormat ,
		                           string aP3_language ,
		                           string aP4_region ,
		                           string aP5_accessKey ,
		                           string aP6_secretKey ,
		                           out SdtSynthesizeSpeechResponse aP7_SynthesizeSpeechResponse )
		{
			this.AV23ssml = aP0_ssml;
			this.AV25voiceId = aP1_voiceId;
			this.AV17outputFormat = aP2_outputFormat;
			this.AV14language = aP3_language;
			this.AV19region = aP4_region;
			this.AV8accessKey = aP5_accessKey;
			this.AV22secretKey = aP6_secretKey;
			this.AV24SynthesizeSpeechResponse = new SdtSynthesizeSpeechResponse(context) ;
			// Stores the inputs in fields and hands off to SubmitImpl instead of calling
			// ExecutePrivate directly.
			SubmitImpl();
			aP7_SynthesizeSpeechResponse=this.AV24SynthesizeSpeechResponse;
		}

		protected override void ExecutePrivate( )
		{
			// These values name the call for commonheaders and travel inside the request that the
			// signer receives.
			AV20Request.gxTpr_Api = "SynthesizeSpeech";
			AV20Request.gxTpr_Catalog = "Polly";
			AV20Request.gxTpr_Provider = "AWS";
			// Checks run in this order: credentials, voice, SSML shape, then output format. The
			// first failing check sets a GXAI code whose text comes from
			// gxdomainexception.getDescription, and the method returns. Values that contain only
			// spaces count as empty because of RTrim.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV22secretKey)) )
			{
				AV11Exception = "GXAI4000";
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
				cleanup();
				return  ;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25voiceId)) )
			{
				AV11Exception = "GXAI4002";
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
				cleanup();
				return  ;
			}
			// Requires a speak element. Here ".*" allows empty content, so "<speak></speak>"
			// passes this check and then fails the next one with GXAI4001. Text without the tags
			// fails here with GXAI4016.
			if ( ! GxRegex.IsMatch( AV23ssml, "<speak.*?>.*</speak>"))
			{
				AV11Exception = "GXAI4016";
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
				cleanup();
				return  ;
			}
			if ( ! GxRegex.IsMatch( AV23ssml, "<speak.*?>.+</speak>"))
			{
				AV11Exception = "GXAI4001";
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
				cleanup();
				return  ;
			}
			// Maps the Polly format to the GXAI_SAVE_AS extension: mp3 to mp3, ogg_vorbis to ogg,
			// pcm to wav. "json" is accepted without a save-as value. Any other value, including
			// an empty one, is rejected with GXAI4008.
			if ( StringUtil.StrCmp(AV17outputFormat, "mp3") == 0 )
			{
				AV18Parameters.Set("GXAI_SAVE_AS", "mp3");
			}
			else if ( StringUtil.StrCmp(AV17outputFormat, "ogg_vorbis") == 0 )
			{
				AV18Parameters.Set("GXAI_SAVE_AS", "ogg");
			}
			else if ( StringUtil.StrCmp(AV17outputFormat, "pcm") == 0 )
			{
				AV18Parameters.Set("GXAI_SAVE_AS", "wav");
			}
			else if ( StringUtil.StrCmp(AV17outputFormat, "json") != 0 )
			{
				AV11Exception = "GXAI4008";
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
				cleanup();
				return  ;
			}
			AV18Parameters.Set("region", AV19region);
			AV13Headers.Set("Content-Type", "application/json");
			// The headers pass through an out parameter, so whatever commonheaders returns
			// replaces AV13Headers.
			GXt_properties1 = AV13Headers;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute( AV20Request.gxTpr_Catalog, AV20Request.gxTpr_Api, AV19region, out  GXt_properties1) ;
			AV13Headers = GXt_properties1;
			// The body is a template whose placeholders are then replaced textually by the input
			// strings exactly as given.
			AV20Request.gxTpr_Body = "{";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "    \"Text\":\"%text\",";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "    \"TextType\":\"ssml\",";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "    \"VoiceId\":\"%voiceId\",";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "    \"OutputFormat\":\"%outputFormat\",";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "    \"LanguageCode\":\"%lang\"";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "}";
			AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%text", AV23ssml);
			AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%voiceId", AV25voiceId);
			AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%outputFormat", AV17outputFormat);
			AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%lang", AV14language);
			// Every request part is serialized before signing because awsauthorizationheader
			// receives the whole request as it stands.
			AV20Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
			AV20Request.gxTpr_Headers = AV13Headers.ToJSonString();
			AV20Request.gxTpr_Forms = AV12Forms.ToJSonString();
			AV20Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_char2 = AV9AwsAuthHeader;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute( AV8accessKey, AV22secretKey, AV19region, AV20Request, out  AV16Messages, out  GXt_char2) ;
			AV9AwsAuthHeader = GXt_char2;
			// Any message from the signer aborts the call, and the message at index 1 supplies the
			// error code and description.
			if ( AV16Messages.Count > 0 )
			{
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Code = ((SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Id;
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message = ((SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description;
				cleanup();
				return  ;
			}
			// Authorization is added only after the signature is computed. The headers must then
			// be serialized again, or the call would go out without it.
			AV13Headers.Set("Authorization", AV9AwsAuthHeader);
			AV20Request.gxTpr_Headers = AV13Headers.ToJSonString();
			GXt_SdtResponse3 = AV21Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV20Request, out  GXt_SdtResponse3) ;
			AV21Response = GXt_SdtResponse3;
			// On status 200 the payload is parsed as JSON. If RequestCharacters stays empty, the
			// payload is stored as Audio instead, and GXDbFile.PathToUrl turns it into the URL
			// form.
			if ( AV21Response.gxTpr_Status == 200 )
			{
				AV24SynthesizeSpeechResponse.FromJSonString(AV21Response.gxTpr_Payload, null);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SynthesizeSpeechResponse.gxTpr_Requestcharacters)) )
				{
					AV24SynthesizeSpeechResponse.gxTpr_Audio = AV21Response.gxTpr_Payload;
					AV24SynthesizeSpeechResponse.gxTpr_Audio_gxi = GXDbFile.PathToUrl( AV21Response.gxTpr_Payload, context);
				}
				cleanup();
				return  ;
			}
			// Any other status parses the payload as an error. If that yields no message, the code
			// becomes the status (for example 403 becomes "403"). The message then falls back to
			// the response description, and after that to the raw payload.
			AV24SynthesizeSpeechResponse.gxTpr_Error.FromJSonString(AV21Response.gxTpr_Payload, null);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message)) )
			{
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Response.gxTpr_Status), 8, 0));
				AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Description;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message)) )
				{
					AV24SynthesizeSpeechResponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Payload;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs at every exit of ExecutePrivate; connections are closed only for the standalone
		/// entry.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Gives every field a fresh empty value or object, so each run starts from the same state.
		/// </summary>
		public override void initialize( )
		{
			AV24SynthesizeSpeechResponse = new SdtSynthesizeSpeechResponse(context);
			AV20Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV18Parameters = new PrireNor();
			AV13Headers = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV12Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV9AwsAuthHeader = "";
			GXt_char2 = "";
			AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV21Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string GXt_char2 ;
		private string AV23ssml ;
		private string AV25voiceId ;
		private string AV17outputFormat ;
		private string AV14language ;
		private string AV19region ;
		private string AV8accessKey ;
		private string AV22secretKey ;
		private string AV11Exception ;
		private string AV9AwsAuthHeader ;
		private PrireNor AV12Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV18Parameters ;
		private PrireNor AV13Headers ;
		private PrireNor GXt_properties1 ;
		private SdtSynthesizeSpeechResponse aP7_SynthesizeSpeechResponse ;
		private SdtSynthesizeSpeechResponse AV24SynthesizeSpeechResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV20Request ;
		/// <summary>
		/// Filled by awsauthorizationheader; any entry stops the request before it is sent.
		/// </summary>
		private GXBaseCollection<SdtMessages_Message> AV16Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV21Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
	}

}
