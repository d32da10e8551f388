/*
 * Takes an audio value, a locale and a provider configuration, and returns an SdtOutputText plus
 * the caller's message collection. Callers enter through execute, executeUdp or executeSubmit, and
 * each copies its arguments into the AV fields. execute then runs initialize and ExecutePrivate,
 * which turns the provider's properties into a PrireNor and ends in cleanup. The output passed
 * back is the SdtOutputText that initialize creates.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.sap.wrap.audio
{
	public class speechtotext : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// will also close the database connections.
		/// </summary>
		public speechtotext( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Used when another procedure calls in: it shares that caller's context, and with IsMain
		/// false cleanup leaves the caller's connections open.
		/// </summary>
		public speechtotext(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_audio ,
							 string aP1_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV13locale = aP1_locale;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			// initialize runs next and replaces this object with another new SdtOutputText, so the
			// value handed back through aP4_OutputText is the one initialize made.
			this.AV14OutputText = new SdtOutputText(context) ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV9Messages;
			aP4_OutputText=this.AV14OutputText;
		}

		public SdtOutputText executeUdp( string aP0_audio ,
										 string aP1_locale ,
										 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
										 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// The out argument lands in a private field of the same name. The return value is
			// AV14OutputText, which execute has just copied into that field.
			execute(aP0_audio, aP1_locale, aP2_provider, ref aP3_Messages, out aP4_OutputText);
			return AV14OutputText ;
		}

		public void executeSubmit( string aP0_audio ,
								   string aP1_locale ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV13locale = aP1_locale;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV14OutputText = new SdtOutputText(context) ;
			// Unlike execute, this path does not call initialize before handing off to SubmitImpl.
			SubmitImpl();
			aP3_Messages=this.AV9Messages;
			aP4_OutputText=this.AV14OutputText;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's properties are serialized to JSON and passed to jsonproperties. Its
			// out result replaces the temporary and is then copied into AV12Properties.
			GXt_properties1 = AV12Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ( AV10provider.gxTpr_Properties.ToJSonString(false)), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed on every run. Connections are closed only when this instance
			// created its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14OutputText = new SdtOutputText(context);
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
		}

		private string AV13locale ;
		private string AV8audio ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private SdtOutputText AV14OutputText ;
		private SdtOutputText aP4_OutputText ;
	}

}
