/*
 * Calls a translation API with one text, a source language and a list of target languages, and
 * returns the parsed result or an error code and message. It first checks its inputs, then builds
 * credentials, headers and parameters from the service keys. Next it writes a JSON body and passes
 * the request to callapi. The response payload is parsed into the result. When the status is not
 * 200, a chain of fallbacks makes sure the error ends up with a message. Every exit path calls
 * cleanup before it returns.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Application;
using System;
using System.Data;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing
{
	public class translation : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates its own context, loads data stores
		/// and sets IsMain, so cleanup closes connections.
		/// </summary>
		public translation( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false stops cleanup from closing the caller's
		/// connections.
		/// </summary>
		public translation( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize runs after the inputs are stored; it creates a fresh result object, and the
		/// out parameter receives that object once ExecutePrivate has finished.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_sourceLanguage ,
							 GxSimpleCollection<string> aP2_targetLanguages ,
							 string aP3_serviceKeys ,
							 out SdtTranslationResult aP4_TranslationResult )
		{
			this.AV22text = aP0_text;
			this.AV19sourceLanguage = aP1_sourceLanguage;
			this.AV21targetLanguages = aP2_targetLanguages;
			this.AV26serviceKeys = aP3_serviceKeys;
			this.AV23TranslationResult = new SdtTranslationResult(context) ;
			initialize();
			ExecutePrivate();
			aP4_TranslationResult=this.AV23TranslationResult;
		}

		/// <summary>
		/// Sends the output into the aP4_TranslationResult field and returns the result object that
		/// execute produced.
		/// </summary>
		public SdtTranslationResult executeUdp( string aP0_text ,
												string aP1_sourceLanguage ,
												GxSimpleCollection<string> aP2_targetLanguages ,
												string aP3_serviceKeys )
		{
			execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguages, aP3_serviceKeys, out aP4_TranslationResult);
			return AV23TranslationResult ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_sourceLanguage ,
								   GxSimpleCollection<string> aP2_targetLanguages ,
								   string aP3_serviceKeys ,
								   out SdtTranslationResult aP4_TranslationResult )
		{
			this.AV22text = aP0_text;
			this.AV19sourceLanguage = aP1_sourceLanguage;
			this.AV21targetLanguages = aP2_targetLanguages;
			this.AV26serviceKeys = aP3_serviceKeys;
			this.AV23TranslationResult = new SdtTranslationResult(context) ;
			SubmitImpl();
			aP4_TranslationResult=this.AV23TranslationResult;
		}

		protected override void ExecutePrivate( )
		{
			AV17Request.gxTpr_Api = "Translation";
			AV17Request.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
			AV17Request.gxTpr_Provider = "SAP";
			// Each validation failure sets a code, looks up its localized description as the
			// message, and returns early without calling the API.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV22text), "") == 0 )
			{
				AV24Exception = "GXAI4001";
				AV23TranslationResult.gxTpr_Error.gxTpr_Code = AV24Exception;
				AV23TranslationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV24Exception)), "");
				cleanup();
				return  ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV19sourceLanguage), "") == 0 )
			{
				AV24Exception = "GXAI4003";
				AV23TranslationResult.gxTpr_Error.gxTpr_Code = AV24Exception;
				AV23TranslationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV24Exception)), "");
				cleanup();
				return  ;
			}
			// GetString(1) is one-based, so only the first target language is checked for being
			// blank.
			if ( (AV21targetLanguages.Count==0) || ( StringUtil.StrCmp(StringUtil.RTrim( AV21targetLanguages.GetString(1)), "") == 0 ) )
			{
				AV24Exception = "GXAI4004";
				AV23TranslationResult.gxTpr_Error.gxTpr_Code = AV24Exception;
				AV23TranslationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV24Exception)), "");
				cleanup();
				return  ;
			}
			// The trimmed serviceKeys value goes through tryreadfromfile, and the text it returns
			// is parsed as JSON properties.
			AV27serviceProperties.FromJSonString(new GeneXus.AI.dravador.zcommon.strings.tryreadfromfile(context).executeUdp( StringUtil.Trim( AV26serviceKeys)), null);
			if ( ! new GeneXus.AI.dravador.zcommon.misc.ispropertiesempty(context).executeUdp( AV27serviceProperties) )
			{
				// The client credentials and identity zone are read before the next line replaces
				// the property set. After that replacement they would no longer be found.
				AV17Request.gxTpr_Credentials.gxTpr_Username = AV27serviceProperties.Get("clientid");
				AV17Request.gxTpr_Credentials.gxTpr_Password = AV27serviceProperties.Get("clientsecret");
				// The header is set to this literal text here; no token value is put in at this
				// point.
				AV14Headers.Set("Authorization", "Bearer {token}");
				AV16Parameters.Set("identityZone", AV27serviceProperties.Get("identityzone"));
				// Re-parses the nested serviceurls value into the same object, so TRANSLATION_URL
				// is looked up inside that nested JSON.
				AV27serviceProperties.FromJSonString(AV27serviceProperties.Get("serviceurls"), null);
				AV14Headers.Set("Host", AV27serviceProperties.Get("TRANSLATION_URL"));
			}
			else
			{
				// If the keys did not parse into properties, the whole string is used as a plain
				// key. Only an empty string ends with GXAI4000.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV26serviceKeys), "") != 0 )
				{
					AV17Request.gxTpr_Credentials.gxTpr_Key = AV26serviceKeys;
				}
				else
				{
					AV24Exception = "GXAI4000";
					AV23TranslationResult.gxTpr_Error.gxTpr_Code = AV24Exception;
					AV23TranslationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV24Exception)), "");
					cleanup();
					return;
				}
			}
			AV14Headers.Set("Content-Type", "application/json; charset=UTF-8");
			AV14Headers.Set("Accept", "application/json; charset=UTF-8");
			AV17Request.gxTpr_Body = "{";
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "   \"sourceLanguage\":\"" + AV19sourceLanguage + "\",";
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "   \"targetLanguages\":" + AV21targetLanguages.ToJSonString(false) + ",";
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "   \"units\":[";
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "       {";
			// Backslashes are escaped before quotes, so the backslashes added for quotes are not
			// doubled: a"b becomes a\"b, not a\\"b.
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "         \"value\":\"" + AV22text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "       }";
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    ]";
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "}";
			// Collapses every run of whitespace in the body, including inside the text value, into
			// a single space; for example a line break in the text is sent as a space.
			AV17Request.gxTpr_Body = GeneXus.Utils.GxRegex.Replace(AV17Request.gxTpr_Body,"\\s+"," ");
			AV17Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV17Request.gxTpr_Headers = AV14Headers.ToJSonString();
			AV17Request.gxTpr_Forms = AV13Forms.ToJSonString();
			AV17Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV17Request,  out  AV18Response) ;
			// The payload is parsed into the result before the status is checked, so error fields
			// in a failed response are filled from it as well.
			AV23TranslationResult.FromJSonString(AV18Response.gxTpr_Payload, null);
			if ( AV18Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// When the response carries error_description, it becomes the message.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TranslationResult.gxTpr_Error.gxTpr_Error_description), "") != 0 )
			{
				AV23TranslationResult.gxTpr_Error.gxTpr_Message = AV23TranslationResult.gxTpr_Error.gxTpr_Error_description;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TranslationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
			{
				cleanup();
				return  ;
			}
			// Parses the whole payload again as the error object, for responses whose error fields
			// sit at the top level.
			AV23TranslationResult.gxTpr_Error.FromJSonString(AV18Response.gxTpr_Payload, null);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TranslationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
			{
				cleanup();
				return  ;
			}
			// Last resorts: the status as text (404 becomes "404") with the response description,
			// and if that is blank too, the raw payload as the message.
			AV23TranslationResult.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
			AV23TranslationResult.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Description;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TranslationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
			{
				cleanup();
				return  ;
			}
			AV23TranslationResult.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this procedure owns its context.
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
		/// Creates a new result, request, response and property sets for every run, so nothing
		/// carries over from an earlier call through execute.
		/// </summary>
		public override void initialize( )
		{
			AV23TranslationResult = new SdtTranslationResult(context);
			AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV24Exception = "";
			AV27serviceProperties = new PrireNor();
			AV14Headers = new PrireNor();
			AV16Parameters = new PrireNor();
			AV13Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV19sourceLanguage ;
		private string AV22text ;
		private string AV26serviceKeys ;
		private string AV24Exception ;
		private PrireNor AV13Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV27serviceProperties ;
		private PrireNor AV14Headers ;
		private PrireNor AV16Parameters ;
		private GxSimpleCollection<string> AV21targetLanguages ;
		private SdtTranslationResult AV23TranslationResult ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtTranslationResult aP4_TranslationResult ;
	}

}
