/*
 * Reads which provider a chatbot instance uses from the configuration file GXCF_Chatbots.config
 * and reports a blank result as an error. The key is built from the instance name, and each step
 * is logged at debug level under "Chatbot Generator". The outputs are the provider text, a
 * HasErrors flag and a message list. When the configured value is blank, Provider stays empty,
 * HasErrors is true and one GXCF1003 message is returned; otherwise Provider carries the
 * configured value. Callers choose either a standalone context, closed on cleanup, or a shared one
 * left open.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot {
	public class getprovider : GXProcedure {
		public getprovider( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getprovider( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
                           out string aP1_Provider ,
                           out bool aP2_HasErrors ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV9Instance = aP0_Instance;
			// Provider stays empty unless the configured value passes the blank check below.
			this.AV12Provider = "" ;
			this.AV14HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// initialize resets the working strings and replaces the message collection, so each
			// run starts with an empty list.
			initialize();
			ExecutePrivate( );
			aP1_Provider=this.AV12Provider;
			aP2_HasErrors=this.AV14HasErrors;
			aP3_Messages=this.AV11Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                                             out string aP1_Provider ,
                                                                             out bool aP2_HasErrors )
		{
			execute(aP0_Instance, out aP1_Provider, out aP2_HasErrors, out aP3_Messages);
			return AV11Messages ;
		}

		public void executeSubmit( string aP0_Instance ,
                                 out string aP1_Provider ,
                                 out bool aP2_HasErrors ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV9Instance = aP0_Instance;
			this.AV12Provider = "" ;
			this.AV14HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP1_Provider=this.AV12Provider;
			aP2_HasErrors=this.AV14HasErrors;
			aP3_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			// This fixed file name is passed to the configuration manager with the lookup.
			AV8ConfigurationPath = "GXCF_Chatbots.config";
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Configuration path: "+AV8ConfigurationPath, "Chatbot Generator") ;
			// For instance "Sales" the key is "Chatbot:Sales:Provider". A blank instance gives
			// "Chatbot::Provider", which is looked up the same way.
			AV15ProviderProperty = StringUtil.Format( "Chatbot:%1:Provider", AV9Instance, "", "", "", "", "", "", "", "");
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Provider property: "+AV15ProviderProperty, "Chatbot Generator") ;
			// getvalue receives the key first and the file path second, and its result is tested
			// here only for blankness.
			AV13StringProvider = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue(AV15ProviderProperty, AV8ConfigurationPath);
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Provider: "+AV13StringProvider, "Chatbot Generator") ;
			AV14HasErrors = false;
			// RTrim makes a value of spaces count as missing, so "  " trims to "" and raises
			// GXCF1003.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV13StringProvider), "") == 0 )
			{
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Id = "GXCF1003";
				AV10Message.gxTpr_Description = StringUtil.Format( "%1: Provider not found in the configuration file.", AV10Message.gxTpr_Id, "", "", "", "", "", "", "", "");
				// The error is both logged and added to the returned list, so callers see it
				// without reading the log.
				new GeneXus.Core.genexus.common.SdtLog(context).error( AV10Message.gxTpr_Description, "Chatbot Generator") ;
				AV11Messages.Add(AV10Message, 0);
				AV14HasErrors = true;
			}
			else
			{
				// The untrimmed configured text is returned, so any surrounding spaces in the file
				// reach the caller.
				AV12Provider = AV13StringProvider;
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV12Provider), "") == 0 )
				{
					AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
					AV10Message.gxTpr_Type = 1;
					AV10Message.gxTpr_Id = "GXCF1004";
					AV10Message.gxTpr_Description = StringUtil.Format( "%1: %2 is not a Provider.", AV10Message.gxTpr_Id, AV13StringProvider, "", "", "", "", "", "", "");
					new GeneXus.Core.genexus.common.SdtLog(context).error( AV10Message.gxTpr_Description, "Chatbot Generator") ;
					AV11Messages.Add(AV10Message, 0);
					AV14HasErrors = true;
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
			AV12Provider = "";
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV8ConfigurationPath = "";
			AV15ProviderProperty = "";
			AV13StringProvider = "";
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private bool AV14HasErrors ;
		private string AV8ConfigurationPath ;
		private string AV9Instance ;
		private string AV12Provider ;
		private string AV15ProviderProperty ;
		private string AV13StringProvider ;
		private string aP1_Provider ;
		private bool aP2_HasErrors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
	}

}
