/*
 * Loads the service account credentials stored for a chatbot instance in GXCF_Chatbots.config,
 * decrypts them, and parses them into an SdtServiceAccount. It first runs existsconfig, whose
 * message collection becomes this procedure's, and reads the setting only when the file exists. An
 * empty or blank setting, which includes the case where the file is missing, adds error GXCF6007
 * and logs it. Otherwise the value passes through decryptdata and is parsed as JSON.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using System.Web.Security;
using GeneXus.HttpHandlerFactory;
using System.Net.Security;
using GeneXus.Programs.chatbot;
namespace GeneXus.Programs.chatbot.dialogflow
{
	public class getserviceaccountdata : GXProcedure
	{
		public getserviceaccountdata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getserviceaccountdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ChatbotInstance ,
							 out SdtServiceAccount aP1_ServiceAccount ,
							 out GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			this.AV8ChatbotInstance = aP0_ChatbotInstance;
			// initialize replaces these objects right after, so the outputs come from the objects
			// initialize creates.
			this.AV13ServiceAccount = new SdtServiceAccount(context) ;
			this.AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP1_ServiceAccount=this.AV13ServiceAccount;
			aP2_Messages=this.AV12Messages;
		}

		public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_ChatbotInstance ,
																 out SdtServiceAccount aP1_ServiceAccount )
		{
			execute(aP0_ChatbotInstance, out aP1_ServiceAccount, out aP2_Messages);
			return AV12Messages ;
		}

		public void executeSubmit( string aP0_ChatbotInstance ,
								   out SdtServiceAccount aP1_ServiceAccount ,
								   out GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			this.AV8ChatbotInstance = aP0_ChatbotInstance;
			this.AV13ServiceAccount = new SdtServiceAccount(context) ;
			this.AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP1_ServiceAccount=this.AV13ServiceAccount;
			aP2_Messages=this.AV12Messages;
		}

		protected override void ExecutePrivate( )
		{
			// The out argument replaces AV12Messages, so a GXCF1001 message from existsconfig is
			// kept and any later message is added after it.
			new GeneXus.Programs.chatbot.dialogflow.existsconfig(context ).execute( out  AV9ConfigExists, out  AV12Messages) ;
			if ( AV9ConfigExists )
			{
				// The key embeds the instance name; for instance Sales it is
				// Chatbot:Sales:ServiceAccountJSON.
				AV10EncServiceAccountJSON = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue( StringUtil.Format( "Chatbot:%1:ServiceAccountJSON", AV8ChatbotInstance, "", "", "", "", "", "", "", ""), "GXCF_Chatbots.config");
			}
			// RTrim makes a value of only spaces count as missing. When the file is absent, the
			// value still holds the empty string set by initialize, so this branch runs and the
			// caller gets both GXCF1001 and GXCF6007.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10EncServiceAccountJSON)) )
			{
				AV11Message = new SdtMessages_Message(context);
				AV11Message.gxTpr_Id = "GXCF6007";
				AV11Message.gxTpr_Description = StringUtil.Format( "%1: Service account data not found", AV11Message.gxTpr_Id, "", "", "", "", "", "", "", "");
				AV11Message.gxTpr_Type = 1;
				AV12Messages.Add(AV11Message, 0);
				new GeneXus.Core.genexus.common.SdtLog(context).error( AV11Message.gxTpr_Description, "Chatbot Generator") ;
			}
			else
			{
				GXt_char1 = AV14ServiceAccountJSON;
				new GeneXus.Programs.chatbot.decryptdata(context ).execute(  AV10EncServiceAccountJSON, out  GXt_char1) ;
				AV14ServiceAccountJSON = GXt_char1;
				// On this path the service account is filled from the decrypted JSON, and no
				// message is added here.
				AV13ServiceAccount.FromJSonString(AV14ServiceAccountJSON, null);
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
			AV13ServiceAccount = new SdtServiceAccount(context);
			AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV10EncServiceAccountJSON = "";
			AV11Message = new SdtMessages_Message(context);
			AV14ServiceAccountJSON = "";
			GXt_char1 = "";
		}

		private string GXt_char1 ;
		private bool AV9ConfigExists ;
		private string AV10EncServiceAccountJSON ;
		private string AV14ServiceAccountJSON ;
		private string AV8ChatbotInstance ;
		private SdtServiceAccount AV13ServiceAccount ;
		private GXBaseCollection<SdtMessages_Message> AV12Messages ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private SdtServiceAccount aP1_ServiceAccount ;
		private SdtMessages_Message AV11Message ;
	}

}
