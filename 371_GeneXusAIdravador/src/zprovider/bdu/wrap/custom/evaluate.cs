/*
 * Wraps a model evaluation for a provider as a procedure that returns messages and a Measure.
 * execute stores the model and provider, creates empty messages and a new SdtMeasure, runs
 * initialize and then ExecutePrivate, and passes back both objects from the fields. ExecutePrivate
 * converts the provider's Properties to JSON, parses them through jsonproperties into
 * AV14Properties, and then calls cleanup. The Measure object the caller gets is the one initialize
 * created, and ExecutePrivate does not replace it.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Printer;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.custom
{
	public class evaluate : GXProcedure
	{
		/// <summary>
		/// Standalone run: creates and owns a context with loaded data stores, so cleanup closes
		/// its connections.
		/// </summary>
		public evaluate( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shared run: keeps the caller's context and sets IsMain false so cleanup does not close
		/// it.
		/// </summary>
		public evaluate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
			// initialize runs after the setup above and creates a new messages collection and a
			// new SdtMeasure again; those newer objects are what the out parameters receive.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		public GeneXus.AI.dravador.custom.SdtMeasure executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
																  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
																  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The out argument lands in the private field aP3_Measure; the caller gets AV9Measure
			// as the return value instead.
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
			return AV9Measure ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
			// SubmitImpl from the base class runs in place of the direct initialize and
			// ExecutePrivate calls; both outputs are read from the fields afterwards.
			SubmitImpl();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		protected override void ExecutePrivate( )
		{
			// The existing properties object goes into the out variable before the call, and
			// jsonproperties' result then replaces AV14Properties.
			GXt_properties1 = AV14Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV14Properties = GXt_properties1;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors close on every run; connections close only when IsMain shows this instance
			// created the context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
			AV14Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
		}

		private GeneXus.Utils.PrireNor AV14Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV12model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.AI.dravador.custom.SdtMeasure AV9Measure ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure ;
	}
}
