/*
 * Resolves the name of the procedure that defines a chatbot instance, reading it from the chatbot
 * configuration file and building a name from the instance when the setting is absent.
 * getchatbotdefinition calls it on a shared context and loads the class whose name it returns.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common.configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.commandbased {
	public class getchatbotdefinitionservice : GXProcedure
	{
		/// <summary>
		/// When used standalone it has its own context, so IsMain is true and cleanup also closes
		/// the connections.
		/// </summary>
		public getchatbotdefinitionservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// With a caller's context, IsMain is false and the connections stay open for the caller.
		/// </summary>
		public getchatbotdefinitionservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
                           out string aP1_ChatbotDefinitionService )
		{
			this.AV9Instance = aP0_Instance;
			this.AV8ChatbotDefinitionService = "" ;
			initialize();
			ExecutePrivate();
			aP1_ChatbotDefinitionService=this.AV8ChatbotDefinitionService;
		}

		public string executeUdp( string aP0_Instance )
		{
			execute(aP0_Instance, out aP1_ChatbotDefinitionService);
			return AV8ChatbotDefinitionService ;
		}

		public void executeSubmit( string aP0_Instance ,
                                   out string aP1_ChatbotDefinitionService )
		{
			this.AV9Instance = aP0_Instance;
			this.AV8ChatbotDefinitionService = "" ;
			SubmitImpl();
			aP1_ChatbotDefinitionService=this.AV8ChatbotDefinitionService;
		}

		protected override void ExecutePrivate( )
		{
			AV8ChatbotDefinitionService = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue(StringUtil.Format( "Chatbot:%1:CustomChatbotDefinition", AV9Instance, "", "", "", "", "", "", "", ""), "GXCF_Chatbots.config");
			// A setting of only spaces counts as missing. For instance "Sales", the key read is
			// "Chatbot:Sales:CustomChatbotDefinition" and the fallback is
			// "SalesChatbot.ChatbotDefinition".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ChatbotDefinitionService)) )
			{
				AV8ChatbotDefinitionService = StringUtil.Format( "%1Chatbot.ChatbotDefinition", AV9Instance, "", "", "", "", "", "", "", "");
			}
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
			AV8ChatbotDefinitionService = "";
		}

		private string AV9Instance ;
		private string AV8ChatbotDefinitionService ;
		private string aP1_ChatbotDefinitionService ;
	}

}
