/*
 * Translates text between two language codes through the provider's machine translation call and
 * returns the translated string, reporting problems in the caller's Messages. When the source and
 * target codes compare equal, the input comes back as is and no call is made. Otherwise the domain
 * is chosen from the language pair, line breaks are stripped, and machinetranslation is called
 * with the Key and SecretKey properties and a fixed region. A non-empty response message gives a
 * type 1 entry and an empty translation gives a type 2 entry. In both of those cases the result
 * stays empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.text
{
	public class translate : GXProcedure
	{
		/// <summary>
		/// Standalone instance that owns a new context, so cleanup will close its connections.
		/// </summary>
		public translate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside the caller's context, and cleanup leaves those connections open.
		/// </summary>
		public translate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by ref so added entries reach the caller. The result starts empty and
		/// stays empty on every failure path.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_sourceLanguage ,
							 string aP2_targetLanguage ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_translatedText )
		{
			this.AV20text = aP0_text;
			this.AV18sourceLanguage = aP1_sourceLanguage;
			this.AV19targetLanguage = aP2_targetLanguage;
			this.AV15provider = aP3_provider;
			this.AV13Messages = aP4_Messages;
			this.AV21translatedText = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV13Messages;
			aP5_translatedText=this.AV21translatedText;
		}

		/// <summary>
		/// Returns the translation directly; the out value from execute is written into a field.
		/// </summary>
		public string executeUdp( string aP0_text ,
								  string aP1_sourceLanguage ,
								  string aP2_targetLanguage ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, ref aP4_Messages, out aP5_translatedText);
			return AV21translatedText ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_sourceLanguage ,
								   string aP2_targetLanguage ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_translatedText )
		{
			this.AV20text = aP0_text;
			this.AV18sourceLanguage = aP1_sourceLanguage;
			this.AV19targetLanguage = aP2_targetLanguage;
			this.AV15provider = aP3_provider;
			this.AV13Messages = aP4_Messages;
			this.AV21translatedText = "" ;
			// initialize is not called here, and the outputs are copied back as soon as SubmitImpl
			// returns.
			SubmitImpl();
			aP4_Messages=this.AV13Messages;
			aP5_translatedText=this.AV21translatedText;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV14Properties;
			// Properties become a PrireNor so that Key and SecretKey can be read by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ((GeneXus.AI.dravador.configuration.SdtProvider)(AV15provider)).gxTpr_Properties.ToJSonString(false), out GXt_properties1) ;
			AV14Properties = GXt_properties1;
			AV8accessKey = ((PrireNor)(AV14Properties)).Get("Key");
			AV17secretKey = ((PrireNor)(AV14Properties)).Get("SecretKey");
			AV16regionId = "cn-shanghai";
			AV10domain = "general";
			// Equal codes return the original text, line breaks included, with no provider call
			// and no message. For example, "en" to "en" echoes the input.
			if ( StringUtil.StrCmp(AV18sourceLanguage, AV19targetLanguage) == 0 )
			{
				AV21translatedText = AV20text;
				cleanup();
			}
			else
			{
				// The "general" domain is kept only when both codes are exactly en or zh. So en to
				// zh stays general, while en to fr, or "en-US" to zh, switches to ecommerce.
				if ( ! ( ( GxRegex.IsMatch(AV18sourceLanguage,"^(en|zh)$")) && ( GxRegex.IsMatch(AV19targetLanguage,"^(en|zh)$")) ) )
				{
					AV10domain = "ecommerce";
				}
				AV9cleanText = AV20text;
				// Line breaks are removed without a replacement before sending, so "a\r\nb"
				// becomes "ab".
				AV9cleanText = GxRegex.Replace(AV9cleanText, "[\\r\\n]", "");
				GXt_SdtTranslationResponse2 = AV22TranslationResponse;
				new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.machinetranslation(context ).execute(  AV9cleanText,  AV18sourceLanguage,  AV19targetLanguage,  AV10domain,  AV8accessKey,  AV17secretKey,  AV16regionId, out GXt_SdtTranslationResponse2) ;
				AV22TranslationResponse = GXt_SdtTranslationResponse2;
				// A message that is non-blank after right-trimming counts as a failure, and the
				// translated text is not read in that case.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22TranslationResponse.gxTpr_Message)) )
				{
					GXt_char4 = AV22TranslationResponse.gxTpr_Code;
					GXt_char5 = AV22TranslationResponse.gxTpr_Message;
					GXt_char3 = AV11Exception;
					// parseexception may rewrite the code and message in place and returns the
					// exception id used as the message Id.
					new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref GXt_char4, ref GXt_char5, out GXt_char3) ;
					AV22TranslationResponse.gxTpr_Code = GXt_char4;
					AV22TranslationResponse.gxTpr_Message = GXt_char5;
					AV11Exception = GXt_char3;
					AV12message = new GeneXus.Utils.SdtMessages_Message(context);
					AV12message.gxTpr_Type = (short)(1);
					AV12message.gxTpr_Id = AV11Exception;
					AV12message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV11Exception)), "");
					// Placeholders are filled from the response, so code X and message m give
					// "<description>. Reason '[X] m'".
					AV12message.gxTpr_Description = AV12message.gxTpr_Description + ". Reason '[%code] %desc'";
					AV12message.gxTpr_Description = StringUtil.StringReplace( AV12message.gxTpr_Description, "%code", AV22TranslationResponse.gxTpr_Code);
					AV12message.gxTpr_Description = StringUtil.StringReplace( AV12message.gxTpr_Description, "%desc", AV22TranslationResponse.gxTpr_Message);
					AV13Messages.Add(AV12message, 0);
					cleanup();
				}
				else
				{
					// A translated text that is blank after right-trimming counts as no result and
					// is reported as GXAI1000.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22TranslationResponse.gxTpr_Data.gxTpr_Translated_text)) )
					{
						AV11Exception = "GXAI1000";
						AV12message = new GeneXus.Utils.SdtMessages_Message(context);
						AV12message.gxTpr_Type = (short)(2);
						AV12message.gxTpr_Id = AV11Exception;
						AV12message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV11Exception)), "");
						AV13Messages.Add(AV12message, 0);
						cleanup();
					}
					else
					{
						// The untrimmed value from the response is returned; the trimming above
						// applies only to the blank check.
						AV21translatedText = AV22TranslationResponse.gxTpr_Data.gxTpr_Translated_text;
						cleanup();
					}
				}
			}
		}

		/// <summary>
		/// Closes cursors, then connections only for a standalone instance, then calls ExitApp.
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

		public override void initialize( )
		{
			// Clears the result and all working fields before each synchronous run.
			AV21translatedText = "";
			AV14Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8accessKey = "";
			AV17secretKey = "";
			AV16regionId = "";
			AV10domain = "";
			AV9cleanText = "";
			AV22TranslationResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtTranslationResponse(context);
			GXt_SdtTranslationResponse2 = new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtTranslationResponse(context);
			AV11Exception = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char3 = "";
			AV12message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		GeneXus.Utils.PrireNor GXt_properties1 ;
		GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtTranslationResponse GXt_SdtTranslationResponse2 ;
		private string AV21translatedText ;
		private string aP5_translatedText ;
		private PrireNor AV14Properties ;
		private GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtTranslationResponse AV22TranslationResponse ;
		private string AV20text ;
		private string AV18sourceLanguage ;
		private string AV19targetLanguage ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV15provider ;
		private GeneXus.Utils.SdtMessages_Message AV12message ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
		private String AV8accessKey ;
		private String AV17secretKey ;
		private String AV16regionId ;
		private String AV10domain ;
		private String AV9cleanText ;
		private String AV11Exception ;
	}

}
