/*
 * Scores the sentiment of a text through the branelor textanalytics getsentiment call and returns
 * the score as a decimal, adding messages to the caller's collection. execute stores the inputs,
 * runs initialize and ExecutePrivate, and then hands back the messages and the score; executeUdp
 * returns the score directly. ExecutePrivate reads the "Key" entry from the provider's properties,
 * warns about a blank language, and calls getsentiment. It then either reports the API error or
 * returns the truncated score, and it ends with cleanup either way.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.text
{
	public class sentimentanalysis : GXProcedure
	{
		public sentimentanalysis( )
		{
			// Creates its own GxContext with IsMain set, so cleanup also closes that context's
			// connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);;
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public sentimentanalysis( IGxContext context )
		{
			// Uses the caller's context; IsMain false means cleanup leaves its connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out decimal aP4_score )
		{
			this.AV16text = aP0_text;
			this.AV18language = aP1_language;
			this.AV13provider = aP2_provider;
			this.AV11Messages = aP3_Messages;
			// This 0 does not survive execute: initialize, called next, sets the score to -1.
			this.AV14score = 0 ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV11Messages;
			aP4_score=this.AV14score;
		}

		public decimal executeUdp( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// The score is written to the field aP4_score through the out parameter, and the
			// method returns AV14score, the same value.
			execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_score);
			return AV14score ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out decimal aP4_score )
		{
			this.AV16text = aP0_text;
			this.AV18language = aP1_language;
			this.AV13provider = aP2_provider;
			this.AV11Messages = aP3_Messages;
			this.AV14score = 0 ;
			// Unlike execute, this method does not call initialize itself, so the score starts at
			// 0 here when it is handed to the base class SubmitImpl.
			SubmitImpl();
			aP3_Messages=this.AV11Messages;
			aP4_score=this.AV14score;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance owns its context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// -1 is the value execute returns when the API reports an error, because only the
			// success path overwrites the score.
			AV14score = -1;
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8key = "";
			AV17Exception = "";
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV15Sentiment = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtSentiment(context);
			GXt_SdtSentiment2 = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtSentiment(context);
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
		}

		protected override void ExecutePrivate( )
		{
			/* Load provider properties */
			GXt_properties1 = AV12Properties;
			// The provider's Properties are serialized to JSON and parsed into a PrireNor, and its
			// "Key" entry is passed to getsentiment.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV8key = AV12Properties.Get("Key");
			// A blank or all-space language adds a type 0 message with Id GXAI1002, but the
			// sentiment call below still runs.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18language)) )
			{
				AV17Exception = "GXAI1002";
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 0;
				AV10Message.gxTpr_Id = AV17Exception;
				AV10Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "");
				AV11Messages.Add(AV10Message, 0);
			}
			GXt_SdtSentiment2 = AV15Sentiment;
			// getsentiment receives text, language and key and returns an SdtSentiment holding an
			// Error part and a Score.
			new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.getsentiment(context ).execute(  AV16text,  AV18language, AV8key, out  GXt_SdtSentiment2) ;
			AV15Sentiment = GXt_SdtSentiment2;
			// A non-blank error message selects the error path, so no score is read in that case.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Sentiment.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char3 = AV17Exception;
				GXt_char4 = AV15Sentiment.gxTpr_Error.gxTpr_Code;
				GXt_char5 = AV15Sentiment.gxTpr_Error.gxTpr_Message;
				// parseexception may rewrite the code and message through ref, and its out value
				// becomes the message Id.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4, ref GXt_char5, out  GXt_char3) ;
				AV15Sentiment.gxTpr_Error.gxTpr_Code = GXt_char4;
				AV15Sentiment.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV17Exception = GXt_char3;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Id = AV17Exception;
				AV10Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "");
				// With code "401" and message "Denied", a description "Failed" becomes "Failed.
				// Reason '[401] Denied'".
				AV10Message.gxTpr_Description = AV10Message.gxTpr_Description+". Reason '[%code] %desc'";
				AV10Message.gxTpr_Description = StringUtil.StringReplace( AV10Message.gxTpr_Description, "%code", AV15Sentiment.gxTpr_Error.gxTpr_Code);
				AV10Message.gxTpr_Description = StringUtil.StringReplace( AV10Message.gxTpr_Description, "%desc", AV15Sentiment.gxTpr_Error.gxTpr_Message);
				AV11Messages.Add(AV10Message, 0);
				cleanup();
			}
			else
			{
				AV14score = AV15Sentiment.gxTpr_Score;
				// The score is truncated to three decimals, so 0.4567 becomes 0.456.
				AV14score = NumberUtil.Trunc( AV14score, 3);
				cleanup();
			}
		}

		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private string AV8key ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private string AV17Exception ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtSentiment AV15Sentiment ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtSentiment GXt_SdtSentiment2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private decimal AV14score ;
		private string AV16text ;
		private string AV18language ;
		private decimal aP4_score ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
	}

}
