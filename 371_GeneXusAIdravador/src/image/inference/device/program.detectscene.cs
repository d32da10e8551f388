/*
 * Detects the scene in an image and returns it as labels. The on-device MLK wrapper is used only
 * for an MLK provider on a client reporting device type 1. Otherwise the image and the
 * JSON-serialized provider are sent through callgxrest to a remote REST object, and the
 * OutputLabels entry of the reply is parsed into the result. State moves between execute and
 * ExecutePrivate through instance fields, and messages are passed by reference along both paths.
 */
using GeneXus.AI.dravador.configuration;
using GeneXus.AI.dravador.zcommon.http.sd;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Messages;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.image.inference.device
{
	public class detectscene : GXProcedure
	{
		public detectscene( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public detectscene( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                           out GXBaseCollection<SdtOutputLabel> aP3_OutputLabels )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			// The incoming message list is overwritten by a new collection in ExecutePrivate, so
			// the caller gets back a different list.
			this.AV9outMessages = aP2_outMessages;
			this.AV10OutputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			// Must run after the inputs are stored. It resets outputs, temporaries and property
			// sets but leaves image and provider untouched.
			initialize();
			ExecutePrivate();
			aP2_outMessages=this.AV9outMessages;
			aP3_OutputLabels=this.AV10OutputLabels;
		}

		public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
		{
			// The returned AV10OutputLabels is the collection that execute also wrote to the
			// aP3_OutputLabels field.
			execute(aP0_image, aP1_provider, ref aP2_outMessages, out aP3_OutputLabels);
			return AV10OutputLabels ;
		}

		public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                                 out GXBaseCollection<SdtOutputLabel> aP3_OutputLabels )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV9outMessages = aP2_outMessages;
			this.AV10OutputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			// The run goes through the base class SubmitImpl, and the outputs are copied from the
			// fields right after it returns.
			SubmitImpl();
			aP2_outMessages=this.AV9outMessages;
			aP3_OutputLabels=this.AV10OutputLabels;
		}

		protected override void ExecutePrivate( )
		{
			AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// && short-circuits, so client information is checked only for MLK. Every other
			// combination takes the remote branch.
			if ( ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "MLK") == 0 ) && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 ) )
			{
				GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
				new GeneXus.AI.dravador.zprovider.mlk.wrap.image.detectscene(context ).execute( AV8image,  AV11provider, ref  AV9outMessages, out  GXt_objcol_SdtOutputLabel1);
				AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
			}
			else
			{
				// Remote object whose reply has to include OutputLabels for the result to be
				// filled.
				AV12objectName = "DravaDor.Image.Inference.Cloud.DetectScene";
				AV14blob = AV8image;
				AV13properties.Set("image", AV14blob);
				// The provider is serialized to a JSON string and sent next to the image under the
				// keys provider and image.
				AV13properties.Set("provider", AV11provider.ToJSonString(false, true));
				GXt_properties2 = AV13properties;
				// callgxrest sends the request, can add messages to AV9outMessages by reference,
				// and returns the reply properties in the temporary.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute( AV12objectName,  AV13properties, ref  AV9outMessages, out  GXt_properties2) ;
				AV13properties = GXt_properties2;
				// The OutputLabels JSON from the reply is loaded into the label collection
				// returned by execute.
				AV10OutputLabels.FromJSonString(AV13properties.Get("OutputLabels"), null);
			}
			// cleanup runs once both branches finish, closing cursors and ending the procedure.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only a stand-alone instance closes its context's connections, and nested callers
			// keep theirs open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10OutputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			GXt_objcol_SdtOutputLabel1 = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			AV12objectName = "";
			AV14blob = "";
			// Fresh property sets per run keep keys from one request out of the next.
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
		protected GXBaseCollection<SdtOutputLabel> AV10OutputLabels ;
		protected GXBaseCollection<SdtOutputLabel> GXt_objcol_SdtOutputLabel1 ;
		protected GXBaseCollection<SdtOutputLabel> aP3_OutputLabels ;
	}

}
