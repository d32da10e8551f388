/*
 * Takes an image and a provider configuration and returns a collection of SdtOutputRegion plus the
 * caller's message collection. execute copies the arguments into fields, runs initialize and
 * ExecutePrivate, and then returns Messages and the region collection. ExecutePrivate parses the
 * provider's properties into a PrireNor and ends with cleanup. No regions are added in this flow,
 * so the collection returned is the empty one initialize creates.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.sap.wrap.image
{
	public class detectobjects : GXProcedure
	{
		/// <summary>
		/// Own context and data stores. IsMain true means cleanup closes connections too.
		/// </summary>
		public detectobjects( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Shares a calling procedure's context. IsMain false keeps cleanup from closing that
		/// caller's connections.
		/// </summary>
		public detectobjects(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			// initialize replaces this collection with another empty one before ExecutePrivate
			// runs, and that replacement is what aP3_outputRegions receives.
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The out argument is written into a private field. The method returns
			// AV9outputRegions, which refers to the same collection.
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV9outputRegions ;
		}

		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			// This path hands off to SubmitImpl without calling initialize first.
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's properties go out as JSON and come back from jsonproperties as a
			// PrireNor through the temporary. The result is stored in AV12Properties.
			GXt_properties1 = AV12Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ( AV11provider.gxTpr_Properties.ToJSonString(false)), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors, closes connections only for a main instance, then calls ExitApp.
			// ExecutePrivate calls it as its final step.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
		}

		private string AV8image ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV9outputRegions ;
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
	}

}
