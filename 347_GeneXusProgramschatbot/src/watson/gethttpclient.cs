/*
 * Builds an HTTP client for JSON calls to a Watson instance and returns it together with the
 * configured URL and any configuration messages. ExecutePrivate sets the process-wide TLS
 * protocols and reads user, password and URL from conversationalconfiguration. It then adds the
 * JSON content headers, an empty Expect header and the credentials to the client. HasErrors only
 * reflects whether the configuration step returned messages; headers and authentication are added
 * either way, so callers must check it themselves.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson
{
	public class gethttpclient : GXProcedure
	{
		public gethttpclient( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public gethttpclient( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
                             out GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
                             out string aP2_Url ,
                             out bool aP3_HasErrors ,
                             out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			this.AV10Instance = aP0_Instance;
			this.AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
			this.AV13Url = "" ;
			this.AV8HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP1_HttpClient=this.AV9HttpClient;
			aP2_Url=this.AV13Url;
			aP3_HasErrors=this.AV8HasErrors;
			aP4_Messages=this.AV11Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                                               out GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
                                                                               out string aP2_Url ,
                                                                               out bool aP3_HasErrors )
		{
			// Returns the messages, while the other results reach the caller through the out
			// parameters; aP4_Messages is a class field used only as the out target.
			execute(aP0_Instance, out aP1_HttpClient, out aP2_Url, out aP3_HasErrors, out aP4_Messages);
			return AV11Messages ;
		}

		public void executeSubmit( string aP0_Instance ,
                                   out GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
                                   out string aP2_Url ,
                                   out bool aP3_HasErrors ,
                                   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			this.AV10Instance = aP0_Instance;
			this.AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
			this.AV13Url = "" ;
			this.AV8HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP1_HttpClient=this.AV9HttpClient;
			aP2_Url=this.AV13Url;
			aP3_HasErrors=this.AV8HasErrors;
			aP4_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			// ServicePointManager is static, so this setting applies to every later connection in
			// the process, not just to this client.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			// The configuration step replaces AV11Messages with its own collection, and any entry
			// in it marks the result as having errors.
			new GeneXus.Programs.chatbot.watson.conversationalconfiguration(context).execute(  AV10Instance, out  AV14User, out  AV12Password, out  AV13Url, out  AV11Messages) ;
			AV8HasErrors = AV11Messages.Count > 0;
			AV9HttpClient.AddHeader("Content-Type", "application/json; charset=utf-8");
			AV9HttpClient.AddHeader("Accept", "application/json");
			AV15IsCsharp = false;
			// The flag is set true right before the check, so the empty Expect header is added on
			// every call.
			AV15IsCsharp = true;
			if ( AV15IsCsharp )
			{
				AV9HttpClient.AddHeader("Expect", "");
			}
			// The credentials from the configuration step are attached without first checking
			// HasErrors.
			AV9HttpClient.AddAuthentication( 0, "Authorization", AV14User, AV12Password);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only a standalone instance closes connections; one built with a caller's context
			// leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// initialize replaces the client created in execute, so every call returns a new
			// client with no earlier headers or body.
			AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV13Url = "";
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV14User = "";
			AV12Password = "";
		}

		bool AV8HasErrors ;
		bool AV15IsCsharp ;
		string AV10Instance ;
		string AV13Url ;
		string AV14User ;
		string AV12Password ;
		GeneXus.Http.Client.GxHttpClient AV9HttpClient ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		GeneXus.Http.Client.GxHttpClient aP1_HttpClient ;
		string aP2_Url ;
		bool aP3_HasErrors ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
	}

}
