/*
 * Resolves the base module name of a chatbot instance from the chatbot configuration file, and
 * builds a name from the instance when the setting is absent. Callers pass an instance name to
 * execute or executeUdp. ExecutePrivate reads the setting, applies the fallback and calls cleanup,
 * and execute then copies the result out.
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
	public class getbasemodule : GXProcedure
	{
		/// <summary>
		/// When used standalone it creates its own context, so IsMain is true and cleanup closes
		/// the connections.
		/// </summary>
		public getbasemodule( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// It shares the caller's context, and IsMain false leaves the connections open for the
		/// caller.
		/// </summary>
		public getbasemodule( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
                           out string aP1_BaseModule )
		{
			this.AV9Instance = aP0_Instance;
			this.AV8BaseModule = "" ;
			initialize();
			ExecutePrivate();
			aP1_BaseModule=this.AV8BaseModule;
		}

		public string executeUdp( string aP0_Instance )
		{
			execute(aP0_Instance, out aP1_BaseModule);
			return AV8BaseModule ;
		}

		public void executeSubmit( string aP0_Instance ,
                                   out string aP1_BaseModule )
		{
			this.AV9Instance = aP0_Instance;
			this.AV8BaseModule = "" ;
			SubmitImpl();
			aP1_BaseModule=this.AV8BaseModule;
		}

		protected override void ExecutePrivate( )
		{
			AV8BaseModule = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue(StringUtil.Format( "Chatbot:%1:BaseModule", AV9Instance, "", "", "", "", "", "", "", ""), "GXCF_Chatbots.config");
			// RTrim makes a value of only spaces count as missing. For instance "Sales", the key
			// read is "Chatbot:Sales:BaseModule" and the fallback gives "SalesChatbot".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8BaseModule)) )
			{
				AV8BaseModule = StringUtil.Format( "%1Chatbot", AV9Instance, "", "", "", "", "", "", "", "");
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
		}

		private string AV9Instance ;
		private string AV8BaseModule ;
		private string aP1_BaseModule ;
	}

}
