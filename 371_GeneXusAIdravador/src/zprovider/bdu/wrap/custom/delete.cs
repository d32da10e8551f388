/*
 * Wraps a model delete for a provider as a procedure. execute stores the model and provider, sets
 * Success to false and the messages to empty, runs initialize and then ExecutePrivate, and hands
 * back Messages and Success from the fields. ExecutePrivate serializes the provider's Properties
 * to JSON and parses them with jsonproperties into AV10Properties, then calls cleanup. All data
 * moves between these methods through the instance fields.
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
	public class delete : GXProcedure
	{
		/// <summary>
		/// Builds a private context and loads the data stores; IsMain set to true makes cleanup
		/// close that context's connections.
		/// </summary>
		public delete( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside the caller's context; with IsMain false, cleanup leaves its connections
		/// alone.
		/// </summary>
		public delete( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Success )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12Success = false ;
			// initialize creates a new messages collection and new properties objects but does not
			// touch AV12Success, so the false set just above is the value this path returns.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_Success=this.AV12Success;
		}

		public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The out target is the private field aP3_Success, which only absorbs the argument;
			// the result comes from AV12Success.
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
			return AV12Success ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Success )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12Success = false ;
			// The work runs through the base class SubmitImpl instead of direct initialize and
			// ExecutePrivate calls; outputs are copied from the fields after it returns.
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_Success=this.AV12Success;
		}

		protected override void ExecutePrivate( )
		{
			// The current properties object is placed in the out variable first, and the result
			// from jsonproperties replaces AV10Properties.
			GXt_properties1 = AV10Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV10Properties = GXt_properties1;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections close only for a context this instance created; cursors close either
			// way.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV10Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
		}

		private bool AV12Success ;
		private GeneXus.Utils.PrireNor AV10Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV9model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool aP3_Success ;
	}
}
