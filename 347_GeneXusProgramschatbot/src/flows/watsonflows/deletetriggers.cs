/*
 * Deletes each given trigger text, as an example of an intent, from the Watson workspace tied to
 * an instance. It loads the credentials once and derives the API version and base URL from the
 * authentication type and region. For each trigger it gets an HTTP client, builds a DELETE URL,
 * sends the request and passes the client to validateresponse. The returned messages are the
 * collection written by getcredentials plus whatever validateresponse adds.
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
	public class deletetriggers : GXProcedure
	{
		public deletetriggers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public deletetriggers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GxSimpleCollection<string> aP0_Triggers ,
							 string aP1_Intent ,
							 string aP2_Instance ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV16Triggers = aP0_Triggers;
			this.AV11Intent = aP1_Intent;
			this.AV10Instance = aP2_Instance;
			// This collection is replaced when getcredentials writes its out messages in
			// ExecutePrivate.
			this.AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV13Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GxSimpleCollection<string> aP0_Triggers ,
																			   string aP1_Intent ,
																			   string aP2_Instance )
		{
			execute(aP0_Triggers, aP1_Intent, aP2_Instance, out aP3_Messages);
			return AV13Messages ;
		}

		public void executeSubmit( GxSimpleCollection<string> aP0_Triggers ,
								   string aP1_Intent ,
								   string aP2_Instance ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV16Triggers = aP0_Triggers;
			this.AV11Intent = aP1_Intent;
			this.AV10Instance = aP2_Instance;
			this.AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP3_Messages=this.AV13Messages;
		}

		protected override void ExecutePrivate( )
		{
			// The out messages from getcredentials replace the collection created earlier. Each
			// later validateresponse call adds to this collection by ref.
			new GeneXus.Programs.chatbot.watson.getcredentials(context ).execute(  AV10Instance, out  AV19WatsonCredentials, out  AV13Messages) ;
			AV20WorkspaceId = AV19WatsonCredentials.gxTpr_Workspaceid;
			// GXt_char1 is a temporary that receives the out value before it is copied into
			// AV21Version. The same pattern is repeated for AV22APIBase.
			GXt_char1 = AV21Version;
			new GeneXus.Programs.chatbot.watson.getversion(context ).execute(  AV19WatsonCredentials.gxTpr_Authenticationtype, out  GXt_char1) ;
			AV21Version = GXt_char1;
			GXt_char1 = AV22APIBase;
			new GeneXus.Programs.chatbot.watson.getapibase(context ).execute(  AV19WatsonCredentials.gxTpr_Authenticationtype,  AV19WatsonCredentials.gxTpr_Region, out  GXt_char1) ;
			AV22APIBase = GXt_char1;
			AV25GXV1 = 1;
			// With an empty trigger list no request is sent, and only the credential, version and
			// base lookups run.
			while ( AV25GXV1 <= AV16Triggers.Count )
			{
				AV15Trigger = (string)(AV16Triggers.Item(AV25GXV1));
				// A client is obtained for each trigger. Its URL output is overwritten on the next
				// line, and its error flag and messages go to variables that are not merged into
				// AV13Messages.
				new GeneXus.Programs.chatbot.watson.gethttpclient(context ).execute(  AV10Instance, out  AV9HTTPClient, out  AV17Url, out  AV23HasErrors, out  AV24GetHttpClientMessages) ;
				// For example, base B, workspace W, intent greet, trigger hello and version V give
				// B/v1/workspaces/W/intents/greet/examples/hello?version=V. The trigger text is
				// inserted unchanged.
				AV17Url = AV22APIBase+StringUtil.Format( "/v1/workspaces/%1/intents/%2/examples/%3?version=%4", AV19WatsonCredentials.gxTpr_Workspaceid, AV11Intent, AV15Trigger, AV21Version, "", "", "", "", "");
				AV9HTTPClient.Execute("DELETE", AV17Url);
				// Each response is checked and its messages are added by ref. The loop goes on to
				// the next trigger whatever the result.
				new validateresponse(context ).execute(  AV9HTTPClient, ref  AV13Messages) ;
				AV25GXV1 = (int)(AV25GXV1+1);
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
			// ExitApp runs after connections are handled, in both standalone and nested runs.
			ExitApp();
		}

		public override void initialize( )
		{
			AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV19WatsonCredentials = new GeneXus.Programs.chatbot.watson.SdtWatsonCredentials(context);
			AV20WorkspaceId = "";
			AV21Version = "";
			AV22APIBase = "";
			GXt_char1 = "";
			AV15Trigger = "";
			AV9HTTPClient = new GxHttpClient( context);
			AV17Url = "";
			AV24GetHttpClientMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
		}

		private int AV25GXV1 ;
		private string GXt_char1 ;
		private bool AV23HasErrors ;
		private string AV11Intent ;
		private string AV10Instance ;
		private string AV20WorkspaceId ;
		private string AV21Version ;
		private string AV22APIBase ;
		private string AV15Trigger ;
		private string AV17Url ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
		private GeneXus.Programs.chatbot.watson.SdtWatsonCredentials AV19WatsonCredentials ;
		private GxHttpClient AV9HTTPClient ;
		private GxSimpleCollection<string> AV16Triggers ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV24GetHttpClientMessages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
	}

}
