/*
 * Sends an SSML document to the BRANELOR speech synthesis API through callapi and returns an
 * SdtSynthetizedText holding the audio or an error. ExecutePrivate checks the key, normalizes the
 * SSML and validates its shape with two patterns. It then sends the SSML as the request body, with
 * headers asking for 16 kHz mono MP3. On status 200 the payload becomes Audio and its URL form
 * becomes Audio_gxi. Otherwise the error is filled from the payload JSON, the status and
 * description, or the raw payload, in that order, and each exit path calls cleanup.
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
	public class synthetize : GXProcedure
	{
		/// <summary>
		/// Standalone use owns its context, so cleanup closes connections. The context constructor
		/// below shares the caller's context and leaves its connections open.
		/// </summary>
		public synthetize( )
		{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores( context);
				IsMain = true;
				context.SetDefaultTheme("Carmine", false);
		}

		public synthetize( IGxContext context )
		{
				this.context = context;
				IsMain = false;
		}

		public void execute( string aP0_ssml ,
							string aP1_key ,
							out SdtSynthetizedText aP2_SynthetizedText )
		{
			this.AV27ssml = aP0_ssml;
			this.AV12key = aP1_key;
			// initialize, called next, replaces this result with a fresh one; ssml and key stay as
			// stored.
			this.AV18SynthetizedText = new SdtSynthetizedText(context) ;
			initialize();
			ExecutePrivate();
			aP2_SynthetizedText=this.AV18SynthetizedText;
		}

		/// <summary>
		/// Function-style form: returns the result directly instead of through an out parameter.
		/// </summary>
		public SdtSynthetizedText executeUdp( string aP0_ssml ,
											string aP1_key )
		{
			execute(aP0_ssml, aP1_key, out aP2_SynthetizedText);
			return AV18SynthetizedText ;
		}

		/// <summary>
		/// Stores the inputs and calls SubmitImpl without running initialize first.
		/// </summary>
		public void executeSubmit( string aP0_ssml ,
								string aP1_key ,
								out SdtSynthetizedText aP2_SynthetizedText )
		{
			this.AV27ssml = aP0_ssml;
			this.AV12key = aP1_key;
			this.AV18SynthetizedText = new SdtSynthetizedText(context) ;
			SubmitImpl();
			aP2_SynthetizedText=this.AV18SynthetizedText;
		}

		protected override void ExecutePrivate( )
		{
			AV16Request.gxTpr_Api = "VoiceSynthesize";
			AV16Request.gxTpr_Catalog = "Speech";
			AV16Request.gxTpr_Provider = "BRANELOR";
			AV16Request.gxTpr_Credentials.gxTpr_Key = AV12key;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12key)) )
			{
				AV28Exception = "GXAI4000";
				AV18SynthetizedText.gxTpr_Error.gxTpr_Code = AV28Exception;
				AV18SynthetizedText.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV28Exception)), "");
				cleanup();
				return  ;
			}
			// Double quotes become single quotes and CR/LF characters are removed, so the patterns
			// below see one line. The body sent later is this cleaned text, not the caller's
			// input.
			AV29cleanSsml = AV27ssml;
			AV29cleanSsml = StringUtil.StringReplace( AV29cleanSsml, "\"", "'");
			AV29cleanSsml = GxRegex.Replace( AV29cleanSsml, "[\\r\\n]", "");
			// Requires <voice directly after the closing > of the speak tag, with </voice></speak>
			// adjacent. "<speak version='1.0'><voice name='a'>Hi</voice></speak>" passes, while a
			// space before <voice fails with GXAI4016. The match is unanchored, so surrounding
			// text is allowed.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29cleanSsml)) && GxRegex.IsMatch(AV29cleanSsml,"<speak.*?><voice.*?>.*?</voice></speak>") ) )
			{
				AV28Exception = "GXAI4016";
				AV18SynthetizedText.gxTpr_Error.gxTpr_Code = AV28Exception;
				AV18SynthetizedText.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV28Exception)), "");
				cleanup();
				return  ;
			}
			// Needs at least one character inside voice. "<speak><voice name='a'></voice></speak>"
			// passes the first check but fails here with GXAI4001.
			if ( ! GxRegex.IsMatch(AV29cleanSsml,"<voice.*?>.+</voice>") )
			{
				AV28Exception = "GXAI4001";
				AV18SynthetizedText.gxTpr_Error.gxTpr_Code = AV28Exception;
				AV18SynthetizedText.gxTpr_Error.gxTpr_Message = context.GetMessage( @dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV28Exception)), "");
				cleanup();
				return  ;
			}
			// GXAI_SAVE_AS and type travel as request parameters, separate from the HTTP headers
			// set next.
			AV15Parameters.Set("GXAI_SAVE_AS", "mp3");
			AV15Parameters.Set("type", "tts");
			AV11Headers.Set("Authorization", "Bearer {token}");
			AV11Headers.Set("Content-Type", "application/ssml+xml; charset=UTF-8");
			AV11Headers.Set("X-Microsoft-OutputFormat", "audio-16khz-32kbitrate-mono-mp3");
			AV11Headers.Set("User-Agent", "GeneXus");
			AV11Headers.Set("X-Search-AppId", "<X_SEARCH_APP_ID>");
			AV11Headers.Set("X-Search-ClientId", "<X_SEARCH_CLIENT_ID>");
			AV11Headers.Set("Accept", "audio/mp3");
			AV16Request.gxTpr_Body = AV29cleanSsml;
			AV16Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
			AV16Request.gxTpr_Headers = AV11Headers.ToJSonString();
			AV16Request.gxTpr_Forms = AV25Forms.ToJSonString();
			AV16Request.gxTpr_Localfiles = AV26LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV17Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV16Request, out  GXt_SdtResponse1) ;
			AV17Response = GXt_SdtResponse1;
			// On success, only the payload is used as the audio value, and PathToUrl derives the
			// URL form stored in Audio_gxi. The REST wrapper publishes Audio whenever it is
			// non-blank.
			if ( AV17Response.gxTpr_Status == 200 )
			{
				AV18SynthetizedText.gxTpr_Audio = AV17Response.gxTpr_Payload;
				AV18SynthetizedText.gxTpr_Audio_gxi = GXDbFile.PathToUrl( AV17Response.gxTpr_Payload, context);
				cleanup();
				return  ;
			}
			// Fallback chain for the error text: the payload's JSON message, then the status as
			// unpadded text with the description, then the raw payload.
			AV18SynthetizedText.gxTpr_Error.FromJSonString(AV17Response.gxTpr_Payload, null);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18SynthetizedText.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV18SynthetizedText.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
			AV18SynthetizedText.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18SynthetizedText.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV18SynthetizedText.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Payload;
			cleanup();
		}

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
		/// Resets the result, request, collections and response holders. The ssml and key stored by
		/// execute are untouched.
		/// </summary>
		public override void initialize( )
		{
			AV18SynthetizedText = new SdtSynthetizedText(context);
			AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV28Exception = "";
			AV29cleanSsml = "";
			AV15Parameters = new PrireNor();
			AV11Headers = new PrireNor();
			AV25Forms = new PrireNor();
			AV26LocalFiles = new PrireNor();
			AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV27ssml ;
		private string AV29cleanSsml ;
		private string AV12key ;
		private string AV28Exception ;
		private PrireNor AV25Forms ;
		private PrireNor AV26LocalFiles ;
		private PrireNor AV15Parameters ;
		private PrireNor AV11Headers ;
		private SdtSynthetizedText AV18SynthetizedText ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtSynthetizedText aP2_SynthetizedText ;
	}

}
