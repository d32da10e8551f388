/*
 * Reads all example texts of an intent from a Watson workspace and returns them as a string list
 * together with messages. It loads credentials and an HTTP client for the instance, derives the
 * API version and base URL, and sends one GET with export=true. The JSON body is parsed into
 * SdtWatsonListTriggers, and each example's text is copied in order into the output list.
 * validateresponse runs only after the texts have been collected.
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
	public class gettriggers : GXProcedure
	{
		public gettriggers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public gettriggers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Intent ,
							 string aP1_Instance ,
							 out GxSimpleCollection<string> aP2_Triggers ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV13Intent = aP0_Intent;
			this.AV12Instance = aP1_Instance;
			// These fresh out collections are created again by initialize before ExecutePrivate
			// runs.
			this.AV17Triggers = new GxSimpleCollection<string>() ;
			this.AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP2_Triggers=this.AV17Triggers;
			aP3_Messages=this.AV15Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Intent ,
																			   string aP1_Instance ,
																			   out GxSimpleCollection<string> aP2_Triggers )
		{
			// Returns the messages and passes the triggers out through aP2_Triggers.
			execute(aP0_Intent, aP1_Instance, out aP2_Triggers, out aP3_Messages);
			return AV15Messages ;
		}

		public void executeSubmit( string aP0_Intent ,
								   string aP1_Instance ,
								   out GxSimpleCollection<string> aP2_Triggers ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV13Intent = aP0_Intent;
			this.AV12Instance = aP1_Instance;
			this.AV17Triggers = new GxSimpleCollection<string>() ;
			this.AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP2_Triggers=this.AV17Triggers;
			aP3_Messages=this.AV15Messages;
		}

		protected override void ExecutePrivate( )
		{
			// getcredentials and then gethttpclient both write AV15Messages through out, so the
			// second call's collection is the one that validateresponse later adds to.
			new GeneXus.Programs.chatbot.watson.getcredentials(context ).execute(  AV12Instance, out  AV19WatsonCredentials, out  AV15Messages) ;
			new GeneXus.Programs.chatbot.watson.gethttpclient(context ).execute(  AV12Instance, out  AV11HTTPClient, out  AV18Url, out  AV26HasErrors, out  AV15Messages) ;
			// GXt_char1 is a temporary for the out value, which is then copied into AV22Version.
			// The base URL uses the same pattern.
			GXt_char1 = AV22Version;
			new GeneXus.Programs.chatbot.watson.getversion(context ).execute(  AV19WatsonCredentials.gxTpr_Authenticationtype, out  GXt_char1) ;
			AV22Version = GXt_char1;
			GXt_char1 = AV23APIBase;
			new GeneXus.Programs.chatbot.watson.getapibase(context ).execute(  AV19WatsonCredentials.gxTpr_Authenticationtype,  AV19WatsonCredentials.gxTpr_Region, out  GXt_char1) ;
			AV23APIBase = GXt_char1;
			// For example, base B, workspace W, intent greet and version V give
			// B/v1/workspaces/W/intents/greet/examples?version=V&export=true. This replaces the
			// URL returned by gethttpclient.
			AV18Url = AV23APIBase+StringUtil.Format( "/v1/workspaces/%1/intents/%2/examples?version=%3&export=true", AV19WatsonCredentials.gxTpr_Workspaceid, AV13Intent, AV22Version, "", "", "", "", "", "");
			AV11HTTPClient.Execute("GET", AV18Url);
			// The response body is parsed before any status check. The loop below reads whatever
			// examples the parse produced.
			AV21WatsonListTriggers.FromJSonString(AV11HTTPClient.ToString(), null);
			AV27GXV1 = 1;
			// With no examples the loop does not run and the returned trigger list is empty.
			while ( AV27GXV1 <= AV21WatsonListTriggers.gxTpr_Examples.Count )
			{
				AV20WatsonListTrigger = ((SdtWatsonListTriggers_examplesItem)AV21WatsonListTriggers.gxTpr_Examples.Item(AV27GXV1));
				// Only the text of each example is kept, in the order of the examples array.
				AV17Triggers.Add(AV20WatsonListTrigger.gxTpr_Text, 0);
				AV27GXV1 = (int)(AV27GXV1+1);
			}
			// Validates the same client after the GET, adding any messages to AV15Messages.
			new validateresponse(context ).execute(  AV11HTTPClient, ref  AV15Messages) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Cursors are closed, connections are closed only in standalone runs, and ExitApp runs
			// last.
			ExitApp();
		}

		public override void initialize( )
		{
			AV17Triggers = new GxSimpleCollection<string>();
			AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV19WatsonCredentials = new GeneXus.Programs.chatbot.watson.SdtWatsonCredentials(context);
			AV11HTTPClient = new GxHttpClient( context);
			AV18Url = "";
			AV22Version = "";
			AV23APIBase = "";
			GXt_char1 = "";
			AV21WatsonListTriggers = new SdtWatsonListTriggers(context);
			AV20WatsonListTrigger = new SdtWatsonListTriggers_examplesItem(context);
		}

		private int AV27GXV1 ;
		private string GXt_char1 ;
		private bool AV26HasErrors ;
		private string AV13Intent ;
		private string AV12Instance ;
		private string AV18Url ;
		private string AV22Version ;
		private string AV23APIBase ;
		private GeneXus.Http.Client.GxHttpClient AV11HTTPClient ;
		private GxSimpleCollection<string> AV17Triggers ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
		private GeneXus.Programs.chatbot.watson.SdtWatsonCredentials AV19WatsonCredentials ;
		private SdtWatsonListTriggers AV21WatsonListTriggers ;
		private SdtWatsonListTriggers_examplesItem AV20WatsonListTrigger ;
		private GxSimpleCollection<string> aP2_Triggers ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
	}

}
