/*
 * Sends base64 audio to a speech-to-text service and returns the parsed recognition result,
 * reporting every failure as an error code and message on that result. execute stores the four
 * inputs, resets its working objects through initialize and runs ExecutePrivate. ExecutePrivate
 * checks the key, the locale and the audio in that order, builds a JSON body, passes a request
 * record to callapi and interprets the response. Each exit path ends in cleanup, and the result
 * reaches the caller through the out parameter or, for executeUdp, as the return value.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext
{
	public class recognize : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates a context, loads data stores and
		/// sets IsMain, so cleanup also closes that context's connections.
		/// </summary>
		public recognize( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public recognize( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_audioBase64 ,
							 string aP1_audioEncoding ,
							 string aP2_locale ,
							 string aP3_key ,
							 out SdtRecognitionResult aP4_RecognitionResult )
		{
			this.AV8audioBase64 = aP0_audioBase64;
			this.AV19audioEncoding = aP1_audioEncoding;
			this.AV13locale = aP2_locale;
			this.AV12key = aP3_key;
			this.AV16RecognitionResult = new SdtRecognitionResult(context) ;
			// initialize rebuilds the request, response and holder objects and also replaces the
			// result object created just above, so each call starts from an empty state.
			initialize();
			ExecutePrivate();
			aP4_RecognitionResult=this.AV16RecognitionResult;
		}

		public SdtRecognitionResult executeUdp( string aP0_audioBase64 ,
												string aP1_audioEncoding ,
												string aP2_locale ,
												string aP3_key )
		{
			execute(aP0_audioBase64, aP1_audioEncoding, aP2_locale, aP3_key, out aP4_RecognitionResult);
			return AV16RecognitionResult ;
		}

		/// <summary>
		/// Stores the inputs the same way but hands control to SubmitImpl instead of initialize and
		/// ExecutePrivate; the out value is the result object as it stands when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_audioBase64 ,
								   string aP1_audioEncoding ,
								   string aP2_locale ,
								   string aP3_key ,
								   out SdtRecognitionResult aP4_RecognitionResult )
		{
			this.AV8audioBase64 = aP0_audioBase64;
			this.AV19audioEncoding = aP1_audioEncoding;
			this.AV13locale = aP2_locale;
			this.AV12key = aP3_key;
			this.AV16RecognitionResult = new SdtRecognitionResult(context) ;
			SubmitImpl();
			aP4_RecognitionResult=this.AV16RecognitionResult;
		}

		protected override void ExecutePrivate( )
		{
			AV17Request.gxTpr_Api = "Recognize";
			AV17Request.gxTpr_Catalog = "SpeechToText";
			AV17Request.gxTpr_Provider = "GCS";
			// The key is copied into the request credentials before it is checked, but an empty
			// key never reaches callapi because the first check stops there.
			AV17Request.gxTpr_Credentials.gxTpr_Key = AV12key;
			// Blank means empty after right-trimming, so a key of only spaces fails with GXAI4000;
			// the locale and audio checks below use the same test with GXAI4002 and GXAI4013, and
			// each message is looked up from its code.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12key)) )
			{
				AV9Exception = "GXAI4000";
				AV16RecognitionResult.gxTpr_Error.gxTpr_Code = AV9Exception;
				AV16RecognitionResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
				cleanup();
			}
			else
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13locale)) )
				{
					AV9Exception = "GXAI4002";
					AV16RecognitionResult.gxTpr_Error.gxTpr_Code = AV9Exception;
					AV16RecognitionResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
					cleanup();
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8audioBase64)) )
					{
						AV9Exception = "GXAI4013";
						AV16RecognitionResult.gxTpr_Error.gxTpr_Code = AV9Exception;
						AV16RecognitionResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
						cleanup();
					}
					else
					{
						AV11Headers.Set("Content-Type", "application/json; charset=UTF-8");
						// The body is built from fixed text with %encoding and %locale
						// placeholders. The audio is appended directly, and the placeholders are
						// replaced only after the whole body exists. The request always asks for
						// one alternative, no profanity filter, word time offsets and the default
						// model.
						AV17Request.gxTpr_Body = "{";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "  \"config\": {";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"encoding\": \"%encoding\",";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"languageCode\": \"%locale\",";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"maxAlternatives\": 1,";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"profanityFilter\": false,";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"enableWordTimeOffsets\": true,";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"model\": \"default\"";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "  },";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "  \"audio\": {";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"content\": \"" + AV8audioBase64 + "\",";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "  }";
						AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "}";
						AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%encoding", AV19audioEncoding);
						AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%locale", AV13locale);
						// Parameters, forms and local files are sent as the serialized form of
						// freshly constructed holders; only Headers receives an entry, which is
						// the JSON content type.
						AV17Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
						AV17Request.gxTpr_Headers = AV11Headers.ToJSonString();
						AV17Request.gxTpr_Forms = AV10Forms.ToJSonString();
						AV17Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
						GXt_SdtResponse1 = AV18Response;
						new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV17Request, out  GXt_SdtResponse1) ;
						AV18Response = GXt_SdtResponse1;
						// The payload is parsed into the result before the status is checked, so a
						// service error body fills gxTpr_Error directly.
						AV16RecognitionResult.FromJSonString(AV18Response.gxTpr_Payload, null);
						if ( AV18Response.gxTpr_Status == 200 )
						{
							cleanup();
						}
						else
						{
							// Keeps an error message that the parsed payload already supplied;
							// otherwise the response's status and description are used.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16RecognitionResult.gxTpr_Error.gxTpr_Message)) )
							{
								cleanup();
							}
							else
							{
								// The status is written as a trimmed whole number, so a status of
								// 403 becomes the code "403".
								AV16RecognitionResult.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
								AV16RecognitionResult.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Description;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16RecognitionResult.gxTpr_Error.gxTpr_Message)) )
								{
									cleanup();
								}
								else
								{
									// Falls back to the raw payload when the response has no
									// description, so the message is left empty only if the
									// payload is empty too.
									AV16RecognitionResult.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Payload;
									cleanup();
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, and then
		/// calls ExitApp.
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
			AV16RecognitionResult = new SdtRecognitionResult(context);
			AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV9Exception = "";
			AV11Headers = new PrireNor();
			AV15Parameters = new PrireNor();
			AV10Forms = new PrireNor();
			AV14LocalFiles = new PrireNor();
			AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV8audioBase64 ;
		private string AV19audioEncoding ;
		private string AV13locale ;
		private string AV12key ;
		private string AV9Exception ;
		private PrireNor AV15Parameters ;
		private PrireNor AV10Forms ;
		private PrireNor AV14LocalFiles ;
		private PrireNor AV11Headers ;
		private SdtRecognitionResult AV16RecognitionResult ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtRecognitionResult aP4_RecognitionResult ;
	}

}
