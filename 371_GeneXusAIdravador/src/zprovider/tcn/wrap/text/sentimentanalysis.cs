/*
 * Turns a text into a single sentiment score using an emotional-analysis service. ExecutePrivate
 * reads Id and Key from the provider's properties, then strips line breaks, trims the text and
 * shortens it against a 200 limit with bytelen before calling emotionalanalysis. The score
 * combines the response's polarity and confidence and is truncated to three decimals. Warnings and
 * errors are added to the caller's Messages collection, and on a failed call the score stays at
 * the -1 set by initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.text {
	public class sentimentanalysis : GXProcedure
	{
		public sentimentanalysis( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public sentimentanalysis( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		/// <summary>
		/// The 0 stored for score here is overwritten with -1 by initialize, so -1 is what the
		/// caller receives whenever the service call fails.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out decimal aP4_score )
		{
			this.AV18text = aP0_text;
			this.AV12language = aP1_language;
			this.AV16provider = aP2_provider;
			this.AV14Messages = aP3_Messages;
			this.AV17score = 0 ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV14Messages;
			aP4_score=this.AV17score;
		}

		/// <summary>
		/// Returns the score field, while Messages still comes back through ref.
		/// </summary>
		public decimal executeUdp( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_score);
			return AV17score ;
		}

		/// <summary>
		/// Calls SubmitImpl without initialize, so score is not reset to -1 before it runs.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out decimal aP4_score )
		{
			this.AV18text = aP0_text;
			this.AV12language = aP1_language;
			this.AV16provider = aP2_provider;
			this.AV14Messages = aP3_Messages;
			this.AV17score = 0 ;
			SubmitImpl();
			aP3_Messages=this.AV14Messages;
			aP4_score=this.AV17score;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV15Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV16provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV15Properties = GXt_properties1;
			AV8appId = AV15Properties.Get("Id");
			AV9appKey = AV15Properties.Get("Key");
			AV19cleanText = AV18text;
			// CR and LF characters are removed before trimming, so line breaks neither count
			// toward the limit nor reach the service.
			AV19cleanText = GxRegex.Replace( AV19cleanText, "[\\r\\n]", "");
			AV19cleanText = StringUtil.Trim( AV19cleanText);
			GXt_int2 = (long)(AV21byteLen);
			GXt_int3 = (short)(AV24index);
			// The limit here is 200, against 1024 in the entity extractor, and the outputs are
			// copied into short fields.
			new GeneXus.AI.dravador.zcommon.strings.bytelen(context ).execute(  AV19cleanText, 200L, out  GXt_int3, out  GXt_int2) ;
			AV24index = (short)(GXt_int3);
			AV21byteLen = (short)(GXt_int2);
			// Uses the same word-boundary cut as the entity extractor. With 1-based Substring,
			// "good day now" and index 7 give the tail "ay now" and endText "ay". The text becomes
			// "good", which drops the word that straddles the cut.
			if ( AV21byteLen == StringUtil.Len( AV19cleanText) )
			{
				AV20endText = GxRegex.Replace( StringUtil.Substring( AV19cleanText, AV24index, -1), "^([^ ]+).*", "$1");
				AV19cleanText = GxRegex.Replace( AV19cleanText, "(.*) [^ ]*" + AV20endText + ".*$", "$1");
			}
			else
			{
				// Otherwise the text is cut to its first index characters.
				AV19cleanText = StringUtil.Substring( AV19cleanText, 1, AV24index);
			}
			// Shortening adds a GXAI4022 message of type 0, and the analysis still runs on the cut
			// text.
			if ( AV24index < AV21byteLen )
			{
				AV11Exception = "GXAI4022";
				AV13message = new GeneXus.Utils.SdtMessages_Message(context);
				AV13message.gxTpr_Type = 0;
				AV13message.gxTpr_Id = AV11Exception;
				AV13message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
				AV14Messages.Add(AV13message, 0);
			}
			GXt_SdtEmotionalAnalysisResponse4 = AV10EmotionalAnalysisResponse;
			new GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis.emotionalanalysis(context ).execute(  AV19cleanText,  AV8appId,  AV9appKey, out  GXt_SdtEmotionalAnalysisResponse4) ;
			AV10EmotionalAnalysisResponse = GXt_SdtEmotionalAnalysisResponse4;
			// Success is any Msg containing "ok". Otherwise the message combines parseexception's
			// id with ". Reason '[code] msg'", and the method returns leaving score at -1.
			if ( ! GxRegex.IsMatch( AV10EmotionalAnalysisResponse.gxTpr_Msg, "ok") )
			{
				GXt_char5 = AV11Exception;
				GXt_char6 = AV10EmotionalAnalysisResponse.gxTpr_Code;
				GXt_char7 = AV10EmotionalAnalysisResponse.gxTpr_Msg;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char6,  ref GXt_char7, out  GXt_char5) ;
				AV10EmotionalAnalysisResponse.gxTpr_Code = GXt_char6;
				AV10EmotionalAnalysisResponse.gxTpr_Msg = GXt_char7;
				AV11Exception = GXt_char5;
				AV13message = new GeneXus.Utils.SdtMessages_Message(context);
				AV13message.gxTpr_Type = 1;
				AV13message.gxTpr_Id = AV11Exception;
				AV13message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
				AV13message.gxTpr_Description = AV13message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV13message.gxTpr_Description = StringUtil.StringReplace( AV13message.gxTpr_Description, "%code", AV10EmotionalAnalysisResponse.gxTpr_Code);
				AV13message.gxTpr_Description = StringUtil.StringReplace( AV13message.gxTpr_Description, "%desc", AV10EmotionalAnalysisResponse.gxTpr_Msg);
				AV14Messages.Add(AV13message, 0);
				cleanup();
				return  ;
			}
			// Polarity is mapped as (polar + 1) / 2, so -1 gives 0, 0 gives 0.5 and 1 gives 1. The
			// result is then scaled by confidence: polar 1 with confd 0.8 gives 0.8, and polar 0
			// with confd 0.9 gives 0.45.
			AV17score = (decimal)(AV10EmotionalAnalysisResponse.gxTpr_Data.gxTpr_Polar+1)/ (decimal)(2);
			AV17score = (decimal)(AV17score*AV10EmotionalAnalysisResponse.gxTpr_Data.gxTpr_Confd);
			// Truncates rather than rounds, so 0.4567 becomes 0.456.
			AV17score = NumberUtil.Trunc( AV17score, 3);
			cleanup();
		}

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
			// -1 is the value returned whenever the method exits before computing a score.
			AV17score = -1;
			AV15Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8appId = "";
			AV9appKey = "";
			AV19cleanText = "";
			AV20endText = "";
			AV11Exception = "";
			AV13message = new GeneXus.Utils.SdtMessages_Message(context);
			AV10EmotionalAnalysisResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis.SdtEmotionalAnalysisResponse(context);
			GXt_SdtEmotionalAnalysisResponse4 = new GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis.SdtEmotionalAnalysisResponse (context);
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
		}

		/// <summary>
		/// Short-typed copies of bytelen's index and byte length for this method.
		/// </summary>
		private short AV21byteLen ;
		private short AV24index ;
		private long GXt_int2 ;
		private long GXt_int3 ;
		private decimal AV17score ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string AV18text ;
		private string AV19cleanText ;
		private string AV20endText ;
		private string AV12language ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV11Exception ;
		private GeneXus.Utils.PrireNor AV15Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV16provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GeneXus.Utils.SdtMessages_Message AV13message ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis.SdtEmotionalAnalysisResponse AV10EmotionalAnalysisResponse ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis.SdtEmotionalAnalysisResponse GXt_SdtEmotionalAnalysisResponse4 ;
		private decimal aP4_score ;
	}

}
