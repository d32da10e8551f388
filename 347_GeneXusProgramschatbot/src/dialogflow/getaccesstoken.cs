/*
 * Returns an access token for a chatbot instance, reusing the token cached under that instance's
 * name while its stored expiry has not passed. A cache hit decrypts the stored value with
 * decryptdata. On a miss or after expiry, it asks jwtgetaccesstoken for a new token and caches two
 * things: the token encrypted with encryptdata under AccessToken, and the computed expiry as text
 * under ExpectedExpirationDateTime. Only the refresh path fills the message collection, with
 * whatever jwtgetaccesstoken returns.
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
using GeneXus.Programs;
namespace GeneXus.Programs.chatbot.dialogflow
{
	public class getaccesstoken : GXProcedure
	{
		public getaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ChatbotInstance ,
							 out string aP1_AccessToken ,
							 out GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			// The instance name is stored before initialize runs, and initialize does not reset
			// it, so it reaches ExecutePrivate.
			this.AV11ChatbotInstance = aP0_ChatbotInstance;
			this.AV8AccessToken = "" ;
			this.AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP1_AccessToken=this.AV8AccessToken;
			aP2_Messages=this.AV16Messages;
		}

		public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_ChatbotInstance ,
																 out string aP1_AccessToken )
		{
			execute(aP0_ChatbotInstance, out aP1_AccessToken, out aP2_Messages);
			return AV16Messages ;
		}

		public void executeSubmit( string aP0_ChatbotInstance ,
								   out string aP1_AccessToken ,
								   out GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			this.AV11ChatbotInstance = aP0_ChatbotInstance;
			this.AV8AccessToken = "" ;
			this.AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP1_AccessToken=this.AV8AccessToken;
			aP2_Messages=this.AV16Messages;
		}

		protected override void ExecutePrivate( )
		{
			// The cache is looked up by the instance name, so tokens for different chatbot
			// instances are kept apart.
			AV9Cache = GeneXus.Utils.CacheAPI.GetCache(AV11ChatbotInstance);
			AV14IsTokenInCache = AV9Cache.Contains("AccessToken");
			AV10CacheExpirationDateTime = AV9Cache.Get("ExpectedExpirationDateTime");
			AV13ExpirationDateTime = context.localUtil.CToT( AV10CacheExpirationDateTime, 1);
			// Both conditions must hold: the token key must exist and the parsed expiry must be at
			// or after now. A token whose expiry equals the current instant is still reused.
			if ( false || ( AV14IsTokenInCache ) && ( AV13ExpirationDateTime >= DateTimeUtil.Now( context) ) )
			{
				AV12EncryptedAccessToken = AV9Cache.Get("AccessToken");
				GXt_char1 = AV8AccessToken;
				new GeneXus.Programs.chatbot.decryptdata(context ).execute(  AV12EncryptedAccessToken, out  GXt_char1) ;
				AV8AccessToken = GXt_char1;
			}
			else
			{
				// The expiry base is taken before the token request is made.
				AV13ExpirationDateTime = DateTimeUtil.Now( context);
				new GeneXus.Programs.chatbot.dialogflow.jwtgetaccesstoken(context ).execute(  AV11ChatbotInstance, out  AV15JWTResponse, out  AV16Messages) ;
				AV8AccessToken = AV15JWTResponse.gxTpr_Access_token;
				GXt_char1 = AV12EncryptedAccessToken;
				new GeneXus.Programs.chatbot.encryptdata(context ).execute(  AV8AccessToken, out  GXt_char1) ;
				AV12EncryptedAccessToken = GXt_char1;
				// expires_in is cast to an int and added to that base; for example, a base of
				// 10:00:00 and expires_in 3600 give an expiry of 11:00:00.
				AV13ExpirationDateTime = DateTimeUtil.TAdd( AV13ExpirationDateTime, (int)(Math.Round(AV15JWTResponse.gxTpr_Expires_in, 18, MidpointRounding.ToEven)));
				AV9Cache.Set("AccessToken", AV12EncryptedAccessToken, 0);
				// The expiry is written with TToC and read back with CToT at the top of
				// ExecutePrivate, so a change to either conversion must keep them matching.
				AV9Cache.Set("ExpectedExpirationDateTime", context.localUtil.TToC( AV13ExpirationDateTime, 8, 5, 1, 2, "/", ":", " "), 0);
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
			// Every working field is reset here, including the message collection that execute has
			// just created.
			AV8AccessToken = "";
			AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV9Cache = new GeneXus.Utils.CacheAPI();
			AV10CacheExpirationDateTime = "";
			AV13ExpirationDateTime = (DateTime)(DateTime.MinValue);
			AV12EncryptedAccessToken = "";
			AV15JWTResponse = new SdtJWTResponse(context);
			GXt_char1 = "";
		}

		private string GXt_char1 ;
		private DateTime AV13ExpirationDateTime ;
		private bool AV14IsTokenInCache ;
		private string AV8AccessToken ;
		private string AV12EncryptedAccessToken ;
		private string AV11ChatbotInstance ;
		private string AV10CacheExpirationDateTime ;
		private GeneXus.Utils.CacheAPI AV9Cache ;
		private GXBaseCollection<SdtMessages_Message> AV16Messages ;
		private string aP1_AccessToken ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private SdtJWTResponse AV15JWTResponse ;
	}

}
