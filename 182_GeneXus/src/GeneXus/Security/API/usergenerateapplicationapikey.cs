/*
 * Issues an API key to one user for one application and records it in the database. The public
 * entry points copy their inputs into fields and call initialize and then ExecutePrivate, or
 * SubmitImpl, before copying the results back out. ExecutePrivate loads the repository settings
 * and rejects an empty or anonymous user GUID, an unknown client id, or an application with API
 * keys turned off. On success, S111 works out the scopes, builds the key and saves its hash,
 * expiry and scope rows. All failures go into the shared error collection rather than being
 * thrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class usergenerateapplicationapikey : GXProcedure
	{
		/// <summary>
		/// Creates and owns its own context and loads its data stores, so IsMain is true and
		/// cleanup will close the connections.
		/// </summary>
		public usergenerateapplicationapikey( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Gam"));
			IsMain = true;
			context.SetDefaultTheme("Modern", false );
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public usergenerateapplicationapikey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Gam"));
		}

		public void execute( SdtUserSDT aP0_User ,
							 string aP1_ApplicationCliId ,
							 string aP2_DetailedScope ,
							 out string aP3_APIkey ,
							 out DateTime aP4_UserAppApiKeyExpirationDate ,
							 out bool aP5_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV12User = aP0_User;
			this.AV14ApplicationCliId = aP1_ApplicationCliId;
			this.AV25DetailedScope = aP2_DetailedScope;
			this.AV13APIkey = "" ;
			this.AV18UserAppApiKeyExpirationDate = DateTime.MinValue ;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before ExecutePrivate because it creates the SDT instances and
			// the pr_default cursor provider that S111 uses. It also replaces AV10Errors with a
			// fresh collection.
			initialize();
			ExecutePrivate();
			// The outputs are read from fields after the run, so they hold whatever ExecutePrivate
			// and S111 last wrote. That includes a partly filled state when the run returns early
			// with errors.
			aP3_APIkey=this.AV13APIkey;
			aP4_UserAppApiKeyExpirationDate=this.AV18UserAppApiKeyExpirationDate;
			aP5_isOk=this.AV11isOk;
			aP6_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Returns the same error list that execute places in the aP6_Errors field, so callers get
		/// the errors as the return value instead of as an out argument.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 string aP1_ApplicationCliId ,
														 string aP2_DetailedScope ,
														 out string aP3_APIkey ,
														 out DateTime aP4_UserAppApiKeyExpirationDate ,
														 out bool aP5_isOk )
		{
			execute(aP0_User, aP1_ApplicationCliId, aP2_DetailedScope, out aP3_APIkey, out aP4_UserAppApiKeyExpirationDate, out aP5_isOk, out aP6_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   string aP1_ApplicationCliId ,
								   string aP2_DetailedScope ,
								   out string aP3_APIkey ,
								   out DateTime aP4_UserAppApiKeyExpirationDate ,
								   out bool aP5_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV12User = aP0_User;
			this.AV14ApplicationCliId = aP1_ApplicationCliId;
			this.AV25DetailedScope = aP2_DetailedScope;
			this.AV13APIkey = "" ;
			this.AV18UserAppApiKeyExpirationDate = DateTime.MinValue ;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Unlike execute, this path does not call initialize or ExecutePrivate itself; the
			// outputs are copied from the fields as soon as SubmitImpl returns.
			SubmitImpl();
			aP3_APIkey=this.AV13APIkey;
			aP4_UserAppApiKeyExpirationDate=this.AV18UserAppApiKeyExpirationDate;
			aP5_isOk=this.AV11isOk;
			aP6_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			// This call replaces AV10Errors through its out argument, so any error from loading
			// the repository becomes the whole error list and stops the run at once.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserGenerateApplicationAPIkey ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV12User.gxTpr_Guid) ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV14ApplicationCliId) ;
				context.StatusMessage( "GAMTrace-Parm3:"+AV25DetailedScope) ;
			}
			// A blank GUID, or one equal to the repository's anonymous user GUID, skips key
			// generation and yields error 8.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV12User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
			{
				GXt_SdtApplicationSDT1 = AV19Application;
				// Looks the application up only by client id; the zero id and the empty string
				// leave the other lookup keys unused. The temporary variable exists because the
				// result comes back through a ref argument.
				new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  0,  "",  AV14ApplicationCliId, ref  GXt_SdtApplicationSDT1) ;
				AV19Application = GXt_SdtApplicationSDT1;
				// An empty GUID on the returned application means no match was found. That leads
				// to error 39, formatted with the application's client id.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Application.gxTpr_Guid)) )
				{
					if ( AV19Application.gxTpr_Apikeyenable )
					{
						S111( ) ;
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
						AV20Error = new SdtErrorSDT(context);
						AV20Error.gxTpr_Code = 605;
						// Error 605 is added when the application exists but does not allow API
						// keys.
						AV20Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code)), AV19Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
						AV10Errors.Add(AV20Error, 0);
					}
				}
				else
				{
					AV20Error = new SdtErrorSDT(context);
					AV20Error.gxTpr_Code = 39;
					AV20Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code)), AV19Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
					AV10Errors.Add(AV20Error, 0);
				}
			}
			else
			{
				AV20Error = new SdtErrorSDT(context);
				AV20Error.gxTpr_Code = 8;
				AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code));
				AV10Errors.Add(AV20Error, 0);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false)) ;
				// The key itself is never traced; only eight asterisks are logged when a key was
				// produced.
				context.StatusMessage( "GAMTrace-&APIkey:"+(String.IsNullOrEmpty(AV13APIkey) ? "" : "********")) ;
				// Formats the expiry date in 12-hour style when the language's time_fmt property
				// is "12", and in 24-hour style otherwise.
				context.StatusMessage( "GAMTrace-&UserAppApiKeyExpirationDate:"+context.localUtil.TToC( AV18UserAppApiKeyExpirationDate, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " ")) ;
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV11isOk)) ;
				context.StatusMessage( "GAMTrace-==++-UserGenerateApplicationAPIkey ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Works out the expiry and scopes and builds the key. It then upserts the UserApp row and
		/// the UserApp scope property row. It writes the database only when no scope error has been
		/// added.
		/// </summary>
		protected void S111( )
		{
			/* 'UpdateUserApp' Routine */
			returnInSub = false;
			AV16Now = DateTimeUtil.Now( context);
			new getuserguidloged(context ).execute( out  AV17UserGUIDLoged) ;
			// A timeout of zero leaves the expiry at DateTime.MinValue. A timeout of 24 gives
			// 24*3600 = 86400 added to now, which is a day later if TAdd counts seconds.
			AV18UserAppApiKeyExpirationDate = DateTime.MinValue;
			if ( ! ( 0 == AV19Application.gxTpr_Apikeytimeout ) )
			{
				AV18UserAppApiKeyExpirationDate = DateTimeUtil.TAdd( AV16Now, AV19Application.gxTpr_Apikeytimeout*3600);
			}
			if ( AV19Application.gxTpr_Apikeyallowscopecustomization )
			{
				// When customization is allowed, a blank requested scope stores an empty scope
				// string. A non-blank one is checked, and may be rewritten through the ref
				// argument, before it is stored.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25DetailedScope)) )
				{
					AV21UserAppScopes = "";
				}
				else
				{
					// This call also replaces AV10Errors through its out argument, so an invalid
					// scope leaves errors that the check below uses to skip key creation.
					new gamapplicationvalidscopes(context ).execute( AV9CacheRepository, AV19Application, "v20", ref AV25DetailedScope, out AV26GAMApplicationValidScopes_SDT, out AV10Errors) ;
					AV21UserAppScopes = AV25DetailedScope;
				}
			}
			else
			{
				// Without customization, the caller's DetailedScope is ignored and the
				// application's own scope detail is used.
				new gamapplicationscopedetail(context ).execute( AV9CacheRepository, AV19Application, "v20", out  AV21UserAppScopes) ;
			}
			if ( AV10Errors.Count == 0 )
			{
				GXt_char2 = AV13APIkey;
				GXt_dtime3 = AV16Now;
				// Passes the current time by ref, so AV16Now may be changed by the token generator
				// before it is used as the generation and update timestamp.
				new gamgeneratetoken(context ).execute(  AV9CacheRepository,  200, ref  GXt_dtime3, out  GXt_char2) ;
				AV16Now = GXt_dtime3;
				AV13APIkey = GXt_char2;
				// The plaintext is the trimmed user GUID, an exclamation mark and the token. The
				// returned key is this plaintext encrypted with the repository key and then
				// URL-encoded.
				AV23APIkeyTmp = StringUtil.Trim( AV12User.gxTpr_Guid) + "!" + AV13APIkey;
				AV24APIkeyEnc = Encrypt64( AV23APIkeyTmp, AV9CacheRepository.gxTpr_Key);
				new gamurlencode(context ).execute(  AV24APIkeyEnc, out  AV13APIkey) ;
				// Only a hash of the GUID followed by the plaintext is stored, not the returned
				// key.
				new gamhash(context ).execute(  "sh5",  StringUtil.Trim( AV12User.gxTpr_Guid)+AV23APIkeyTmp, out  AV15UserAppApiKey) ;
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-APIkey - &UserAppScopes:"+AV21UserAppScopes) ;
				}
				// isOk is set before the database writes, and a failed insert below sets
				// context.Gx_err without clearing it.
				AV11isOk = true;
				AV27GXLvl85 = 0;
				// Each n flag is passed alongside the column value it precedes in the cursor
				// parameters and is cleared before every write.
				n1174UserAppUpdUser = false;
				n1173UserAppUpdDate = false;
				n1176UserAppApiKeyGenerationDate = false;
				n1175UserAppApiKeyGenerationUser = false;
				n1177UserAppApiKeyExpirationDate = false;
				n1183UserAppApiKeyStatus = false;
				n1170UserAppApiKey = false;
				/* Using cursor P000Q2 */
				pr_default.execute(0, new Object[] {n1174UserAppUpdUser, AV17UserGUIDLoged, n1173UserAppUpdDate, AV16Now, n1176UserAppApiKeyGenerationDate, AV16Now, n1175UserAppApiKeyGenerationUser, AV17UserGUIDLoged, n1177UserAppApiKeyExpirationDate, AV18UserAppApiKeyExpirationDate, n1170UserAppApiKey, AV15UserAppApiKey, AV12User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id, AV19Application.gxTpr_Id});
				// Cursor 0 updates the existing row for this user, repository and application.
				// Status 101 is treated as no row matched, which leaves the flag at zero and leads
				// to an insert.
				if ( ! (pr_default.getStatus(0) == 101) )
				{
					AV27GXLvl85 = 1;
				}
				pr_default.close(0);
				// Marks the UserApp table as updated in the smart cache so that cached reads of it
				// are refreshed.
				pr_default.SmartCacheProvider.SetUpdated("UserApp") ;
				if ( AV27GXLvl85 == 0 )
				{
					// The inserted row sets the key status to 1 and fills the creation, update and
					// generation audit fields with the same time and logged user.
					A286UserGUID = AV12User.gxTpr_Guid;
					A1RepId = AV9CacheRepository.gxTpr_Id;
					A1182UserAppAppId = AV19Application.gxTpr_Id;
					A1170UserAppApiKey = AV15UserAppApiKey;
					n1170UserAppApiKey = false;
					A1183UserAppApiKeyStatus = 1;
					n1183UserAppApiKeyStatus = false;
					A1177UserAppApiKeyExpirationDate = AV18UserAppApiKeyExpirationDate;
					n1177UserAppApiKeyExpirationDate = false;
					A1175UserAppApiKeyGenerationUser = AV17UserGUIDLoged;
					n1175UserAppApiKeyGenerationUser = false;
					A1176UserAppApiKeyGenerationDate = AV16Now;
					n1176UserAppApiKeyGenerationDate = false;
					A1171UserAppCreDate = AV16Now;
					n1171UserAppCreDate = false;
					A1172UserAppCreUser = AV17UserGUIDLoged;
					n1172UserAppCreUser = false;
					A1173UserAppUpdDate = AV16Now;
					n1173UserAppUpdDate = false;
					A1174UserAppUpdUser = AV17UserGUIDLoged;
					n1174UserAppUpdUser = false;
					/* Using cursor P000Q3 */
					pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, A1182UserAppAppId, n1170UserAppApiKey, A1170UserAppApiKey, n1183UserAppApiKeyStatus, A1183UserAppApiKeyStatus, n1175UserAppApiKeyGenerationUser, A1175UserAppApiKeyGenerationUser, n1176UserAppApiKeyGenerationDate, A1176UserAppApiKeyGenerationDate, n1177UserAppApiKeyExpirationDate, A1177UserAppApiKeyExpirationDate, n1171UserAppCreDate, A1171UserAppCreDate, n1172UserAppCreUser, A1172UserAppCreUser, n1173UserAppUpdDate, A1173UserAppUpdDate, n1174UserAppUpdUser, A1174UserAppUpdUser});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("UserApp") ;
					// Status 1 from the insert is treated as a failed insert and is reported
					// through context.Gx_err and the GXM_noupdate message, not through AV10Errors.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV11isOk = true;
				AV28GXLvl117 = 0;
				n1179UserAppPropValue = false;
				/* Using cursor P000Q6 */
				pr_default.execute(2, new Object[] {AV21UserAppScopes, AV12User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id, AV19Application.gxTpr_Id});
				if ( ! (pr_default.getStatus(2) == 101) )
				{
					AV28GXLvl117 = 1;
				}
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("UserAppProp") ;
				if ( AV28GXLvl117 == 0 )
				{
					A286UserGUID = AV12User.gxTpr_Guid;
					A1RepId = AV9CacheRepository.gxTpr_Id;
					A1182UserAppAppId = AV19Application.gxTpr_Id;
					// The scope is kept as the property UserAppApiKeyScope under the token "*",
					// with the scope string trimmed.
					A1167UserAppPropId = "UserAppApiKeyScope";
					A1168UserAppPropToken = "*";
					A1179UserAppPropValue = StringUtil.Trim( AV21UserAppScopes);
					n1179UserAppPropValue = false;
					/* Using cursor P000Q7 */
					pr_default.execute(3, new Object[] {A286UserGUID, A1RepId, A1182UserAppAppId, A1167UserAppPropId, A1168UserAppPropToken, n1179UserAppPropValue, A1179UserAppPropValue});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("UserAppProp") ;
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
		}

		/// <summary>
		/// Closes this procedure's cursors on every exit path. It closes connections only when this
		/// instance created its own context.
		/// </summary>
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
			AV13APIkey = "";
			AV18UserAppApiKeyExpirationDate = DateTime.MinValue;
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV19Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV20Error = new SdtErrorSDT(context);
			AV16Now = (DateTime)(DateTime.MinValue);
			AV17UserGUIDLoged = "";
			AV21UserAppScopes = "";
			AV26GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV23APIkeyTmp = "";
			AV24APIkeyEnc = "";
			AV15UserAppApiKey = "";
			GXt_char2 = "";
			A1174UserAppUpdUser = "";
			A1173UserAppUpdDate = (DateTime)(DateTime.MinValue);
			A1176UserAppApiKeyGenerationDate = (DateTime)(DateTime.MinValue);
			A1175UserAppApiKeyGenerationUser = "";
			A1177UserAppApiKeyExpirationDate = (DateTime)(DateTime.MinValue);
			A1170UserAppApiKey = "";
			A286UserGUID = "";
			A1171UserAppCreDate = (DateTime)(DateTime.MinValue);
			A1172UserAppCreUser = "";
			Gx_emsg = "";
			A1167UserAppPropId = "";
			A1168UserAppPropToken = "";
			A1179UserAppPropValue = "";
			// The cursor provider gets four empty buffer arrays, one for each of cursors 0 to 3
			// used in S111.
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.usergenerateapplicationapikey__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// AV27GXLvl85 and AV28GXLvl117 record whether the UserApp update and the property update
		/// found a row; zero means an insert is needed.
		/// </summary>
		private short AV27GXLvl85 ;
		private short A1183UserAppApiKeyStatus ;
		private short AV28GXLvl117 ;
		private int GX_INS196 ;
		private int A1RepId ;
		private int GX_INS197 ;
		private long A1182UserAppAppId ;
		private String AV14ApplicationCliId ;
		private String AV17UserGUIDLoged ;
		private String GXt_char2 ;
		private String A286UserGUID ;
		private String Gx_emsg ;
		private String A1167UserAppPropId ;
		private String A1168UserAppPropToken ;
		private DateTime AV18UserAppApiKeyExpirationDate ;
		private DateTime AV16Now ;
		private DateTime GXt_dtime3 ;
		private DateTime A1173UserAppUpdDate ;
		private DateTime A1176UserAppApiKeyGenerationDate ;
		private DateTime A1177UserAppApiKeyExpirationDate ;
		private DateTime A1171UserAppCreDate ;
		private bool AV11isOk ;
		private bool returnInSub ;
		private bool n1174UserAppUpdUser ;
		private bool n1173UserAppUpdDate ;
		private bool n1176UserAppApiKeyGenerationDate ;
		private bool n1175UserAppApiKeyGenerationUser ;
		private bool n1177UserAppApiKeyExpirationDate ;
		private bool n1183UserAppApiKeyStatus ;
		private bool n1170UserAppApiKey ;
		private bool n1171UserAppCreDate ;
		private bool n1172UserAppCreUser ;
		private bool n1179UserAppPropValue ;
		private String AV25DetailedScope ;
		private String AV13APIkey ;
		private String AV21UserAppScopes ;
		private String AV23APIkeyTmp ;
		private String AV24APIkeyEnc ;
		private String AV15UserAppApiKey ;
		private String A1174UserAppUpdUser ;
		private String A1175UserAppApiKeyGenerationUser ;
		private String A1170UserAppApiKey ;
		private String A1172UserAppCreUser ;
		private String A1179UserAppPropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT AV12User ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtApplicationSDT AV19Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV20Error ;
		private SdtGAMApplicationValidScopes_SDT AV26GAMApplicationValidScopes_SDT ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// These fields receive the out arguments when executeUdp calls execute.
		/// </summary>
		private String aP3_APIkey ;
		private DateTime aP4_UserAppApiKeyExpirationDate ;
		private bool aP5_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
	}

}
