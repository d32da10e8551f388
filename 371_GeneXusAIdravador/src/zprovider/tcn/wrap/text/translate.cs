/*
 * Translates a text between two languages through a remote text-translation call and returns the
 * translated string. ExecutePrivate reads the Id and Key credentials from the provider's
 * properties and trims the text. It shortens the text with the same bytelen cut at 1024 used for
 * language detection, adding a notice when text was dropped. It then maps zh-Hans codes to zh and
 * calls the API. A failed response or an empty translation adds an error message and returns early
 * with an empty result, and every path ends in cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Data;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.text
{
	public class translate : GXProcedure
	{
		/// <summary>
		/// Standalone entry: own context and IsMain true, so cleanup also closes its connections.
		/// </summary>
		public translate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry sharing the caller's context. IsMain false makes cleanup leave its
		/// connections open.
		/// </summary>
		public translate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores all inputs before initialize, which clears only the output and working variables.
		/// Messages is returned through ref so entries appended here reach the caller.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_sourceLanguage ,
							 string aP2_targetLanguage ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_translatedText )
		{
			this.AV17text = aP0_text;
			this.AV15sourceLanguage = aP1_sourceLanguage;
			this.AV16targetLanguage = aP2_targetLanguage;
			this.AV14provider = aP3_provider;
			this.AV12Messages = aP4_Messages;
			this.AV19translatedText = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV12Messages;
			aP5_translatedText=this.AV19translatedText;
		}

		/// <summary>
		/// Wrapper returning the translated string. The out value goes to the aP5_translatedText
		/// field, and the result is read from AV19translatedText.
		/// </summary>
		public string executeUdp( string aP0_text ,
								  string aP1_sourceLanguage ,
								  string aP2_targetLanguage ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, ref aP4_Messages, out aP5_translatedText);
			return AV19translatedText ;
		}

		/// <summary>
		/// Same input handling as execute, but runs through SubmitImpl, and the outputs are read
		/// right after it returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_sourceLanguage ,
								   string aP2_targetLanguage ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_translatedText )
		{
			this.AV17text = aP0_text;
			this.AV15sourceLanguage = aP1_sourceLanguage;
			this.AV16targetLanguage = aP2_targetLanguage;
			this.AV14provider = aP3_provider;
			this.AV12Messages = aP4_Messages;
			this.AV19translatedText = "" ;
			SubmitImpl();
			aP4_Messages=this.AV12Messages;
			aP5_translatedText=this.AV19translatedText;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's properties are parsed from JSON, and Id and Key become the API
			// credentials.
			GXt_properties1 = AV13Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV14provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV13Properties = GXt_properties1;
			AV8appId = AV13Properties.Get("Id");
			AV9appKey = AV13Properties.Get("Key");
			AV20cleanText = AV17text;
			AV20cleanText = StringUtil.Trim( AV20cleanText);
			AV24i = 0;
			// bytelen writes into long holders, which are then narrowed. Convert.ToInt16 throws
			// OverflowException for an index outside the short range, while the (short) cast of
			// the byte length keeps only its low 16 bits.
			GXt_int2 = AV22byteLen;
			GXt_int3 = AV25index;
			new GeneXus.AI.dravador.zcommon.strings.bytelen(context ).execute(  AV20cleanText,  1024, out  GXt_int3, out  GXt_int2) ;
			AV25index = Convert.ToInt16( GXt_int3);
			AV22byteLen = (short)(GXt_int2);
			// Same word-boundary cut as language detection. For example, "aa bb cc dd" with index
			// 5 yields endText "b" and keeps "aa". Text the pattern does not match is left whole.
			if ( AV22byteLen == StringUtil.Len( AV20cleanText) )
			{
				AV21endText = GxRegex.Replace( StringUtil.Substring( AV20cleanText, (int)(AV25index), -1), "^([^ ]+).*", "$1");
				AV20cleanText = GxRegex.Replace( AV20cleanText, "(.*) [^ ]*"+AV21endText+".*$", "$1");
			}
			else
			{
				// When byte length differs from character length, only the first index characters
				// are kept.
				AV20cleanText = StringUtil.Substring( AV20cleanText, 1, AV25index);
			}
			// Adds a type 0 notice GXAI4022 when index is below the byte length. The shortened
			// text is still translated.
			if ( AV25index < AV22byteLen )
			{
				AV10Exception = "GXAI4022";
				AV11message = new GeneXus.Utils.SdtMessages_Message(context);
				AV11message.gxTpr_Type = 0;
				AV11message.gxTpr_Id = AV10Exception;
				AV11message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
				AV12Messages.Add(AV11message, 0);
			}
			// Every "zh-Hans" in either code is replaced with "zh", so "zh-Hans" becomes "zh".
			// Codes without that text, such as "zh-Hant", pass through unchanged.
			AV26sourceLanguageCode = AV15sourceLanguage;
			AV26sourceLanguageCode = StringUtil.StringReplace( AV26sourceLanguageCode, "zh-Hans", "zh");
			AV27targetLanguageCode = AV16targetLanguage;
			AV27targetLanguageCode = StringUtil.StringReplace( AV27targetLanguageCode, "zh-Hans", "zh");
			GXt_SdtTextTranslationResponse4 = AV18TextTranslationResponse;
			// Sends the shortened text with both mapped codes and the credentials.
			new GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.texttranslation(context ).execute(  AV20cleanText,  AV26sourceLanguageCode,  AV27targetLanguageCode,  AV8appId,  AV9appKey, out  GXt_SdtTextTranslationResponse4) ;
			AV18TextTranslationResponse = GXt_SdtTextTranslationResponse4;
			// An unanchored match, so a Msg containing "ok" anywhere counts as success. Otherwise
			// parseexception can rewrite code and msg, which fill the %code and %desc placeholders
			// of a type 1 message. The procedure then returns after cleanup, and translatedText
			// stays empty.
			if ( ! ( GxRegex.IsMatch( AV18TextTranslationResponse.gxTpr_Msg,"ok") ) )
			{
				GXt_char5 = AV10Exception;
				GXt_char6 = AV18TextTranslationResponse.gxTpr_Code;
				GXt_char7 = AV18TextTranslationResponse.gxTpr_Msg;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char6, ref  GXt_char7, out  GXt_char5) ;
				AV18TextTranslationResponse.gxTpr_Code = GXt_char6;
				AV18TextTranslationResponse.gxTpr_Msg = GXt_char7;
				AV10Exception = GXt_char5;
				AV11message = new GeneXus.Utils.SdtMessages_Message(context);
				AV11message.gxTpr_Type = 1;
				AV11message.gxTpr_Id = AV10Exception;
				AV11message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
				AV11message.gxTpr_Description = AV11message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV11message.gxTpr_Description = StringUtil.StringReplace( AV11message.gxTpr_Description, "%code", AV18TextTranslationResponse.gxTpr_Code);
				AV11message.gxTpr_Description = StringUtil.StringReplace( AV11message.gxTpr_Description, "%desc", AV18TextTranslationResponse.gxTpr_Msg);
				AV12Messages.Add(AV11message, 0);
				cleanup();
				return  ;
			}
			// A target text that is blank after right-trimming is recorded as GXAI1000 with type 2
			// instead of being returned.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18TextTranslationResponse.gxTpr_Data.gxTpr_Target_text)) )
			{
				AV10Exception = "GXAI1000";
				AV11message = new GeneXus.Utils.SdtMessages_Message(context);
				AV11message.gxTpr_Type = 2;
				AV11message.gxTpr_Id = AV10Exception;
				AV11message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
				AV12Messages.Add(AV11message, 0);
				cleanup();
				return  ;
			}
			// Reached only when the response matched "ok" and held non-blank text.
			AV19translatedText = AV18TextTranslationResponse.gxTpr_Data.gxTpr_Target_text;
			cleanup();
		}

		/// <summary>
		/// Shared exit on every path: closes cursors, closes connections only for a main instance,
		/// then calls ExitApp.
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
		/// Clears the result and working variables. The input fields set by execute are not
		/// touched.
		/// </summary>
		public override void initialize( )
		{
			AV19translatedText = "";
			AV13Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8appId = "";
			AV9appKey = "";
			AV20cleanText = "";
			AV21endText = "";
			AV10Exception = "";
			AV11message = new GeneXus.Utils.SdtMessages_Message(context);
			AV26sourceLanguageCode = "";
			AV27targetLanguageCode = "";
			AV18TextTranslationResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.SdtTextTranslationResponse(context);
			GXt_SdtTextTranslationResponse4 = new GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.SdtTextTranslationResponse(context);
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
		}

		/// <summary>
		/// byteLen and index are shorts narrowed from bytelen's long outputs, so they are compared
		/// and used in Substring within the short range.
		/// </summary>
		private short AV24i ;
		private short AV22byteLen ;
		private short AV25index ;
		/// <summary>
		/// Long holders that receive bytelen's out parameters before narrowing.
		/// </summary>
		private long GXt_int2 ;
		private long GXt_int3 ;
		private string AV26sourceLanguageCode ;
		private string AV27targetLanguageCode ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string AV17text ;
		private string AV19translatedText ;
		private string AV20cleanText ;
		private string AV21endText ;
		private string AV15sourceLanguage ;
		private string AV16targetLanguage ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV10Exception ;
		private GeneXus.Utils.PrireNor AV13Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV14provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GeneXus.Utils.SdtMessages_Message AV11message ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.SdtTextTranslationResponse AV18TextTranslationResponse ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.SdtTextTranslationResponse GXt_SdtTextTranslationResponse4 ;
		private string aP5_translatedText ;
	}

}
