/*
 * Builds and sends a text-analysis request to a natural-language-understanding service, then
 * returns either the parsed analysis or an error in one SdtTextAnalysis object. execute stores the
 * inputs in fields and initialize resets the working fields. ExecutePrivate then validates the
 * access properties and the text, assembles headers and a body, hands the request to callapi and
 * maps the response. Failures are never thrown; they are written into the result's Error code and
 * message. Every path ends in cleanup, which closes connections only when the procedure owns its
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	public class postanalyze : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns a new context, loads its data stores and sets IsMain
		/// so that cleanup closes the connections.
		/// </summary>
		public postanalyze( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public postanalyze( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize runs after the inputs are stored and replaces the result with a fresh object,
		/// so each call starts with empty error fields.
		/// </summary>
		public void execute( string aP0_text ,
                            string aP1_language ,
                            SdtAnalyzeFeatures aP2_analyzeFeatures ,
                            PrireNor aP3_accessProperties ,
                            out SdtTextAnalysis aP4_TextAnalysis )
		{
			this.AV16text = aP0_text;
			this.AV11language = aP1_language;
			this.AV8analyzeFeatures = aP2_analyzeFeatures;
			this.AV23accessProperties = aP3_accessProperties;
			this.AV17TextAnalysis = new SdtTextAnalysis(context) ;
			initialize();
			ExecutePrivate();
			aP4_TextAnalysis=this.AV17TextAnalysis;
		}

		/// <summary>
		/// Function-style wrapper over execute: the out value lands in the aP4_TextAnalysis field,
		/// and the same object is returned from AV17TextAnalysis.
		/// </summary>
		public SdtTextAnalysis executeUdp( string aP0_text ,
                                          string aP1_language ,
                                          SdtAnalyzeFeatures aP2_analyzeFeatures ,
                                          PrireNor aP3_accessProperties )
		{
			execute(aP0_text, aP1_language, aP2_analyzeFeatures, aP3_accessProperties, out aP4_TextAnalysis);
			return AV17TextAnalysis ;
		}

		/// <summary>
		/// Stores the inputs as execute does but runs through SubmitImpl without calling initialize
		/// here, then copies out whatever AV17TextAnalysis holds at that point.
		/// </summary>
		public void executeSubmit( string aP0_text ,
                                  string aP1_language ,
                                  SdtAnalyzeFeatures aP2_analyzeFeatures ,
                                  PrireNor aP3_accessProperties ,
                                  out SdtTextAnalysis aP4_TextAnalysis )
		{
			this.AV16text = aP0_text;
			this.AV11language = aP1_language;
			this.AV8analyzeFeatures = aP2_analyzeFeatures;
			this.AV23accessProperties = aP3_accessProperties;
			this.AV17TextAnalysis = new SdtTextAnalysis(context) ;
			SubmitImpl();
			aP4_TextAnalysis=this.AV17TextAnalysis;
		}

		protected override void ExecutePrivate( )
		{
			AV14Request.gxTpr_Api = "Analyze";
			AV14Request.gxTpr_Catalog = "NaturalLanguageUnderstanding";
			AV14Request.gxTpr_Provider = "IBM";
			// The key is checked first; a value that is empty or only trailing blanks fails with
			// GXAI4000. A call missing both key and text therefore reports only the key error, and
			// no request is sent.
			AV22key = AV23accessProperties.Get("apikey");
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22key))) )
			{
				AV21Exception = "GXAI4000";
				AV17TextAnalysis.gxTpr_Error.gxTpr_Code = AV21Exception;
				AV17TextAnalysis.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV21Exception), "");
				cleanup();
				return  ;
			}
			// Blank text fails with GXAI4001, again before anything is sent.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16text))) )
			{
				AV21Exception = "GXAI4001";
				AV17TextAnalysis.gxTpr_Error.gxTpr_Code = AV21Exception;
				AV17TextAnalysis.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV21Exception), "");
				cleanup();
				return  ;
			}
			// Credentials use the literal username "apikey" with the key as the password. The
			// Authorization header set below carries only the fixed text "Bearer {token}", which
			// this procedure does not fill in.
			AV14Request.gxTpr_Credentials.gxTpr_Username = "apikey";
			AV14Request.gxTpr_Credentials.gxTpr_Password = AV22key;
			// The url property is optional: when present it is sent as the Host header, and when
			// blank no Host header is set.
			AV24baseUrl = AV23accessProperties.Get("url");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24baseUrl)) )
			{
				AV9Headers.Set(context.GetMessage( "Host", ""), AV24baseUrl);
			}
			AV9Headers.Set("Authorization", "Bearer {token}");
			// The features object becomes a JSON fragment; an empty fragment means the body gets
			// no features member.
			new jsonanalyzedfeatures(context ).execute( AV8analyzeFeatures, out  AV10jsonFeatures);
			// Four body shapes, chosen by which of language and features are blank. When both are
			// blank, the raw text is sent as text/plain. Otherwise the body is a JSON object with
			// text plus whichever of features and language are present. Example: language "en"
			// with no features gives {"text": "...","language":"en"}.
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV11language), "")==0) && (StringUtil.StrCmp(StringUtil.RTrim( AV10jsonFeatures), "")==0) )
			{
				AV9Headers.Set("Content-Type", "text/plain; charset=UTF-8");
				AV14Request.gxTpr_Body = AV16text;
			}
			else if ( (StringUtil.StrCmp(StringUtil.RTrim( AV11language), "")==0) )
			{
				AV9Headers.Set("Content-Type", "application/json; charset=UTF-8");
				AV14Request.gxTpr_Body = "{";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "  \"text\":    \"%text\",";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "  \"features\": %jsonFeatures";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "}";
			}
			else if ( (StringUtil.StrCmp(StringUtil.RTrim( AV10jsonFeatures), "")==0) )
			{
				AV9Headers.Set("Content-Type", "application/json; charset=UTF-8");
				AV14Request.gxTpr_Body = "{";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "  \"text\":    \"%text\",";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "  \"language\":\"%language\"";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "}";
			}
			else
			{
				AV9Headers.Set("Content-Type", "application/json; charset=UTF-8");
				AV14Request.gxTpr_Body = "{";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "  \"text\":    \"%text\",";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "  \"features\": %jsonFeatures,";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "  \"language\":\"%language\"";
				AV14Request.gxTpr_Body = AV14Request.gxTpr_Body + "}";
			}
			// Placeholders are filled after the shape is chosen. Every lazily matched <...> span
			// is removed from the text first, so "<b>Hi</b> there" becomes "Hi there". Features
			// and language are inserted as given.
			AV14Request.gxTpr_Body = StringUtil.StringReplace( AV14Request.gxTpr_Body, "%text", GxRegex.Replace( AV16text, "\\<\\/?.*?\\>", ""));
			AV14Request.gxTpr_Body = StringUtil.StringReplace( AV14Request.gxTpr_Body, "%jsonFeatures", AV10jsonFeatures);
			AV14Request.gxTpr_Body = StringUtil.StringReplace( AV14Request.gxTpr_Body, "%language", AV11language);
			// Parameters, forms and local files stay as initialize left them and are sent in JSON
			// form next to the headers built above.
			AV14Request.gxTpr_Parameters = AV12Parameters.ToJSonString();
			AV14Request.gxTpr_Headers = AV9Headers.ToJSonString();
			AV14Request.gxTpr_Forms = AV19Forms.ToJSonString();
			AV14Request.gxTpr_Localfiles = AV20LocalFiles.ToJSonString();
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV14Request, out  AV15Response);
			// The payload is parsed into the result before the status is checked, so a 200
			// response returns the parsed analysis unchanged.
			AV17TextAnalysis.FromJSonString(AV15Response.gxTpr_Payload, null);
			if ( AV15Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// Error fallback chain. First the payload is parsed as an error object. If that yields
			// no message, the HTTP status becomes the code (404 gives "404" once the eight-wide
			// number is trimmed) and the response description becomes the message. If that is
			// blank too, the raw payload becomes the message.
			AV17TextAnalysis.gxTpr_Error.FromJSonString(AV15Response.gxTpr_Payload, null);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TextAnalysis.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV17TextAnalysis.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV15Response.gxTpr_Status, 8, 0));
			AV17TextAnalysis.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TextAnalysis.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV17TextAnalysis.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when IsMain, then calls ExitApp; every return in
		/// ExecutePrivate passes through here.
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
		/// Resets every working field, so a reused instance carries nothing over from an earlier
		/// call.
		/// </summary>
		public override void initialize( )
		{
			AV17TextAnalysis = new SdtTextAnalysis(context);
			AV14Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV22key = "";
			AV21Exception = "";
			AV24baseUrl = "";
			AV9Headers = new PrireNor();
			AV10jsonFeatures = "";
			AV12Parameters = new PrireNor();
			AV19Forms = new PrireNor();
			AV20LocalFiles = new PrireNor();
			AV15Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV16text ;
		private string AV11language ;
		private string AV22key ;
		private string AV21Exception ;
		private string AV24baseUrl ;
		private string AV10jsonFeatures ;
		private PrireNor AV12Parameters ;
		private PrireNor AV19Forms ;
		private PrireNor AV20LocalFiles ;
		private PrireNor AV23accessProperties ;
		private PrireNor AV9Headers ;
		private SdtAnalyzeFeatures AV8analyzeFeatures ;
		private SdtTextAnalysis aP4_TextAnalysis ;
		private SdtTextAnalysis AV17TextAnalysis ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV14Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV15Response ;
	}

}
