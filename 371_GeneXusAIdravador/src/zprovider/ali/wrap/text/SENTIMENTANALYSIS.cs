/*
 * Scores the sentiment of a text through the provider's emotion analysis and returns the score as
 * a decimal, with problems reported in the caller's Messages. ExecutePrivate reads the Key and
 * SecretKey properties, strips line breaks and calls emotionanalysis with a fixed domain and
 * region. A non-empty response message adds a type 1 entry and sets the score to -1. A polarity of
 * "-100" adds a type 2 entry. Any other polarity is parsed and mapped by (p + 1) / 2. Each path
 * ends in cleanup.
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
	public class sentimentanalysis : GXProcedure
	{
		public sentimentanalysis( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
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
			this.AV21text = aP0_text;
			this.AV13language = aP1_language;
			this.AV17provider = aP2_provider;
			this.AV15Messages = aP3_Messages;
			// The 0 set here is overwritten by initialize, so a synchronous run starts from -1 and
			// keeps that value unless a polarity is converted.
			this.AV19score = 0 ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV15Messages;
			aP4_score=this.AV19score;
		}

		public decimal executeUdp( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// Returns the score directly; the out value from execute is written into a field.
			execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_score);
			return AV19score ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out decimal aP4_score )
		{
			this.AV21text = aP0_text;
			this.AV13language = aP1_language;
			this.AV17provider = aP2_provider;
			this.AV15Messages = aP3_Messages;
			this.AV19score = 0 ;
			// Sets the score to 0 without calling initialize, then copies the outputs back as soon
			// as SubmitImpl returns.
			SubmitImpl();
			aP3_Messages=this.AV15Messages;
			aP4_score=this.AV19score;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV16Properties;
			// Properties become a PrireNor so that Key and SecretKey can be looked up by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ((GeneXus.AI.dravador.configuration.SdtProvider)(AV17provider)).gxTpr_Properties.ToJSonString(false), out GXt_properties1) ;
			AV16Properties = GXt_properties1;
			AV9accessKey = ((PrireNor)(AV16Properties)).Get("Key");
			AV20secretKey = ((PrireNor)(AV16Properties)).Get("SecretKey");
			AV18regionId = "cn-shanghai";
			AV10domain = "ecommerce";
			AV8cleanText = AV21text;
			// Line breaks are removed rather than replaced with spaces, so "a\nb" is sent as "ab".
			AV8cleanText = GxRegex.Replace(AV8cleanText, "[\\r\\n]", "");
			GXt_SdtEmotionResponse2 = AV11EmotionResponse;
			new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.emotionanalysis(context ).execute(  AV8cleanText,  AV10domain,  AV9accessKey,  AV20secretKey,  AV18regionId, out GXt_SdtEmotionResponse2) ;
			AV11EmotionResponse = GXt_SdtEmotionResponse2;
			// Any non-blank message marks a failure and is checked before the polarity is read.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11EmotionResponse.gxTpr_Message)) )
			{
				GXt_char4 = AV11EmotionResponse.gxTpr_Code;
				GXt_char5 = AV11EmotionResponse.gxTpr_Message;
				GXt_char3 = AV12Exception;
				// parseexception may rewrite the code and message in place and returns the
				// exception id used as the message Id.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref GXt_char4, ref GXt_char5, out GXt_char3) ;
				AV11EmotionResponse.gxTpr_Code = GXt_char4;
				AV11EmotionResponse.gxTpr_Message = GXt_char5;
				AV12Exception = GXt_char3;
				AV14message = new GeneXus.Utils.SdtMessages_Message(context);
				AV14message.gxTpr_Type = (short)(1);
				AV14message.gxTpr_Id = AV12Exception;
				AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV12Exception)), "");
				// Placeholders are filled from the response, so code X and message m give
				// "<description>. Reason '[X] m'".
				AV14message.gxTpr_Description = AV14message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV14message.gxTpr_Description = StringUtil.StringReplace( AV14message.gxTpr_Description, "%code", AV11EmotionResponse.gxTpr_Code);
				AV14message.gxTpr_Description = StringUtil.StringReplace( AV14message.gxTpr_Description, "%desc", AV11EmotionResponse.gxTpr_Message);
				AV15Messages.Add(AV14message, 0);
				// -1 signals failure to the caller. Polarities from -1 to 1 map into 0 to 1 below,
				// so -1 cannot come from that range.
				AV19score = -1;
				cleanup();
			}
			else
			{
				// The polarity string "-100" is treated as no result and reported as GXAI1000, and
				// the score stays at its initialized -1.
				if ( StringUtil.StrCmp(AV11EmotionResponse.gxTpr_Data.gxTpr_Text_polarity, "-100") == 0 )
				{
					AV12Exception = "GXAI1000";
					AV14message = new GeneXus.Utils.SdtMessages_Message(context);
					AV14message.gxTpr_Type = (short)(2);
					AV14message.gxTpr_Id = AV12Exception;
					AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV12Exception)), "");
					AV15Messages.Add(AV14message, 0);
					cleanup();
				}
				else
				{
					// Parsed with "." as the decimal separator, then shifted and halved: "-1"
					// gives 0, "0" gives 0.5, "0.6" gives 0.8 and "1" gives 1.
					AV19score = NumberUtil.Val( AV11EmotionResponse.gxTpr_Data.gxTpr_Text_polarity, ".");
					AV19score = (decimal)(((decimal)(AV19score)+1)/ (decimal)(2));
					cleanup();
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
			// -1 is the default score until a polarity is converted.
			AV19score = -1;
			AV16Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV9accessKey = "";
			AV20secretKey = "";
			AV18regionId = "";
			AV10domain = "";
			AV8cleanText = "";
			AV11EmotionResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEmotionResponse(context);
			GXt_SdtEmotionResponse2 = new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEmotionResponse(context);
			AV12Exception = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char3 = "";
			AV14message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		decimal aP4_score ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		GeneXus.Utils.PrireNor GXt_properties1 ;
		GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEmotionResponse GXt_SdtEmotionResponse2 ;
		private decimal AV19score ;
		private PrireNor AV16Properties ;
		private GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEmotionResponse AV11EmotionResponse ;
		private string AV21text ;
		private string AV13language ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV17provider ;
		private GeneXus.Utils.SdtMessages_Message AV14message ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
		private String AV9accessKey ;
		private String AV20secretKey ;
		private String AV18regionId ;
		private String AV10domain ;
		private String AV8cleanText ;
		private String AV12Exception ;
	}

}
