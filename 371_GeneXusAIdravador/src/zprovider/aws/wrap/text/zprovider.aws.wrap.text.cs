/*
 * Wraps three cloud text services (translation, sentiment detection and entity detection) as
 * procedures that take raw text, a provider configuration and a message collection, and hand back
 * a single simple result. Each procedure reads the access key and secret key from the provider's
 * JSON properties, asks a shared helper for the region, strips line breaks from the text and calls
 * a lower-level API procedure. A response carrying an error message becomes a type 1 entry in the
 * caller's message collection. An empty translation or an empty entity list becomes a type 2 entry
 * with the fixed id GXAI1000. Every path ends in cleanup, which closes cursors and, only for a
 * standalone instance, the context's connections.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;

#pragma warning disable 8600, 8602, 8604, 8625

namespace GeneXus.AI.dravador.zprovider.aws.wrap.text {
	/// <summary>
	/// Translates one text between two language codes and returns the translated string, or leaves
	/// it empty and reports why through the message collection.
	/// </summary>
	public class translate : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores into it, and IsMain =
		/// true makes cleanup close that context's connections.
		/// </summary>
		public translate( )
		{
			context = new GxContext( ) ;
			{
				GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			}
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}
		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain = false keeps cleanup from closing
		/// connections the caller still owns.
		/// </summary>
		public translate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields before initialize runs; initialize resets only working
		/// fields and the output, so the copied inputs survive. Messages is the caller's collection
		/// object, so entries added during the run are visible through the ref argument too.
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
		/// Function-style form: the out value lands in the aP5_translatedText field, and the return
		/// reads AV12translatedText, which holds the same string once execute finishes.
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
		/// Same input and output copying as execute, but the run goes through SubmitImpl rather
		/// than calling initialize and ExecutePrivate directly.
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
			/* DravaDor.zProvider.AWS.wrap.text.translate.Start */
			GXt_properties1 = AV14Properties ;
			// Turns the provider's properties into JSON and parses them into a key/value object,
			// from which the "Key" and "SecretKey" entries become the credentials for the API
			// call.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV14Properties = GXt_properties1 ;
			AV17accessKey = AV14Properties.Get("Key") ;
			AV21secretKey = AV14Properties.Get("SecretKey") ;
			GXt_char2 = AV20region ;
			// The region comes from the shared getregion helper, not from the provider properties.
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
			AV20region = GXt_char2 ;
			AV23sourceText = AV11text ;
			// Removes every CR and LF without putting a space in their place, so "one\ntwo" is
			// sent as "onetwo".
			AV23sourceText = GxRegex.Replace(AV23sourceText, "[\\n\\r]", "") ;
			AV24sourceLanguageCode = AV15sourceLanguage ;
			// Maps the Chinese script tags to the codes passed to the translate call: "zh-Hans"
			// becomes "zh" and "zh-Hant" becomes "zh-TW". The target code gets the same mapping
			// just below. Other codes pass through unchanged.
			AV24sourceLanguageCode = StringUtil.StringReplace( AV24sourceLanguageCode, "zh-Hans", "zh") ;
			AV24sourceLanguageCode = StringUtil.StringReplace( AV24sourceLanguageCode, "zh-Hant", "zh-TW") ;
			AV25targetLanguageCode = AV16targetLanguage ;
			AV25targetLanguageCode = StringUtil.StringReplace( AV25targetLanguageCode, "zh-Hans", "zh") ;
			AV25targetLanguageCode = StringUtil.StringReplace( AV25targetLanguageCode, "zh-Hant", "zh-TW") ;
			GXt_SdtTranslateTextResponse3 = AV22TranslateTextResponse ;
			// The response is read through a temporary and copied back, so
			// AV22TranslateTextResponse always holds whatever the call returned.
			new GeneXus.AI.dravador.zprovider.aws.core.api.translate.translatetext(context ).execute(  AV23sourceText,  AV24sourceLanguageCode,  AV25targetLanguageCode,  AV20region,  AV17accessKey,  AV21secretKey, out  GXt_SdtTranslateTextResponse3) ;
			AV22TranslateTextResponse = GXt_SdtTranslateTextResponse3 ;
			// A non-blank error message decides the failure path, whatever the translated text
			// field holds. RTrim makes a message of only trailing spaces count as blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22TranslateTextResponse.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char2 = AV18Exception ;
				GXt_char4 = AV22TranslateTextResponse.gxTpr_Error.gxTpr_Code ;
				GXt_char5 = AV22TranslateTextResponse.gxTpr_Error.gxTpr_Message ;
				// Code and message go by ref, so the helper may rewrite them; the rewritten values
				// are stored back into the response before they are used in the description.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
				AV22TranslateTextResponse.gxTpr_Error.gxTpr_Code = GXt_char4;
				AV22TranslateTextResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV18Exception = GXt_char2 ;
				AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV19Message.gxTpr_Type = 1;
				AV19Message.gxTpr_Id = AV18Exception;
				AV19Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV18Exception), "");
				// The localized description gets the provider's reason appended. For example, code
				// "Throttled" and message "slow down" give "<description>. Reason '[Throttled]
				// slow down'".
				AV19Message.gxTpr_Description = AV19Message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV19Message.gxTpr_Description = StringUtil.StringReplace( AV19Message.gxTpr_Description, "%code", AV22TranslateTextResponse.gxTpr_Error.gxTpr_Code);
				AV19Message.gxTpr_Description = StringUtil.StringReplace( AV19Message.gxTpr_Description, "%desc", AV22TranslateTextResponse.gxTpr_Error.gxTpr_Message);
				AV9Messages.Add(AV19Message, 0);
				// Returns with AV12translatedText still "", so the caller gets an empty string
				// together with the error message.
				cleanup();
				return  ;
			}
			else
			{
				// No error was reported, but a blank translation is still treated as a failure,
				// logged as type 2 under GXAI1000, and the output stays empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22TranslateTextResponse.gxTpr_Translatedtext)) )
				{
					AV18Exception = "GXAI1000";
					AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
					AV19Message.gxTpr_Type = 2;
					AV19Message.gxTpr_Id = AV18Exception;
					AV19Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV18Exception), "");
					AV9Messages.Add(AV19Message, 0);
					cleanup();
					return  ;
				}
				else
				{
					// Only this branch sets the output; every other path leaves the "" set by
					// initialize.
					AV12translatedText = AV22TranslateTextResponse.gxTpr_Translatedtext ;
					cleanup();
				}
			}
			/* DravaDor.zProvider.AWS.wrap.text.translate.End */
		}

		/// <summary>
		/// Runs at the end of every branch. CloseCursors and ExitApp always run, while connections
		/// close only when this instance created its own context.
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
		/// Gives every working field a fresh empty value before each run, so nothing from an
		/// earlier run on the same instance leaks into the next.
		/// </summary>
		public override void initialize( )
		{
			AV12translatedText = "";
			AV14Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV17accessKey = "";
			AV21secretKey = "";
			AV20region = "";
			AV23sourceText = "";
			AV24sourceLanguageCode = "";
			AV25targetLanguageCode = "";
			AV22TranslateTextResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.translate.SdtTranslateTextResponse(context);
			GXt_SdtTranslateTextResponse3 = new GeneXus.AI.dravador.zprovider.aws.core.api.translate.SdtTranslateTextResponse(context);
			AV18Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		/// <summary>
		/// GXt_ fields are staging slots for out and ref arguments. Each call writes into one, and
		/// the value is then copied into the matching AV field.
		/// </summary>
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV11text ;
		private string AV12translatedText ;
		private string AV23sourceText ;
		private string AV15sourceLanguage ;
		private string AV16targetLanguage ;
		private string AV17accessKey ;
		private string AV21secretKey ;
		private string AV20region ;
		private string AV24sourceLanguageCode ;
		private string AV25targetLanguageCode ;
		private string AV18Exception ;
		private PrireNor AV14Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.translate.SdtTranslateTextResponse AV22TranslateTextResponse ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.translate.SdtTranslateTextResponse GXt_SdtTranslateTextResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV19Message ;
		private string aP5_translatedText ;
	}

	/// <summary>
	/// Scores the sentiment of one text as positive minus negative, halved and truncated to three
	/// decimals, reporting service errors through the message collection.
	/// </summary>
	public class sentimentanalysis : GXProcedure
	{
		public sentimentanalysis( )
		{
			context = new GxContext( ) ;
			{
				GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			}
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}
		public sentimentanalysis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out decimal aP4_score )
		{
			this.AV10text = aP0_text;
			this.AV13language = aP1_language;
			this.AV11provider = aP2_provider;
			this.AV8Messages = aP3_Messages;
			this.AV9score = 0 ;
			// initialize overwrites the 0 set just above with -1, so when the error path returns,
			// the caller receives -1 as the score.
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV8Messages;
			aP4_score=this.AV9score;
		}

		public decimal executeUdp( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// Returns AV9score after execute, which is -1 on the error path and the computed score
			// otherwise.
			execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_score);
			return AV9score ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out decimal aP4_score )
		{
			this.AV10text = aP0_text;
			this.AV13language = aP1_language;
			this.AV11provider = aP2_provider;
			this.AV8Messages = aP3_Messages;
			this.AV9score = 0 ;
			SubmitImpl();
			aP3_Messages=this.AV8Messages;
			aP4_score=this.AV9score;
		}

		protected override void ExecutePrivate( )
		{
			/* DravaDor.zProvider.AWS.wrap.text.sentimentanalysis.Start */
			GXt_properties1 = AV12Properties ;
			// Credentials, region and line-break stripping follow the same steps as in translate.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1 ;
			AV14accessKey = AV12Properties.Get("Key") ;
			AV20secretKey = AV12Properties.Get("SecretKey") ;
			GXt_char2 = AV18region ;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
			AV18region = GXt_char2 ;
			AV21sourceText = AV10text ;
			AV21sourceText = GxRegex.Replace(AV21sourceText, "[\\n\\r]", "") ;
			GXt_SdtSentimentResponse3 = AV15DetectSentimentResponse ;
			// The language code is passed as given, with none of the Chinese tag mapping that
			// translate applies.
			new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.detectsentiment(context ).execute(  AV21sourceText,  AV13language,  AV18region,  AV14accessKey,  AV20secretKey, out  GXt_SdtSentimentResponse3) ;
			AV15DetectSentimentResponse = GXt_SdtSentimentResponse3 ;
			// Only a non-blank error message counts as failure here; there is no separate check
			// for an empty result.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15DetectSentimentResponse.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char2 = AV16Exception ;
				GXt_char4 = AV15DetectSentimentResponse.gxTpr_Error.gxTpr_Code ;
				GXt_char5 = AV15DetectSentimentResponse.gxTpr_Error.gxTpr_Message ;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
				AV15DetectSentimentResponse.gxTpr_Error.gxTpr_Code = GXt_char4;
				AV15DetectSentimentResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV16Exception = GXt_char2 ;
				AV17Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV17Message.gxTpr_Type = 1;
				AV17Message.gxTpr_Id = AV16Exception;
				AV17Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV16Exception), "");
				AV17Message.gxTpr_Description = AV17Message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV17Message.gxTpr_Description = StringUtil.StringReplace( AV17Message.gxTpr_Description, "%code", AV15DetectSentimentResponse.gxTpr_Error.gxTpr_Code);
				AV17Message.gxTpr_Description = StringUtil.StringReplace( AV17Message.gxTpr_Description, "%desc", AV15DetectSentimentResponse.gxTpr_Error.gxTpr_Message);
				AV8Messages.Add(AV17Message, 0);
				cleanup();
				return  ;
			}
			else
			{
				// Only the positive and negative parts of the sentiment score are used. For
				// example, Positive 0.91234 and Negative 0.1 give (0.81234) / 2 = 0.40617. If both
				// parts lie between 0 and 1, the result lies between -0.5 and 0.5.
				AV9score = (decimal)((AV15DetectSentimentResponse.gxTpr_Sentimentscore.gxTpr_Positive-AV15DetectSentimentResponse.gxTpr_Sentimentscore.gxTpr_Negative)/ (decimal)(2));
				// Trunc cuts rather than rounds, so 0.40617 becomes 0.406 and -0.40617 becomes
				// -0.406.
				AV9score = NumberUtil.Trunc( AV9score, 3);
				cleanup();
			}
			/* DravaDor.zProvider.AWS.wrap.text.sentimentanalysis.End */
		}

		/// <summary>
		/// Same teardown rule as in translate: connections close only for a standalone instance.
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
		/// Starts the score at -1, the value the caller sees unless the success branch replaces it.
		/// </summary>
		public override void initialize( )
		{
			AV9score = -1;
			AV12Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV14accessKey = "";
			AV20secretKey = "";
			AV18region = "";
			AV21sourceText = "";
			AV15DetectSentimentResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtSentimentResponse(context);
			GXt_SdtSentimentResponse3 = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtSentimentResponse(context);
			AV16Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV17Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private decimal AV9score ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV10text ;
		private string AV21sourceText ;
		private string AV13language ;
		private string AV14accessKey ;
		private string AV20secretKey ;
		private string AV18region ;
		private string AV16Exception ;
		private PrireNor AV12Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtSentimentResponse AV15DetectSentimentResponse ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtSentimentResponse GXt_SdtSentimentResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV17Message ;
		private decimal aP4_score ;
	}

	/// <summary>
	/// Extracts the distinct texts of the entities the service detects in one text, returning them
	/// as a string collection in first-seen order.
	/// </summary>
	public class extractentities : GXProcedure
	{
		public extractentities( )
		{
			context = new GxContext( ) ;
			{
				GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			}
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}
		public extractentities( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GxSimpleCollection<string> aP4_labels )
		{
			this.AV10text = aP0_text;
			this.AV13language = aP1_language;
			this.AV12provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			// Replaced again by initialize, so each run starts with an empty label collection.
			this.AV8labels = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV9Messages;
			aP4_labels=this.AV8labels;
		}

		public GxSimpleCollection<string> executeUdp( string aP0_text ,
													  string aP1_language ,
													  GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
													  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// The out collection lands in the aP4_labels field, and the returned AV8labels is the
			// same collection filled by the run.
			execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_labels);
			return AV8labels ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GxSimpleCollection<string> aP4_labels )
		{
			this.AV10text = aP0_text;
			this.AV13language = aP1_language;
			this.AV12provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV8labels = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP3_Messages=this.AV9Messages;
			aP4_labels=this.AV8labels;
		}

		protected override void ExecutePrivate( )
		{
			/* DravaDor.zProvider.AWS.wrap.text.extractentities.Start */
			GXt_properties1 = AV11Properties ;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV11Properties = GXt_properties1 ;
			AV14accessKey = AV11Properties.Get("Key") ;
			AV20secretKey = AV11Properties.Get("SecretKey") ;
			GXt_char2 = AV19region ;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
			AV19region = GXt_char2 ;
			AV21sourceText = AV10text ;
			AV21sourceText = GxRegex.Replace(AV21sourceText, "[\\n\\r]", "") ;
			GXt_SdtEntitiesResponse3 = AV16EntitiesResponse ;
			// As in sentimentanalysis, the language code goes to the API unchanged.
			new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.detectentities(context ).execute(  AV21sourceText,  AV13language,  AV19region,  AV14accessKey,  AV20secretKey, out  GXt_SdtEntitiesResponse3) ;
			AV16EntitiesResponse = GXt_SdtEntitiesResponse3 ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16EntitiesResponse.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char2 = AV17Exception ;
				GXt_char4 = AV16EntitiesResponse.gxTpr_Error.gxTpr_Code ;
				GXt_char5 = AV16EntitiesResponse.gxTpr_Error.gxTpr_Message ;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
				AV16EntitiesResponse.gxTpr_Error.gxTpr_Code = GXt_char4;
				AV16EntitiesResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV17Exception = GXt_char2 ;
				AV18Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV18Message.gxTpr_Type = 1;
				AV18Message.gxTpr_Id = AV17Exception;
				AV18Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV17Exception), "");
				AV18Message.gxTpr_Description = AV18Message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV18Message.gxTpr_Description = StringUtil.StringReplace( AV18Message.gxTpr_Description, "%code", AV16EntitiesResponse.gxTpr_Error.gxTpr_Code);
				AV18Message.gxTpr_Description = StringUtil.StringReplace( AV18Message.gxTpr_Description, "%desc", AV16EntitiesResponse.gxTpr_Error.gxTpr_Message);
				// The error path returns with an empty label collection alongside the type 1
				// message.
				AV9Messages.Add(AV18Message, 0);
				cleanup();
				return  ;
			}
			else
			{
				// A successful response with zero entities is reported as a type 2 GXAI1000 entry,
				// and an empty collection is returned.
				if ( AV16EntitiesResponse.gxTpr_Entities.Count == 0 )
				{
					AV17Exception = "GXAI1000";
					AV18Message = new GeneXus.Utils.SdtMessages_Message(context);
					AV18Message.gxTpr_Type = 2;
					AV18Message.gxTpr_Id = AV17Exception;
					AV18Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV17Exception), "");
					AV9Messages.Add(AV18Message, 0);
					cleanup();
					return  ;
				}
				else
				{
					// Walks the entities with positions from 1 to Count, the 1-based indexing used
					// by Item.
					AV22GXV1 = 1;
					while ( AV22GXV1 <= AV16EntitiesResponse.gxTpr_Entities.Count )
					{
						AV15e = ((GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse_EntitiesItem)AV16EntitiesResponse.gxTpr_Entities.Item(AV22GXV1));
						// IndexOf returning 0 is treated as "not present", so each text is added
						// once. An entity text that shows up twice, for example "Paris" at
						// positions 1 and 3, yields a single label. The check compares whole
						// texts, not entity types.
						if ( AV8labels.IndexOf(AV15e.gxTpr_Text) == 0 )
						{
							AV8labels.Add(AV15e.gxTpr_Text, 0);
						}
						AV22GXV1 = (int)(AV22GXV1+1);
					}
					cleanup();
				}
			}
			/* DravaDor.zProvider.AWS.wrap.text.extractentities.End */
		}

		/// <summary>
		/// Same teardown as the other procedures, and it is reached on all three branches.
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
		/// Resets the labels, the responses and the loop item, so a reused instance does not return
		/// labels from a previous text.
		/// </summary>
		public override void initialize( )
		{
			AV8labels = new GxSimpleCollection<string>();
			AV11Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV14accessKey = "";
			AV20secretKey = "";
			AV19region = "";
			AV21sourceText = "";
			AV16EntitiesResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse(context);
			GXt_SdtEntitiesResponse3 = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse(context);
			AV17Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV18Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV15e = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse_EntitiesItem(context);
		}

		/// <summary>
		/// Loop position for the entity walk, counted from 1 up to the entity count.
		/// </summary>
		private int AV22GXV1 ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV10text ;
		private string AV21sourceText ;
		private string AV13language ;
		private string AV14accessKey ;
		private string AV20secretKey ;
		private string AV19region ;
		private string AV17Exception ;
		private PrireNor AV11Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GxSimpleCollection<string> AV8labels ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse AV16EntitiesResponse ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse GXt_SdtEntitiesResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV18Message ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse_EntitiesItem AV15e ;
		private GxSimpleCollection<string> aP4_labels ;
	}

}
