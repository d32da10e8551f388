/*
 * Speech-to-text procedure entry point that takes audio, a locale, a provider and a Messages
 * collection and returns an SdtOutputText. execute copies the inputs into fields, runs initialize
 * and ExecutePrivate, then copies Messages and the output back. executeSubmit runs SubmitImpl
 * between the same copies, and executeUdp returns the output directly. ExecutePrivate only runs
 * cleanup, so the caller receives the SdtOutputText made by initialize and the Messages it passed
 * in.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.mlk.wrap.audio
{
	public class speechtotext : GXProcedure
	{
		/// <summary>
		/// Used when called from another object: IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public speechtotext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone entry: it builds its own context and data stores and marks itself main, so
		/// cleanup closes those connections.
		/// </summary>
		public speechtotext( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public void execute( string aP0_audio ,
								  string aP1_locale ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								  out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV9locale = aP1_locale;
			this.AV13provider = aP2_provider;
			this.AV10Messages = aP3_Messages;
			// initialize, called next, replaces this object with another new SdtOutputText.
			this.AV11OutputText = new SdtOutputText(context) ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV10Messages;
			aP4_OutputText=this.AV11OutputText;
		}

		public SdtOutputText executeUdp( string aP0_audio ,
										 string aP1_locale ,
										 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
										 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// aP4_OutputText here is the private field, used only as the out target; the method
			// returns AV11OutputText, which is the same object.
			execute( aP0_audio,  aP1_locale,  aP2_provider, ref aP3_Messages, out aP4_OutputText);
			return this.AV11OutputText ;
		}

		public void executeSubmit( string aP0_audio ,
											string aP1_locale ,
											GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
											ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
											out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV9locale = aP1_locale;
			this.AV13provider = aP2_provider;
			this.AV10Messages = aP3_Messages;
			this.AV11OutputText = new SdtOutputText(context) ;
			// Outputs are copied back as soon as SubmitImpl returns.
			SubmitImpl();
			aP3_Messages=this.AV10Messages;
			aP4_OutputText=this.AV11OutputText;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns the context, then calls
		/// ExitApp.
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
			AV11OutputText = new SdtOutputText(context);

		}

		private string AV9locale ;
		private string AV8audio ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private SdtOutputText AV11OutputText ;
		private SdtOutputText aP4_OutputText ;
	}

}
