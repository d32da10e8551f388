/*
 * Translates a text from a source to a target language by calling the provider-specific wrapper
 * chosen by the Type field of the provider configuration. It returns the translated text with any
 * messages. Each entry point stores the inputs in fields; ExecutePrivate runs S111, which does the
 * dispatch and calls cleanup on every path. The outputs are read from the fields afterwards.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.text.inference.cloud
{
	public class translate : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context, loads data stores and marks itself main, so
		/// cleanup closes the connections it opened.
		/// </summary>
		public translate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public translate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both language codes are passed on to the wrapper unchanged. Translated text starts as
		/// "", and initialize resets it to "" again. With no matching provider, execute returns ""
		/// and an empty message collection.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_sourceLanguage ,
							 string aP2_targetLanguage ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_TranslatedText )
		{
			this.AV12text = aP0_text;
			this.AV10sourceLanguage = aP1_sourceLanguage;
			this.AV11targetLanguage = aP2_targetLanguage;
			this.AV9provider = aP3_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13TranslatedText = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV8Messages;
			aP5_TranslatedText=this.AV13TranslatedText;
		}

		/// <summary>
		/// Returns the translated text directly; the out copy goes to the aP5_TranslatedText field.
		/// </summary>
		public string executeUdp( string aP0_text ,
								  string aP1_sourceLanguage ,
								  string aP2_targetLanguage ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, out aP4_Messages, out aP5_TranslatedText);
			return AV13TranslatedText ;
		}

		/// <summary>
		/// Same input setup as execute, but execution goes through SubmitImpl and initialize is not
		/// called here; outputs are copied once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_sourceLanguage ,
								   string aP2_targetLanguage ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_TranslatedText )
		{
			this.AV12text = aP0_text;
			this.AV10sourceLanguage = aP1_sourceLanguage;
			this.AV11targetLanguage = aP2_targetLanguage;
			this.AV9provider = aP3_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13TranslatedText = "" ;
			SubmitImpl();
			aP4_Messages=this.AV8Messages;
			aP5_TranslatedText=this.AV13TranslatedText;
		}

		protected override void ExecutePrivate( )
		{
			// Replaces the collection made in execute with a new empty one before dispatch.
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			/* Execute user subroutine: 'TRANSLATE' */
			S111 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Checks the provider codes in order and runs the wrapper of the first exact match. Text,
		/// both languages and the provider go in, Messages goes by ref, and the result comes back
		/// through GXt_char1. For example, Type "SAP" passes over six codes before running the sap
		/// wrapper.
		/// </summary>
		protected void S111( )
		{
			/* 'TRANSLATE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV9provider.gxTpr_Type, "ALI") == 0 )
			{
				// Seeded from the current translated text, then overwritten by the wrapper's out
				// value and copied back.
				GXt_char1 = AV13TranslatedText;
				new GeneXus.AI.dravador.zprovider.ali.wrap.text.translate(context ).execute( AV12text, AV10sourceLanguage, AV11targetLanguage, AV9provider, ref  AV8Messages, out  GXt_char1) ;
				AV13TranslatedText = GXt_char1;
				// Cleanup precedes the early return, and returnInSub lets ExecutePrivate stop
				// right after S111.
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV9provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_char1 = AV13TranslatedText;
				new GeneXus.AI.dravador.zprovider.aws.wrap.text.translate(context ).execute( AV12text, AV10sourceLanguage, AV11targetLanguage, AV9provider, ref  AV8Messages, out  GXt_char1) ;
				AV13TranslatedText = GXt_char1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV9provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_char1 = AV13TranslatedText;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.text.translate(context ).execute( AV12text, AV10sourceLanguage, AV11targetLanguage, AV9provider, ref  AV8Messages, out  GXt_char1) ;
				AV13TranslatedText = GXt_char1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV9provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_char1 = AV13TranslatedText;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.text.translate(context ).execute( AV12text, AV10sourceLanguage, AV11targetLanguage, AV9provider, ref  AV8Messages, out  GXt_char1) ;
				AV13TranslatedText = GXt_char1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV9provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_char1 = AV13TranslatedText;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.text.translate(context ).execute( AV12text, AV10sourceLanguage, AV11targetLanguage, AV9provider, ref  AV8Messages, out  GXt_char1) ;
				AV13TranslatedText = GXt_char1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV9provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_char1 = AV13TranslatedText;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.text.translate(context ).execute( AV12text, AV10sourceLanguage, AV11targetLanguage, AV9provider, ref  AV8Messages, out  GXt_char1) ;
				AV13TranslatedText = GXt_char1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV9provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_char1 = AV13TranslatedText;
				new GeneXus.AI.dravador.zprovider.sap.wrap.text.translate(context ).execute( AV12text, AV10sourceLanguage, AV11targetLanguage, AV9provider, ref  AV8Messages, out  GXt_char1) ;
				AV13TranslatedText = GXt_char1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV9provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_char1 = AV13TranslatedText;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.text.translate(context ).execute( AV12text, AV10sourceLanguage, AV11targetLanguage, AV9provider, ref  AV8Messages, out  GXt_char1) ;
				AV13TranslatedText = GXt_char1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			// Unmatched type: no wrapper runs, so TranslatedText stays "" and Messages gets
			// nothing added.
			this.cleanup();
		}

		/// <summary>
		/// Always closes cursors; connections are closed only for an instance that owns its
		/// context.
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
		/// Called by execute after the inputs are copied, so it resets the outputs and the
		/// temporary without touching the inputs.
		/// </summary>
		public override void initialize( )
		{
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV13TranslatedText = "";
			GXt_char1 = "";
		}

		/// <summary>
		/// Set by S111 when a provider branch ran; checked by ExecutePrivate.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Carries the wrapper's out text before it is stored in AV13TranslatedText.
		/// </summary>
		private string GXt_char1 ;
		private string AV12text ;
		private string AV13TranslatedText ;
		private string AV10sourceLanguage ;
		private string AV11targetLanguage ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV9provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		/// <summary>
		/// Out target that executeUdp passes to execute for the translated text.
		/// </summary>
		private string aP5_TranslatedText ;
	}

}
