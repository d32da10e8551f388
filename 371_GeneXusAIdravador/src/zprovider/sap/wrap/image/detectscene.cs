/*
 * Takes an image and a provider configuration and returns a collection of SdtOutputLabel plus the
 * caller's message collection. The entry points copy the arguments into fields. execute runs
 * initialize and then ExecutePrivate, which parses the provider's properties and finishes in
 * cleanup. No labels are added, so the returned collection is the empty one created by initialize.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.sap.wrap.image
{
	public class detectscene : GXProcedure
	{
		/// <summary>
		/// Creates and owns its context, so cleanup also closes the connections.
		/// </summary>
		public detectscene( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Runs inside a caller's context. Because IsMain is false, cleanup leaves that context's
		/// connections open.
		/// </summary>
		public detectscene(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV9image = aP0_image;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			// Overwritten by the new empty collection that initialize creates, and that later
			// collection is the one handed back.
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

		public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
															GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// aP3_outputLabels here is the private field. The returned AV8outputLabels is the same
			// collection execute just assigned to it.
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
			return AV8outputLabels ;
		}

		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV9image = aP0_image;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			// initialize is not called on this path; SubmitImpl is reached directly after the
			// arguments are stored.
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's property set is serialized to JSON, parsed by jsonproperties, and
			// kept in AV11Properties through the GXt_properties1 temporary.
			GXt_properties1 = AV11Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ( AV12provider.gxTpr_Properties.ToJSonString(false)), out  GXt_properties1) ;
			AV11Properties = GXt_properties1;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed every time. Connections are closed only when IsMain shows this
			// instance owns its context. ExitApp follows.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			AV11Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
		}

		private string AV9image ;
		private GeneXus.Utils.PrireNor AV11Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputLabel> AV8outputLabels ;
		private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
	}

}
