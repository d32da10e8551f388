/*
 * Sends a translation request for a text from a source to a target language through the shared
 * callapi procedure and returns the parsed result. ExecutePrivate first checks, in order, the
 * "apikey" access property, the text, the source and the target. The first blank one stops the
 * call and stores an error code in the result, with its message looked up through
 * gxdomainexception. Otherwise it fills a JSON body template, adds headers, packs the request for
 * callapi and parses the returned payload into the result. On a status other than 200 it fills the
 * result's error from the payload, falling back to the status code and description.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.AI.dravador.zcommon;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator
{
	public class translate : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores; IsMain makes cleanup
		/// close the connections afterwards.
		/// </summary>
		public translate( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside a caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public translate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs are stored before initialize runs because initialize resets only working
		/// variables and the result, which it replaces with a fresh instance.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_source ,
							 string aP2_target ,
							 PrireNor aP3_accessProperties ,
							 out SdtTranslationResult aP4_TranslationResult )
		{
			this.AV17text = aP0_text;
			this.AV15source = aP1_source;
			this.AV16target = aP2_target;
			this.AV23accessProperties = aP3_accessProperties;
			this.AV18TranslationResult = new SdtTranslationResult(context) ;
			initialize();
			ExecutePrivate();
			aP4_TranslationResult=this.AV18TranslationResult;
		}

		/// <summary>
		/// Same as execute, but hands back the result as a return value; the out argument goes into
		/// a field.
		/// </summary>
		public SdtTranslationResult executeUdp( string aP0_text ,
												string aP1_source ,
												string aP2_target ,
												PrireNor aP3_accessProperties )
		{
			execute(aP0_text, aP1_source, aP2_target, aP3_accessProperties, out aP4_TranslationResult);
			return AV18TranslationResult ;
		}

		/// <summary>
		/// Stores the inputs and passes control to SubmitImpl rather than calling initialize and
		/// ExecutePrivate here.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_source ,
								   string aP2_target ,
								   PrireNor aP3_accessProperties ,
								   out SdtTranslationResult aP4_TranslationResult )
		{
			this.AV17text = aP0_text;
			this.AV15source = aP1_source;
			this.AV16target = aP2_target;
			this.AV23accessProperties = aP3_accessProperties;
			this.AV18TranslationResult = new SdtTranslationResult(context) ;
			SubmitImpl();
			aP4_TranslationResult=this.AV18TranslationResult;
		}

		protected override void ExecutePrivate( )
		{
			AV13Request.gxTpr_Api = "Translate";
			AV13Request.gxTpr_Catalog = "LanguageTranslator";
			AV13Request.gxTpr_Provider = "IBM";
			// Every check uses RTrim first, so a value of only trailing spaces counts as blank.
			AV11key = AV23accessProperties.Get("apikey");
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11key))) )
			{
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17text))) )
				{
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV15source))) )
					{
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16target))) )
						{
							// The username is the literal word "apikey" and the key itself is the
							// password.
							AV13Request.gxTpr_Credentials.gxTpr_Username = "apikey";
							AV13Request.gxTpr_Credentials.gxTpr_Password = AV11key;
							AV24baseUrl = AV23accessProperties.Get("url");
							if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV24baseUrl))) )
							{
								AV10Headers.Set(context.GetMessage( "Host", ""), AV24baseUrl);
							}
							// Double quotes become single quotes so the text cannot end the JSON
							// string it is placed into, and carriage returns and line feeds are
							// removed, e.g. He said "hi" followed by a newline is sent as He said
							// 'hi'.
							AV22cleanText = AV17text;
							AV22cleanText = StringUtil.StringReplace( AV22cleanText, "\"", "'");
							AV22cleanText = GxRegex.Replace( AV22cleanText, "([\\r\\n])", "");
							AV10Headers.Set("Authorization", "Bearer {token}");
							AV10Headers.Set("Content-Type", "application/json; charset=UTF-8");
							AV13Request.gxTpr_Body = "{";
							AV13Request.gxTpr_Body = AV13Request.gxTpr_Body + "  \"text\":[\"%text\"],";
							AV13Request.gxTpr_Body = AV13Request.gxTpr_Body + "  \"source\":\"%source\",";
							AV13Request.gxTpr_Body = AV13Request.gxTpr_Body + "  \"target\":\"%target\"";
							AV13Request.gxTpr_Body = AV13Request.gxTpr_Body + "}";
							// Placeholders are filled by plain string replacement: text first,
							// then source, then target.
							AV13Request.gxTpr_Body = StringUtil.StringReplace( AV13Request.gxTpr_Body, "%text", AV22cleanText);
							AV13Request.gxTpr_Body = StringUtil.StringReplace( AV13Request.gxTpr_Body, "%source", AV15source);
							AV13Request.gxTpr_Body = StringUtil.StringReplace( AV13Request.gxTpr_Body, "%target", AV16target);
							// Parameters, forms and local files stay empty, but are still sent as
							// JSON strings alongside the headers.
							AV13Request.gxTpr_Parameters = AV12Parameters.ToJSonString();
							AV13Request.gxTpr_Headers = AV10Headers.ToJSonString();
							AV13Request.gxTpr_Forms = AV19Forms.ToJSonString();
							AV13Request.gxTpr_Localfiles = AV20LocalFiles.ToJSonString();
							GXt_SdtResponse1 = AV14Response;
							new callapi(context ).execute( AV13Request, out GXt_SdtResponse1) ;
							AV14Response = GXt_SdtResponse1;
							// The payload is parsed into the result whatever the status, so a
							// successful response fills the translation fields directly.
							AV18TranslationResult.FromJSonString(AV14Response.gxTpr_Payload, (GXBaseCollection<SdtMessages_Message>)(null));
							if ( AV14Response.gxTpr_Status != 200 )
							{
								AV18TranslationResult.gxTpr_Error.FromJSonString(AV14Response.gxTpr_Payload, (GXBaseCollection<SdtMessages_Message>)(null));
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18TranslationResult.gxTpr_Error.gxTpr_Message)) )
								{
									// When the payload held no message, the numeric status becomes
									// the code, e.g. 404 gives "404", and the message falls back
									// to the response description, then to the raw payload.
									AV18TranslationResult.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Response.gxTpr_Status), 8, 0));
									AV18TranslationResult.gxTpr_Error.gxTpr_Message = AV14Response.gxTpr_Description;
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18TranslationResult.gxTpr_Error.gxTpr_Message)) )
									{
										AV18TranslationResult.gxTpr_Error.gxTpr_Message = AV14Response.gxTpr_Payload;
									}
								}
							}
						}
						else
						{
							AV21Exception = "GXAI4004";
							AV18TranslationResult.gxTpr_Error.gxTpr_Code = AV21Exception;
							AV18TranslationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)(AV21Exception)), "");
						}
					}
					else
					{
						AV21Exception = "GXAI4003";
						AV18TranslationResult.gxTpr_Error.gxTpr_Code = AV21Exception;
						AV18TranslationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)(AV21Exception)), "");
					}
				}
				else
				{
					AV21Exception = "GXAI4001";
					AV18TranslationResult.gxTpr_Error.gxTpr_Code = AV21Exception;
					AV18TranslationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)(AV21Exception)), "");
				}
			}
			else
			{
				AV21Exception = "GXAI4000";
				AV18TranslationResult.gxTpr_Error.gxTpr_Code = AV21Exception;
				AV18TranslationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)(AV21Exception)), "");
			}
			// Runs on every path, including the early error branches.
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

		public override void initialize( )
		{
			AV18TranslationResult = new SdtTranslationResult(context);
			AV13Request = new SdtRequest(context);
			AV11key = "";
			AV21Exception = "";
			AV24baseUrl = "";
			AV10Headers = new PrireNor();
			AV22cleanText = "";
			AV12Parameters = new PrireNor();
			AV19Forms = new PrireNor();
			AV20LocalFiles = new PrireNor();
			AV14Response = new SdtResponse(context);
			GXt_SdtResponse1 = new SdtResponse(context);
		}

		private string AV15source ;
		private string AV16target ;
		private string AV17text ;
		private string AV11key ;
		private string AV21Exception ;
		private string AV24baseUrl ;
		private string AV22cleanText ;
		private PrireNor AV12Parameters ;
		private PrireNor AV19Forms ;
		private PrireNor AV20LocalFiles ;
		private PrireNor AV23accessProperties ;
		private PrireNor AV10Headers ;
		private SdtTranslationResult aP4_TranslationResult ;
		private SdtRequest AV13Request ;
		private SdtResponse AV14Response ;
		private SdtTranslationResult AV18TranslationResult ;
		private SdtResponse GXt_SdtResponse1 ;
	}
}
