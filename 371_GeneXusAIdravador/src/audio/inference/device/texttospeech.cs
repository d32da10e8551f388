/*
 * Produces speech audio either on the device or through the cloud text-to-speech service. When the
 * provider type is "MLK" and the client's device type equals 1, the mlk wrapper runs locally.
 * Otherwise the inputs are packed into named properties and sent by callgxrest to the
 * DravaDor.Audio.Inference.Cloud.TextToSpeech object, and its reply supplies the audio. Entry
 * points, context handling and cleanup follow the cloud procedures: fields are set, initialize
 * runs, then ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;
using GeneXus.Services;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.audio.inference.device {
	public class texttospeech : GXProcedure
	{
		private string GXt_char1 ;
		private string AV12text ;
		private string AV13voiceType ;
		private string AV9locale ;
		private string AV14objectName ;
		private string AV16Audio_GXI ;
		private string AV8Audio ;
		/// <summary>
		/// Property bag that carries request values out to callgxrest and brings response values
		/// back.
		/// </summary>
		private PrireNor AV15properties ;
		private PrireNor GXt_properties2 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10outMessages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_outMessages ;
		private string aP5_Audio ;
		public texttospeech( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		public texttospeech( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_voiceType ,
							 string aP2_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 out GXBaseCollection< GeneXus.Utils.SdtMessages_Message > aP4_outMessages ,
							 out string aP5_Audio )
		{
			this.AV12text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV9locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Audio = "" ;
			initialize();
			ExecutePrivate();
			aP4_outMessages=this.AV10outMessages;
			aP5_Audio=this.AV8Audio;
		}

		public string executeUdp( string aP0_text ,
								string aP1_voiceType ,
								string aP2_locale ,
								GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								out GXBaseCollection< GeneXus.Utils.SdtMessages_Message > aP4_outMessages )
		{
			execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, out aP4_outMessages, out aP5_Audio);
			return AV8Audio ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_voiceType ,
								   string aP2_locale ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   out GXBaseCollection< GeneXus.Utils.SdtMessages_Message > aP4_outMessages ,
								   out string aP5_Audio )
		{
			this.AV12text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV9locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Audio = "" ;
			SubmitImpl();
			aP4_outMessages=this.AV10outMessages;
			aP5_Audio=this.AV8Audio;
		}

		protected override void ExecutePrivate( )
		{
			AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// Both conditions must hold, so any other provider type, or "MLK" on another device
			// type, takes the remote path.
			if ( ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "MLK") == 0 ) && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 ) )
			{
				GXt_char1 = AV8Audio;
				new GeneXus.AI.dravador.zprovider.mlk.wrap.audio.texttospeech(context ).execute( AV12text,  AV13voiceType,  AV9locale,  AV11provider, ref  AV10outMessages, out  GXt_char1) ;
				AV8Audio = GXt_char1;
			}
			else
			{
				AV14objectName = "DravaDor.Audio.Inference.Cloud.TextToSpeech";
				// These keys match the parameter names of the cloud TextToSpeech REST operation,
				// and Set is called on the instance created in initialize, so initialize must run
				// first.
				AV15properties.Set("text", AV12text);
				AV15properties.Set("voiceType", AV13voiceType);
				AV15properties.Set("locale", AV9locale);
				// The provider is serialized to a JSON string so that it travels as a single
				// property value.
				AV15properties.Set("provider", AV11provider.ToJSonString(false, true));
				GXt_properties2 = AV15properties;
				// The remote call may update the messages by ref, and the returned properties come
				// back through GXt_properties2.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV14objectName,  AV15properties, ref  AV10outMessages, out  GXt_properties2) ;
				AV15properties = GXt_properties2;
				// The audio is read from the "Audio" key, the same name as the cloud operation's
				// out parameter.
				AV8Audio = AV15properties.Get("Audio");
				// A second read uses the key that context.GetMessage returns for "Audio" and turns
				// that value into a URL with GXDbFile.PathToUrl.
				AV16Audio_GXI = GXDbFile.PathToUrl( AV15properties.Get(context.GetMessage( "Audio", "")), context);
			}
			// Both branches reach this single cleanup call before the method returns.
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
			AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			AV8Audio = "" ;
			GXt_char1 = "" ;
			AV14objectName = "" ;
			AV15properties = new PrireNor();
			GXt_properties2 = new PrireNor();
			AV16Audio_GXI = "" ;
		}

	}

}
