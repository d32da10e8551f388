/*
 * Detects the language of a text by asking the provider's translation API to translate it from
 * automatic detection into English, then reporting the source language the API names. Credentials
 * come from the provider's Properties JSON, parsed into a key/value set and read by the keys Id
 * and SecretKey. A failed call or an empty result adds one message to the caller's Messages
 * collection and leaves the output label as created; a success sets label and confidence. Each
 * entry point copies its arguments into fields, runs ExecutePrivate, then copies Messages and the
 * label back out.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.text
{
	public class detectlanguage : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context, loads the data stores and sets IsMain so cleanup
		/// closes the connections this instance owns.
		/// </summary>
		public detectlanguage( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public detectlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by ref and handed back at the end, so the caller sees any message
		/// added here; the label created below is replaced again by initialize before
		/// ExecutePrivate runs.
		/// </summary>
		public void execute( string aP0_text ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out SdtOutputLabel aP3_outputLabel )
		{
			this.AV10text = aP0_text;
			this.AV11provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV9outputLabel = new SdtOutputLabel(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_outputLabel=this.AV9outputLabel;
		}

		/// <summary>
		/// Calls execute with the aP3_outputLabel field as a throwaway out target and returns the
		/// label field that execute filled.
		/// </summary>
		public SdtOutputLabel executeUdp( string aP0_text ,
										  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
										  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_text, aP1_provider, ref aP2_Messages, out aP3_outputLabel);
			return AV9outputLabel ;
		}

		public void executeSubmit( string aP0_text ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out SdtOutputLabel aP3_outputLabel )
		{
			this.AV10text = aP0_text;
			this.AV11provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV9outputLabel = new SdtOutputLabel(context) ;
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_outputLabel=this.AV9outputLabel;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV12Properties;
			// The Properties are serialised to JSON and parsed back into a key/value set so single
			// entries can be read by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV14appId = AV12Properties.Get("Id");
			AV17secretKey = AV12Properties.Get("SecretKey");
			AV13cleanText = AV10text;
			// Every CR and LF is removed without a space in its place, so "hello\nworld" is sent
			// as "helloworld".
			AV13cleanText = GxRegex.Replace(AV13cleanText, "[\\r\\n]", "");
			GXt_SdtTranslationResponse2 = AV18TranslationResponse;
			// Source "auto" and target "en" are looked up through GetMessage; afterwards only the
			// response's From field is used, not the translation.
			new GeneXus.AI.dravador.zprovider.bdu.core.api.translation.translate(context ).execute( AV13cleanText, context.GetMessage( "auto", ""), context.GetMessage( "en", ""), AV14appId, AV17secretKey, out  GXt_SdtTranslationResponse2) ;
			AV18TranslationResponse = GXt_SdtTranslationResponse2;
			// A non-blank error message is what marks failure; an error code with a blank message
			// does not enter this branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18TranslationResponse.gxTpr_Error_msg)) )
			{
				GXt_char3 = AV15Exception;
				GXt_char4 = AV18TranslationResponse.gxTpr_Error_code;
				GXt_char5 = AV18TranslationResponse.gxTpr_Error_msg;
				// parseexception may rewrite code and message, both by ref, and returns the
				// exception id; the rewritten values are stored back so the Reason text uses them.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4, ref GXt_char5, out  GXt_char3) ;
				AV18TranslationResponse.gxTpr_Error_code = GXt_char4;
				AV18TranslationResponse.gxTpr_Error_msg = GXt_char5;
				AV15Exception = GXt_char3;
				AV16message = new SdtMessages_Message(context);
				AV16message.gxTpr_Type = 1;
				AV16message.gxTpr_Id = AV15Exception;
				AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV15Exception), "");
				// Placeholders are filled in order, so code C and message T produce
				// "<description>. Reason '[C] T'".
				AV16message.gxTpr_Description = AV16message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%code", AV18TranslationResponse.gxTpr_Error_code);
				AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%desc", AV18TranslationResponse.gxTpr_Error_msg);
				AV8Messages.Add(AV16message, 0);
				cleanup();
				return  ;
			}
			else
			{
				// A call with no error but no result items adds a Type 2 message with the fixed id
				// GXAI1000 and no Reason suffix.
				if ( AV18TranslationResponse.gxTpr_Trans_result.Count == 0 )
				{
					AV15Exception = "GXAI1000";
					AV16message = new SdtMessages_Message(context);
					AV16message.gxTpr_Type = 2;
					AV16message.gxTpr_Id = AV15Exception;
					AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV15Exception), "");
					AV8Messages.Add(AV16message, 0);
					cleanup();
					return  ;
				}
				else
				{
					// Confidence is a constant 1, not taken from the response.
					AV9outputLabel.gxTpr_Confidence = (decimal)(1);
					AV9outputLabel.gxTpr_Label = AV18TranslationResponse.gxTpr_From;
					cleanup();
				}
			}
		}

		public override void cleanup( )
		{
			// Runs on every exit from ExecutePrivate: closes cursors, closes connections only when
			// this instance owns its context, then calls ExitApp.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field so each run starts fresh; the GXt_ fields are temporaries
		/// passed by ref or out to the nested procedures.
		/// </summary>
		public override void initialize( )
		{
			AV9outputLabel = new SdtOutputLabel(context);
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV14appId = "";
			AV17secretKey = "";
			AV13cleanText = "";
			AV18TranslationResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.translation.SdtTranslationResponse(context);
			GXt_SdtTranslationResponse2 = new GeneXus.AI.dravador.zprovider.bdu.core.api.translation.SdtTranslationResponse(context);
			AV15Exception = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV16message = new GeneXus.Utils.SdtMessages_Message(context);
		}
		string GXt_char3 ;
		string GXt_char4 ;
		string GXt_char5 ;
		private string AV10text ;
		private string AV13cleanText ;
		private string AV14appId ;
		private string AV17secretKey ;
		private string AV15Exception ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtOutputLabel AV9outputLabel ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.translation.SdtTranslationResponse AV18TranslationResponse ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.translation.SdtTranslationResponse GXt_SdtTranslationResponse2 ;
		private GeneXus.Utils.SdtMessages_Message AV16message ;
		private SdtOutputLabel aP3_outputLabel ;
	}

}
