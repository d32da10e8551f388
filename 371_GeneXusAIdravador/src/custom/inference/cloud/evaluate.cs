/*
 * Computes a Measure for a model in two stages. First it runs the provider-specific evaluate
 * procedure chosen by the provider's Type code; then, for most providers, it runs a local evaluate
 * step whose Measure becomes the result. ExecutePrivate checks ALI, AWS, BDU, GCS, IBM, BRANELOR,
 * SAP and TCN in that order, and GCS and BRANELOR return the provider's Measure directly. Every
 * other path, including a Type with no branch, passes the messages produced so far to the local
 * step by ref, and that step's out Measure replaces the provider's. cleanup ends each path and
 * closes connections only when this instance created its own context.
 */
using System.Runtime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.custom.inference.cloud
{
	public class evaluate : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context and data stores; IsMain true makes cleanup close
		/// that context's connections.
		/// </summary>
		public evaluate()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry sharing the caller's context; IsMain false leaves the caller's connections
		/// open.
		/// </summary>
		public evaluate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
							 out SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV9Measure = new SdtMeasure(context) ;
			// initialize overwrites the Messages and Measure created just above with fresh empty
			// objects.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		/// <summary>
		/// Returns the Measure as the result, while messages still leave through the out parameter;
		/// the aP3_Measure field only receives the out value and it is not used.
		/// </summary>
		public SdtMeasure executeUdp( SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
			return AV9Measure ;
		}

		public void executeSubmit( SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
								   out SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV9Measure = new SdtMeasure(context) ;
			// Goes through the base SubmitImpl; the outputs are whatever the fields hold when it
			// returns.
			SubmitImpl();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		protected override void ExecutePrivate( )
		{
			// With this reset, an unmatched Type reaches the local step with an empty collection.
			AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "ALI") == 0 )
			{
				GXt_SdtMeasure1 = AV9Measure;
				new GeneXus.AI.dravador.zprovider.ali.wrap.custom.evaluate(context ).execute(  AV12model,  AV13provider, out  AV11Messages, out  GXt_SdtMeasure1) ;
				AV9Measure = GXt_SdtMeasure1;
			}
			else if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_SdtMeasure1 = AV9Measure;
				new GeneXus.AI.dravador.zprovider.aws.wrap.custom.evaluate(context ).execute(  AV12model,  AV13provider, out  AV11Messages, out  GXt_SdtMeasure1) ;
				AV9Measure = GXt_SdtMeasure1;
			}
			else if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_SdtMeasure1 = AV9Measure;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.custom.evaluate(context ).execute(  AV12model,  AV13provider, out  AV11Messages, out  GXt_SdtMeasure1) ;
				AV9Measure = GXt_SdtMeasure1;
			}
			else if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_SdtMeasure1 = AV9Measure;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.custom.evaluate(context ).execute(  AV12model,  AV13provider, out  AV11Messages, out  GXt_SdtMeasure1) ;
				AV9Measure = GXt_SdtMeasure1;
				// GCS and BRANELOR return here and skip the local evaluation below. ALI, AWS, BDU, IBM,
				// SAP, TCN and an unmatched Type all reach it.
				cleanup();
				if (true) return;
			}
			else if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_SdtMeasure1 = AV9Measure;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.custom.evaluate(context ).execute(  AV12model,  AV13provider, out  AV11Messages, out  GXt_SdtMeasure1) ;
				// Unlike GCS and BRANELOR, IBM falls through, so the local step's Measure replaces
				// the one IBM returned.
				AV9Measure = GXt_SdtMeasure1;
			}
			else if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_SdtMeasure1 = AV9Measure;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.custom.evaluate(context ).execute(  AV12model,  AV13provider, out  AV11Messages, out  GXt_SdtMeasure1) ;
				AV9Measure = GXt_SdtMeasure1;
				cleanup();
				if (true) return;
			}
			else if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_SdtMeasure1 = AV9Measure;
				new GeneXus.AI.dravador.zprovider.sap.wrap.custom.evaluate(context ).execute(  AV12model,  AV13provider, out  AV11Messages, out  GXt_SdtMeasure1) ;
				AV9Measure = GXt_SdtMeasure1;
			}
			else if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_SdtMeasure1 = AV9Measure;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.custom.evaluate(context ).execute(  AV12model,  AV13provider, out  AV11Messages, out  GXt_SdtMeasure1) ;
				AV9Measure = GXt_SdtMeasure1;
			}
			GXt_SdtMeasure1 = AV9Measure;
			// By ref, the local step sees the collection the provider step produced and can change
			// it. Its out Measure is what the caller receives for ALI, AWS, BDU, IBM, SAP, TCN and
			// any unmatched Type.
			new GeneXus.AI.dravador.custom.local.evaluate(context ).execute(  AV12model,  AV13provider, ref  AV11Messages, out  GXt_SdtMeasure1) ;
			AV9Measure = GXt_SdtMeasure1;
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

		public override void initialize( )
		{
			AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV9Measure = new SdtMeasure(context);
			GXt_SdtMeasure1 = new SdtMeasure(context);
		}

		private GXBaseCollection<SdtMessages_Message> AV11Messages ;
		private SdtModel AV12model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private SdtMeasure AV9Measure ;
		/// <summary>
		/// Scratch out target for every evaluate call, provider or local.
		/// </summary>
		private SdtMeasure GXt_SdtMeasure1 ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private SdtMeasure aP3_Measure ;
	}

}
