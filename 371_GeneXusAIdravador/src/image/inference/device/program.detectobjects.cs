/*
 * Detects objects in an image and returns them as regions. It uses the on-device MLK wrapper when
 * the provider type is MLK and the client's device type is 1. Otherwise it forwards the image and
 * the JSON-serialized provider to a remote REST object through callgxrest and parses that reply's
 * OutputRegions entry. Inputs and outputs move between execute and ExecutePrivate through instance
 * fields, and messages are collected by reference in both branches.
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
	public class detectobjects : GXProcedure
	{
		public detectobjects( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public detectobjects( IGxContext context )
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
			// The caller's message list is kept here only until ExecutePrivate replaces it with a
			// fresh collection.
			this.AV9outMessages = aP2_outMessages;
			this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			// initialize clears outputs, temporaries and property sets but leaves the stored
			// inputs in place, so it has to follow the assignments above.
			initialize();
			ExecutePrivate();
			aP2_outMessages=this.AV9outMessages;
			aP3_OutputRegions=this.AV10OutputRegions;
		}

		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
		{
			// Returns AV10OutputRegions, the same collection that execute placed in the
			// aP3_OutputRegions field.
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
			// The base class SubmitImpl performs the run here, and the outputs are read from the
			// fields once it returns.
			SubmitImpl();
			aP2_outMessages=this.AV9outMessages;
			aP3_OutputRegions=this.AV10OutputRegions;
		}

		protected override void ExecutePrivate( )
		{
			AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// The client information object is built only when the type is MLK, because &&
			// short-circuits. Any other type, or device type, goes to the remote branch.
			if ( ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "MLK") == 0 ) && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 ) )
			{
				GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
				new GeneXus.AI.dravador.zprovider.mlk.wrap.image.detectobjects(context ).execute( AV8image,  AV11provider, ref  AV9outMessages, out  GXt_objcol_SdtOutputRegion1);
				AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
			}
			else
			{
				// Remote object called in place of the device wrapper. Its reply is expected to
				// carry OutputRegions.
				AV12objectName = "DravaDor.Image.Inference.Cloud.DetectObjects";
				AV14blob = AV8image;
				AV13properties.Set("image", AV14blob);
				// The provider is sent as a JSON string alongside the image value under the keys
				// provider and image.
				AV13properties.Set("provider", AV11provider.ToJSonString(false, true));
				GXt_properties2 = AV13properties;
				// callgxrest performs the request, can append to AV9outMessages by reference, and
				// hands back the reply properties through the temporary.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute( AV12objectName,  AV13properties, ref  AV9outMessages, out  GXt_properties2) ;
				AV13properties = GXt_properties2;
				// The OutputRegions JSON from the reply fills the regions collection returned to
				// the caller.
				AV10OutputRegions.FromJSonString(AV13properties.Get("OutputRegions"), null);
			}
			// cleanup runs after either branch, closing cursors before the procedure exits.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// IsMain is true only for the parameterless constructor, which owns its context.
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
			AV12objectName = "";
			AV14blob = "";
			// New property sets on each run keep keys from an earlier request out of this one.
			AV13properties = new GeneXus.Utils.PrireNor();
			GXt_properties2 = new GeneXus.Utils.PrireNor();
		}

		string AV8image ;
		GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9outMessages ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
		string AV12objectName ;
		string AV14blob ;
		GeneXus.Utils.PrireNor AV13properties ;
		GeneXus.Utils.PrireNor GXt_properties2 ;
		protected GXBaseCollection<SdtOutputRegion> AV10OutputRegions ;
		protected GXBaseCollection<SdtOutputRegion> GXt_objcol_SdtOutputRegion1 ;
		protected GXBaseCollection<SdtOutputRegion> aP3_OutputRegions ;
	}

}
