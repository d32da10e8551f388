/*
 * Adds each given trigger text as a new example of an intent in a Watson workspace, with one POST
 * per trigger. The credentials, API version and base URL are resolved once, and the shared
 * examples URL is built before the loop. For each trigger it fills a new SdtWatsonSendTriggers
 * with the text, gets an HTTP client, logs and sends the JSON body, and validates the response
 * into the messages. The returned messages start from getcredentials' output and collect every
 * validation result.
 */
using System;

using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.chatbot.flows.watsonflows
{
	public class sendtriggers : GXProcedure
	{
		public sendtriggers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public sendtriggers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GxSimpleCollection<string> aP0_Triggers ,
							 string aP1_Intent ,
							 string aP2_Instance ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV17Triggers = aP0_Triggers;
			this.AV12Intent = aP1_Intent;
			this.AV11Instance = aP2_Instance;
			// The out messages from getcredentials replace this collection in ExecutePrivate.
			this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV14Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GxSimpleCollection<string> aP0_Triggers ,
																			   string aP1_Intent ,
																			   string aP2_Instance )
		{
			execute(aP0_Triggers, aP1_Intent, aP2_Instance, out aP3_Messages);
			return AV14Messages ;
		}

		public void executeSubmit( GxSimpleCollection<string> aP0_Triggers ,
								   string aP1_Intent ,
								   string aP2_Instance ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV17Triggers = aP0_Triggers;
			this.AV12Intent = aP1_Intent;
			this.AV11Instance = aP2_Instance;
			this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP3_Messages=this.AV14Messages;
		}

		protected override void ExecutePrivate( )
		{
			// Sets AV14Messages through out. Every later validateresponse call appends to this
			// collection by ref.
			new GeneXus.Programs.chatbot.watson.getcredentials(context ).execute(  AV11Instance, out  AV20WatsonCredentials, out  AV14Messages) ;
			AV21WorkspaceId = AV20WatsonCredentials.gxTpr_Workspaceid;
			// GXt_char1 receives each out string before it is copied into AV22Version and then
			// into AV23APIBase.
			GXt_char1 = AV22Version;
			new GeneXus.Programs.chatbot.watson.getversion(context ).execute(  AV20WatsonCredentials.gxTpr_Authenticationtype, out  GXt_char1) ;
			AV22Version = GXt_char1;
			GXt_char1 = AV23APIBase;
			new GeneXus.Programs.chatbot.watson.getapibase(context ).execute(  AV20WatsonCredentials.gxTpr_Authenticationtype,  AV20WatsonCredentials.gxTpr_Region, out  GXt_char1) ;
			AV23APIBase = GXt_char1;
			// Built once because every POST goes to the same URL. For example, base B, workspace
			// W, intent greet and version V give
			// B/v1/workspaces/W/intents/greet/examples?version=V.
			AV18Url = AV23APIBase+StringUtil.Format( "/v1/workspaces/%1/intents/%2/examples?version=%3", AV20WatsonCredentials.gxTpr_Workspaceid, AV12Intent, AV22Version, "", "", "", "", "", "");
			AV27GXV1 = 1;
			// An empty trigger list sends no request.
			while ( AV27GXV1 <= AV17Triggers.Count )
			{
				AV16Trigger = (string)(AV17Triggers.Item(AV27GXV1));
				// A new body object for each trigger keeps values from the previous trigger out of
				// the next payload.
				AV8WatsonSendTriggers = new SdtWatsonSendTriggers(context);
				AV8WatsonSendTriggers.gxTpr_Text = AV16Trigger;
				AV10HTTPClient = new GxHttpClient( context);
				// The URL returned here goes into AV25UrlDummy and is not used. The POST uses the
				// URL built before the loop, and the error flag and messages from this call are
				// not read.
				new GeneXus.Programs.chatbot.watson.gethttpclient(context ).execute(  AV11Instance, out  AV10HTTPClient, out  AV25UrlDummy, out  AV24HasErrors, out  AV26GetHttpClientMessages) ;
				// Logs the same JSON, serialized with the same arguments, that is sent as the body
				// on the next line.
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "SendTriggers: "+AV8WatsonSendTriggers.ToJSonString(false, true), "Chatbot Generator - Flows");
				AV10HTTPClient.AddString(AV8WatsonSendTriggers.ToJSonString(false, true));
				// The body has to be added before Execute, since the request is sent in this call.
				AV10HTTPClient.Execute("POST", AV18Url);
				// The loop continues with the next trigger whatever the validation adds.
				new validateresponse(context ).execute(  AV10HTTPClient, ref  AV14Messages) ;
				AV27GXV1 = (int)(AV27GXV1+1);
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
			// ExitApp runs last, after connections are closed in standalone runs.
			ExitApp();
		}

		public override void initialize( )
		{
			AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV20WatsonCredentials = new GeneXus.Programs.chatbot.watson.SdtWatsonCredentials(context);
			AV21WorkspaceId = "";
			AV22Version = "";
			AV23APIBase = "";
			GXt_char1 = "";
			AV18Url = "";
			AV16Trigger = "";
			AV8WatsonSendTriggers = new SdtWatsonSendTriggers(context);
			AV10HTTPClient = new GxHttpClient( context);
			AV25UrlDummy = "";
			AV26GetHttpClientMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
		}

		private int AV27GXV1 ;
		private string GXt_char1 ;
		private bool AV24HasErrors ;
		private string AV12Intent ;
		private string AV11Instance ;
		private string AV21WorkspaceId ;
		private string AV22Version ;
		private string AV23APIBase ;
		private string AV18Url ;
		private string AV16Trigger ;
		private string AV25UrlDummy ;
		private GxHttpClient AV10HTTPClient ;
		private GxSimpleCollection<string> AV17Triggers ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private GeneXus.Programs.chatbot.watson.SdtWatsonCredentials AV20WatsonCredentials ;
		private SdtWatsonSendTriggers AV8WatsonSendTriggers ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV26GetHttpClientMessages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
	}

}
