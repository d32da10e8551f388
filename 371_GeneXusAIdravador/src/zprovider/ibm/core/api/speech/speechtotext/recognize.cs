/*
 * Sends one audio file to IBM speech-to-text recognition and returns either the parsed transcript
 * or an error in a SdtSpeechRecognitionResults. Callers enter through execute, executeUdp or
 * executeSubmit, which copy the inputs into fields. execute then runs initialize, which builds
 * fresh request, header and form holders, and ExecutePrivate, which checks the inputs, assembles
 * the request and hands it to callapi. The response payload is rewritten by regex before it is
 * parsed into the results, and a non-200 status is turned into an error code and message. Every
 * exit path of ExecutePrivate goes through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Deploy;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext
{
	public class recognize : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, so IsMain is true
		/// and cleanup closes this context's connections.
		/// </summary>
		public recognize( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public recognize( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs are stored before initialize runs. initialize resets only the working fields and
		/// replaces the results object created here, so aP4 receives the object that ExecutePrivate
		/// fills.
		/// </summary>
		public void execute( string aP0_audioFilePath ,
							 string aP1_modelName ,
							 SdtSpeechMetadata aP2_speechMetadata ,
							 PrireNor aP3_accessProperties ,
							 out SdtSpeechRecognitionResults aP4_SpeechRecognitionResults )
		{
			this.AV8audioFilePath = aP0_audioFilePath;
			this.AV12modelName = aP1_modelName;
			this.AV25speechMetadata = aP2_speechMetadata;
			this.AV26accessProperties = aP3_accessProperties;
			this.AV17SpeechRecognitionResults = new SdtSpeechRecognitionResults(context) ;
			initialize();
			ExecutePrivate();
			aP4_SpeechRecognitionResults=this.AV17SpeechRecognitionResults;
		}

		/// <summary>
		/// Function-style wrapper: runs execute and returns the results field that execute has just
		/// set.
		/// </summary>
		public SdtSpeechRecognitionResults executeUdp( string aP0_audioFilePath ,
													   string aP1_modelName ,
													   SdtSpeechMetadata aP2_speechMetadata ,
													   PrireNor aP3_accessProperties )
		{
			execute(aP0_audioFilePath, aP1_modelName, aP2_speechMetadata, aP3_accessProperties, out aP4_SpeechRecognitionResults);
			return this.AV17SpeechRecognitionResults ;
		}

		/// <summary>
		/// Stores the same inputs as execute but passes control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself. aP4 receives the results object as it stands when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_audioFilePath ,
								   string aP1_modelName ,
								   SdtSpeechMetadata aP2_speechMetadata ,
								   PrireNor aP3_accessProperties ,
								   out SdtSpeechRecognitionResults aP4_SpeechRecognitionResults )
		{
			this.AV8audioFilePath = aP0_audioFilePath;
			this.AV12modelName = aP1_modelName;
			this.AV25speechMetadata = aP2_speechMetadata;
			this.AV26accessProperties = aP3_accessProperties;
			this.AV17SpeechRecognitionResults = new SdtSpeechRecognitionResults(context) ;
			SubmitImpl();
			aP4_SpeechRecognitionResults=this.AV17SpeechRecognitionResults;
		}

		protected override void ExecutePrivate( )
		{
			// The Api, Catalog and Provider values label the request that is later passed to
			// callapi.
			AV15Request.gxTpr_Api = "SessionlessRecognize";
			AV15Request.gxTpr_Catalog = "SpeechToText";
			AV15Request.gxTpr_Provider = "IBM";
			AV24key = AV26accessProperties.Get("apikey");
			// Checks run in this order: API key, audio path, file existence, content type, model
			// name. The first failure writes its code and localized message into the results and
			// returns before any HTTP call. Because of the RTrim, a key made only of spaces counts
			// as missing.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24key)) ) )
			{
				AV23Exception = "GXAI4000";
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Code = AV23Exception;
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV23Exception), "");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8audioFilePath)) ) )
			{
				AV23Exception = "GXAI4006";
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Code = AV23Exception;
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV23Exception), "");
				cleanup();
				return  ;
			}
			// FileExists returns a number, and any nonzero value is taken to mean the file is
			// present.
			if ( ! ( context.FileExists( AV8audioFilePath) != 0 ) )
			{
				AV23Exception = "GXAI4007";
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Code = AV23Exception;
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV23Exception), "");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25speechMetadata.gxTpr_Part_content_type)) ) )
			{
				AV23Exception = "GXAI4100";
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Code = AV23Exception;
				// Here %1 in the message is replaced with the literal text &contentType, not with
				// the metadata's value.
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV23Exception), ""), "%1", "&contentType");
				cleanup();
				return  ;
			}
			// The list of accepted model names is parsed from this JSON array on every call.
			AV22modelNames.FromJSonString("[\"ar-AR_BroadbandModel\",\"en-GB_BroadbandModel\",\"en-GB_NarrowbandModel\",\"en-US_BroadbandModel\",\"en-US_NarrowbandModel\",\"es-ES_BroadbandModel\",\"es-ES_NarrowbandModel\",\"fr-FR_BroadbandModel\",\"ja-JP_BroadbandModel\",\"ja-JP_NarrowbandModel\",\"ko-KR_BroadbandModel\",\"ko-KR_NarrowbandModel\",\"pt-BR_BroadbandModel\",\"pt-BR_NarrowbandModel\",\"zh-CN_BroadbandModel\",\"zh-CN_NarrowbandModel\"]", null);
			// The model is accepted only when IndexOf returns a value greater than zero. Otherwise
			// %1 in the message is replaced with the rejected model name.
			if ( ! ( AV22modelNames.IndexOf(AV12modelName)>0 ) )
			{
				AV23Exception = "GXAI4011";
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Code = AV23Exception;
				AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV23Exception), ""), "%1", AV12modelName);
				cleanup();
				return  ;
			}
			// The key is sent as the password, together with the fixed username apikey.
			AV15Request.gxTpr_Credentials.gxTpr_Username = "apikey";
			AV15Request.gxTpr_Credentials.gxTpr_Password = AV24key;
			AV27baseUrl = AV26accessProperties.Get("url");
			// The Host header is added only when the url access property is non-blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27baseUrl)) )
			{
				AV10Headers.Set(context.GetMessage( "Host", ""), AV27baseUrl);
			}
			// The Authorization value is this literal placeholder text, and it is passed to
			// callapi unchanged.
			AV10Headers.Set("Authorization", "Bearer {token}");
			AV10Headers.Set("Content-Type", "multipart/form-data");
			// Parameters, headers, forms and local files are each serialized to JSON strings and
			// then assigned onto the request, so every Set has to happen before those assignments.
			AV13Parameters.Set("model", AV12modelName);
			AV19Forms.Set("metadata", AV25speechMetadata.ToJSonString(false, true));
			AV20LocalFiles.Set("gxfile", AV8audioFilePath);
			AV15Request.gxTpr_Parameters = AV13Parameters.ToJSonString();
			AV15Request.gxTpr_Headers = AV10Headers.ToJSonString();
			AV15Request.gxTpr_Forms = AV19Forms.ToJSonString();
			AV15Request.gxTpr_Localfiles = AV20LocalFiles.ToJSonString();
			// callapi fills AV16Response with the status, description and payload read below.
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV15Request, out  AV16Response);
			// Collapses each whitespace run to one space, so the next pattern can match: it
			// expects exactly one space after the bracket and after each comma.
			AV16Response.gxTpr_Payload = GxRegex.Replace(AV16Response.gxTpr_Payload,"\\s+"," ");
			// Rewrites each three-element timestamp array into an object; for example [ "hi", 0.5,
			// 1.2 ] becomes { "word":"hi", "startTime":"0.5s", "endTime":"1.2s" }.
			AV16Response.gxTpr_Payload = GxRegex.Replace(AV16Response.gxTpr_Payload,"\\[ \"(.*?)\", (\\d+\\.?\\d*), (\\d+\\.?\\d*) \\]","{ \"word\":\"$1\", \"startTime\":\"$2s\", \"endTime\":\"$3s\" }");
			// The payload is parsed into the results before the status is checked, so on status
			// 200 the results already hold the transcript and the method returns.
			AV17SpeechRecognitionResults.FromJSonString(AV16Response.gxTpr_Payload, null);
			if ( AV16Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// For any other status, the error object is first read from the payload. If that
			// yields a non-blank message, it is kept as is.
			AV17SpeechRecognitionResults.gxTpr_Error.FromJSonString(AV16Response.gxTpr_Payload, null);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			// Otherwise the numeric status becomes the code (404 formats to "404") and the HTTP
			// description becomes the message. If the description is also blank, the raw payload
			// becomes the message.
			AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
			AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV17SpeechRecognitionResults.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes connections only for a standalone instance, then calls
		/// ExitApp. ExecutePrivate calls this before every return.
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
		/// Creates empty working objects. It leaves the four input fields untouched, which is why
		/// execute can assign them first.
		/// </summary>
		public override void initialize( )
		{
			AV17SpeechRecognitionResults = new SdtSpeechRecognitionResults(context);
			AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV24key = "";
			AV23Exception = "";
			AV22modelNames = new GxSimpleCollection<string>();
			AV27baseUrl = "";
			AV10Headers = new PrireNor();
			AV13Parameters = new PrireNor();
			AV19Forms = new PrireNor();
			AV20LocalFiles = new PrireNor();
			AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV8audioFilePath ;
		private string AV12modelName ;
		private string AV24key ;
		private string AV23Exception ;
		private string AV27baseUrl ;
		private PrireNor AV26accessProperties ;
		private PrireNor AV10Headers ;
		private PrireNor AV13Parameters ;
		private PrireNor AV19Forms ;
		private PrireNor AV20LocalFiles ;
		private SdtSpeechMetadata AV25speechMetadata ;
		private SdtSpeechRecognitionResults AV17SpeechRecognitionResults ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
		private GxSimpleCollection<string> AV22modelNames ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtSpeechRecognitionResults aP4_SpeechRecognitionResults ;
	}

}
