/*
 * Builds the definition of a chatbot instance by running a definition procedure whose class name
 * is read from configuration. ExecutePrivate first gets the base module and the definition service
 * name through getbasemodule and getchatbotdefinitionservice on the shared context. It then loads
 * that class by name, calls its execute with the struct and reads the filled struct back. If the
 * class cannot be loaded, it sets a redirect location to a page of the same name instead.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.commandbased {
	public class getchatbotdefinition : GXProcedure
	{
		public getchatbotdefinition( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getchatbotdefinition( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
                           out string aP1_BaseModule ,
                           out GeneXus.Programs.chatbot.message.SdtChatbotStruct aP2_ChatbotStruct )
		{
			this.AV9Instance = aP0_Instance;
			this.AV8BaseModule = "" ;
			this.AV11ChatbotStruct = new GeneXus.Programs.chatbot.message.SdtChatbotStruct(context) ;
			initialize();
			ExecutePrivate();
			aP1_BaseModule=this.AV8BaseModule;
			aP2_ChatbotStruct=this.AV11ChatbotStruct;
		}

		/// <summary>
		/// Returns the struct and hands the base module back through the out parameter.
		/// </summary>
		public GeneXus.Programs.chatbot.message.SdtChatbotStruct executeUdp( string aP0_Instance ,
                                                                             out string aP1_BaseModule )
		{
			execute(aP0_Instance, out aP1_BaseModule, out aP2_ChatbotStruct);
			return AV11ChatbotStruct ;
		}

		public void executeSubmit( string aP0_Instance ,
                                   out string aP1_BaseModule ,
                                   out GeneXus.Programs.chatbot.message.SdtChatbotStruct aP2_ChatbotStruct )
		{
			this.AV9Instance = aP0_Instance;
			this.AV8BaseModule = "" ;
			this.AV11ChatbotStruct = new GeneXus.Programs.chatbot.message.SdtChatbotStruct(context) ;
			SubmitImpl();
			aP1_BaseModule=this.AV8BaseModule;
			aP2_ChatbotStruct=this.AV11ChatbotStruct;
		}

		protected override void ExecutePrivate( )
		{
			// Out arguments go through the GXt_char1 field, which is seeded with the current value
			// before each call and copied back after it.
			GXt_char1 = AV8BaseModule;
			new GeneXus.Programs.chatbot.commandbased.getbasemodule(context ).execute(  AV9Instance, out  GXt_char1) ;
			AV8BaseModule = GXt_char1;
			GXt_char1 = AV10ChatbotDefinitionService;
			new GeneXus.Programs.chatbot.commandbased.getchatbotdefinitionservice(context ).execute(  AV9Instance, out  GXt_char1) ;
			AV10ChatbotDefinitionService = GXt_char1;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Call to " + AV10ChatbotDefinitionService, "Chatbot Generator - Command Based");
			try
			{
				// The struct is passed inside an object array so that the invoked execute can
				// replace it. With the default service name for instance "Sales", the class looked
				// up is "SalesChatbot.ChatbotDefinition", lowercased and trimmed.
				args= new object[] {(GeneXus.Programs.chatbot.message.SdtChatbotStruct)AV11ChatbotStruct };
				ClassLoader.WebExecute( AV10ChatbotDefinitionService, "GeneXus.Programs", AV10ChatbotDefinitionService.ToLower().Trim(), new Object[] {context} , "execute" , args);
				// The struct is read back only from an array that still holds exactly one element.
				// Otherwise AV11ChatbotStruct keeps the object that was passed in.
				if ( (args!=null && args.Length == 1) )
				{
					AV11ChatbotStruct = (GeneXus.Programs.chatbot.message.SdtChatbotStruct)args[0];
				}
			}
			catch ( GxClassLoaderException )
			{
				// A name that already ends in ".aspx" is linked as it is. Otherwise the suffix is
				// added, so "SalesChatbot.ChatbotDefinition" becomes
				// "SalesChatbot.ChatbotDefinition.aspx".
				if ( AV10ChatbotDefinitionService.Trim().Length >= 6 && AV10ChatbotDefinitionService.Substring(AV10ChatbotDefinitionService.Trim().Length - 5, 5) == ".aspx" )
				{
					context.wjLoc = formatLink( AV10ChatbotDefinitionService) ;
				}
				else
				{
					context.wjLoc = formatLink( AV10ChatbotDefinitionService + ".aspx") ;
				}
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
			AV8BaseModule = "";
			AV11ChatbotStruct = new GeneXus.Programs.chatbot.message.SdtChatbotStruct(context);
			AV10ChatbotDefinitionService = "";
			GXt_char1 = "";
		}

		private string GXt_char1 ;
		private string AV9Instance ;
		private string AV8BaseModule ;
		private string AV10ChatbotDefinitionService ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct AV11ChatbotStruct ;
		private object[] args ;
		private string aP1_BaseModule ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct aP2_ChatbotStruct ;
	}

}
