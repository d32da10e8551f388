/*
 * Detects the dominant language of a text through the Comprehend detectdominantlanguage call. The
 * result is a single output label whose Label is the language code and whose Confidence is the
 * score truncated to three decimals. Credentials come from the provider's properties and the
 * region from getregion, as in the other provider wrappers. Call failures and empty results are
 * reported only by appending to the Messages collection passed by ref; the output label is then
 * left empty.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.text
{
	public class detectlanguage : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public detectlanguage( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public detectlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize re-creates the output label, so the result always starts empty for each call.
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
		/// Returns the label directly; the aP3_outputLabel field only serves as the out target.
		/// </summary>
		public SdtOutputLabel executeUdp( string aP0_text ,
										  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
										  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_text, aP1_provider, ref aP2_Messages, out aP3_outputLabel);
			return AV9outputLabel ;
		}

		/// <summary>
		/// Copies the inputs like execute but runs through the base class's SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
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
			// The provider's Properties are round-tripped through JSON into a name-based lookup so
			// the key and secret can be read.
			GXt_properties1 = AV12Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV13accessKey = AV12Properties.Get("Key");
			AV18secretKey = AV12Properties.Get("SecretKey");
			GXt_char2 = AV17region;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
			AV17region = GXt_char2;
			AV19sourceText = AV10text;
			// Line breaks are removed rather than replaced, so "Hola\r\nmundo" is sent as
			// "Holamundo".
			AV19sourceText = GxRegex.Replace( AV19sourceText, "[\\n\\r]", "");
			GXt_SdtDominantLanguageResponse3 = AV14DominantLanguageResponse;
			new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.detectdominantlanguage(context ).execute( AV19sourceText, AV17region, AV13accessKey, AV18secretKey, out  GXt_SdtDominantLanguageResponse3) ;
			AV14DominantLanguageResponse = GXt_SdtDominantLanguageResponse3;
			// A non-blank error message means the call failed. parseexception maps the code and
			// message to an exception id, and the message text becomes that id's description
			// followed by ". Reason '[code] message'".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14DominantLanguageResponse.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char2 = AV15Exception;
				GXt_char4 = AV14DominantLanguageResponse.gxTpr_Error.gxTpr_Code;
				GXt_char5 = AV14DominantLanguageResponse.gxTpr_Error.gxTpr_Message;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
				AV14DominantLanguageResponse.gxTpr_Error.gxTpr_Code = GXt_char4;
				AV14DominantLanguageResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV15Exception = GXt_char2;
				AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV16Message.gxTpr_Type = 1;
				AV16Message.gxTpr_Id = AV15Exception;
				AV16Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV15Exception), "");
				AV16Message.gxTpr_Description = AV16Message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV16Message.gxTpr_Description = StringUtil.StringReplace( AV16Message.gxTpr_Description, "%code", AV14DominantLanguageResponse.gxTpr_Error.gxTpr_Code);
				AV16Message.gxTpr_Description = StringUtil.StringReplace( AV16Message.gxTpr_Description, "%desc", AV14DominantLanguageResponse.gxTpr_Error.gxTpr_Message);
				AV8Messages.Add(AV16Message, 0);
				cleanup();
				return  ;
			}
			// No languages returned gives a GXAI1000 message without the reason suffix, and the
			// label stays empty.
			if ( AV14DominantLanguageResponse.gxTpr_Languages.Count == 0 )
			{
				AV15Exception = "GXAI1000";
				AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV16Message.gxTpr_Type = 2;
				AV16Message.gxTpr_Id = AV15Exception;
				AV16Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV15Exception), "");
				AV8Messages.Add(AV16Message, 0);
				cleanup();
				return  ;
			}
			else
			{
				// Only the first language item, at index 1, is used; any others are ignored. Its
				// score is truncated, not rounded, e.g. 0.99876 becomes 0.998.
				AV9outputLabel.gxTpr_Confidence = NumberUtil.Trunc( ((GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtDominantLanguageResponse_LanguagesItem)AV14DominantLanguageResponse.gxTpr_Languages.Item(1)).gxTpr_Score, 3);
				AV9outputLabel.gxTpr_Label = ((GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtDominantLanguageResponse_LanguagesItem)AV14DominantLanguageResponse.gxTpr_Languages.Item(1)).gxTpr_Languagecode;
			}
			cleanup();
		}

		/// <summary>
		/// Runs on every exit path of ExecutePrivate, including the early returns after adding a
		/// message.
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
		/// Resets the working fields so each execute starts from empty values and a fresh output
		/// label.
		/// </summary>
		public override void initialize( )
		{
			AV9outputLabel = new SdtOutputLabel(context);
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV13accessKey = "";
			AV18secretKey = "";
			AV17region = "";
			AV19sourceText = "";
			AV14DominantLanguageResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtDominantLanguageResponse(context);
			GXt_SdtDominantLanguageResponse3 = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtDominantLanguageResponse(context);
			AV15Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV10text ;
		private string AV19sourceText ;
		private string AV13accessKey ;
		private string AV18secretKey ;
		private string AV17region ;
		private string AV15Exception ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtOutputLabel AV9outputLabel ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtDominantLanguageResponse AV14DominantLanguageResponse ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtDominantLanguageResponse GXt_SdtDominantLanguageResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV16Message ;
		private SdtOutputLabel aP3_outputLabel ;
	}

}
