/*
 * Sends text to a proper-noun service and returns each recognised token's word as a label.
 * ExecutePrivate reads Id and Key from the provider's properties, trims the text and shortens it
 * against a 1024 limit using bytelen, then calls propernoun. Failures become entries in the
 * caller's Messages collection. A shortened text adds a warning but still goes to the service,
 * while a failed call or an empty token list adds a message and returns with no labels. Messages
 * must be a non-null collection, because messages are added to it in place.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.text {
	public class extractentities : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and loads data stores; IsMain true makes cleanup
		/// close the connections.
		/// </summary>
		public extractentities( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Nested use shares the caller's context, and IsMain false keeps cleanup from closing its
		/// connections.
		/// </summary>
		public extractentities( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields, resets the working state through initialize, runs
		/// ExecutePrivate, then copies Messages and labels back out.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GxSimpleCollection<string> aP4_labels )
		{
			this.AV19text = aP0_text;
			this.AV12language = aP1_language;
			this.AV17provider = aP2_provider;
			this.AV14Messages = aP3_Messages;
			this.AV11labels = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV14Messages;
			aP4_labels=this.AV11labels;
		}

		/// <summary>
		/// Returns the same labels collection that execute writes to its out parameter, while
		/// Messages still comes back through ref.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( string aP0_text ,
													  string aP1_language ,
													  GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
													  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_labels);
			return AV11labels ;
		}

		/// <summary>
		/// Runs through SubmitImpl without initialize and hands back whatever Messages and labels
		/// hold when it returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GxSimpleCollection<string> aP4_labels )
		{
			this.AV19text = aP0_text;
			this.AV12language = aP1_language;
			this.AV17provider = aP2_provider;
			this.AV14Messages = aP3_Messages;
			this.AV11labels = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP3_Messages=this.AV14Messages;
			aP4_labels=this.AV11labels;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's Properties are serialized to JSON and parsed back into a property
			// set, so Id and Key can be read by name.
			GXt_properties1 = AV16Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV17provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV16Properties = GXt_properties1;
			AV8appId = AV16Properties.Get("Id");
			AV9appKey = AV16Properties.Get("Key");
			AV21cleanText = AV19text;
			AV21cleanText = StringUtil.Trim( AV21cleanText);
			// bytelen receives the trimmed text and the limit 1024 and reports an index and a byte
			// length through out parameters.
			GXt_int2 = AV20byteLen;
			new GeneXus.AI.dravador.zcommon.strings.bytelen(context ).execute(  AV21cleanText, 1024L, out  AV23index, out  GXt_int2) ;
			AV20byteLen = GXt_int2;
			// When the byte length equals the character count, the cut moves back to a word
			// boundary. With 1-based Substring, "alpha beta gamma" and index 8 give the tail "eta
			// gamma" and endText "eta". The second regex then keeps "alpha", which is everything
			// before the last space that precedes a word containing "eta".
			if ( AV20byteLen == StringUtil.Len( AV21cleanText) )
			{
				AV22endText = GxRegex.Replace( StringUtil.Substring( AV21cleanText, (int)(AV23index), -1), "^([^ ]+).*", "$1");
				AV21cleanText = GxRegex.Replace( AV21cleanText, "(.*) [^ ]*" + AV22endText + ".*$", "$1");
			}
			else
			{
				// Otherwise the text is cut to its first index characters, with no word
				// adjustment.
				AV21cleanText = StringUtil.Substring( AV21cleanText, 1, (int)(AV23index));
			}
			// Shortening adds a GXAI4022 message of type 0 and does not stop the call.
			if ( AV23index < AV20byteLen )
			{
				AV10Exception = "GXAI4022";
				AV13message = new GeneXus.Utils.SdtMessages_Message(context);
				AV13message.gxTpr_Type = 0;
				AV13message.gxTpr_Id = AV10Exception;
				AV13message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
				AV14Messages.Add(AV13message, 0);
			}
			GXt_SdtProperNounResponse3 = AV15ProperNounResponse;
			new GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis.propernoun(context ).execute(  AV21cleanText,  AV8appId,  AV9appKey, out  GXt_SdtProperNounResponse3) ;
			AV15ProperNounResponse = GXt_SdtProperNounResponse3;
			// Any Msg that contains "ok" anywhere counts as success.
			if ( ! GxRegex.IsMatch( AV15ProperNounResponse.gxTpr_Msg, "ok") )
			{
				GXt_char4 = AV10Exception;
				GXt_char5 = AV15ProperNounResponse.gxTpr_Code;
				GXt_char6 = AV15ProperNounResponse.gxTpr_Msg;
				// parseexception may rewrite Code and Msg, and it yields the exception id used for
				// the message.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char5,  ref GXt_char6, out  GXt_char4) ;
				AV15ProperNounResponse.gxTpr_Code = GXt_char5;
				AV15ProperNounResponse.gxTpr_Msg = GXt_char6;
				AV10Exception = GXt_char4;
				AV13message = new GeneXus.Utils.SdtMessages_Message(context);
				AV13message.gxTpr_Type = 1;
				AV13message.gxTpr_Id = AV10Exception;
				AV13message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
				// The reason carries the response code and text, e.g. code 1001 and msg "bad"
				// append ". Reason '[1001] bad'".
				AV13message.gxTpr_Description = AV13message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV13message.gxTpr_Description = StringUtil.StringReplace( AV13message.gxTpr_Description, "%code", AV15ProperNounResponse.gxTpr_Code);
				AV13message.gxTpr_Description = StringUtil.StringReplace( AV13message.gxTpr_Description, "%desc", AV15ProperNounResponse.gxTpr_Msg);
				AV14Messages.Add(AV13message, 0);
				cleanup();
				return  ;
			}
			// With no tokens, GXAI1000 of type 2 is added and labels stay empty.
			if ( AV15ProperNounResponse.gxTpr_Data.gxTpr_Ner_tokens.Count == 0 )
			{
				AV10Exception = "GXAI1000";
				AV13message = new GeneXus.Utils.SdtMessages_Message(context);
				AV13message.gxTpr_Type = 2;
				AV13message.gxTpr_Id = AV10Exception;
				AV13message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
				AV14Messages.Add(AV13message, 0);
				cleanup();
				return  ;
			}
			// Items are 1-based, so the loop runs from 1 to Count and adds each token's Word in
			// response order, duplicates included.
			AV24GXV1 = 1;
			while ( AV24GXV1 <= AV15ProperNounResponse.gxTpr_Data.gxTpr_Ner_tokens.Count )
			{
				AV18t = ((GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_ner_tokensItem)AV15ProperNounResponse.gxTpr_Data.gxTpr_Ner_tokens.Item(AV24GXV1));
				AV11labels.Add(AV18t.gxTpr_Word, 0);
				AV24GXV1 = (int)(AV24GXV1+1);
			}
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
			// execute creates labels before calling initialize, so this fresh collection is the
			// one returned.
			AV11labels = new GeneXus.Utils.GxSimpleCollection<string>();
			AV16Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8appId = "";
			AV9appKey = "";
			AV21cleanText = "";
			AV22endText = "";
			AV10Exception = "";
			AV13message = new GeneXus.Utils.SdtMessages_Message(context);
			AV15ProperNounResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse(context);
			GXt_SdtProperNounResponse3 = new GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse (context);
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			AV18t = new GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_ner_tokensItem(context);
		}

		private int AV24GXV1 ;
		private long AV20byteLen ;
		/// <summary>
		/// GXt_ fields carry values into and out of the called procedures' out and ref parameters.
		/// </summary>
		private long GXt_int2 ;
		private long AV23index ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string AV19text ;
		private string AV21cleanText ;
		private string AV22endText ;
		private string AV12language ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV10Exception ;
		private GeneXus.Utils.PrireNor AV16Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV17provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GeneXus.Utils.GxSimpleCollection<string> AV11labels ;
		private GeneXus.Utils.SdtMessages_Message AV13message ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse AV15ProperNounResponse ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse GXt_SdtProperNounResponse3 ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_ner_tokensItem AV18t ;
		private GeneXus.Utils.GxSimpleCollection<string> aP4_labels ;
	}

}
