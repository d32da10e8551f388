/*
 * Exchanges an OAuth refresh token for a new session token and fills an OAuth access-token result,
 * reporting failures through an error collection. For applications flagged as client access unique
 * by user, ExecutePrivate first reads the active grant row for the repository, application and
 * refresh token, and rejects it when it is missing, expired or revoked; after a successful refresh
 * it writes the new tokens back to that row. Other applications go straight to the session call.
 * The session itself comes from gamsessionapi in refresh-token mode. On a failed check or a failed
 * session call, S111 deletes the grant row found earlier, and cleanup commits and releases the
 * data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Inputs, outputs and cursor buffers all live in fields shared by execute, ExecutePrivate,
	/// S111 and cleanup, and the two helper classes below supply the cursors that pr_default runs
	/// by index.
	/// </summary>
	public class gamvalidrefreshtokenandgetnewtoken : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections it opened.
		/// </summary>
		public gamvalidrefreshtokenandgetnewtoken( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: runs on the caller's context, and with IsMain false cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamvalidrefreshtokenandgetnewtoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores the inputs in fields, then runs initialize (which recreates the session, token
		/// and error objects) and ExecutePrivate, and hands those fields back; when a grant check
		/// fails before the session call, the session and token come back as empty objects.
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
			ExecutePrivate();
			aP3_Session=this.AV20Session;
			aP4_Oauth20AccessTokenSDT=this.AV15Oauth20AccessTokenSDT;
			aP5_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same as execute but returns the error collection; the out field aP5_Errors only receives
		/// them.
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
		/// Seeds the same fields as execute but hands over to SubmitImpl instead of calling
		/// initialize and ExecutePrivate here; the outputs are read from the fields right after it
		/// returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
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
			SubmitImpl();
			aP3_Session=this.AV20Session;
			aP4_Oauth20AccessTokenSDT=this.AV15Oauth20AccessTokenSDT;
			aP5_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Server time is taken once and used both for the expiry check and as the update date
			// written back to the grant row.
			AV14Now = DateTimeUtil.ServerNow( context, pr_default);
			AV13GenerateNewAccessToken = false;
			AV8AccessTokenOLD = "";
			// Only applications with this flag keep a per-user grant row that must match the
			// refresh token; for the others the token goes to the session call without that check.
			if ( AV9Application.gxTpr_Clientaccessuniquebyuser )
			{
				// Stays 0 unless the cursor yields a row, which is how a missing grant is detected
				// after the loop.
				AV23GXLvl6 = 0;
				/* Using cursor P00M82 */
				pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id, AV19RefreshToken});
				// Status 101 ends the read; the body runs at most once because it breaks after
				// copying the first row.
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
					// The grant code is kept because the later update and the delete in S111 both
					// find the row by repository id and this code.
					AV16OGUserAppCode = A901OGUserAppCode;
					AV17OGUserAppExpire = A1032OGUserAppExpire;
					AV18OGUserAppRevokedDate = A906OGUserAppRevokedDate;
					AV8AccessTokenOLD = A907OGUserAppSesToken;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// Error 106 when no active grant matches; AV16OGUserAppCode stays empty, so S111
				// later deletes nothing.
				if ( AV23GXLvl6 == 0 )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 106;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
					AV12Errors.Add(AV11Error, 0);
				}
				if ( AV12Errors.Count == 0 )
				{
					// A MinValue expiry counts as no expiry. Example: with expiry 10:00 and now
					// 09:59 the grant passes, while with now 10:01 it gets error 134.
					if ( ( DateTime.MinValue == AV17OGUserAppExpire ) || ( AV17OGUserAppExpire >= AV14Now ) )
					{
						// Any revoked date other than MinValue yields error 107, even if the grant
						// has not expired.
						if ( DateTime.MinValue == AV18OGUserAppRevokedDate )
						{
							AV13GenerateNewAccessToken = true;
						}
						else
						{
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 107;
							AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
							AV12Errors.Add(AV11Error, 0);
						}
					}
					else
					{
						// Expired grant gets error 134; since its code is known, S111 will delete
						// this row.
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 134;
						AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
						AV12Errors.Add(AV11Error, 0);
					}
				}
			}
			else
			{
				AV13GenerateNewAccessToken = true;
			}
			// A failed grant check and a failed session call both end in S111, which removes the
			// matched grant row when its code is known.
			if ( ( AV12Errors.Count == 0 ) && AV13GenerateNewAccessToken )
			{
				// Asks gamsessionapi for a session in refresh-token mode, type 3, for this
				// application, carrying the presented refresh token.
				AV21SessionPar.gxTpr_Mode = "REFRESHTOK";
				AV21SessionPar.gxTpr_Type = 3;
				AV21SessionPar.gxTpr_Applicationid = AV9Application.gxTpr_Id;
				AV21SessionPar.gxTpr_Refreshtoken = AV19RefreshToken;
				// The out argument replaces AV12Errors with the collection returned by the session
				// API, so errors checked after this point come from that call.
				new gamsessionapi(context ).execute( AV10CacheRepository, AV21SessionPar, ref  AV20Session, out  AV12Errors) ;
				if ( AV12Errors.Count == 0 )
				{
					AV22Token = "";
					// The SSO REST token becomes the access token only when the application
					// enables it and the session supplies a non-blank one; otherwise the session
					// token is used.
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
					// The policy value is multiplied by 60 into expires_in; for example, 30
					// becomes 1800.
					AV15Oauth20AccessTokenSDT.gxTpr_Expires_in = AV20Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire * 60;
					AV15Oauth20AccessTokenSDT.gxTpr_Refresh_token = StringUtil.Trim( AV20Session.gxTpr_Refreshtoken);
					AV15Oauth20AccessTokenSDT.gxTpr_Scope = StringUtil.Trim( AV20Session.gxTpr_Scope);
					// Cleared before serving as the out target for the user GUID.
					GXt_char1 = "";
					new gamoauth20validreturnuserguid(context ).execute(  AV10CacheRepository,  AV9Application,  "web",  AV20Session, out  GXt_char1) ;
					AV15Oauth20AccessTokenSDT.gxTpr_User_guid = GXt_char1;
					// Writes the new refresh and session tokens back to the grant row, so the next
					// lookup by cursor 0 only matches the newly issued refresh token.
					if ( AV9Application.gxTpr_Clientaccessuniquebyuser )
					{
						AV24GXLvl72 = 0;
						// Clearing these null flags sends the update date, user, refresh token and
						// session token as real values rather than NULL.
						n946OGUserAppUpdDate = false;
						n947OGUserAppUpdUser = false;
						n912OGUserAppRefreshToken = false;
						n907OGUserAppSesToken = false;
						/* Using cursor P00M83 */
						pr_default.execute(1, new Object[] {n946OGUserAppUpdDate, AV14Now, n947OGUserAppUpdUser, AV20Session.gxTpr_User.gxTpr_Guid, n912OGUserAppRefreshToken, AV20Session.gxTpr_Refreshtoken, n907OGUserAppSesToken, AV20Session.gxTpr_Token, AV10CacheRepository.gxTpr_Id, AV16OGUserAppCode});
						// Status 101, the end-of-data value used by the read loop, is taken to
						// mean no row was updated.
						if ( (pr_default.getStatus(1) != 101) )
						{
							AV24GXLvl72 = 1;
						}
						pr_default.close(1);
						// Marks OauthGrantUserApp as changed in the smart cache after the write.
						pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
						// No row was updated, so error 106 is reported; S111 is not called on this
						// path, so nothing is deleted.
						if ( AV24GXLvl72 == 0 )
						{
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 106;
							AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
							AV12Errors.Add(AV11Error, 0);
						}
					}
				}
				else
				{
					// The session call failed, so the grant row is removed.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			else
			{
				// Grant missing, expired or revoked: S111 removes the row when its code is known.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Deletes the grant row by repository id and the saved code and commits at once; with a
		/// blank code, as when no row was found or the application is not unique by user, it does
		/// nothing.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16OGUserAppCode)) )
			{
				/* Optimized DELETE. */
				/* Using cursor P00M84 */
				pr_default.execute(2, new Object[] {AV10CacheRepository.gxTpr_Id, AV16OGUserAppCode});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
				context.CommitDataStores( "gamvalidrefreshtokenandgetnewtoken", pr_default);
				/* End optimized DELETE. */
			}
		}

		/// <summary>
		/// Commits pending writes, closes cursors, closes connections only for a standalone
		/// instance, then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "gamvalidrefreshtokenandgetnewtoken", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Sets every field to its empty value and builds the data store providers; the one-element
		/// P00M82 arrays are the buffers cursor 0 fills, listed in the same order getResults
		/// indexes buf.
		/// </summary>
		public override void initialize( )
		{
			AV20Session = new SdtSessionSDT(context);
			AV15Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8AccessTokenOLD = "";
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
			GXt_char1 = "";
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			A947OGUserAppUpdUser = "";
			// pr_gam has no cursors; every query in this procedure runs through pr_default.
			pr_gam = new DataStoreProvider(context, new gamvalidrefreshtokenandgetnewtoken__gam(),
				new Object[][] {
				}
			);
			// The three entries match cursor indexes 0 to 2; only the select has result buffers,
			// while the update and delete have none.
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
		/// Row-found flags for the grant read and the grant update.
		/// </summary>
		private short AV23GXLvl6 ;
		private short AV24GXLvl72 ;
		private int A1RepId ;
		private long A131AppId ;
		private string AV19RefreshToken ;
		private string AV8AccessTokenOLD ;
		private string A912OGUserAppRefreshToken ;
		private string A1033OGUserAppStatus ;
		private string A901OGUserAppCode ;
		private string A907OGUserAppSesToken ;
		private string A286UserGUID ;
		private string AV16OGUserAppCode ;
		private string AV22Token ;
		private string GXt_char1 ;
		private DateTime A1032OGUserAppExpire ;
		private DateTime A906OGUserAppRevokedDate ;
		private DateTime AV17OGUserAppExpire ;
		private DateTime AV18OGUserAppRevokedDate ;
		private DateTime AV14Now ;
		private DateTime A946OGUserAppUpdDate ;
		private bool AV13GenerateNewAccessToken ;
		private bool n912OGUserAppRefreshToken ;
		private bool n1032OGUserAppExpire ;
		private bool n906OGUserAppRevokedDate ;
		private bool n907OGUserAppSesToken ;
		private bool n946OGUserAppUpdDate ;
		private bool n947OGUserAppUpdUser ;
		private bool returnInSub ;
		private string A947OGUserAppUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtApplicationSDT AV9Application ;
		private SdtSessionSDT AV20Session ;
		private SdtOauth20AccessTokenSDT AV15Oauth20AccessTokenSDT ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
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
		private SdtErrorSDT AV11Error ;
		private SdtAPISessionParSDT AV21SessionPar ;
		private SdtSessionSDT aP3_Session ;
		private SdtOauth20AccessTokenSDT aP4_Oauth20AccessTokenSDT ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for pr_gam: defines no cursors and reads no results.
	/// </summary>
	public class gamvalidrefreshtokenandgetnewtoken__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static def is built once on first use and shared by all instances.
			if ( def == null )
			 {
				 def = new CursorDef[] {
			  };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Helper for pr_default: index 0 is the grant select, 1 the token update and 2 the grant
	/// delete, matching the indexes passed to pr_default.execute.
	/// </summary>
	public class gamvalidrefreshtokenandgetnewtoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00M82 ;
				 // Order must match the values passed for cursor 0: repository id, application id,
				 // refresh token.
				 prmP00M82 = new Object[] {
				 new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__Id",GXType.Number,12,0) ,
				 new ParDef("AV19RefreshToken",GXType.NChar,40,0){ChkEmpty=true}
				 } ;
				 Object[] prmP00M83 ;
				 // Each nullable value follows its null flag, matching the flag and value pairs in
				 // the execute call for cursor 1.
				 prmP00M83 = new Object[] {
				 new ParDef("OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("OGUserAppUpdUser",GXType.NVarChar,250,60){Nullable=true , ChkEmpty=true} ,
				 new ParDef("OGUserAppRefreshToken",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				 new ParDef("OGUserAppSesToken",GXType.NChar,120,0){Nullable=true , ChkEmpty=true} ,
				 new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV16OGUserAppCode",GXType.NChar,120,0){ChkEmpty=true}
				 } ;
				 Object[] prmP00M84 ;
				 prmP00M84 = new Object[] {
				 new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV16OGUserAppCode",GXType.NChar,120,0){ChkEmpty=true}
				 } ;
				 // The select sorts before keeping one row, so when several active grants match,
				 // the first by repository, user GUID, application and status is used.
				 def= new CursorDef[] {
					 new CursorDef("P00M82", "SELECT * FROM (SELECT OGUserAppRefreshToken, OGUserAppStatus, AppId, RepId, OGUserAppCode, OGUserAppExpire, OGUserAppRevokedDate, OGUserAppSesToken, UserGUID FROM OauthGrantUserApp WHERE (RepId = :AV10CacheRepository__Id) AND (AppId = :AV9Application__Id) AND (OGUserAppStatus = N'A') AND (OGUserAppRefreshToken = :AV19RefreshToken) ORDER BY RepId, UserGUID, AppId, OGUserAppStatus) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00M82,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00M83", "UPDATE OauthGrantUserApp SET OGUserAppUpdDate=:OGUserAppUpdDate, OGUserAppUpdUser=:OGUserAppUpdUser, OGUserAppRefreshToken=:OGUserAppRefreshToken, OGUserAppSesToken=:OGUserAppSesToken  WHERE RepId = :AV10CacheRepository__Id and OGUserAppCode = :AV16OGUserAppCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00M83)
					,new CursorDef("P00M84", "DELETE FROM OauthGrantUserApp  WHERE RepId = :AV10CacheRepository__Id and OGUserAppCode = :AV16OGUserAppCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00M84)
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column numbers follow the SELECT list; each nullable column's null flag is read
			// right after its value, filling buf in the order initialize registered the arrays.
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

		/// <summary>
		/// Reports the GAM data store name, the same as the other helper.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
