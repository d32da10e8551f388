/*
 * Translates a text from one language to another through the provider's translation API. Both
 * language codes are first converted by maplanguagecode, and an unmapped source falls back to
 * "auto" so the API detects it. Credentials come from the Id and SecretKey entries of the
 * provider's Properties JSON, and line breaks are stripped from the text before sending. An error
 * or an empty result adds one message to the caller's Messages and leaves the translated text
 * empty; otherwise the first result item's Dst is returned.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.text
{
	public class translate : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns a new context with its data stores, and IsMain makes cleanup close
		/// its connections.
		/// </summary>
		public translate( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public translate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages goes in and out by ref, so added messages reach the caller; translatedText
		/// starts empty and stays empty unless the call succeeds.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_sourceLanguage ,
							 string aP2_targetLanguage ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_translatedText )
		{
			this.AV11text = aP0_text;
			this.AV15sourceLanguage = aP1_sourceLanguage;
			this.AV16targetLanguage = aP2_targetLanguage;
			this.AV13provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			this.AV12translatedText = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV9Messages;
			aP5_translatedText=this.AV12translatedText;
		}

		/// <summary>
		/// Calls execute with the aP5_translatedText field as a throwaway out target and returns
		/// the translated text field.
		/// </summary>
		public string executeUdp( string aP0_text ,
								  string aP1_sourceLanguage ,
								  string aP2_targetLanguage ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, ref aP4_Messages, out aP5_translatedText);
			return AV12translatedText ;
		}

		/// <summary>
		/// Same argument copying as execute, but the work runs through SubmitImpl.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_sourceLanguage ,
								   string aP2_targetLanguage ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_translatedText )
		{
			this.AV11text = aP0_text;
			this.AV15sourceLanguage = aP1_sourceLanguage;
			this.AV16targetLanguage = aP2_targetLanguage;
			this.AV13provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			this.AV12translatedText = "" ;
			SubmitImpl();
			aP4_Messages=this.AV9Messages;
			aP5_translatedText=this.AV12translatedText;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV14Properties;
			// The provider's Properties are turned into JSON and parsed into a key/value set so Id
			// and SecretKey can be read by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV14Properties = GXt_properties1;
			AV18appId = AV14Properties.Get("Id");
			AV23secretKey = AV14Properties.Get("SecretKey");
			AV19cleanText = AV11text;
			// CR and LF are removed with nothing in their place, so two lines are sent as one
			// run-on line.
			AV19cleanText = GxRegex.Replace(AV19cleanText, "[\\r\\n]", "");
			// S111 clears returnInSub and sets it nowhere else, so this check lets ExecutePrivate
			// go on.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			GXt_char2 = AV21from;
			// The caller's source code is converted to the API's code; a blank result becomes
			// "auto", so an unknown source language is still translated with detection.
			new GeneXus.AI.dravador.zprovider.bdu.core.utils.maplanguagecode(context ).execute( AV15sourceLanguage, out  GXt_char2) ;
			AV21from = GXt_char2;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21from)) )
			{
				AV21from = "auto";
			}
			GXt_char2 = AV24to;
			// The target has no fallback, so a blank mapped target is sent to the API as it is.
			new GeneXus.AI.dravador.zprovider.bdu.core.utils.maplanguagecode(context ).execute( AV16targetLanguage, out  GXt_char2) ;
			AV24to = GXt_char2;
			GXt_SdtTranslationResponse3 = AV25TranslationResponse;
			new GeneXus.AI.dravador.zprovider.bdu.core.api.translation.translate(context ).execute( AV19cleanText, AV21from, AV24to, AV18appId, AV23secretKey, out  GXt_SdtTranslationResponse3) ;
			AV25TranslationResponse = GXt_SdtTranslationResponse3;
			// Failure is recognised by a non-blank error message only.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25TranslationResponse.gxTpr_Error_msg)) )
			{
				// GXt_char2, used above for the language codes, is reused here to receive the
				// exception id from parseexception.
				GXt_char2 = AV20Exception;
				GXt_char4 = AV25TranslationResponse.gxTpr_Error_code;
				GXt_char5 = AV25TranslationResponse.gxTpr_Error_msg;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4, ref GXt_char5, out  GXt_char2) ;
				AV25TranslationResponse.gxTpr_Error_code = GXt_char4;
				AV25TranslationResponse.gxTpr_Error_msg = GXt_char5;
				AV20Exception = GXt_char2;
				AV22message = new SdtMessages_Message(context);
				AV22message.gxTpr_Type = 1;
				AV22message.gxTpr_Id = AV20Exception;
				AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV20Exception), "");
				// The suffix's placeholders are then filled, so code C and message T give
				// "<description>. Reason '[C] T'".
				AV22message.gxTpr_Description = AV22message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%code", AV25TranslationResponse.gxTpr_Error_code);
				AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%desc", AV25TranslationResponse.gxTpr_Error_msg);
				AV9Messages.Add(AV22message, 0);
				cleanup();
				return  ;
			}
			else
			{
				// No result items means a Type 2 message with id GXAI1000, and the translated text
				// stays empty.
				if ( AV25TranslationResponse.gxTpr_Trans_result.Count == 0 )
				{
					AV20Exception = "GXAI1000";
					AV22message = new SdtMessages_Message(context);
					AV22message.gxTpr_Type = 2;
					AV22message.gxTpr_Id = AV20Exception;
					AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV20Exception), "");
					AV9Messages.Add(AV22message, 0);
					cleanup();
					return  ;
				}
				else
				{
					// Only the Dst of Item(1), the first element, is returned; any further result
					// items are ignored, and the Count check guarantees this one exists.
					AV12translatedText = ((GeneXus.AI.dravador.zprovider.bdu.core.api.translation.SdtTranslationResponse_trans_resultItem)AV25TranslationResponse.gxTpr_Trans_result.Item(1)).gxTpr_Dst;
					cleanup();
				}
			}
		}

		/// <summary>
		/// Fills AV17langProperties with 28 code pairs; some keys map to themselves, such as en to
		/// en, and others map to a different code, such as es to spa. The map is created in
		/// initialize, so this must run after it.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV17langProperties.Set("zh", "zh");
			AV17langProperties.Set("en", "en");
			AV17langProperties.Set("yue", "yue");
			AV17langProperties.Set("zh-Hans", "wyw");
			AV17langProperties.Set("ja", "jp");
			AV17langProperties.Set("kr", "kor");
			AV17langProperties.Set("fr", "fra");
			AV17langProperties.Set("es", "spa");
			AV17langProperties.Set("th", "th");
			AV17langProperties.Set("ar", "ara");
			AV17langProperties.Set("ru", "ru");
			AV17langProperties.Set("pt", "pt");
			AV17langProperties.Set("de", "de");
			AV17langProperties.Set("it", "it");
			AV17langProperties.Set("el", "el");
			AV17langProperties.Set("nl", "nl");
			AV17langProperties.Set("pl", "pl");
			AV17langProperties.Set("bg", "bul");
			AV17langProperties.Set("et", "est");
			AV17langProperties.Set("da", "dan");
			AV17langProperties.Set("fi", "fin");
			AV17langProperties.Set("cz", "cs");
			AV17langProperties.Set("ro", "rom");
			AV17langProperties.Set("sl", "slo");
			AV17langProperties.Set("sv", "swe");
			AV17langProperties.Set("hu", "hu");
			AV17langProperties.Set("zh-Hant", "cht");
			AV17langProperties.Set("vi", "vie");
		}

		/// <summary>
		/// Shared exit for every path of ExecutePrivate: closes cursors, closes connections only
		/// when the context is owned, then calls ExitApp.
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
		/// Working fields are reset on each run; the empty translatedText set here is what the
		/// caller receives on every message branch.
		/// </summary>
		public override void initialize( )
		{
			AV12translatedText = "";
			AV14Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV18appId = "";
			AV23secretKey = "";
			AV19cleanText = "";
			AV21from = "";
			AV24to = "";
			AV25TranslationResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.translation.SdtTranslationResponse(context);
			GXt_SdtTranslationResponse3 = new GeneXus.AI.dravador.zprovider.bdu.core.api.translation.SdtTranslationResponse(context);
			AV20Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV22message = new GeneXus.Utils.SdtMessages_Message(context);
			AV17langProperties = new GeneXus.Utils.PrireNor();
		}
		string GXt_char2 ;
		string GXt_char4 ;
		string GXt_char5 ;
		private bool returnInSub ;
		private string AV11text ;
		private string AV12translatedText ;
		private string AV19cleanText ;
		private string AV15sourceLanguage ;
		private string AV16targetLanguage ;
		private string AV18appId ;
		private string AV23secretKey ;
		private string AV21from ;
		private string AV24to ;
		private string AV20Exception ;
		private PrireNor AV14Properties ;
		private PrireNor GXt_properties1 ;
		private PrireNor AV17langProperties ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.translation.SdtTranslationResponse AV25TranslationResponse ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.translation.SdtTranslationResponse GXt_SdtTranslationResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV22message ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private string aP5_translatedText ;
	}

}
