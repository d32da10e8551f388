/*
 * Takes text, a voice type, a locale and a provider configuration, and returns an audio string
 * plus the caller's message collection. execute copies the arguments into fields, runs initialize
 * and ExecutePrivate, and then copies Messages and AV8audio back to the caller. ExecutePrivate
 * parses the provider's properties into a PrireNor and finishes with cleanup. It does not assign
 * AV8audio, so the audio returned is the empty string set on entry.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.sap.wrap.audio
{
	public class texttospeech : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates a private context, loads its data stores and marks the
		/// instance as main, so that cleanup closes the connections.
		/// </summary>
		public texttospeech( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Nested entry: reuses the calling procedure's context, and IsMain false keeps cleanup
		/// from closing connections that belong to that caller.
		/// </summary>
		public texttospeech(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_voiceType ,
							 string aP2_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_audio )
		{
			this.AV10text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV14locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			// The audio result starts empty here, and initialize sets it to an empty string again
			// just after.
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
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			// The out argument goes into the private aP5_audio field. The returned value is
			// AV8audio, which execute has just copied there.
			execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, ref aP4_Messages, out aP5_audio);
			return AV8audio ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_voiceType ,
								   string aP2_locale ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_audio )
		{
			this.AV10text = aP0_text;
			this.AV13voiceType = aP1_voiceType;
			this.AV14locale = aP2_locale;
			this.AV11provider = aP3_provider;
			this.AV9Messages = aP4_Messages;
			this.AV8audio = "" ;
			// This path skips initialize and leaves the run to SubmitImpl, and then copies
			// Messages and the audio back out.
			SubmitImpl();
			aP4_Messages=this.AV9Messages;
			aP5_audio=this.AV8audio;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's property set is serialized to JSON and parsed by jsonproperties. The
			// parsed result arrives through the GXt_properties1 temporary and is kept in
			// AV12Properties.
			GXt_properties1 = AV12Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ( AV11provider.gxTpr_Properties.ToJSonString(false)), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			cleanup();
		}

		public override void cleanup( )
		{
			// cleanup is always the last step of ExecutePrivate. It closes cursors, closes
			// connections only when IsMain is set, and then calls ExitApp.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8audio = "" ;
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
		}

		private string AV10text ;
		private string AV13voiceType ;
		private string AV14locale ;
		private string AV8audio ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private string aP5_audio ;
	}

}
