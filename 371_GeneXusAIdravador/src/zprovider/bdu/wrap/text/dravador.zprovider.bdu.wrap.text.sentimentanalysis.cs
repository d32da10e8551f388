/*
 * Scores the sentiment of a text through the provider's affective analysis API and reduces the
 * answer to a single number. Key and SecretKey are read from the provider's Properties JSON, and
 * line breaks are stripped from the text before the call. An error or an empty item list adds one
 * message to the caller's Messages and leaves the score at -1. Otherwise the first item's positive
 * minus negative probability is rescaled from -1..1 onto 0..1 and truncated to three decimals.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.text
{
	public class sentimentanalysis : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and data stores, and sets IsMain so cleanup
		/// closes those connections.
		/// </summary>
		public sentimentanalysis( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: works in the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public sentimentanalysis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The score is set to 0 here, but initialize then sets it to -1, so both message branches
		/// return -1.
		/// </summary>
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
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV8Messages;
			aP4_score=this.AV9score;
		}

		/// <summary>
		/// Wraps execute with the aP4_score field as a throwaway out target and returns the score
		/// field.
		/// </summary>
		public decimal executeUdp( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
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
			GXt_properties1 = AV12Properties;
			// Provider properties go through JSON into a key/value set read by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV15apiKey = AV12Properties.Get("Key");
			AV19secretKey = AV12Properties.Get("SecretKey");
			AV16cleanText = AV10text;
			// CR and LF are dropped with no space added, so lines are joined directly.
			AV16cleanText = GxRegex.Replace(AV16cleanText, "[\\r\\n]", "");
			GXt_SdtAffectiveResponse2 = AV14AffectiveResponse;
			new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.affectiveanalysis(context ).execute( AV16cleanText, AV15apiKey, AV19secretKey, out  GXt_SdtAffectiveResponse2) ;
			AV14AffectiveResponse = GXt_SdtAffectiveResponse2;
			// Failure is signalled by a non-blank error message, not by the error code.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AffectiveResponse.gxTpr_Error_msg)) )
			{
				GXt_char3 = AV17Exception;
				// The numeric error code becomes text for parseexception: Str pads it to width 10
				// with no decimals and Trim removes the padding, so 42 becomes "42".
				GXt_char4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV14AffectiveResponse.gxTpr_Error_code), 10, 0));
				GXt_char5 = AV14AffectiveResponse.gxTpr_Error_msg;
				// Only the message is written back; the code stays numeric and is formatted the
				// same way again for %code below.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4, ref GXt_char5, out  GXt_char3) ;
				AV14AffectiveResponse.gxTpr_Error_msg = GXt_char5;
				AV17Exception = GXt_char3;
				AV18message = new SdtMessages_Message(context);
				AV18message.gxTpr_Type = 1;
				AV18message.gxTpr_Id = AV17Exception;
				AV18message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV17Exception), "");
				AV18message.gxTpr_Description = AV18message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( (decimal)(AV14AffectiveResponse.gxTpr_Error_code), 10, 0)));
				AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%desc", AV14AffectiveResponse.gxTpr_Error_msg);
				AV8Messages.Add(AV18message, 0);
				cleanup();
				return  ;
			}
			else
			{
				// An empty item list adds a Type 2 message with id GXAI1000 and keeps the score at
				// -1.
				if ( AV14AffectiveResponse.gxTpr_Items.Count == 0 )
				{
					AV17Exception = "GXAI1000";
					AV18message = new SdtMessages_Message(context);
					AV18message.gxTpr_Type = 2;
					AV18message.gxTpr_Id = AV17Exception;
					AV18message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV17Exception), "");
					AV8Messages.Add(AV18message, 0);
					cleanup();
					return  ;
				}
				else
				{
					// Only Item(1), the first element since GeneXus collections start at 1, is
					// read, and the Count check guarantees it exists; with both probabilities in
					// 0..1 the difference lies in -1..1.
					AV9score = ((GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtAffectiveResponse_itemsItem)AV14AffectiveResponse.gxTpr_Items.Item(1)).gxTpr_Positive_prob - ((GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtAffectiveResponse_itemsItem)AV14AffectiveResponse.gxTpr_Items.Item(1)).gxTpr_Negative_prob;
					// Shifts and halves -1..1 onto 0..1: positive 0.9123 and negative 0.0456 give
					// 0.8667, then (0.8667 + 1) / 2 = 0.93335.
					AV9score = (decimal)(AV9score+1)/ (decimal)(2);
					// Truncates instead of rounding, so 0.93335 becomes 0.933 and 0.9999 becomes
					// 0.999.
					AV9score = NumberUtil.Trunc( AV9score, 3);
					cleanup();
				}
			}
		}

		/// <summary>
		/// Every exit from ExecutePrivate passes through here; connections are closed only for a
		/// standalone instance.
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
			// -1 lies outside the 0..1 range of a successful score, so a caller can tell that no
			// score was produced.
			AV9score = -1;
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV15apiKey = "";
			AV19secretKey = "";
			AV16cleanText = "";
			AV14AffectiveResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtAffectiveResponse(context);
			GXt_SdtAffectiveResponse2 = new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtAffectiveResponse(context);
			AV17Exception = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV18message = new GeneXus.Utils.SdtMessages_Message(context);
		}
		decimal AV9score ;
		string GXt_char3 ;
		string GXt_char4 ;
		string GXt_char5 ;
		private string AV10text ;
		private string AV16cleanText ;
		private string AV13language ;
		private string AV15apiKey ;
		private string AV19secretKey ;
		private string AV17Exception ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtAffectiveResponse AV14AffectiveResponse ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtAffectiveResponse GXt_SdtAffectiveResponse2 ;
		private GeneXus.Utils.SdtMessages_Message AV18message ;
		private decimal aP4_score ;
	}

}
