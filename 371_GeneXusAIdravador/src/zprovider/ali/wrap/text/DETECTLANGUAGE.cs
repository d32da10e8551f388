/*
 * Wraps a language detection step as a GeneXus procedure that takes text and a provider and hands
 * back an output label along with the caller's message list. Both entry points reset the label
 * before running. execute runs initialize and then ExecutePrivate synchronously, while
 * executeSubmit hands the run to SubmitImpl. ExecutePrivate turns the provider's properties into a
 * PrireNor through jsonproperties and ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.text
{
	public class detectlanguage : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds its own context and loads the data stores, and IsMain set
		/// to true makes cleanup close that context's connections.
		/// </summary>
		public detectlanguage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested construction reuses the caller's context, so IsMain is false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public detectlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by ref so entries added during the run reach the caller. The label is
		/// created here and again in initialize, and whichever object is current at the end is
		/// copied out.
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
		/// Function-style form that runs execute with a field as the out target and returns the
		/// label produced by that run.
		/// </summary>
		public SdtOutputLabel executeUdp( string aP0_text ,
										  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
										  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_text, aP1_provider, ref aP2_Messages, out aP3_outputLabel);
			return AV9outputLabel ;
		}

		/// <summary>
		/// Sets the same inputs as execute but skips initialize and runs through SubmitImpl. The
		/// outputs are copied back as soon as SubmitImpl returns.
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
			GXt_properties1 = AV12Properties;
			// The properties are serialized to JSON and reparsed into a PrireNor; the result
			// is loaded but not read afterwards.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ((GeneXus.AI.dravador.configuration.SdtProvider)(AV11provider)).gxTpr_Properties.ToJSonString(false), out GXt_properties1) ;
			AV12Properties = GXt_properties1;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
		/// ExecutePrivate finishes here.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9outputLabel = new SdtOutputLabel(context);
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
		}

		GeneXus.Utils.PrireNor GXt_properties1 ;
		private SdtOutputLabel AV9outputLabel ;
		private SdtOutputLabel aP3_outputLabel ;
		private PrireNor AV12Properties ;
		private string AV10text ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
	}

}
