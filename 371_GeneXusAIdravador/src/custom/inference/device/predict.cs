/*
 * Runs a prediction: given a data input, a model and a provider, it returns a collection of data
 * outputs plus messages. ExecutePrivate routes the request. When the provider type is "MLK" and
 * the client device type is 1, it calls the MLK wrapper's predict procedure on the shared context.
 * Otherwise it sends the data input, model and provider as three JSON entries to
 * "DravaDor.Custom.Inference.Cloud.Predict" through callgxrest. It then loads the output
 * collection from the "DataOutputs" JSON in the reply. The execute, executeUdp and executeSubmit
 * methods only move values between parameters and fields around that work.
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
	public class predict : GXProcedure
	{

		/// <summary>
		/// With no context given, this instance creates its own, loads data stores and marks itself
		/// as main, so cleanup will close its connections.
		/// </summary>
		public predict( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// With a context given, the instance runs inside the caller's context, and IsMain false
		/// keeps the caller's connections open.
		/// </summary>
		public predict( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtDataInput aP0_dataInput ,
		                     SdtModel aP1_Model ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
		                     out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ,
		                     out GXBaseCollection<SdtDataOutput> aP4_DataOutputs )
		{
			// The three inputs are stored in fields before the run because ExecutePrivate takes no
			// parameters and reads them from these fields.
			this.AV8dataInput = aP0_dataInput;
			this.AV10Model = aP1_Model;
			this.AV14provider = aP2_provider;
			this.AV12outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV17DataOutputs = new GXBaseCollection<SdtDataOutput>( context, "DataOutput", "DravaDor") ;
			// initialize recreates the messages and output collections but leaves the three input
			// fields untouched.
			initialize();
			ExecutePrivate();
			aP3_outMessages=this.AV12outMessages;
			aP4_DataOutputs=this.AV17DataOutputs;
		}

		public GXBaseCollection<SdtDataOutput> executeUdp( SdtDataInput aP0_dataInput ,
		                                                   SdtModel aP1_Model ,
		                                                   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
		                                                   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages )
		{
			// The private field aP4_DataOutputs receives the out value, and the method returns
			// AV17DataOutputs, which refers to the same collection.
			execute(aP0_dataInput, aP1_Model, aP2_provider, out aP3_outMessages, out aP4_DataOutputs);
			return AV17DataOutputs ;
		}

		public void executeSubmit( SdtDataInput aP0_dataInput ,
		                           SdtModel aP1_Model ,
		                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
		                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ,
		                           out GXBaseCollection<SdtDataOutput> aP4_DataOutputs )
		{
			this.AV8dataInput = aP0_dataInput;
			this.AV10Model = aP1_Model;
			this.AV14provider = aP2_provider;
			this.AV12outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV17DataOutputs = new GXBaseCollection<SdtDataOutput>( context, "DataOutput", "DravaDor") ;
			// The base class's SubmitImpl runs the procedure here in place of a direct initialize
			// and ExecutePrivate; the outs are read from the fields afterwards.
			SubmitImpl();
			aP3_outMessages=this.AV12outMessages;
			aP4_DataOutputs=this.AV17DataOutputs;
		}

		protected override void ExecutePrivate( )
		{
			AV12outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// The local wrapper is used only when the provider type is "MLK" and the device type
			// equals 1. With a non-MLK provider, or any other device type, the request goes to the
			// remote object.
			if ( StringUtil.StrCmp(AV14provider.gxTpr_Type, "MLK") == 0 && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1) )
			{
				GXt_objcol_SdtDataOutput1 = AV17DataOutputs;
				// The wrapper gets the same three inputs in the same order. Its out collection
				// replaces the one copied into GXt_objcol_SdtDataOutput1 beforehand.
				new GeneXus.AI.dravador.zprovider.mlk.wrap.custom.predict(context ).execute(  AV8dataInput,  AV10Model,  AV14provider, out  AV12outMessages, out  GXt_objcol_SdtDataOutput1) ;
				AV17DataOutputs = GXt_objcol_SdtDataOutput1;
			}
			else
			{
				AV11objectName = "DravaDor.Custom.Inference.Cloud.Predict";
				// The keys "dataInput", "model" and "provider" each carry the JSON form of one
				// input, so the remote side receives all three in one key/value object.
				AV13properties.Set("dataInput", AV8dataInput.ToJSonString(false, true));
				AV13properties.Set("model", AV10Model.ToJSonString(false, true));
				AV13properties.Set("provider", AV14provider.ToJSonString(false, true));
				GXt_properties2 = AV13properties;
				// The messages collection is passed by ref, so remote messages are added to it.
				// The reply object then replaces AV13properties.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV11objectName,  AV13properties, ref  AV12outMessages, out  GXt_properties2) ;
				AV13properties = GXt_properties2;
				// FromJSonString fills the collection initialize created from the reply's
				// "DataOutputs" text, rather than assigning a new collection.
				AV17DataOutputs.FromJSonString(AV13properties.Get("DataOutputs"), null);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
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
			AV12outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			AV17DataOutputs = new GXBaseCollection<SdtDataOutput>(context, "DataOutput", "DravaDor");
			// The temporary collection starts non-null but is always replaced, because the wrapper
			// returns its collection through an out parameter.
			GXt_objcol_SdtDataOutput1 = new GXBaseCollection<SdtDataOutput>(context, "DataOutput", "DravaDor");
			AV11objectName = "";
			AV13properties = new PrireNor();
			GXt_properties2 = new PrireNor();
		}


		private string AV11objectName ;
		private PrireNor AV13properties ;
		private PrireNor GXt_properties2 ;
		private SdtDataInput AV8dataInput ;
		private SdtModel AV10Model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV14provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12outMessages ;
		private GXBaseCollection<SdtDataOutput> AV17DataOutputs ;
		private GXBaseCollection<SdtDataOutput> GXt_objcol_SdtDataOutput1 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ;
		private GXBaseCollection<SdtDataOutput> aP4_DataOutputs ;
	}

}
