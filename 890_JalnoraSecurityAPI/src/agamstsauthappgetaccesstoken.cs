/*
 * Handles an HTTP request that exchanges client credentials for a bearer token. On success it
 * writes a JSON token body, and on each failure path it writes a JSON error body with a status
 * code through S111. webExecute prepares the session cookie and then runs executePrivate.
 * executePrivate resolves the repository, validates the request, finds the application by
 * repository id and client id with cursor P00KX2, and, for an STS application in "server" mode,
 * obtains a session and checks its permissions. initialize must run before executePrivate, because
 * it creates every object that flow reads and writes.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Runs either as the main request handler, which owns its context, or inside a caller's
	/// context.
	/// </summary>
	public class agamstsauthappgetaccesstoken : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			this.context.SetDefaultTheme("Modern");
			initialize();
			// When the cookie is missing or blank, it is created from the encryption key encrypted
			// with the server key, so the decryption below yields GXKey on both first and later
			// requests.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)0);
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// With no parameters gathered yet, it clears entryPointCalled and reads the first web
			// parameter.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			// A web error skips the procedure, but cleanup still runs.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone construction creates a context and loads the data stores; IsMain set to true
		/// makes cleanup close the connections.
		/// </summary>
		public agamstsauthappgetaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Embedded construction shares the caller's context; IsMain set to false leaves its
		/// connections open for the caller.
		/// </summary>
		public agamstsauthappgetaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Entry point for in-process callers: it runs the same flow without the cookie handling in
		/// webExecute.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			// A non-blank "repository" request value selects the lookup by that GUID, which also
			// returns a connection name; otherwise the default repository connection is used. Both
			// fill AV12CacheRepository and AV15Errors.
			AV21GUIDRepServer = AV22HttpRequest.GetValue("repository");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21GUIDRepServer)) )
			{
				new gamgetrepositoryandconnection(context ).execute( ref  AV21GUIDRepServer, out  AV12CacheRepository, out  AV17GAMConnectionName, out  AV15Errors) ;
			}
			else
			{
				new gamgetrepositoryconnection(context ).execute( ref AV12CacheRepository,  out AV11CacheConnectionCli,  out AV15Errors) ;
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMOauthAuthAppGetAccessToken ====== START ---");
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV12CacheRepository.ToJSonString(false,true));
			}
			// A repository lookup error answers 500 with the message of the first collected error,
			// Item(1).
			if ( AV15Errors.Count > 0 )
			{
				AV14CodeService = 500;
				AV16ErrorService.gxTpr_Error = ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Message;
				S111 ();
				// When a subroutine sets returnInSub, cleanup runs and the method returns before
				// the headers below are written.
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			else
			{
				// Validation yields the requested permissions, scope, client id and password. On
				// failure, the AV16ErrorService it fills is what S111 sends.
				new gamstsvalidaccesstokenrequest(context ).execute( AV12CacheRepository,  out AV24Ok,  out  AV25PermissionCollection,  out AV27Scope,  out AV13ClientId,  out AV30UserPassword,  out AV16ErrorService) ;
				if ( AV24Ok )
				{
					/* Using cursor P00KX2 */
					pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV13ClientId});
					// TOP 1 gives at most one row, and the break keeps only the first. With no row
					// the loop never runs, and AV9AppId keeps its prior value, which is zero on a
					// fresh instance.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A867AppCliId = P00KX2_A867AppCliId[0];
						n867AppCliId = P00KX2_n867AppCliId[0];
						A1RepId = P00KX2_A1RepId[0];
						A131AppId = P00KX2_A131AppId[0];
						AV9AppId = A131AppId;
						break;
					}
					pr_default.close(0);
					// A zero id means no application matched this client id in the repository,
					// which yields 400 invalid_client.
					if ( 0 != AV9AppId )
					{
						// The application is passed through a temporary because the call takes it
						// by ref.
						GXt_SdtApplicationSDT1 = AV10Application;
						new gamgetcacheapplicationdata(context ).execute( AV12CacheRepository, AV9AppId, AV8AppGUID, ref  GXt_SdtApplicationSDT1) ;
						AV10Application = GXt_SdtApplicationSDT1;
						// Only applications with the STS protocol enabled and a mode exactly equal
						// to "server" may issue tokens here.
						if ( AV10Application.gxTpr_Stsprotocolenable && ( StringUtil.StrCmp(AV10Application.gxTpr_Stsmode, "server") == 0 ) )
						{
							AV18GAMOauthAuthentication_in.gxTpr_Authenticationtypename = "local";
							AV18GAMOauthAuthentication_in.gxTpr_Repository = AV12CacheRepository.gxTpr_Guid;
							// Loads the STS authorization user by GUID so that its name can serve
							// as the login. Errors from this call are replaced by the next call's
							// output.
							AV29User = new SdtUserSDT(context);
							AV29User.gxTpr_Guid = AV10Application.gxTpr_Stsauthorizationuserguid;
							new userapi(context ).execute( "Display", AV29User, out  AV15Errors) ;
							// Authenticates as that user with the request's password and client
							// id, the application's client secret and the trimmed scope, producing
							// a session and AV24Ok.
							new gamgetoauthaccesstoken(context ).execute(  AV12CacheRepository, "GAMLocal", AV29User.gxTpr_Name, AV30UserPassword, AV13ClientId, AV10Application.gxTpr_Clientsecret, StringUtil.Trim( AV27Scope), AV18GAMOauthAuthentication_in, true, out  AV19GAMOauthAuthentication_out, out  AV26RedirURL, out  AV28Session, out  AV24Ok, out  AV15Errors) ;
							if ( AV24Ok )
							{
								// The session must also cover the permissions the request asked
								// for; otherwise the answer is 400 unauthorized_client.
								new gamstsvalidapppermissions(context ).execute( AV12CacheRepository,  AV28Session,  AV25PermissionCollection, out  AV24Ok) ;
								if ( AV24Ok )
								{
									AV20GAMtokenEndpointSDT.gxTpr_Access_token = AV28Session.gxTpr_Token;
									AV20GAMtokenEndpointSDT.gxTpr_Token_type = "Bearer";
									// Converts the token expiry from minutes to seconds, for
									// example 60 minutes gives 3600. The short cast holds up to
									// 546 minutes, which is 32760 seconds.
									AV20GAMtokenEndpointSDT.gxTpr_Expires_in = (short)(AV28Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60);
									AV20GAMtokenEndpointSDT.gxTpr_Scope = AV28Session.gxTpr_Scope;
									// The token body goes out with the response's existing status
									// code, since none is set on this path.
									AV23HttpResponse.AddString(AV20GAMtokenEndpointSDT.ToJSonString(false, true));
								}
								else
								{
									AV14CodeService = 400;
									AV16ErrorService.gxTpr_Error = "unauthorized_client";
									S111 ();
									if ( returnInSub )
									{
										this.cleanup();
										return;
									}
								}
							}
							else
							{
								// Authentication failed; the collected errors are traced only when
								// tracing is on.
								AV14CodeService = 400;
								AV16ErrorService.gxTpr_Error = "invalid_client";
								if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-&Errors..:"+AV15Errors.ToJSonString(false));
								}
								S111 ();
								if ( returnInSub )
								{
									this.cleanup();
									return;
								}
							}
						}
						else
						{
							AV14CodeService = 400;
							AV16ErrorService.gxTpr_Error = "invalid_client";
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
						}
					}
					else
					{
						AV14CodeService = 400;
						AV16ErrorService.gxTpr_Error = "invalid_client";
						S111 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
				}
				else
				{
					// Only the code is set here, and the error text comes from the validation
					// call.
					AV14CodeService = 400;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
			}
			// Set after every branch, so the JSON content type covers both token and error bodies,
			// except on Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV23HttpResponse.AppendHeader("Content-Type", "application/json;charset=utf-8");
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==++-GAMOauthAuthAppGetAccessToken ====== END !!!");
			}
			if (context.WillRedirect( ))
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			this.cleanup();
		}

		/// <summary>
		/// Writes AV14CodeService as the HTTP status and AV16ErrorService as JSON; callers set both
		/// first.
		/// </summary>
		protected void S111( )
		{
			AV23HttpResponse.Response.StatusCode = (int)(AV14CodeService);
			AV23HttpResponse.AddString(AV16ErrorService.ToJSonString(false, true));
		}

		/// <summary>
		/// Connections close only when this instance owns the context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all working fields. pr_default binds cursor 0's output to the P00KX2 buffers that
		/// getResults fills.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV21GUIDRepServer = "";
			AV22HttpRequest = new GxHttpRequest( context);
			AV12CacheRepository = new SdtCacheRepository(context);
			AV17GAMConnectionName = "";
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16ErrorService = new SdtErrorServiceSDT(context);
			AV25PermissionCollection = new GxSimpleCollection<string>();
			AV27Scope = "";
			AV13ClientId = "";
			AV30UserPassword = "";
			scmdbuf = "";
			// Each buffer has one slot because getResults writes only index 0.
			P00KX2_A867AppCliId = new string[] {""} ;
			P00KX2_n867AppCliId = new bool[] {false} ;
			P00KX2_A1RepId = new int[1] ;
			P00KX2_A131AppId = new long[1] ;
			A867AppCliId = "";
			AV10Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV8AppGUID = "";
			AV18GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
			AV29User = new SdtUserSDT(context);
			AV19GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
			AV26RedirURL = "";
			AV28Session = new SdtSessionSDT(context);
			AV20GAMtokenEndpointSDT = new SdtSTSAuthorizationTokenSDT(context);
			AV23HttpResponse = new GxHttpResponse( context);
			pr_default = new DataStoreProvider(context, new agamstsauthappgetaccesstoken__default(),
				new Object[][] {
					new Object[] {
					P00KX2_A867AppCliId, P00KX2_n867AppCliId, P00KX2_A1RepId, P00KX2_A131AppId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private short AV14CodeService ;
		private int A1RepId ;
		private long A131AppId ;
		private long AV9AppId ;
		private String GXKey ;
		private String gxfirstwebparm ;
		private String AV21GUIDRepServer ;
		private String AV17GAMConnectionName ;
		private String AV30UserPassword ;
		private String scmdbuf ;
		private String A867AppCliId ;
		private String AV8AppGUID ;
		private bool entryPointCalled ;
		private bool returnInSub ;
		private bool AV24Ok ;
		private bool n867AppCliId ;
		private String AV27Scope ;
		private String AV13ClientId ;
		private String AV26RedirURL ;
		private GxHttpRequest AV22HttpRequest ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00KX2_A867AppCliId ;
		private bool[] P00KX2_n867AppCliId ;
		private int[] P00KX2_A1RepId ;
		private long[] P00KX2_A131AppId ;
		private GxHttpResponse AV23HttpResponse ;
		private GxSimpleCollection<String> AV25PermissionCollection ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtApplicationSDT AV10Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtErrorServiceSDT AV16ErrorService ;
		private SdtGAMOauthAuthentication_in AV18GAMOauthAuthentication_in ;
		private SdtGAMOauthAuthentication_out AV19GAMOauthAuthentication_out ;
		private SdtSTSAuthorizationTokenSDT AV20GAMtokenEndpointSDT ;
		private SdtSessionSDT AV28Session ;
		private SdtUserSDT AV29User ;
	}

	/// <summary>
	/// Defines the one cursor the procedure uses and maps its parameters and columns.
	/// </summary>
	public class agamstsauthappgetaccesstoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built once and shared by every instance.
			if ( def == null )
			{
				Object[] prmP00KX2;
				prmP00KX2 = new Object[] {
				new Object[] {"@AV12CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV13ClientId",SqlDbType.NVarChar,200,0}
				};
				// Selects the first application with the given repository id and client id,
				// passing them as Int and NVarChar(200) parameters.
				def = new CursorDef[] {
					new CursorDef("P00KX2", "SELECT TOP 1 [AppCliId], [RepId], [AppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV12CacheRepository__Id and [AppCliId] = @AV13ClientId ORDER BY [RepId], [AppCliId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KX2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
										IFieldGetter rslt ,
										Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 fills the AppCliId buffer (up to 40 characters) plus its null flag,
				// column 2 fills RepId and column 3 fills AppId, matching the buffer order given
				// in initialize.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					return;
			}
		}

		public void setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Parameter order matches the array passed to execute: repository id first,
					// then client id.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
			}
		}

		public String getDataStoreName( )
		{
			// The cursor runs against the GAM data store.
			return "GAM";
		}

	}

}
