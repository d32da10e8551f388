/*
 * Checks an OAuth refresh token and, if it passes, gets a new session and builds an OAuth 2.0
 * access-token response from it. When the application requires unique client access per user, the
 * token must match an active row in gam.OauthGrantUserApp that is neither expired nor revoked.
 * After a new session is issued, that row's refresh and session tokens are updated. Any error
 * stops the flow and deletes the matched grant row. The two helper classes hold the cursor
 * definitions; only the default helper has cursors: a select, an update and a delete, numbered 0
 * to 2, which executePrivate and S111 run by index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamvalidrefreshtokenandgetnewtoken : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so cleanup closes the connections this instance opened.
		/// </summary>
		public gamvalidrefreshtokenandgetnewtoken( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Embedded constructor: shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamvalidrefreshtokenandgetnewtoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. It stores the inputs in fields, creates fresh output objects,
		/// runs the logic, then copies the session, token and error list into the out parameters.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                      SdtApplicationSDT aP1_Application ,
                      string aP2_RefreshToken ,
                      out SdtSessionSDT aP3_Session ,
                      out SdtOauth20AccessTokenSDT aP4_Oauth20AccessTokenSDT ,
                      out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9Application = aP1_Application;
			this.AV19RefreshToken = aP2_RefreshToken;
			this.AV20Session = new SdtSessionSDT(context) ;
			this.AV15Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;

			initialize();
			executePrivate();

			aP3_Session=this.AV20Session;
			aP4_Oauth20AccessTokenSDT=this.AV15Oauth20AccessTokenSDT;
			aP5_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Returns the error list as the result, so callers can test its Count instead of reading
		/// an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                  SdtApplicationSDT aP1_Application ,
                                                  string aP2_RefreshToken ,
                                                  out SdtSessionSDT aP3_Session ,
                                                  out SdtOauth20AccessTokenSDT aP4_Oauth20AccessTokenSDT )
		{
			execute(aP0_CacheRepository, aP1_Application, aP2_RefreshToken, out aP3_Session, out aP4_Oauth20AccessTokenSDT, out aP5_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the logic on a separate instance through Submit. The new instance's context takes
		/// its settings from the caller's via SetSubmitInitialConfig, and initialize must run
		/// before Submit so the cursor buffers exist.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                            SdtApplicationSDT aP1_Application ,
                            string aP2_RefreshToken ,
                            out SdtSessionSDT aP3_Session ,
                            out SdtOauth20AccessTokenSDT aP4_Oauth20AccessTokenSDT ,
                            out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamvalidrefreshtokenandgetnewtoken objgamvalidrefreshtokenandgetnewtoken;
			objgamvalidrefreshtokenandgetnewtoken = new gamvalidrefreshtokenandgetnewtoken();
			objgamvalidrefreshtokenandgetnewtoken.AV10CacheRepository = aP0_CacheRepository;
			objgamvalidrefreshtokenandgetnewtoken.AV9Application = aP1_Application;
			objgamvalidrefreshtokenandgetnewtoken.AV19RefreshToken = aP2_RefreshToken;
			objgamvalidrefreshtokenandgetnewtoken.AV20Session = new SdtSessionSDT(context) ;
			objgamvalidrefreshtokenandgetnewtoken.AV15Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
			objgamvalidrefreshtokenandgetnewtoken.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamvalidrefreshtokenandgetnewtoken.context.SetSubmitInitialConfig(context);
			objgamvalidrefreshtokenandgetnewtoken.initialize();
			Submit( executePrivateCatch,objgamvalidrefreshtokenandgetnewtoken);
			aP3_Session=this.AV20Session;
			aP4_Oauth20AccessTokenSDT=this.AV15Oauth20AccessTokenSDT;
			aP5_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Worker entry for Submit. The state object is the instance prepared in executeSubmit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				gamvalidrefreshtokenandgetnewtoken stateInfoCast = (gamvalidrefreshtokenandgetnewtoken)stateInfo;
            stateInfoCast.executePrivate();
			}
			catch(Exception e)
			{
				// The exception is logged and then rethrown, so the failure still reaches whoever
				// runs the submitted work.
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main logic. The grant check runs only when ClientAccessUniqueByUser is on; otherwise the
		/// flow goes straight to session creation. Each failure path ends in S111 before cleanup.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV14Now = DateTimeUtil.ServerNow( context, pr_default);
			AV13GenerateNewAccessToken = false;
			AV8AccessTokenOLD = "";
			if ( AV9Application.gxTpr_Clientaccessuniquebyuser )
			{
				// Stays 0 unless cursor 0 returns a row; 0 means the refresh token matched no
				// active grant.
				AV23GXLvl6 = 0;
				/* Using cursor P00M82 */
				pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id, AV19RefreshToken});
				// Status 101 marks end of data; the loop body runs at most once because of the
				// break below.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A912OGUserAppRefreshToken = P00M82_A912OGUserAppRefreshToken[0];
					n912OGUserAppRefreshToken = P00M82_n912OGUserAppRefreshToken[0];
					A1033OGUserAppStatus = P00M82_A1033OGUserAppStatus[0];
					A131AppId = P00M82_A131AppId[0];
					A1RepId = P00M82_A1RepId[0];
					A901OGUserAppCode = P00M82_A901OGUserAppCode[0];
					A1032OGUserAppExpire = P00M82_A1032OGUserAppExpire[0];
					n1032OGUserAppExpire = P00M82_n1032OGUserAppExpire[0];
					A906OGUserAppRevokedDate = P00M82_A906OGUserAppRevokedDate[0];
					n906OGUserAppRevokedDate = P00M82_n906OGUserAppRevokedDate[0];
					A907OGUserAppSesToken = P00M82_A907OGUserAppSesToken[0];
					n907OGUserAppSesToken = P00M82_n907OGUserAppSesToken[0];
					A286UserGUID = P00M82_A286UserGUID[0];
					AV23GXLvl6 = 1;
					// Only the grant code, expiry, revoked date and stored session token are kept.
					// The grant code later drives both the update and the delete.
					AV16OGUserAppCode = A901OGUserAppCode;
					AV17OGUserAppExpire = A1032OGUserAppExpire;
					AV18OGUserAppRevokedDate = A906OGUserAppRevokedDate;
					AV8AccessTokenOLD = A907OGUserAppSesToken;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( AV23GXLvl6 == 0 )
				{
					// Error 106 is used when no grant row matches the token.
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 106;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
				if ( AV12Errors.Count == 0 )
				{
					// An expiry equal to DateTime.MinValue counts as "no expiry". Example: with
					// expiry 10:00, now 09:59 passes, while now 10:01 gives error 134.
					if ( (DateTime.MinValue==AV17OGUserAppExpire) || ( AV17OGUserAppExpire >= AV14Now ) )
					{
						// Any revoked date other than MinValue rejects the token with error 107,
						// even when it has not expired.
						if ( (DateTime.MinValue==AV18OGUserAppRevokedDate) )
						{
							AV13GenerateNewAccessToken = true;
						}
						else
						{
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 107;
							AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
							AV12Errors.Add(AV11Error, 0);
						}
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 134;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
				}
			}
			else
			{
				AV13GenerateNewAccessToken = true;
			}
			// New tokens are requested only when no check failed and a new token was allowed.
			// Everything else falls through to S111.
			if ( (0==AV12Errors.Count) && AV13GenerateNewAccessToken )
			{
				// The session request asks the session API to issue a session from the refresh
				// token for this application.
				AV21SessionPar.gxTpr_Mode = "REFRESHTOK";
				AV21SessionPar.gxTpr_Type = 3;
				AV21SessionPar.gxTpr_Applicationid = AV9Application.gxTpr_Id;
				AV21SessionPar.gxTpr_Refreshtoken = AV19RefreshToken;
				// gamsessionapi replaces AV12Errors through its out parameter, so errors added
				// before this call would not survive it. That is why the call is guarded by an
				// empty error count.
				new gamsessionapi(context ).execute(  AV10CacheRepository,  AV21SessionPar, ref  AV20Session, out  AV12Errors) ;
				if ( AV12Errors.Count == 0 )
				{
					AV22Token = "";
					// The SSO REST token is used only when the application enables it and the
					// session carries a value that is not blank after trimming. Otherwise the
					// plain session token is used.
					if ( AV9Application.gxTpr_Ssorestenable )
					{
						AV22Token = AV20Session.gxTpr_Ssoresttoken;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Token)) )
					{
						AV15Oauth20AccessTokenSDT.gxTpr_Access_token = AV22Token;
					}
					else
					{
						AV15Oauth20AccessTokenSDT.gxTpr_Access_token = AV20Session.gxTpr_Token;
					}
					AV15Oauth20AccessTokenSDT.gxTpr_Token_type = "Bearer";
					// The policy value is multiplied by 60 and cast to int. A value of 30 gives
					// expires_in 1800, and any fractional part is truncated by the cast.
					AV15Oauth20AccessTokenSDT.gxTpr_Expires_in = (int)(AV20Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60);
					// The refresh token returned to the client is the new session's token, not the
					// one that was presented.
					AV15Oauth20AccessTokenSDT.gxTpr_Refresh_token = StringUtil.Trim( AV20Session.gxTpr_Refreshtoken);
					AV15Oauth20AccessTokenSDT.gxTpr_Scope = StringUtil.Trim( AV20Session.gxTpr_Scope);
					AV15Oauth20AccessTokenSDT.gxTpr_User_guid = StringUtil.Trim( AV20Session.gxTpr_User.gxTpr_Guid);
					// The grant row is updated only in the unique-by-user mode, because only that
					// mode read a grant code.
					if ( AV9Application.gxTpr_Clientaccessuniquebyuser )
					{
						AV24GXLvl72 = 0;
						// Clearing the null flags makes the update write the actual values rather
						// than NULL. Each flag precedes its value in the parameter array, in the
						// order cursor 1 declares.
						n946OGUserAppUpdDate = false;
						n947OGUserAppUpdUser = false;
						n912OGUserAppRefreshToken = false;
						n907OGUserAppSesToken = false;
						/* Using cursor P00M83 */
						pr_default.execute(1, new Object[] {n946OGUserAppUpdDate, AV14Now, n947OGUserAppUpdUser, AV20Session.gxTpr_User.gxTpr_Guid, n912OGUserAppRefreshToken, AV20Session.gxTpr_Refreshtoken, n907OGUserAppSesToken, AV20Session.gxTpr_Token, AV10CacheRepository.gxTpr_Id, AV16OGUserAppCode});
						// A status other than 101 means the update affected a row. If it did not,
						// error 106 is reported even though a session was already created.
						if ( (pr_default.getStatus(1) != 101) )
						{
							AV24GXLvl72 = 1;
						}
						pr_default.close(1);
						// Marks the table as changed in the smart cache, so cached reads of
						// OauthGrantUserApp are not reused after this write.
						pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
						if ( AV24GXLvl72 == 0 )
						{
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 106;
							AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
							AV12Errors.Add(AV11Error, 0);
						}
					}
				}
				else
				{
					// Session creation failed, so the grant row is removed before returning.
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			else
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Deletes the grant row matched earlier. When no row was found, or the unique-by-user
		/// check never ran, the code is empty and nothing is deleted.
		/// </summary>
		protected void S111( )
		{
			/* 'REMOVEOLDACSSTOKEN' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16OGUserAppCode)) )
			{
				/* Using cursor P00M84 */
				pr_default.execute(2, new Object[] {AV10CacheRepository.gxTpr_Id, AV16OGUserAppCode});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
				// The delete is committed here right away; cleanup commits again afterwards.
				context.CommitDataStores("gamvalidrefreshtokenandgetnewtoken",pr_default);
			}
		}

		/// <summary>
		/// Commits pending work, closes connections only for a standalone instance, then exits.
		/// Every path out of executePrivate ends here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gamvalidrefreshtokenandgetnewtoken",pr_default);
			CloseOpenCursors();
			if(IsMain){context.CloseConnections();}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all state before each run. The single-element arrays are the buffers cursor 0
		/// fills, and they must be passed to the provider in the same order that getResults indexes
		/// buf.
		/// </summary>
		public override void initialize( )
		{
			AV20Session = new SdtSessionSDT(context);
			AV15Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8AccessTokenOLD = "";
			scmdbuf = "";
			P00M82_A912OGUserAppRefreshToken = new string[] {""} ;
			P00M82_n912OGUserAppRefreshToken = new bool[] {false} ;
			P00M82_A1033OGUserAppStatus = new string[] {""} ;
			P00M82_A131AppId = new long[1] ;
			P00M82_A1RepId = new int[1] ;
			P00M82_A901OGUserAppCode = new string[] {""} ;
			P00M82_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
			P00M82_n1032OGUserAppExpire = new bool[] {false} ;
			P00M82_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
			P00M82_n906OGUserAppRevokedDate = new bool[] {false} ;
			P00M82_A907OGUserAppSesToken = new string[] {""} ;
			P00M82_n907OGUserAppSesToken = new bool[] {false} ;
			P00M82_A286UserGUID = new string[] {""} ;
			A912OGUserAppRefreshToken = "";
			A1033OGUserAppStatus = "";
			A901OGUserAppCode = "";
			A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			A907OGUserAppSesToken = "";
			A286UserGUID = "";
			AV16OGUserAppCode = "";
			AV17OGUserAppExpire = (DateTime)(DateTime.MinValue);
			AV18OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			AV11Error = new SdtErrorSDT(context);
			AV14Now = (DateTime)(DateTime.MinValue);
			AV21SessionPar = new SdtAPISessionParSDT(context);
			AV22Token = "";
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			A947OGUserAppUpdUser = "";
			pr_gam = new DataStoreProvider(context, new gamvalidrefreshtokenandgetnewtoken__gam(),
				new Object[][] {
				}
			);
			// Three buffer sets, one per default cursor. Only the select has result columns; the
			// update and delete sets are empty.
			pr_default = new DataStoreProvider(context, new gamvalidrefreshtokenandgetnewtoken__default(),
				new Object[][] {
					new Object[] {
					P00M82_A912OGUserAppRefreshToken, P00M82_n912OGUserAppRefreshToken, P00M82_A1033OGUserAppStatus, P00M82_A131AppId, P00M82_A1RepId, P00M82_A901OGUserAppCode, P00M82_A1032OGUserAppExpire, P00M82_n1032OGUserAppExpire, P00M82_A906OGUserAppRevokedDate, P00M82_n906OGUserAppRevokedDate,
					P00M82_A907OGUserAppSesToken, P00M82_n907OGUserAppSesToken, P00M82_A286UserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Found-row flags for the select (AV23GXLvl6) and the update (AV24GXLvl72).
		/// </summary>
		private short AV23GXLvl6 ;
		private short AV24GXLvl72 ;
		private int A1RepId ;
		private long A131AppId ;
		private string AV19RefreshToken ;
		private string AV8AccessTokenOLD ;
		private string scmdbuf ;
		private string A912OGUserAppRefreshToken ;
		private string A1033OGUserAppStatus ;
		private string A901OGUserAppCode ;
		private string A907OGUserAppSesToken ;
		private string A286UserGUID ;
		private string AV16OGUserAppCode ;
		private string AV22Token ;
		private string A947OGUserAppUpdUser ;
		private DateTime A1032OGUserAppExpire ;
		private DateTime A906OGUserAppRevokedDate ;
		private DateTime AV17OGUserAppExpire ;
		private DateTime AV18OGUserAppRevokedDate ;
		private DateTime AV14Now ;
		private DateTime A946OGUserAppUpdDate ;
		private bool AV13GenerateNewAccessToken ;
		/// <summary>
		/// Null indicators paired with the nullable columns. They are read from the select and
		/// passed as parameters to the update.
		/// </summary>
		private bool n912OGUserAppRefreshToken ;
		private bool n1032OGUserAppExpire ;
		private bool n906OGUserAppRevokedDate ;
		private bool n907OGUserAppSesToken ;
		private bool n946OGUserAppUpdDate ;
		private bool n947OGUserAppUpdUser ;
		private bool returnInSub ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00M82_A912OGUserAppRefreshToken ;
		private bool[] P00M82_n912OGUserAppRefreshToken ;
		private string[] P00M82_A1033OGUserAppStatus ;
		private long[] P00M82_A131AppId ;
		private int[] P00M82_A1RepId ;
		private string[] P00M82_A901OGUserAppCode ;
		private DateTime[] P00M82_A1032OGUserAppExpire ;
		private bool[] P00M82_n1032OGUserAppExpire ;
		private DateTime[] P00M82_A906OGUserAppRevokedDate ;
		private bool[] P00M82_n906OGUserAppRevokedDate ;
		private string[] P00M82_A907OGUserAppSesToken ;
		private bool[] P00M82_n907OGUserAppSesToken ;
		private string[] P00M82_A286UserGUID ;
		private SdtSessionSDT aP3_Session ;
		private SdtOauth20AccessTokenSDT aP4_Oauth20AccessTokenSDT ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtApplicationSDT AV9Application ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private SdtOauth20AccessTokenSDT AV15Oauth20AccessTokenSDT ;
		private SdtSessionSDT AV20Session ;
		private SdtAPISessionParSDT AV21SessionPar ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM data store with no cursors. It exists so pr_gam can be constructed.
	/// </summary>
	public class gamvalidrefreshtokenandgetnewtoken__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		/// <summary>
		/// Static, so the empty definition array is built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
			};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class gamvalidrefreshtokenandgetnewtoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor order must match the indexes used by pr_default.execute: 0 is the select, 1 the
		/// update, 2 the delete.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Definitions are built lazily on first use and kept for all later instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00M82;
				// The refresh-token parameter is fixed-length NChar 40, which matches the length
				// read back from the select.
				prmP00M82 = new Object[] {
				new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV9Application__Id",GXType.Decimal,12,0) ,
				new ParDef("@AV19RefreshToken",GXType.NChar,40,0)
				};
				Object[] prmP00M83;
				// The four nullable SET parameters come first, then the two key parameters,
				// matching the order of the update's WHERE clause.
				prmP00M83 = new Object[] {
				new ParDef("@OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@OGUserAppRefreshToken",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@OGUserAppSesToken",GXType.NChar,120,0){Nullable=true} ,
				new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV16OGUserAppCode",GXType.NChar,120,0)
				};
				Object[] prmP00M84;
				prmP00M84 = new Object[] {
				new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV16OGUserAppCode",GXType.NChar,120,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00M82", "SELECT TOP 1 [OGUserAppRefreshToken], [OGUserAppStatus], [AppId], [RepId], [OGUserAppCode], [OGUserAppExpire], [OGUserAppRevokedDate], [OGUserAppSesToken], [UserGUID] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE ([RepId] = @AV10CacheRepository__Id) AND ([AppId] = @AV9Application__Id) AND ([OGUserAppStatus] = 'A') AND ([OGUserAppRefreshToken] = @AV19RefreshToken) ORDER BY [RepId], [UserGUID], [AppId], [OGUserAppStatus] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M82,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00M83", "UPDATE gam.[OauthGrantUserApp] SET [OGUserAppUpdDate]=@OGUserAppUpdDate, [OGUserAppUpdUser]=@OGUserAppUpdUser, [OGUserAppRefreshToken]=@OGUserAppRefreshToken, [OGUserAppSesToken]=@OGUserAppSesToken  WHERE [RepId] = @AV10CacheRepository__Id and [OGUserAppCode] = @AV16OGUserAppCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M83)
					,new CursorDef("P00M84", "DELETE FROM gam.[OauthGrantUserApp]  WHERE [RepId] = @AV10CacheRepository__Id and [OGUserAppCode] = @AV16OGUserAppCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M84)
			};
			}
		}

		/// <summary>
		/// Copies one row into the buffers. Column numbers start at 1, and each wasNull call checks
		/// the column read just before it, so every value is followed by its null flag in buf.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 1);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((string[]) buf[5])[0] = rslt.getString(5, 120);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getString(8, 120);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getString(9, 40);
					break;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
