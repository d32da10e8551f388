/*
 * Evaluates a model for a given provider and returns a Measure object with any messages.
 * ExecutePrivate chooses between two paths. When the provider type is "MLK" and the client device
 * type is 1, it calls the MLK wrapper's evaluate procedure, which returns the Measure directly.
 * Otherwise it posts the model and provider as JSON to "DravaDor.Custom.Inference.Cloud.Evaluate"
 * through callgxrest. It then fills the Measure by parsing the JSON text found under "Measure" in
 * the reply. The entry points copy the inputs into fields and copy the results out afterwards.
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
	public class evaluate : GXProcedure
	{

		/// <summary>
		/// Standalone construction: it creates its own context and loads data stores, and IsMain
		/// true makes cleanup close the connections.
		/// </summary>
		public evaluate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested construction: it shares the caller's context, and IsMain false leaves the
		/// connections open.
		/// </summary>
		public evaluate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtModel aP0_model ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                     out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
		                     out SdtMeasure aP3_Measure )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Measure = new SdtMeasure(context) ;
			// initialize replaces AV8Measure with a new empty object. That empty object is the one
			// the remote branch later fills.
			initialize();
			ExecutePrivate();
			aP2_outMessages=this.AV10outMessages;
			aP3_Measure=this.AV8Measure;
		}

		public SdtMeasure executeUdp( SdtModel aP0_model ,
		                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
		{
			// The private field aP3_Measure receives the out value; the method returns AV8Measure,
			// which refers to the same result.
			execute(aP0_model, aP1_provider, out aP2_outMessages, out aP3_Measure);
			return AV8Measure ;
		}

		public void executeSubmit( SdtModel aP0_model ,
		                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
		                           out SdtMeasure aP3_Measure )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Measure = new SdtMeasure(context) ;
			// The run goes through the base class's SubmitImpl, after which the fields are copied
			// into the out parameters.
			SubmitImpl();
			aP2_outMessages=this.AV10outMessages;
			aP3_Measure=this.AV8Measure;
		}

		protected override void ExecutePrivate( )
		{
			AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Provider type and device type must both match for the local call; every other
			// combination falls through to the remote request.
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "MLK") == 0 && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1) )
			{
				GXt_SdtMeasure1 = AV8Measure;
				// The Measure comes back through an out parameter, so the callee supplies the
				// object. The one copied into GXt_SdtMeasure1 before the call is replaced.
				new GeneXus.AI.dravador.zprovider.mlk.wrap.custom.evaluate(context ).execute(  AV9model,  AV11provider, out  AV10outMessages, out  GXt_SdtMeasure1) ;
				AV8Measure = GXt_SdtMeasure1;
			}
			else
			{
				AV13objectName = "DravaDor.Custom.Inference.Cloud.Evaluate";
				AV12properties.Set("model", AV9model.ToJSonString(false, true));
				AV12properties.Set("provider", AV11provider.ToJSonString(false, true));
				GXt_properties2 = AV12properties;
				// outMessages is passed by ref, so messages from the remote call are added to the
				// collection returned to the caller.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV13objectName,  AV12properties, ref  AV10outMessages, out  GXt_properties2) ;
				AV12properties = GXt_properties2;
				// FromJSonString fills the existing AV8Measure from the reply's "Measure" text
				// instead of creating a new object. This relies on initialize having created
				// AV8Measure.
				AV8Measure.FromJSonString(AV12properties.Get("Measure"), null);
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of ExecutePrivate on both paths. It closes cursors, closes connections
		/// only for a standalone instance, then calls ExitApp.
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
			// Every object field gets a fresh non-null value, so both branches can use the Measure
			// objects and the key/value objects without null checks.
			AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			AV8Measure = new SdtMeasure(context);
			GXt_SdtMeasure1 = new SdtMeasure(context);
			AV13objectName = "";
			AV12properties = new PrireNor();
			GXt_properties2 = new PrireNor();
		}


		private string AV13objectName ;
		private PrireNor AV12properties ;
		private PrireNor GXt_properties2 ;
		private SdtModel AV9model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10outMessages ;
		private SdtMeasure AV8Measure ;
		private SdtMeasure GXt_SdtMeasure1 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
		private SdtMeasure aP3_Measure ;
	}

}
