/*
 * Wraps prediction on a model for a provider as a procedure that returns messages and a collection
 * of DataOutput items. execute stores the data input, model and provider, creates empty output
 * collections, runs initialize and then ExecutePrivate, and copies both collections to the out
 * parameters. ExecutePrivate does not read the data input; it passes error code GXAI6003 and a
 * message naming the model type and provider type to raiseexception, which receives the messages
 * collection by ref, and then calls cleanup. Nothing in this file adds items to the DataOutput
 * collection.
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
	public class predict : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores; IsMain true makes cleanup close that
		/// context's connections.
		/// </summary>
		public predict( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Uses the caller's context; IsMain false keeps its connections open after cleanup.
		/// </summary>
		public predict( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
							 GeneXus.AI.dravador.custom.SdtModel aP1_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV8dataInput = aP0_dataInput;
			this.AV11model = aP1_model;
			this.AV13provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// The output collection is typed "DataOutput" in the "DravaDor" namespace so it
			// serializes under that element name.
			this.AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
			// initialize creates both collections again with the same element names, so the
			// outputs are these new, empty instances.
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV10Messages;
			aP4_DataOutputCollection=this.AV14DataOutputCollection;
		}

		public GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> executeUdp( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
																					   GeneXus.AI.dravador.custom.SdtModel aP1_model ,
																					   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
																					   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// aP4_DataOutputCollection here is the private field that takes the out argument; the
			// caller gets AV14DataOutputCollection as the return value.
			execute(aP0_dataInput, aP1_model, aP2_provider, out aP3_Messages, out aP4_DataOutputCollection);
			return AV14DataOutputCollection ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
								   GeneXus.AI.dravador.custom.SdtModel aP1_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV8dataInput = aP0_dataInput;
			this.AV11model = aP1_model;
			this.AV13provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
			// The base class SubmitImpl runs the work instead of the direct initialize and
			// ExecutePrivate calls; the outputs come from the fields once it returns.
			SubmitImpl();
			aP3_Messages=this.AV10Messages;
			aP4_DataOutputCollection=this.AV14DataOutputCollection;
		}

		protected override void ExecutePrivate( )
		{
			// StringUtil.Format puts the model type in place of %1 and the provider type in place
			// of %2, so a model type X with provider type Y gives "Unsupported 'X' model for Y";
			// the remaining empty strings fill the unused placeholders. AV10Messages goes by ref,
			// so anything raiseexception adds to it reaches the caller.
			new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003", 1,  StringUtil.Format( "Unsupported '%1' model for %2", AV11model.gxTpr_Type, AV13provider.gxTpr_Type, "", "", "", "", "", "", ""), ref  AV10Messages) ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors close every time; connections close only for a context this instance
			// created.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
		}

		private GeneXus.AI.dravador.custom.SdtDataInput AV8dataInput ;
		private GeneXus.AI.dravador.custom.SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV14DataOutputCollection ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection ;
	}
}
