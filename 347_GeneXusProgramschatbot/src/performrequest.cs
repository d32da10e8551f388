/*
 * Sends a prepared request body as an HTTP POST through a caller-supplied GxHttpClient and returns
 * the response text, with provider-specific error checking. The client and URL must already be
 * configured, since this code only adds the body and executes. Afterwards the Watson or Dialogflow
 * checkforerrors procedure inspects the client and supplies messages and a flag. The body is read
 * only when no error is flagged, and the final error flag comes from the message count.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot {
	public class performrequest : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: owns its context, so cleanup closes the connections.
		/// </summary>
		public performrequest( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public performrequest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Provider ,
							 GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
							 string aP2_Url ,
							 string aP3_RequestBody ,
							 out string aP4_APIResponse ,
							 out bool aP5_HasErrors ,
							 out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP6_Messages )
		{
			this.AV14Provider = aP0_Provider;
			this.AV8HttpClient = aP1_HttpClient;
			this.AV12Url = aP2_Url;
			this.AV13RequestBody = aP3_RequestBody;
			this.AV9APIResponse = "" ;
			this.AV10HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP4_APIResponse=this.AV9APIResponse;
			aP5_HasErrors=this.AV10HasErrors;
			aP6_Messages=this.AV11Messages;
		}

		public GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Provider ,
															GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
															string aP2_Url ,
															string aP3_RequestBody ,
															out string aP4_APIResponse ,
															out bool aP5_HasErrors )
		{
			execute(aP0_Provider, aP1_HttpClient, aP2_Url, aP3_RequestBody, out aP4_APIResponse, out aP5_HasErrors, out aP6_Messages);
			return AV11Messages ;
		}

		public void executeSubmit( string aP0_Provider ,
								   GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
								   string aP2_Url ,
								   string aP3_RequestBody ,
								   out string aP4_APIResponse ,
								   out bool aP5_HasErrors ,
								   out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP6_Messages )
		{
			this.AV14Provider = aP0_Provider;
			this.AV8HttpClient = aP1_HttpClient;
			this.AV12Url = aP2_Url;
			this.AV13RequestBody = aP3_RequestBody;
			this.AV9APIResponse = "" ;
			this.AV10HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP4_APIResponse=this.AV9APIResponse;
			aP5_HasErrors=this.AV10HasErrors;
			aP6_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug("Perform Request to the API for "+AV14Provider, "Chatbot Generator");
			// The body must be added before Execute. Because the client is the caller's object,
			// its state after the POST stays visible to the caller.
			AV8HttpClient.AddString(AV13RequestBody);
			AV8HttpClient.Execute("POST", AV12Url);
			// checkforerrors replaces AV11Messages and AV10HasErrors through out. With an
			// unmatched provider neither check runs, the flag stays false and the response text is
			// read unchecked.
			if ( StringUtil.StrCmp(AV14Provider, "Watson") == 0 )
			{
				new GeneXus.Programs.chatbot.watson.checkforerrors(context ).execute(  AV8HttpClient, out  AV11Messages, out  AV10HasErrors) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV14Provider, "Dialogflow") == 0 )
				{
					new GeneXus.Programs.chatbot.dialogflow.checkforerrors(context ).execute(  AV8HttpClient, out  AV11Messages, out  AV10HasErrors) ;
				}
			}
			if ( ! AV10HasErrors )
			{
				// Reads the response body as text, and the full text is then written to the debug
				// log.
				AV9APIResponse = AV8HttpClient.ToString();
				new GeneXus.Core.genexus.common.SdtLog(context).debug(StringUtil.Format( "%1 Response: %2", AV14Provider, AV9APIResponse, "", "", "", "", "", "", ""), "Chatbot Generator");
			}
			// Traced: a flag of true with no messages leaves APIResponse empty and returns
			// HasErrors false, while any message makes HasErrors true.
			AV10HasErrors = (bool)(((int)AV11Messages.Count)>0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors, and closes connections only for a context this instance created,
			// then calls ExitApp.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9APIResponse = "";
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
		}

		private bool AV10HasErrors ;
		private string AV13RequestBody ;
		private string AV9APIResponse ;
		private string AV14Provider ;
		private string AV12Url ;
		private string aP4_APIResponse ;
		private bool aP5_HasErrors ;
		private GeneXus.Http.Client.GxHttpClient AV8HttpClient ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP6_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
	}

}
