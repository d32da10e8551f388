/*
 * Produces a configured GxHttpClient and target URL for a chatbot instance by dispatching on the
 * provider name to the Watson or Dialogflow gethttpclient procedure. Entry points copy inputs into
 * fields and run ExecutePrivate, then hand back the client, URL, error flag and messages from
 * those fields. Only the Dialogflow path receives the previous analyze response. Unlike the other
 * dispatchers, the error flag here is whatever the provider procedure reported and is not
 * recomputed from the message count.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot {
	public class gethttpclient : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a context, so cleanup closes its connections.
		/// </summary>
		public gethttpclient( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: reuses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public gethttpclient( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
							 string aP1_Provider ,
							 GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_PreviousAnalyzeResponse ,
							 out GeneXus.Http.Client.GxHttpClient aP3_HttpClient ,
							 out string aP4_Url ,
							 out bool aP5_HasErrors ,
							 out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP6_Messages )
		{
			this.AV10Instance = aP0_Instance;
			this.AV13Provider = aP1_Provider;
			this.AV12PreviousAnalyzeResponse = aP2_PreviousAnalyzeResponse;
			this.AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
			this.AV14Url = "" ;
			this.AV8HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// initialize replaces the client, URL and messages just set, so a call never reuses a
			// client from an earlier call on the same instance.
			initialize();
			ExecutePrivate();
			aP3_HttpClient=this.AV9HttpClient;
			aP4_Url=this.AV14Url;
			aP5_HasErrors=this.AV8HasErrors;
			aP6_Messages=this.AV11Messages;
		}

		public GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
															string aP1_Provider ,
															GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_PreviousAnalyzeResponse ,
															out GeneXus.Http.Client.GxHttpClient aP3_HttpClient ,
															out string aP4_Url ,
															out bool aP5_HasErrors )
		{
			// The messages out value goes into the private aP6_Messages field, and the return
			// value is the same collection read from AV11Messages.
			execute(aP0_Instance, aP1_Provider, aP2_PreviousAnalyzeResponse, out aP3_HttpClient, out aP4_Url, out aP5_HasErrors, out aP6_Messages);
			return AV11Messages ;
		}

		public void executeSubmit( string aP0_Instance ,
								   string aP1_Provider ,
								   GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_PreviousAnalyzeResponse ,
								   out GeneXus.Http.Client.GxHttpClient aP3_HttpClient ,
								   out string aP4_Url ,
								   out bool aP5_HasErrors ,
								   out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP6_Messages )
		{
			this.AV10Instance = aP0_Instance;
			this.AV13Provider = aP1_Provider;
			this.AV12PreviousAnalyzeResponse = aP2_PreviousAnalyzeResponse;
			this.AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
			this.AV14Url = "" ;
			this.AV8HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP3_HttpClient=this.AV9HttpClient;
			aP4_Url=this.AV14Url;
			aP5_HasErrors=this.AV8HasErrors;
			aP6_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			// Sets the process-wide ServicePointManager protocols to TLS 1.0, 1.1 and 1.2 before
			// any client is built. This affects every connection in the process that relies on
			// ServicePointManager, not only this client.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			new GeneXus.Core.genexus.common.SdtLog(context).debug("Creating the custom HTTPClient for "+AV13Provider, "Chatbot Generator");
			// With an unmatched provider, the caller gets the fresh client from initialize with no
			// settings applied, an empty URL and HasErrors false.
			if ( StringUtil.StrCmp(AV13Provider, "Watson") == 0 )
			{
				new GeneXus.Programs.chatbot.watson.gethttpclient(context ).execute( AV10Instance, out  AV9HttpClient, out  AV14Url, out  AV8HasErrors, out  AV11Messages) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV13Provider, "Dialogflow") == 0 )
				{
					// The provider procedure assigns all four outputs through out, replacing the
					// client, URL, flag and messages objects held in the fields.
					new GeneXus.Programs.chatbot.dialogflow.gethttpclient(context ).execute( AV10Instance, AV12PreviousAnalyzeResponse, out  AV9HttpClient, out  AV14Url, out  AV8HasErrors, out  AV11Messages) ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors, and closes connections only when this instance created the context,
			// before ExitApp.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9HttpClient = new GeneXus.Http.Client.GxHttpClient(context);
			AV14Url = "";
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
		}

		private bool AV8HasErrors ;
		private string AV10Instance ;
		private string AV13Provider ;
		private string AV14Url ;
		private GeneXus.Http.Client.GxHttpClient AV9HttpClient ;
		private GeneXus.Http.Client.GxHttpClient aP3_HttpClient ;
		private string aP4_Url ;
		private bool aP5_HasErrors ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV12PreviousAnalyzeResponse ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP6_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
	}

}
