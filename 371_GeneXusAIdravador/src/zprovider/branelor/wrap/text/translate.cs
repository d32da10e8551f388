/*
 * Translates a text from a source language to a target language through the branelor
 * translatortext translate call and returns the translated string, adding messages to the caller's
 * collection. execute stores the inputs, runs initialize and ExecutePrivate, and then hands back
 * the messages and the text; executeUdp returns the text directly. ExecutePrivate reads the "Key"
 * entry from the provider's properties and calls translate. It then either reports the API error,
 * reports a blank translation, or returns the translated text, and each path ends with cleanup.
 * The source and target languages are passed through without any check of their own.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.text
{
	public class translate : GXProcedure
	{
		public translate( )
		{
			// Creates its own GxContext with IsMain set, so cleanup also closes that context's
			// connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);;
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public translate( IGxContext context )
		{
			// Uses the caller's context; IsMain false keeps cleanup from closing the caller's
			// connections.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_sourceLanguage ,
							 string aP2_targetLanguage ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_translatedText )
		{
			this.AV15text = aP0_text;
			this.AV19sourceLanguage = aP1_sourceLanguage;
			this.AV20targetLanguage = aP2_targetLanguage;
			this.AV14provider = aP3_provider;
			this.AV11Messages = aP4_Messages;
			this.AV16translatedText = "" ;
			// initialize resets the translated text to "" after the inputs are stored, so both
			// failure paths return an empty string.
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV11Messages;
			aP5_translatedText=this.AV16translatedText;
		}

		public string executeUdp( string aP0_text ,
								  string aP1_sourceLanguage ,
								  string aP2_targetLanguage ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			// The out value goes to the field aP5_translatedText, while the method returns
			// AV16translatedText, which holds the same string.
			execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, ref aP4_Messages, out aP5_translatedText);
			return AV16translatedText ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_sourceLanguage ,
								   string aP2_targetLanguage ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_translatedText )
		{
			this.AV15text = aP0_text;
			this.AV19sourceLanguage = aP1_sourceLanguage;
			this.AV20targetLanguage = aP2_targetLanguage;
			this.AV14provider = aP3_provider;
			this.AV11Messages = aP4_Messages;
			this.AV16translatedText = "" ;
			// Stores the inputs as execute does, then hands the run to the base class SubmitImpl
			// instead of calling initialize and ExecutePrivate here.
			SubmitImpl();
			aP4_Messages=this.AV11Messages;
			aP5_translatedText=this.AV16translatedText;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16translatedText = "";
			AV13Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV9key = "";
			AV17Translation = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.SdtTranslation(context);
			GXt_SdtTranslation2 = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.SdtTranslation(context);
			AV18Exception = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		protected override void ExecutePrivate( )
		{
			/* Load provider properties */
			GXt_properties1 = AV13Properties;
			// The provider's Properties are serialized to JSON and parsed by jsonproperties into a
			// PrireNor, and its "Key" entry authenticates the translate call.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV14provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV13Properties = GXt_properties1;
			AV9key = AV13Properties.Get("Key");
			GXt_SdtTranslation2 = AV17Translation;
			// translate receives the text, the source and target languages and the key, and
			// returns an SdtTranslation holding an Error part and a Result whose Translation has
			// the Text.
			new GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.translate(context ).execute(  AV15text,  AV19sourceLanguage,  AV20targetLanguage, AV9key, out  GXt_SdtTranslation2) ;
			AV17Translation = GXt_SdtTranslation2;
			// A non-blank error message wins over any returned text; an all-space message counts
			// as blank because of RTrim.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Translation.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char3 = AV18Exception;
				GXt_char4 = AV17Translation.gxTpr_Error.gxTpr_Code;
				GXt_char5 = AV17Translation.gxTpr_Error.gxTpr_Message;
				// parseexception may rewrite the code and message through ref before they are
				// stored back, and its out value becomes the message Id.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4, ref GXt_char5, out  GXt_char3) ;
				AV17Translation.gxTpr_Error.gxTpr_Code = GXt_char4;
				AV17Translation.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV18Exception = GXt_char3;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Id = AV18Exception;
				AV10Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV18Exception)), "");
				// With code "400" and message "Unsupported", a description "Failed" becomes
				// "Failed. Reason '[400] Unsupported'", since %code is replaced before %desc.
				AV10Message.gxTpr_Description = AV10Message.gxTpr_Description+". Reason '[%code] %desc'";
				AV10Message.gxTpr_Description = StringUtil.StringReplace( AV10Message.gxTpr_Description, "%code", AV17Translation.gxTpr_Error.gxTpr_Code);
				AV10Message.gxTpr_Description = StringUtil.StringReplace( AV10Message.gxTpr_Description, "%desc", AV17Translation.gxTpr_Error.gxTpr_Message);
				AV11Messages.Add(AV10Message, 0);
				cleanup();
			}
			else
			{
				// A reply with no error but blank translated text adds a type 1 message with Id
				// GXAI1000 and no reason appended, and the output stays "".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17Translation.gxTpr_Result.gxTpr_Translation.gxTpr_Text)) )
				{
					AV18Exception = "GXAI1000";
					AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
					AV10Message.gxTpr_Type = 1;
					AV10Message.gxTpr_Id = AV18Exception;
					AV10Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV18Exception)), "");
					AV11Messages.Add(AV10Message, 0);
					cleanup();
				}
				else
				{
					// The text is returned exactly as the reply holds it, with no trimming
					// applied.
					AV16translatedText = AV17Translation.gxTpr_Result.gxTpr_Translation.gxTpr_Text;
					cleanup();
				}
			}
		}

		private string AV15text ;
		private string AV16translatedText ;
		private string AV19sourceLanguage ;
		private string AV20targetLanguage ;
		private GeneXus.Utils.PrireNor AV13Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private string AV9key ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV14provider ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.SdtTranslation AV17Translation ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.SdtTranslation GXt_SdtTranslation2 ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private string AV18Exception ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string aP5_translatedText ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
	}

}
