/*
 * Converts text to audio through the provider's speech-synthesis API and reports problems in the
 * caller's message collection instead of throwing. ExecutePrivate reads the key from the
 * provider's properties, requires a locale and resolves a voice with getvoice. It then turns the
 * key into access properties with readauth and the text into SSML with texttossml, and calls
 * postsynthesize. Each failure raises a message and stops before any later step, so no request
 * goes out when the locale or voice is unusable. The audio output is set only on success and
 * otherwise stays empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.audio
{
	public class texttospeech : GXProcedure
	{
		public texttospeech( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public texttospeech( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by ref: the caller's collection goes to the raise procedures and is
		/// handed back afterwards.
		/// </summary>
		public void execute( string aP0_text ,
                            string aP1_voiceType ,
                            string aP2_locale ,
                            GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                            ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                            out string aP5_audio )
		{
			this.AV10text = aP0_text;
			this.AV22voiceType = aP1_voiceType;
			this.AV26locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			this.AV8audio = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV9Messages;
			aP5_audio=this.AV8audio;
		}

		public string executeUdp( string aP0_text ,
                                 string aP1_voiceType ,
                                 string aP2_locale ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, ref aP4_Messages, out aP5_audio);
			return AV8audio ;
		}

		public void executeSubmit( string aP0_text ,
                                  string aP1_voiceType ,
                                  string aP2_locale ,
                                  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                  ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                                  out string aP5_audio )
		{
			this.AV10text = aP0_text;
			this.AV22voiceType = aP1_voiceType;
			this.AV26locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			this.AV8audio = "" ;
			SubmitImpl();
			aP4_Messages=this.AV9Messages;
			aP5_audio=this.AV8audio;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's properties are serialized and parsed by jsonproperties, and the key
			// is read under the name "Key".
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV11provider.gxTpr_Properties.ToJSonString(false), out  AV12Properties);
			AV27key = AV12Properties.Get("Key");
			// A blank locale raises GXAI4002 before any voice lookup.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26locale))) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4002",  1,  "", ref  AV9Messages);
				cleanup();
				return  ;
			}
			new GeneXus.AI.dravador.zprovider.ibm.core.utils.getvoice(context ).execute(  AV26locale,  AV22voiceType, out  AV21voiceName);
			// Because getvoice echoes the type when it finds no voice, a lowercased result of
			// exactly female or male means no match. The message names the requested type and the
			// locale's description.
			if ( GxRegex.IsMatch( StringUtil.Lower( AV21voiceName), "^(female|male)$") )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4017",  1,  StringUtil.Format( "There is no %1 voice for %2 locale. Try another combination or check provider's official documentation", AV22voiceType, context.GetMessage( gxdomainlocale.getDescription(context,AV26locale), ""), "", "", "", "", "", "", ""), ref  AV9Messages);
				cleanup();
				return  ;
			}
			// Accepts either JSON properties or a bare key, as readauth handles both.
			new GeneXus.AI.dravador.zprovider.ibm.core.utils.readauth(context ).execute(  AV27key, out  AV28accessProperties);
			new GeneXus.AI.dravador.zcommon.strings.texttossml(context ).execute(  AV10text, out  AV25ssml);
			new GeneXus.AI.dravador.zprovider.ibm.core.api.speech.texttospeech.postsynthesize(context ).execute(  AV25ssml,  AV21voiceName,  AV28accessProperties, out  AV19TextSynthesizedResult);
			// A provider error is forwarded with the provider's own code and message.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19TextSynthesizedResult.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV19TextSynthesizedResult.gxTpr_Error.gxTpr_Code,  AV19TextSynthesizedResult.gxTpr_Error.gxTpr_Message,  "", ref  AV9Messages);
				cleanup();
				return  ;
			}
			// A response with no error but an empty Audio_gxi raises GXAI1000 with level 2, and
			// the audio stays empty.
			if ( StringUtil.StrCmp(AV19TextSynthesizedResult.gxTpr_Audio_gxi, "") == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2,  "", ref  AV9Messages);
				cleanup();
				return  ;
			}
			AV8audio = AV19TextSynthesizedResult.gxTpr_Audio;
			AV29Audio_GXI = AV19TextSynthesizedResult.gxTpr_Audio_gxi;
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

		/// <summary>
		/// Resets all working fields, including a fresh synthesis result, before each run.
		/// </summary>
		public override void initialize( )
		{
			AV8audio = "";
			AV12Properties = new PrireNor();
			AV27key = "";
			AV21voiceName = "";
			AV28accessProperties = new PrireNor();
			AV25ssml = "";
			AV19TextSynthesizedResult = new GeneXus.AI.dravador.zprovider.ibm.core.api.speech.texttospeech.SdtTextSynthesizedResult(context);
			AV29Audio_GXI = "";
		}

		private string AV10text ;
		private string AV22voiceType ;
		private string AV26locale ;
		private string AV27key ;
		private string AV25ssml ;
		private string AV29Audio_GXI ;
		private string AV21voiceName ;
		private PrireNor AV12Properties ;
		private PrireNor AV28accessProperties ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<SdtMessages_Message> AV9Messages ;
		private string AV8audio ;
		private string aP5_audio ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
		private GeneXus.AI.dravador.zprovider.ibm.core.api.speech.texttospeech.SdtTextSynthesizedResult AV19TextSynthesizedResult ;
	}

}
