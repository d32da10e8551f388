/*
 * Trains a model from a definition for a given provider and returns the resulting Model with
 * messages. ExecutePrivate checks the provider type and client device type. For "MLK" on device
 * type 1, it calls the MLK wrapper's train procedure, which supplies the model directly. In every
 * other case it sends the definition and provider as JSON to
 * "DravaDor.Custom.Inference.Cloud.Train" via callgxrest and fills the model from the "Model"
 * entry of the reply. The public methods set the input fields, run the procedure and copy messages
 * and model out.
 */
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.custom.inference.device
{
	public class train : GXProcedure
	{

		/// <summary>
		/// It creates and owns a new context, loads data stores and sets IsMain, so cleanup closes
		/// this context's connections.
		/// </summary>
		public train( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// It runs on the caller's context. IsMain stays false so cleanup leaves the shared
		/// connections open.
		/// </summary>
		public train( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtDefinition aP0_definition ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                     out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
		                     out SdtModel aP3_Model )
		{
			this.AV16definition = aP0_definition;
			this.AV14provider = aP1_provider;
			this.AV12outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9Model = new SdtModel(context) ;
			// initialize replaces AV9Model with a new empty model. AV16definition and AV14provider
			// keep the inputs just assigned.
			initialize();
			ExecutePrivate();
			aP2_outMessages=this.AV12outMessages;
			aP3_Model=this.AV9Model;
		}

		public SdtModel executeUdp( SdtDefinition aP0_definition ,
		                            GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                            out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
		{
			// The private field aP3_Model receives the out value; the method returns AV9Model,
			// which refers to the same model.
			execute(aP0_definition, aP1_provider, out aP2_outMessages, out aP3_Model);
			return AV9Model ;
		}

		public void executeSubmit( SdtDefinition aP0_definition ,
		                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
		                           out SdtModel aP3_Model )
		{
			this.AV16definition = aP0_definition;
			this.AV14provider = aP1_provider;
			this.AV12outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9Model = new SdtModel(context) ;
			// The base class's SubmitImpl performs the run, and the model and messages are copied
			// from the fields once it returns.
			SubmitImpl();
			aP2_outMessages=this.AV12outMessages;
			aP3_Model=this.AV9Model;
		}

		protected override void ExecutePrivate( )
		{
			AV12outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// The local wrapper is used only when both checks pass. Any other provider type or
			// device type goes to the remote object.
			if ( StringUtil.StrCmp(AV14provider.gxTpr_Type, "MLK") == 0 && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1) )
			{
				GXt_SdtModel1 = AV9Model;
				// The model is an out parameter of the wrapper, so the object copied into
				// GXt_SdtModel1 beforehand is replaced by the one the wrapper returns.
				new GeneXus.AI.dravador.zprovider.mlk.wrap.custom.train(context ).execute(  AV16definition,  AV14provider, out  AV12outMessages, out  GXt_SdtModel1) ;
				AV9Model = GXt_SdtModel1;
			}
			else
			{
				AV11objectName = "DravaDor.Custom.Inference.Cloud.Train";
				// The input here is a definition rather than a model, sent under the key
				// "definition" next to the provider's JSON.
				AV13properties.Set("definition", AV16definition.ToJSonString(false, true));
				AV13properties.Set("provider", AV14provider.ToJSonString(false, true));
				GXt_properties2 = AV13properties;
				// Passing outMessages by ref adds the remote procedure's messages to the
				// collection the caller receives.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV11objectName,  AV13properties, ref  AV12outMessages, out  GXt_properties2) ;
				AV13properties = GXt_properties2;
				// FromJSonString fills the model object initialize created, using the reply's
				// "Model" text.
				AV9Model.FromJSonString(AV13properties.Get("Model"), null);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then calls ExitApp;
		/// ExecutePrivate calls it on both paths.
		/// </summary>
		public override void cleanup()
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
			// Each field gets a fresh object, so nothing from an earlier run on the same instance
			// carries over into the next one.
			AV12outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			AV9Model = new SdtModel(context);
			GXt_SdtModel1 = new SdtModel(context);
			AV11objectName = "";
			AV13properties = new PrireNor();
			GXt_properties2 = new PrireNor();
		}


		private string AV11objectName ;
		private PrireNor AV13properties ;
		private PrireNor GXt_properties2 ;
		private SdtDefinition AV16definition ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV14provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12outMessages ;
		private SdtModel AV9Model ;
		private SdtModel GXt_SdtModel1 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
		private SdtModel aP3_Model ;
	}

}
