/*
 * Routes a speech-to-text request to one provider-specific wrapper, chosen by the provider's type
 * code, and returns the transcribed output together with any messages. execute stores the inputs
 * in fields, runs initialize and then ExecutePrivate, and copies the fields back into the out
 * parameters. ExecutePrivate checks the type against a fixed list of codes and passes the fields
 * to the matching wrapper. That wrapper updates the messages by ref and returns the output through
 * an out argument. If no code matches, the empty messages and output created beforehand are
 * returned unchanged.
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
namespace GeneXus.AI.dravador.audio.inference.cloud {
	public class speechtotext : GXProcedure
	{
		private string AV9locale ;
		private string AV8audio ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private SdtOutputText AV13OutputText ;
		/// <summary>
		/// Scratch holder passed as the wrapper's out argument and then copied into AV13OutputText.
		/// </summary>
		private SdtOutputText GXt_SdtOutputText1 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private SdtOutputText aP4_OutputText ;
		/// <summary>
		/// Standalone entry: it creates and owns a new context, so IsMain is true and cleanup will
		/// close that context's connections.
		/// </summary>
		public speechtotext( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Nested entry: it reuses the caller's context, and IsMain false keeps cleanup from
		/// closing connections the caller still uses.
		/// </summary>
		public speechtotext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_audio ,
							 string aP1_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 out GXBaseCollection< GeneXus.Utils.SdtMessages_Message > aP3_Messages ,
							 out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV9locale = aP1_locale;
			this.AV11provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13OutputText = new SdtOutputText(context) ;
			// initialize runs after the inputs are stored and recreates Messages and OutputText,
			// so the two values set just above are replaced before ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV10Messages;
			aP4_OutputText=this.AV13OutputText;
		}

		public SdtOutputText executeUdp( string aP0_audio ,
										string aP1_locale ,
										GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
										out GXBaseCollection< GeneXus.Utils.SdtMessages_Message > aP3_Messages )
		{
			// The aP4_OutputText field serves as the out target, and the return value is read from
			// AV13OutputText, which holds the same result.
			execute(aP0_audio, aP1_locale, aP2_provider, out aP3_Messages, out aP4_OutputText);
			return AV13OutputText ;
		}

		public void executeSubmit( string aP0_audio ,
								   string aP1_locale ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   out GXBaseCollection< GeneXus.Utils.SdtMessages_Message > aP3_Messages ,
								   out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV9locale = aP1_locale;
			this.AV11provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13OutputText = new SdtOutputText(context) ;
			// Unlike execute, this path does not call initialize before SubmitImpl, and it reads
			// the out values from the fields as soon as SubmitImpl returns.
			SubmitImpl();
			aP3_Messages=this.AV10Messages;
			aP4_OutputText=this.AV13OutputText;
		}

		protected override void ExecutePrivate( )
		{
			// Messages start as an empty collection on every run, which discards any collection
			// set earlier.
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// Example: a provider whose type is "GCS" fails the ALI, AWS and BDU tests and runs
			// the gcs wrapper, while a type outside the eight codes skips every branch.
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "ALI") == 0 )
			{
				GXt_SdtOutputText1 = AV13OutputText;
				new GeneXus.AI.dravador.zprovider.ali.wrap.audio.speechtotext(context ).execute( AV8audio,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_SdtOutputText1) ;
				AV13OutputText = GXt_SdtOutputText1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_SdtOutputText1 = AV13OutputText;
				new GeneXus.AI.dravador.zprovider.aws.wrap.audio.speechtotext(context ).execute( AV8audio,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_SdtOutputText1) ;
				AV13OutputText = GXt_SdtOutputText1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_SdtOutputText1 = AV13OutputText;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.audio.speechtotext(context ).execute( AV8audio,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_SdtOutputText1) ;
				AV13OutputText = GXt_SdtOutputText1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_SdtOutputText1 = AV13OutputText;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.audio.speechtotext(context ).execute( AV8audio,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_SdtOutputText1) ;
				AV13OutputText = GXt_SdtOutputText1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_SdtOutputText1 = AV13OutputText;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.audio.speechtotext(context ).execute( AV8audio,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_SdtOutputText1) ;
				AV13OutputText = GXt_SdtOutputText1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_SdtOutputText1 = AV13OutputText;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.audio.speechtotext(context ).execute( AV8audio,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_SdtOutputText1) ;
				AV13OutputText = GXt_SdtOutputText1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_SdtOutputText1 = AV13OutputText;
				new GeneXus.AI.dravador.zprovider.sap.wrap.audio.speechtotext(context ).execute( AV8audio,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_SdtOutputText1) ;
				// The SAP branch has no return of its own, so it falls through to the trailing
				// cleanup call and ends the method the same way as the other branches.
				AV13OutputText = GXt_SdtOutputText1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_SdtOutputText1 = AV13OutputText;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.audio.speechtotext(context ).execute( AV8audio,  AV9locale,  AV11provider, ref  AV10Messages, out  GXt_SdtOutputText1) ;
				AV13OutputText = GXt_SdtOutputText1;
				cleanup();
				return;
			}
			// Reached only for SAP or for an unmatched type; an unmatched type leaves the output
			// as the empty SdtOutputText created in initialize.
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed on every call, connections only when this instance owns its
			// context, and ExitApp runs last.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			AV13OutputText = new SdtOutputText(context);
			GXt_SdtOutputText1 = new SdtOutputText(context);
		}

	}

}
