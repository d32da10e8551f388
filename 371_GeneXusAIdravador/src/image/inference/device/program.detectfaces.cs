/*
 * Detects faces in an image, either on the device through the MLK wrapper or by forwarding the
 * request to a remote REST object. The on-device path runs only when the provider type is MLK and
 * the client reports device type 1. In every other case the image and the JSON-serialized provider
 * go into a property set, which callgxrest sends. The OutputRegions entry of the reply is then
 * parsed into the result collection. Messages are gathered by reference along either path.
 */
using GeneXus.AI.dravador.configuration;
using GeneXus.AI.dravador.zcommon.http.sd;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Messages;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;
namespace GeneXus.AI.dravador.image.inference.device
{
	public class detectfaces : GXProcedure
	{
		public detectfaces( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public detectfaces( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                           out GXBaseCollection<SdtOutputRegion> aP3_OutputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			// The caller's message list is stored here, but ExecutePrivate replaces it with a new
			// collection. The list handed back is therefore not the one passed in.
			this.AV9outMessages = aP2_outMessages;
			this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			// initialize resets the output collection, the temporaries and the property sets but
			// keeps the three inputs stored above.
			initialize();
			ExecutePrivate();
			aP2_outMessages=this.AV9outMessages;
			aP3_OutputRegions=this.AV10OutputRegions;
		}

		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
		{
			// Uses the aP3_OutputRegions field as the out target and returns AV10OutputRegions,
			// which holds the same collection.
			execute(aP0_image, aP1_provider, ref aP2_outMessages, out aP3_OutputRegions);
			return AV10OutputRegions ;
		}

		public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                                 out GXBaseCollection<SdtOutputRegion> aP3_OutputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV9outMessages = aP2_outMessages;
			this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			// Leaves the run to the base class SubmitImpl instead of calling initialize and
			// ExecutePrivate directly.
			SubmitImpl();
			aP2_outMessages=this.AV9outMessages;
			aP3_OutputRegions=this.AV10OutputRegions;
		}

		protected override void ExecutePrivate( )
		{
			AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Because && short-circuits, client information is read only for MLK providers. An MLK
			// provider on any other device type falls through to the remote call.
			if ( ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "MLK") == 0 ) && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 ) )
			{
				GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
				new GeneXus.AI.dravador.zprovider.mlk.wrap.image.detectfaces(context ).execute( AV8image,  AV11provider, ref  AV9outMessages, out  GXt_objcol_SdtOutputRegion1);
				AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
			}
			else
			{
				// Name of the remote object that callgxrest invokes. Its reply has to contain an
				// OutputRegions entry.
				AV13objectName = "DravaDor.Image.Inference.Cloud.DetectFaces";
				AV14blob = AV8image;
				AV12properties.Set("image", AV14blob);
				// The provider travels as a JSON string inside the property set, next to the image
				// under the key image.
				AV12properties.Set("provider", AV11provider.ToJSonString(false, true));
				GXt_properties2 = AV12properties;
				// callgxrest sends the properties, can add messages to AV9outMessages by
				// reference, and returns the reply properties in the temporary.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute( AV13objectName,  AV12properties, ref  AV9outMessages, out  GXt_properties2) ;
				AV12properties = GXt_properties2;
				// The remote reply is parsed from JSON into the regions collection that execute
				// returns.
				AV10OutputRegions.FromJSonString(AV12properties.Get("OutputRegions"), null);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			GXt_objcol_SdtOutputRegion1 = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV13objectName = "";
			AV14blob = "";
			// Both property sets start empty on each run, so no keys carry over from an earlier
			// call on the same instance.
			AV12properties = new GeneXus.Utils.PrireNor();
			GXt_properties2 = new GeneXus.Utils.PrireNor();
		}

		string AV8image ;
		GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9outMessages ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
		string AV13objectName ;
		string AV14blob ;
		GeneXus.Utils.PrireNor AV12properties ;
		GeneXus.Utils.PrireNor GXt_properties2 ;
		protected GXBaseCollection<SdtOutputRegion> AV10OutputRegions ;
		protected GXBaseCollection<SdtOutputRegion> GXt_objcol_SdtOutputRegion1 ;
		protected GXBaseCollection<SdtOutputRegion> aP3_OutputRegions ;
	}

}
