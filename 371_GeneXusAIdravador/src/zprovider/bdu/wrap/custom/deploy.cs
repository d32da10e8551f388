/*
 * Wraps a model deploy for a provider as a procedure. execute keeps the model and provider in
 * fields, sets Success to false, runs initialize and then ExecutePrivate, and copies Messages and
 * Success to the out parameters. ExecutePrivate sends the provider's Properties through JSON text
 * into jsonproperties, keeps the parsed result in AV14Properties, and finishes with cleanup. The
 * fields are the only channel between these steps.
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
	public class deploy : GXProcedure
	{
		/// <summary>
		/// Owns a new context with its data stores loaded; because IsMain is true, cleanup closes
		/// its connections.
		/// </summary>
		public deploy( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Borrows the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public deploy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13Success = false ;
			// initialize replaces AV10Messages and both properties objects but leaves AV13Success
			// as the false set above, and that value reaches the caller.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// aP3_Success is the private field that receives the out argument; the returned value
			// is AV13Success.
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
			return AV13Success ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13Success = false ;
			// This path does not call initialize or ExecutePrivate directly; it uses the base
			// class SubmitImpl and then reads the outputs from the fields.
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		protected override void ExecutePrivate( )
		{
			// The out variable is seeded with the existing properties object, and the parsed
			// properties are then kept in AV14Properties.
			GXt_properties1 = AV14Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV14Properties = GXt_properties1;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only a context created by this instance has its connections closed here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV14Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
		}

		private bool AV13Success ;
		private GeneXus.Utils.PrireNor AV14Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool aP3_Success ;
	}
}
