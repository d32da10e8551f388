/*
 * Parses a provider's properties JSON into a property collection and ends the run. No detection
 * request is made, so the output region collection comes back empty and the messages collection
 * comes back as it was passed in. The entry points, constructors and cleanup follow one pattern:
 * parameters go into fields, initialize resets the working fields, ExecutePrivate runs, and
 * results are copied back to the caller.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.AI.dravador.configuration;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.bdu.wrap.image
{
	public class detectobjects : GXProcedure
	{
		/// <summary>
		/// Uses its own context with IsMain set to true, so cleanup closes its connections. The
		/// context overload below shares the caller's context and leaves them open.
		/// </summary>
		public detectobjects( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public detectobjects( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_image ,
							 SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 SdtProvider aP1_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The out argument lands in a field, and the method returns AV9outputRegions, which
			// here is always the empty collection created in initialize.
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV9outputRegions ;
		}

		public void executeSubmit( string aP0_image ,
									SdtProvider aP1_provider ,
									ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
									out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// jsonproperties converts the provider properties, serialized to JSON, into
			// AV12Properties.
			GXt_properties1 = AV12Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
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
		/// Only the output collection and the two property fields are reset; the parameter fields
		/// keep the values execute assigned.
		/// </summary>
		public override void initialize( )
		{
			AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV12Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
		}

		private string AV8image ;
		private PrireNor AV12Properties ;
		private PrireNor GXt_properties1 ;
		private SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<SdtOutputRegion> AV9outputRegions ;
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
	}

}
