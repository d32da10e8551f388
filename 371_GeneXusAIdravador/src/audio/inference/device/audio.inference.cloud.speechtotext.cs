/*
 * Converts an audio string to text for a given locale and provider, returning the result and any
 * messages. When the provider type is MLK and the client reports device type 1, the work goes to a
 * local wrapper procedure. Otherwise the audio, locale and provider JSON are packed into a
 * property set and sent through a REST call helper, whose returned OutputText JSON is parsed into
 * the result. Both entry paths copy their arguments into fields before running, and cleanup closes
 * connections only for an instance that created its own context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Services;
namespace GeneXus.AI.dravador.audio.inference.device
{
	public class speechtotext : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its context, so cleanup will close its connections.
		/// </summary>
		public speechtotext( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public speechtotext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_audio ,
                             string aP1_locale ,
                             GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                             ref GXBaseCollection<SdtMessages_Message> aP3_outMessages ,
                             out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV9locale = aP1_locale;
			this.AV11provider = aP2_provider;
			this.AV10outMessages = aP3_outMessages;
			this.AV16OutputText = new SdtOutputText(context) ;
			// initialize replaces the output object made just above before ExecutePrivate fills
			// it.
			initialize();
			ExecutePrivate();
			aP3_outMessages=this.AV10outMessages;
			aP4_OutputText=this.AV16OutputText;
		}

		public SdtOutputText executeUdp( string aP0_audio ,
                                         string aP1_locale ,
                                         GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                         ref GXBaseCollection<SdtMessages_Message> aP3_outMessages )
		{
			// The out argument lands in the field of the same name; the returned result is read
			// back from AV16OutputText.
			execute(aP0_audio, aP1_locale, aP2_provider, ref aP3_outMessages, out aP4_OutputText);
			return AV16OutputText ;
		}

		public void executeSubmit( string aP0_audio ,
                                   string aP1_locale ,
                                   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                   ref GXBaseCollection<SdtMessages_Message> aP3_outMessages ,
                                   out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV9locale = aP1_locale;
			this.AV11provider = aP2_provider;
			this.AV10outMessages = aP3_outMessages;
			this.AV16OutputText = new SdtOutputText(context) ;
			// Runs through SubmitImpl rather than calling initialize and ExecutePrivate directly.
			SubmitImpl();
			aP3_outMessages=this.AV10outMessages;
			aP4_OutputText=this.AV16OutputText;
		}

		protected override void ExecutePrivate( )
		{
			// A fresh empty collection replaces the one passed in, so the ref argument returns
			// only messages from this run.
			AV10outMessages = new GXBaseCollection<SdtMessages_Message>(context, "Message", "GeneXus");
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "MLK") == 0 && (new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1) )
			{
				GXt_SdtOutputText1 = AV16OutputText;
				new GeneXus.AI.dravador.zprovider.mlk.wrap.audio.speechtotext(context).execute(  AV8audio,  AV9locale,  AV11provider, ref  AV10outMessages, out  GXt_SdtOutputText1);
				AV16OutputText = GXt_SdtOutputText1;
			}
			else
			{
				AV14objectName = "DravaDor.Audio.Inference.Cloud.SpeechToText";
				AV15blob = AV8audio;
				AV13properties.Set("audio", AV15blob);
				AV13properties.Set("locale", AV9locale);
				AV13properties.Set("provider", AV11provider.ToJSonString(false, true));
				GXt_properties2 = AV13properties;
				// The helper receives the object name and properties and hands back a property
				// set, from which the OutputText entry is read as JSON below.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV14objectName,  AV13properties, ref  AV10outMessages, out  GXt_properties2) ;
				AV13properties = GXt_properties2;
				AV16OutputText.FromJSonString(AV13properties.Get("OutputText"), null);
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
			// Resets the output and working fields before the run.
			AV16OutputText = new SdtOutputText(context);
			GXt_SdtOutputText1 = new SdtOutputText(context);
			AV14objectName = "";
			AV15blob = "";
			AV13properties = new PrireNor();
			GXt_properties2 = new PrireNor();
		}

		private string AV9locale ;
		private string AV14objectName ;
		private string AV8audio ;
		private string AV15blob ;
		private PrireNor AV13properties ;
		private PrireNor GXt_properties2 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<SdtMessages_Message> AV10outMessages ;
		private GXBaseCollection<SdtMessages_Message> aP3_outMessages ;
		private SdtOutputText AV16OutputText ;
		private SdtOutputText GXt_SdtOutputText1 ;
		private SdtOutputText aP4_OutputText ;
	}

}
