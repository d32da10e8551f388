/*
 * Wraps training for a provider as a procedure that takes a definition and returns messages and a
 * Model. execute stores the definition and provider, creates empty messages and a new SdtModel,
 * runs initialize and then ExecutePrivate, and copies both back from the fields. ExecutePrivate
 * passes code GXAI4024 and a message naming the definition's output type and the provider's
 * description to raiseexception, which gets the messages collection by ref, then calls cleanup.
 * The Model handed back is the new object from initialize, and nothing in this file fills it.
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
	public class train : GXProcedure
	{
		/// <summary>
		/// Standalone run with its own context and loaded data stores; IsMain true lets cleanup
		/// close its connections.
		/// </summary>
		public train( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false stops cleanup from closing it.
		/// </summary>
		public train( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
		{
			this.AV14definition = aP0_definition;
			this.AV12provider = aP1_provider;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
			// initialize then creates the messages collection and the SdtModel again, and those
			// newer objects reach the caller.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV9Messages;
			aP3_Model=this.AV10Model;
		}

		public GeneXus.AI.dravador.custom.SdtModel executeUdp( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
																GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
																out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The out argument fills the private field aP3_Model; the returned Model is AV10Model.
			execute(aP0_definition, aP1_provider, out aP2_Messages, out aP3_Model);
			return AV10Model ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
		{
			this.AV14definition = aP0_definition;
			this.AV12provider = aP1_provider;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
			// Here the work runs through the base class SubmitImpl rather than direct initialize
			// and ExecutePrivate calls; outputs are read afterwards.
			SubmitImpl();
			aP2_Messages=this.AV9Messages;
			aP3_Model=this.AV10Model;
		}

		protected override void ExecutePrivate( )
		{
			// %1 takes the type of the definition's Output and %2 takes the readable description
			// of the provider type from the provider type domain, not the raw code, so output type
			// T gives "Cannot train a 'T' model for <description> provider".
			new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4024", 1,  StringUtil.Format( "Cannot train a '%1' model for %2 provider", AV14definition.gxTpr_Output.gxTpr_Type, GeneXus.AI.dravador.configuration.gxdomainprovidertype.getDescription(context,(string)(AV12provider.gxTpr_Type)), "", "", "", "", "", "", ""), ref  AV9Messages) ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections close only when this instance created the context; cursors close in all
			// cases.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context);
		}

		private GeneXus.AI.dravador.custom.SdtDefinition AV14definition ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GeneXus.AI.dravador.custom.SdtModel AV10Model ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.AI.dravador.custom.SdtModel aP3_Model ;
	}
}
