/*
 * Detects the language of a text through a remote language-recognition call and returns it as one
 * label with a fixed confidence of 1. ExecutePrivate reads the Id and Key credentials from the
 * provider's properties and trims the text. It then uses bytelen with a limit of 1024 to find a
 * cut point, shortens the text, adds a notice when text was dropped, and calls the API. A failed
 * response or an empty language adds an error message and returns early; every path ends in
 * cleanup. Entries already in the caller's message collection do not stop the call.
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
	public class detectlanguage : GXProcedure
	{
		/// <summary>
		/// Standalone entry: own context, marked as main, so cleanup also closes its connections.
		/// </summary>
		public detectlanguage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry on the caller's context. IsMain false makes cleanup leave its connections
		/// open.
		/// </summary>
		public detectlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the inputs before initialize, which leaves the text, provider and messages fields
		/// alone. The messages collection is copied back through ref so appended entries reach the
		/// caller.
		/// </summary>
		public void execute( string aP0_text ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out SdtOutputLabel aP3_outputLabel )
		{
			this.AV19text = aP0_text;
			this.AV18provider = aP1_provider;
			this.AV15Messages = aP2_Messages;
			this.AV16outputLabel = new SdtOutputLabel(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV15Messages;
			aP3_outputLabel=this.AV16outputLabel;
		}

		/// <summary>
		/// Wrapper returning the label. The out value lands in the aP3_outputLabel field, and the
		/// result is read from AV16outputLabel.
		/// </summary>
		public SdtOutputLabel executeUdp( string aP0_text ,
										  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
										  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_text, aP1_provider, ref aP2_Messages, out aP3_outputLabel);
			return AV16outputLabel ;
		}

		/// <summary>
		/// Same input handling as execute, but runs through SubmitImpl; outputs are read right
		/// after it returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out SdtOutputLabel aP3_outputLabel )
		{
			this.AV19text = aP0_text;
			this.AV18provider = aP1_provider;
			this.AV15Messages = aP2_Messages;
			this.AV16outputLabel = new SdtOutputLabel(context) ;
			SubmitImpl();
			aP2_Messages=this.AV15Messages;
			aP3_outputLabel=this.AV16outputLabel;
		}

		protected override void ExecutePrivate( )
		{
			// Credentials come from the provider's properties, parsed from their JSON form, under
			// the keys Id and Key.
			GXt_properties1 = AV17Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV18provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV17Properties = GXt_properties1;
			AV8appId = AV17Properties.Get("Id");
			AV9appKey = AV17Properties.Get("Key");
			// No candidate languages are passed, and force is sent as "0".
			AV10candidateLanguages = "";
			AV12force = "0";
			AV21cleanText = AV19text;
			AV21cleanText = StringUtil.Trim( AV21cleanText);
			GXt_int2 = AV20byteLen;
			// bytelen gets the trimmed text and the limit 1024, and returns a cut index and the
			// text's byte length. The index then serves both as the start of the tail and as the
			// count of characters kept.
			new GeneXus.AI.dravador.zcommon.strings.bytelen(context ).execute(  AV21cleanText,  1024, out  AV23index, out  GXt_int2) ;
			AV20byteLen = GXt_int2;
			// When byte length equals character length, the first word of the tail starting at
			// index becomes endText, and the text is cut before the last space-led word containing
			// it. For example, "aa bb cc dd" with index 5 gives tail "b cc dd", endText "b" and
			// result "aa". If the pattern finds no match, the text stays whole.
			if ( AV20byteLen == StringUtil.Len( AV21cleanText) )
			{
				AV22endText = GxRegex.Replace( StringUtil.Substring( AV21cleanText, (int)(AV23index), -1), "^([^ ]+).*", "$1");
				AV21cleanText = GxRegex.Replace( AV21cleanText, "(.*) [^ ]*"+AV22endText+".*$", "$1");
			}
			else
			{
				// Otherwise the text is cut to its first index characters.
				AV21cleanText = StringUtil.Substring( AV21cleanText, 1, (int)(AV23index));
			}
			// A type 0 notice GXAI4022 is added whenever index is below the byte length;
			// processing continues with the shortened text.
			if ( AV23index < AV20byteLen )
			{
				AV11Exception = "GXAI4022";
				AV14message = new GeneXus.Utils.SdtMessages_Message(context);
				AV14message.gxTpr_Type = 0;
				AV14message.gxTpr_Id = AV11Exception;
				AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
				AV15Messages.Add(AV14message, 0);
			}
			GXt_SdtLanguageRecognitionResponse3 = AV13LanguageRecognitionResponse;
			new GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.languagerecognition(context ).execute(  AV21cleanText,  AV10candidateLanguages,  AV12force,  AV8appId,  AV9appKey, out  GXt_SdtLanguageRecognitionResponse3) ;
			AV13LanguageRecognitionResponse = GXt_SdtLanguageRecognitionResponse3;
			// An unanchored match on Msg, so any text containing "ok" is success. On failure,
			// parseexception can rewrite code and msg, which fill the %code and %desc placeholders
			// of a type 1 message. The procedure then cleans up and returns with an empty label.
			if ( ! ( GxRegex.IsMatch( AV13LanguageRecognitionResponse.gxTpr_Msg,"ok") ) )
			{
				GXt_char4 = AV11Exception;
				GXt_char5 = AV13LanguageRecognitionResponse.gxTpr_Code;
				GXt_char6 = AV13LanguageRecognitionResponse.gxTpr_Msg;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char5, ref  GXt_char6, out  GXt_char4) ;
				AV13LanguageRecognitionResponse.gxTpr_Code = GXt_char5;
				AV13LanguageRecognitionResponse.gxTpr_Msg = GXt_char6;
				AV11Exception = GXt_char4;
				AV14message = new GeneXus.Utils.SdtMessages_Message(context);
				AV14message.gxTpr_Type = 1;
				AV14message.gxTpr_Id = AV11Exception;
				AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
				AV14message.gxTpr_Description = AV14message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV14message.gxTpr_Description = StringUtil.StringReplace( AV14message.gxTpr_Description, "%code", AV13LanguageRecognitionResponse.gxTpr_Code);
				AV14message.gxTpr_Description = StringUtil.StringReplace( AV14message.gxTpr_Description, "%desc", AV13LanguageRecognitionResponse.gxTpr_Msg);
				AV15Messages.Add(AV14message, 0);
				cleanup();
				return  ;
			}
			// A language that is blank after right-trimming counts as no result. It is recorded as
			// GXAI1000 with type 2, and the label stays empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13LanguageRecognitionResponse.gxTpr_Data.gxTpr_Lang)) )
			{
				AV11Exception = "GXAI1000";
				AV14message = new GeneXus.Utils.SdtMessages_Message(context);
				AV14message.gxTpr_Type = 2;
				AV14message.gxTpr_Id = AV11Exception;
				AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
				AV15Messages.Add(AV14message, 0);
				cleanup();
				return  ;
			}
			AV16outputLabel.gxTpr_Label = AV13LanguageRecognitionResponse.gxTpr_Data.gxTpr_Lang;
			// No score is read from the response, so confidence is fixed at 1.000.
			AV16outputLabel.gxTpr_Confidence = 1.000m;
			cleanup();
		}

		/// <summary>
		/// Shared exit on every path: cursors close, connections close only for a main instance,
		/// then ExitApp.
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
		/// Resets working variables to empty. force is set to "0" again in ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV16outputLabel = new SdtOutputLabel(context);
			AV17Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8appId = "";
			AV9appKey = "";
			AV10candidateLanguages = "";
			AV12force = "";
			AV21cleanText = "";
			AV22endText = "";
			AV11Exception = "";
			AV14message = new GeneXus.Utils.SdtMessages_Message(context);
			AV13LanguageRecognitionResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.SdtLanguageRecognitionResponse(context);
			GXt_SdtLanguageRecognitionResponse3 = new GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.SdtLanguageRecognitionResponse(context);
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
		}

		/// <summary>
		/// byteLen and index are long, matching bytelen's out parameters without conversion.
		/// </summary>
		private long AV20byteLen ;
		private long GXt_int2 ;
		private long AV23index ;
		private string AV12force ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string AV19text ;
		private string AV21cleanText ;
		private string AV22endText ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV10candidateLanguages ;
		private string AV11Exception ;
		private GeneXus.Utils.PrireNor AV17Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV18provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtOutputLabel AV16outputLabel ;
		private GeneXus.Utils.SdtMessages_Message AV14message ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.SdtLanguageRecognitionResponse AV13LanguageRecognitionResponse ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation.SdtLanguageRecognitionResponse GXt_SdtLanguageRecognitionResponse3 ;
		private SdtOutputLabel aP3_outputLabel ;
	}

}
