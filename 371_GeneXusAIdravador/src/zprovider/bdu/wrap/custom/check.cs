/*
 * Wraps a model check for a provider as a procedure. execute stores the model and provider in
 * fields, resets the outputs, runs initialize and then ExecutePrivate, and copies Messages and
 * State back out of the fields. ExecutePrivate turns the provider's Properties into JSON text and
 * parses it through jsonproperties into AV10Properties before cleanup ends the run. Every step
 * passes data through the instance fields, so two calls running at once on one instance would
 * share them.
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
	public class check : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context, loads the data stores and sets IsMain, so
		/// cleanup also closes this context's connections.
		/// </summary>
		public check( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public check( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out string aP3_State )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12State = "" ;
			// initialize runs after the assignments above and puts a new collection in AV8Messages
			// and an empty string in AV12State, so each call starts with empty outputs.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_State=this.AV12State;
		}

		public string executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// aP3_State here is the private field, which only receives the out argument; the value
			// returned is read from AV12State.
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_State);
			return AV12State ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out string aP3_State )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12State = "" ;
			// Unlike execute, this path calls neither initialize nor ExecutePrivate itself; the
			// base class SubmitImpl runs the work, and the outputs are read from the fields once
			// it returns.
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_State=this.AV12State;
		}

		protected override void ExecutePrivate( )
		{
			// GXt_properties1 takes the current properties object before the out call, and the
			// parsed result is then stored back in AV10Properties.
			GXt_properties1 = AV10Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV10Properties = GXt_properties1;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed on every run, but connections only when this instance created its
			// own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV12State = "";
			AV10Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
		}

		private string AV12State ;
		private GeneXus.Utils.PrireNor AV10Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV9model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private string aP3_State ;
	}
}
