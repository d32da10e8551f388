/*
 * Authenticates a caller by API key for one application of a repository and, on success, fills the
 * caller's user record, returns the user's allowed scopes and writes the user's block state back
 * to the database. The key is first resolved to a user GUID through gamgetuserguidgivenapikey.
 * GUID plus key is then hashed and matched against an active access row, the scopes property is
 * read, expiry is tested, and the user row is loaded and run through activity, repository-access
 * and block checks. Problems are reported as entries in an error collection, not as exceptions,
 * and each later stage runs only while that collection is empty. Two helper classes supply the
 * cursors: the default one holds three locking reads and two conditional updates, and the GAM one
 * holds none.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Deploy;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs.genexussecuritycommon;
using System.Data.Common;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Inputs, outputs, working values and cursor buffers all live in fields rather than locals, so
	/// execute, initialize, ExecutePrivate, S111 and cleanup share the same state through the
	/// instance.
	/// </summary>
	public class gamauthenticationloginapikey : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context and loads the data stores. It sets
		/// IsMain so that cleanup later closes the connections this instance opened.
		/// </summary>
		public gamauthenticationloginapikey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			// Only store handles are fetched here; the providers pr_gam and pr_default that
			// actually run cursors are built later in initialize.
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested-call construction reuses the caller's context and its stores. IsMain is false, so
		/// cleanup commits but leaves the shared connections open for the caller.
		/// </summary>
		public gamauthenticationloginapikey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Main entry point. It stores the arguments, resets working state, runs the procedure and
		/// copies the user, scopes and errors back. The user object passed by ref is filled in
		/// place, so the caller sees the loaded profile through it. Success is reported only by an
		/// empty error collection.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_IsFromDeployTool ,
							 SdtCacheRepository_Authentication aP2_AuthenticationType ,
							 string aP3_UserName ,
							 string aP4_UserPassword ,
							 ref SdtUserSDT aP5_User ,
							 SdtApplicationSDT aP6_Application ,
							 out string aP7_UserAppScopes ,
							 out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			// The inputs are stored before initialize runs. initialize resets working fields,
			// outputs and cursor buffers but not these inputs, so this order keeps them intact.
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV18IsFromDeployTool = aP1_IsFromDeployTool;
			this.AV13AuthenticationType = aP2_AuthenticationType;
			this.AV30UserName = aP3_UserName;
			this.AV31UserPassword = aP4_UserPassword;
			this.AV22User = aP5_User;
			this.AV11Application = aP6_Application;
			this.AV24UserAppScopes = "" ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security")
				;
			// initialize also builds pr_default with its cursor buffers, so it has to run before
			// any cursor is opened in S111.
			initialize();
			ExecuteImpl();
			// The error collection handed out is whatever AV16Errors points to at the end.
			// Procedures called in S111 replace it through their out parameters, so this may not
			// be the collection created above.
			aP5_User=this.AV22User;
			aP7_UserAppScopes=this.AV24UserAppScopes;
			aP8_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Returns the error collection instead of using an out parameter. It delegates to execute,
		/// using the aP8_Errors field as the out target, and returns AV16Errors, which execute has
		/// just copied into that same target.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 bool aP1_IsFromDeployTool ,
														 SdtCacheRepository_Authentication aP2_AuthenticationType ,
														 string aP3_UserName ,
														 string aP4_UserPassword ,
														 ref SdtUserSDT aP5_User ,
														 SdtApplicationSDT aP6_Application ,
														 out string aP7_UserAppScopes )
		{
			execute(aP0_CacheRepository, aP1_IsFromDeployTool, aP2_AuthenticationType, aP3_UserName, aP4_UserPassword, ref aP5_User, aP6_Application, out aP7_UserAppScopes, out aP8_Errors);
			return AV16Errors ;
		}

		/// <summary>
		/// Takes the same arguments as execute but hands off to SubmitImpl and does not call
		/// initialize itself. The user, scopes and errors are copied out as soon as SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   bool aP1_IsFromDeployTool ,
								   SdtCacheRepository_Authentication aP2_AuthenticationType ,
								   string aP3_UserName ,
								   string aP4_UserPassword ,
								   ref SdtUserSDT aP5_User ,
								   SdtApplicationSDT aP6_Application ,
								   out string aP7_UserAppScopes ,
								   out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV18IsFromDeployTool = aP1_IsFromDeployTool;
			this.AV13AuthenticationType = aP2_AuthenticationType;
			this.AV30UserName = aP3_UserName;
			this.AV31UserPassword = aP4_UserPassword;
			this.AV22User = aP5_User;
			this.AV11Application = aP6_Application;
			this.AV24UserAppScopes = "" ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security")
				;
			SubmitImpl();
			aP5_User=this.AV22User;
			aP7_UserAppScopes=this.AV24UserAppScopes;
			aP8_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Runs in stages. The application's API-key settings are checked first, the S111
		/// validation runs only if that added no error, then the closing trace and cleanup follow.
		/// A first-stage error leaves the user object untouched and the scopes empty.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Loads the general settings through the ref argument. The tracing checks below are
			// driven by the repository's own Enabletracing value, not by this result.
			new getgeneralsettingenabletracing(context ).execute( ref  AV17GAMGeneralSettingSDT) ;
			// Tracing is on for any value above zero. The start trace writes the repository id,
			// the deploy-tool flag, the authentication type as JSON and the user name, but not the
			// password argument.
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMAuthenticationLoginAPIkey ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV18IsFromDeployTool));
				context.StatusMessage( "GAMTrace-Parm3:"+AV13AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV30UserName);
			}
			// Now is captured once here and compared later with the key's expiration date, so the
			// whole call judges expiry against a single instant.
			AV19Now = DateTimeUtil.Now( context);
			// With API keys enabled, an optional restriction applies: a non-blank allowed
			// authentication-type name must equal the caller's type name exactly. For example,
			// allowed "apikey" with a caller type of "local" adds error 602. A blank restriction
			// lets any type through.
			if ( AV11Application.gxTpr_Apikeyenable )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Apikeyallowonlyauthenticationtypename)) && ( StringUtil.StrCmp(AV11Application.gxTpr_Apikeyallowonlyauthenticationtypename, AV13AuthenticationType.gxTpr_Name) != 0 ) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 602;
					// The message template is looked up by error code in the error-message domain
					// and formatted with the application's client id as its first argument; the
					// other eight arguments are empty.
					AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), AV11Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				// If API keys are disabled for the application, error 605 is added with the same
				// client-id formatting, which also keeps S111 from running.
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 605;
				AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), AV11Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
				AV16Errors.Add(AV15Error, 0);
			}
			if ( AV16Errors.Count == 0 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				// returnInSub lets the validation routine ask for an early exit. In that case
				// cleanup runs here and the end trace is skipped.
				if (returnInSub) 
				{
					this.cleanup();
					if (true) return;
				}
			}
			// The end trace dumps the resulting user, scopes and errors as JSON, whether
			// validation passed or failed.
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-APIkey &User:"+AV22User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-APIkey &UserAppScopes:"+AV24UserAppScopes);
				context.StatusMessage( "GAMTrace-APIkey &Errors:"+AV16Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMAuthenticationLoginAPIkey ====== END !!!");
			}
			// This commits again even if S111 already committed, then closes cursors, and closes
			// connections only for a standalone instance.
			this.cleanup();
		}

		/// <summary>
		/// Validation routine. It resolves the presented key to a user, proves the key against a
		/// stored hash for this repository and application, gathers scopes, checks expiry, and then
		/// loads and validates the user row. Each step runs only while no error is recorded. The
		/// routine ends early after committing one of the two user updates.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDACIONES' Routine */
			returnInSub = false;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-APIkey ==SecurityAPIkey ++++++");
			}
			// The password argument is what gets passed as the key. The called procedure returns
			// the key in AV10APIkey and the owning GUID in AV28UserGUID, and replaces AV16Errors
			// with its own collection.
			new gamgetuserguidgivenapikey(context ).execute(  AV14CacheRepository,  AV31UserPassword, out  AV10APIkey, out  AV28UserGUID, out  AV16Errors) ;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-APIkey - &UserGUID:"+AV28UserGUID);
			}
			// If the lookup reported errors or returned a blank GUID, control goes to the else
			// branch at the end, which adds error 609.
			if ( (AV16Errors.Count==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV28UserGUID)) )
			{
				// Keys are compared in hashed form. The GUID is trimmed and the key appended
				// before hashing with the "sh5" algorithm name; for example, GUID "ab  " with key
				// "k1" hashes the text "abk1". GXt_char1 is a scratch string that is reused later
				// for the country name and the status.
				GXt_char1 = AV23UserAppApiKey;
				new gamhash(context ).execute(  "sh5",  StringUtil.Trim( AV28UserGUID)+AV10APIkey, out  GXt_char1) ;
				AV23UserAppApiKey = GXt_char1;
				// isUserOK starts false, so a missing access row leads to the failure path instead
				// of the user checks.
				AV8isUserOK = false;
				/* Using cursor P00RQ2 */
				pr_default.execute(0, new Object[] {AV28UserGUID, AV14CacheRepository.gxTpr_Id, AV11Application.gxTpr_Id, AV23UserAppApiKey});
				// The body always breaks after the first row, so at most one row is read. Only the
				// expiration date is used from it afterwards.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1183UserAppApiKeyStatus = P00RQ2_A1183UserAppApiKeyStatus[0];
					n1183UserAppApiKeyStatus = P00RQ2_n1183UserAppApiKeyStatus[0];
					A1170UserAppApiKey = P00RQ2_A1170UserAppApiKey[0];
					n1170UserAppApiKey = P00RQ2_n1170UserAppApiKey[0];
					A1182UserAppAppId = P00RQ2_A1182UserAppAppId[0];
					A1RepId = P00RQ2_A1RepId[0];
					A286UserGUID = P00RQ2_A286UserGUID[0];
					A1177UserAppApiKeyExpirationDate = P00RQ2_A1177UserAppApiKeyExpirationDate[0];
					n1177UserAppApiKeyExpirationDate = P00RQ2_n1177UserAppApiKeyExpirationDate[0];
					AV8isUserOK = true;
					// An expiration equal to DateTime.MinValue is treated further down as "never
					// expires".
					AV9UserAppApiKeyExpirationDate = A1177UserAppApiKeyExpirationDate;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( AV8isUserOK )
				{
					if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
					{
						// The expiration is shown in 12-hour form only when the language property
						// time_fmt equals "12".
						context.StatusMessage( "GAMTrace-APIkey For each OK !! - User:"+AV28UserGUID+context.GetMessage( "   Expires:", "")+context.localUtil.TToC( AV9UserAppApiKeyExpirationDate, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " "));
					}
					/* Using cursor P00RQ3 */
					pr_default.execute(1, new Object[] {AV28UserGUID, AV14CacheRepository.gxTpr_Id, AV11Application.gxTpr_Id});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1168UserAppPropToken = P00RQ3_A1168UserAppPropToken[0];
						A1167UserAppPropId = P00RQ3_A1167UserAppPropId[0];
						A1182UserAppAppId = P00RQ3_A1182UserAppAppId[0];
						A1RepId = P00RQ3_A1RepId[0];
						A286UserGUID = P00RQ3_A286UserGUID[0];
						A1179UserAppPropValue = P00RQ3_A1179UserAppPropValue[0];
						n1179UserAppPropValue = P00RQ3_n1179UserAppPropValue[0];
						// Trim strips padding at both ends, so a stored value of "  a b  " yields
						// "a b".
						AV24UserAppScopes = StringUtil.Trim( A1179UserAppPropValue);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(1);
					// Scopes are validated only when some were found. gamapplicationvalidscopes
					// can rewrite the scope string through its ref parameter and replaces
					// AV16Errors. An empty scope string skips this call and stays empty.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserAppScopes)) )
					{
						new gamapplicationvalidscopes(context ).execute(  AV14CacheRepository,  AV11Application,  "v20", ref  AV24UserAppScopes, out  AV32GAMApplicationValidScopes_SDT, out  AV16Errors) ;
					}
					// MinValue means no expiry. Otherwise the key counts as expired once now
					// reaches the date: an expiry of 10:00 with now at 10:00 adds error 8, while
					// 09:59 passes.
					if ( (DateTime.MinValue != AV9UserAppApiKeyExpirationDate) && ( AV19Now >= AV9UserAppApiKeyExpirationDate ) )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 8;
						AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
					// The user row is read only when the key, scopes and expiry checks all passed.
					if ( AV16Errors.Count == 0 )
					{
						if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-APIkey OK !! - &UserAppScopes:"+AV24UserAppScopes);
						}
						// GXLvl102 records whether cursor 2 returned a row. It stays 0 when the
						// GUID has no User row, which produces error 18 after the loop.
						AV35GXLvl102 = 0;
						/* Using cursor P00RQ4 */
						pr_default.execute(2, new Object[] {AV28UserGUID});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A286UserGUID = P00RQ4_A286UserGUID[0];
							A53UserIsAct = P00RQ4_A53UserIsAct[0];
							A59UserIsBlk = P00RQ4_A59UserIsBlk[0];
							A546UserBlkLastDate = P00RQ4_A546UserBlkLastDate[0];
							n546UserBlkLastDate = P00RQ4_n546UserBlkLastDate[0];
							A41UserEMail = P00RQ4_A41UserEMail[0];
							A42UserExtId = P00RQ4_A42UserExtId[0];
							n42UserExtId = P00RQ4_n42UserExtId[0];
							A43UserFirstName = P00RQ4_A43UserFirstName[0];
							n43UserFirstName = P00RQ4_n43UserFirstName[0];
							A44UserLastName = P00RQ4_A44UserLastName[0];
							n44UserLastName = P00RQ4_n44UserLastName[0];
							A46UserBirthday = P00RQ4_A46UserBirthday[0];
							n46UserBirthday = P00RQ4_n46UserBirthday[0];
							A45UserGender = P00RQ4_A45UserGender[0];
							A1036UserURLImage = P00RQ4_A1036UserURLImage[0];
							n1036UserURLImage = P00RQ4_n1036UserURLImage[0];
							A1037UserURLProf = P00RQ4_A1037UserURLProf[0];
							n1037UserURLProf = P00RQ4_n1037UserURLProf[0];
							A513UserPhone = P00RQ4_A513UserPhone[0];
							n513UserPhone = P00RQ4_n513UserPhone[0];
							A514UserAddress = P00RQ4_A514UserAddress[0];
							n514UserAddress = P00RQ4_n514UserAddress[0];
							A515UserAddress2 = P00RQ4_A515UserAddress2[0];
							n515UserAddress2 = P00RQ4_n515UserAddress2[0];
							A516UserCity = P00RQ4_A516UserCity[0];
							n516UserCity = P00RQ4_n516UserCity[0];
							A517UserState = P00RQ4_A517UserState[0];
							n517UserState = P00RQ4_n517UserState[0];
							A510CountryId = P00RQ4_A510CountryId[0];
							n510CountryId = P00RQ4_n510CountryId[0];
							A509UserPostCode = P00RQ4_A509UserPostCode[0];
							n509UserPostCode = P00RQ4_n509UserPostCode[0];
							A1181UserLngId = P00RQ4_A1181UserLngId[0];
							n1181UserLngId = P00RQ4_n1181UserLngId[0];
							A512UserTimeZone = P00RQ4_A512UserTimeZone[0];
							n512UserTimeZone = P00RQ4_n512UserTimeZone[0];
							A50UserNotRcvInf = P00RQ4_A50UserNotRcvInf[0];
							A55UserActDate = P00RQ4_A55UserActDate[0];
							n55UserActDate = P00RQ4_n55UserActDate[0];
							A57UserNotChgPwd = P00RQ4_A57UserNotChgPwd[0];
							A56UserChgPwdNexLog = P00RQ4_A56UserChgPwdNexLog[0];
							A58UserPwdNevExp = P00RQ4_A58UserPwdNevExp[0];
							A1160UserRecPwdKeyDailyNumber = P00RQ4_A1160UserRecPwdKeyDailyNumber[0];
							n1160UserRecPwdKeyDailyNumber = P00RQ4_n1160UserRecPwdKeyDailyNumber[0];
							A1161UserRecPwdKeyMonthNumber = P00RQ4_A1161UserRecPwdKeyMonthNumber[0];
							n1161UserRecPwdKeyMonthNumber = P00RQ4_n1161UserRecPwdKeyMonthNumber[0];
							A1162UserRecPwdKeyLastDate = P00RQ4_A1162UserRecPwdKeyLastDate[0];
							n1162UserRecPwdKeyLastDate = P00RQ4_n1162UserRecPwdKeyLastDate[0];
							A52UserDateLastChgPwd = P00RQ4_A52UserDateLastChgPwd[0];
							n52UserDateLastChgPwd = P00RQ4_n52UserDateLastChgPwd[0];
							A739UserDateLastAuth = P00RQ4_A739UserDateLastAuth[0];
							n739UserDateLastAuth = P00RQ4_n739UserDateLastAuth[0];
							A39UserIsDlt = P00RQ4_A39UserIsDlt[0];
							A1154UserEnableTwoFactorAuth = P00RQ4_A1154UserEnableTwoFactorAuth[0];
							n1154UserEnableTwoFactorAuth = P00RQ4_n1154UserEnableTwoFactorAuth[0];
							A1140UserOTPNumberLocked = P00RQ4_A1140UserOTPNumberLocked[0];
							n1140UserOTPNumberLocked = P00RQ4_n1140UserOTPNumberLocked[0];
							A1153UserOTPLastLockedDate = P00RQ4_A1153UserOTPLastLockedDate[0];
							n1153UserOTPLastLockedDate = P00RQ4_n1153UserOTPLastLockedDate[0];
							A1143UserOTPDailyNumberCodes = P00RQ4_A1143UserOTPDailyNumberCodes[0];
							n1143UserOTPDailyNumberCodes = P00RQ4_n1143UserOTPDailyNumberCodes[0];
							A1156UserOTPLastDateRequestCode = P00RQ4_A1156UserOTPLastDateRequestCode[0];
							n1156UserOTPLastDateRequestCode = P00RQ4_n1156UserOTPLastDateRequestCode[0];
							A1149UserOTPFailedAttempts = P00RQ4_A1149UserOTPFailedAttempts[0];
							n1149UserOTPFailedAttempts = P00RQ4_n1149UserOTPFailedAttempts[0];
							A1163UserTOTPEnable = P00RQ4_A1163UserTOTPEnable[0];
							n1163UserTOTPEnable = P00RQ4_n1163UserTOTPEnable[0];
							A1040UserIsDevice = P00RQ4_A1040UserIsDevice[0];
							A940UserCreDate = P00RQ4_A940UserCreDate[0];
							n940UserCreDate = P00RQ4_n940UserCreDate[0];
							A941UserCreUser = P00RQ4_A941UserCreUser[0];
							n941UserCreUser = P00RQ4_n941UserCreUser[0];
							A942UserUpdDate = P00RQ4_A942UserUpdDate[0];
							n942UserUpdDate = P00RQ4_n942UserUpdDate[0];
							A943UserUpdUser = P00RQ4_A943UserUpdUser[0];
							n943UserUpdUser = P00RQ4_n943UserUpdUser[0];
							A40UserName = P00RQ4_A40UserName[0];
							A358UserAutTypeName = P00RQ4_A358UserAutTypeName[0];
							A437UserNameSpace = P00RQ4_A437UserNameSpace[0];
							A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
							OV20OLD_UserIsBlk = AV20OLD_UserIsBlk;
							OV29UserIsBlk = AV29UserIsBlk;
							AV35GXLvl102 = 1;
							// Login is written to the output user before any check, so it stays
							// set even when a later check breaks out with an error.
							AV22User.gxTpr_Login = A724UserLogin;
							if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-APIkey - User OK !!!");
							}
							// The repository's anonymous user cannot authenticate by key and gets
							// error 5. Any other user goes through gamvaliduserrepositoryaccess,
							// whose out parameter replaces AV16Errors.
							if ( StringUtil.StrCmp(A286UserGUID, AV14CacheRepository.gxTpr_Anonymoususerguid) == 0 )
							{
								AV15Error = new SdtErrorSDT(context);
								AV15Error.gxTpr_Code = 5;
								AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
								AV16Errors.Add(AV15Error, 1);
							}
							else
							{
								// The GUID field takes the value read from the row; the
								// repository-access check and both later updates use it.
								AV28UserGUID = A286UserGUID;
								new gamvaliduserrepositoryaccess(context ).execute(  AV14CacheRepository,  AV28UserGUID, out  AV16Errors) ;
							}
							// An error at this point leaves the loop with the output user holding
							// only the login.
							if ( AV16Errors.Count != 0 )
							{
								/* Exiting from a For First loop. */
								if (true) break;
							}
							// An inactive user gets error 9, and the loop ends before the block
							// check runs.
							if ( ! A53UserIsAct )
							{
								AV15Error = new SdtErrorSDT(context);
								AV15Error.gxTpr_Code = 9;
								AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
								AV16Errors.Add(AV15Error, 0);
								/* Exiting from a For First loop. */
								if (true) break;
							}
							// The stored block flag is kept twice. AV20OLD_UserIsBlk holds the
							// value as read, while AV29UserIsBlk goes to gamcheckuserisblocked by
							// ref, together with the last block date, and may be changed there.
							// The pair is compared later to decide what to write back.
							AV20OLD_UserIsBlk = A59UserIsBlk;
							AV29UserIsBlk = A59UserIsBlk;
							new gamcheckuserisblocked(context ).execute(  AV14CacheRepository,  A546UserBlkLastDate, ref  AV29UserIsBlk, out  AV16Errors) ;
							// An error from the block check ends the loop before the profile is
							// copied into the output user.
							if ( AV16Errors.Count != 0 )
							{
								/* Exiting from a For First loop. */
								if (true) break;
							}
							// Copies the profile into the output user, trimming text columns and
							// copying dates, flags and counters as read.
							AV22User.gxTpr_Guid = StringUtil.Trim( A286UserGUID);
							AV22User.gxTpr_Namespace = StringUtil.Trim( A437UserNameSpace);
							AV22User.gxTpr_Authenticationtypename = StringUtil.Trim( A358UserAutTypeName);
							AV22User.gxTpr_Name = StringUtil.Trim( A40UserName);
							AV22User.gxTpr_Email = StringUtil.Trim( A41UserEMail);
							AV22User.gxTpr_Externalid = StringUtil.Trim( A42UserExtId);
							AV22User.gxTpr_Firstname = StringUtil.Trim( A43UserFirstName);
							AV22User.gxTpr_Lastname = StringUtil.Trim( A44UserLastName);
							AV22User.gxTpr_Birthday = A46UserBirthday;
							AV22User.gxTpr_Gender = A45UserGender;
							AV22User.gxTpr_Urlimage = StringUtil.Trim( A1036UserURLImage);
							AV22User.gxTpr_Urlprofile = StringUtil.Trim( A1037UserURLProf);
							AV22User.gxTpr_Phone = StringUtil.Trim( A513UserPhone);
							AV22User.gxTpr_Address = StringUtil.Trim( A514UserAddress);
							AV22User.gxTpr_Address2 = StringUtil.Trim( A515UserAddress2);
							AV22User.gxTpr_City = StringUtil.Trim( A516UserCity);
							AV22User.gxTpr_State = StringUtil.Trim( A517UserState);
							// The country id is set on the nested Country object. Its name comes
							// from gamgetcountryname, which is given the untrimmed id.
							AV22User.gxTpr_Country.gxTpr_Id = StringUtil.Trim( A510CountryId);
							GXt_char1 = "";
							new gamgetcountryname(context ).execute(  A510CountryId, out  GXt_char1) ;
							AV22User.gxTpr_Country.gxTpr_Name = GXt_char1;
							AV22User.gxTpr_Postcode = StringUtil.Trim( A509UserPostCode);
							AV22User.gxTpr_Language = StringUtil.Trim( A1181UserLngId);
							AV22User.gxTpr_Timezone = StringUtil.Trim( A512UserTimeZone);
							AV22User.gxTpr_Dontreceiveinformation = A50UserNotRcvInf;
							// IsBlocked reports the flag as stored in the row, not the value the
							// block check may have changed.
							AV22User.gxTpr_Isblocked = A59UserIsBlk;
							AV22User.gxTpr_Lastblockeddate = A546UserBlkLastDate;
							AV22User.gxTpr_Isactive = A53UserIsAct;
							AV22User.gxTpr_Activationdate = A55UserActDate;
							AV22User.gxTpr_Cannotchangepassword = A57UserNotChgPwd;
							AV22User.gxTpr_Mustchangepassword = A56UserChgPwdNexLog;
							AV22User.gxTpr_Passwordneverexpires = A58UserPwdNevExp;
							AV22User.gxTpr_Recpwdkeydailynumber = A1160UserRecPwdKeyDailyNumber;
							AV22User.gxTpr_Recpwdkeymonthnumber = A1161UserRecPwdKeyMonthNumber;
							AV22User.gxTpr_Recpwdkeylastdate = A1162UserRecPwdKeyLastDate;
							AV22User.gxTpr_Datelastchangepassword = A52UserDateLastChgPwd;
							AV22User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
							AV22User.gxTpr_Isdeleted = A39UserIsDlt;
							// All fields above, including IsEnabledInRepository, are set before
							// gamgetuserstatus runs, because it receives the filled user object to
							// work out the status.
							AV22User.gxTpr_Isenabledinrepository = true;
							GXt_char1 = "";
							new gamgetuserstatus(context ).execute(  AV22User, out  GXt_char1) ;
							AV22User.gxTpr_Status = GXt_char1;
							AV22User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
							AV22User.gxTpr_Otpnumberlocked = A1140UserOTPNumberLocked;
							AV22User.gxTpr_Otplastlockeddate = A1153UserOTPLastLockedDate;
							AV22User.gxTpr_Otpdailynumbercodes = A1143UserOTPDailyNumberCodes;
							AV22User.gxTpr_Otplastdaterequestcode = A1156UserOTPLastDateRequestCode;
							AV22User.gxTpr_Otpfailedattempts = A1149UserOTPFailedAttempts;
							AV22User.gxTpr_Totpenable = A1163UserTOTPEnable;
							AV22User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
							AV22User.gxTpr_Datecreated = A940UserCreDate;
							AV22User.gxTpr_Usercreated = StringUtil.Trim( A941UserCreUser);
							AV22User.gxTpr_Dateupdated = A942UserUpdDate;
							AV22User.gxTpr_Userupdated = StringUtil.Trim( A943UserUpdUser);
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(2);
						// No User row for the GUID adds error 18.
						if ( AV35GXLvl102 == 0 )
						{
							if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-APIkey - For each User error.");
							}
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 18;
							AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
						// This branch writes the data-request columns and the block state through
						// cursor 3, commits and returns to ExecutePrivate. Each column is changed
						// only where its current value still matches the expected value passed
						// with it.
						if ( AV8isUserOK )
						{
							// The block date to write is reset to MinValue, and the n-prefixed
							// flags are cleared before being passed beside their values to cursor
							// 3.
							AV25UserBlkLastDate = DateTime.MinValue;
							n1042UserDataReqCompleteKey = false;
							n546UserBlkLastDate = false;
							/* Using cursor P00RQ5 */
							pr_default.execute(3, new Object[] {n1042UserDataReqCompleteKey, AV27UserDataReqCompleteKey, AV26UserDataReqComplete, n546UserBlkLastDate, AV25UserBlkLastDate, AV29UserIsBlk, AV28UserGUID});
							pr_default.close(3);
							// Marks the User table as changed in the smart cache so that cached
							// reads of it, such as cursor 2's, are not reused. The commit that
							// follows ends the transaction and with it the update locks taken by
							// the reads.
							pr_default.SmartCacheProvider.SetUpdated("User");
							context.CommitDataStores("gamauthenticationloginapikey",pr_default);
							// Returning here skips the rest of S111. ExecutePrivate still writes
							// the end trace and runs cleanup.
							return;
						}
						else
						{
							// Only a change from blocked to not blocked is written. Cursor 4 sets
							// the block date and last failed attempt to MinValue, writes the new
							// flag, sets the failed-attempt count as its SQL defines, then commits
							// and returns.
							if ( ! AV29UserIsBlk && ( AV20OLD_UserIsBlk != AV29UserIsBlk ) )
							{
								AV25UserBlkLastDate = DateTime.MinValue;
								n546UserBlkLastDate = false;
								n1155UserLastFailedLoginAttempt = false;
								n1141UserFailedLoginAttempts = false;
								/* Using cursor P00RQ6 */
								pr_default.execute(4, new Object[] {n546UserBlkLastDate, AV25UserBlkLastDate, AV29UserIsBlk, n1155UserLastFailedLoginAttempt, AV25UserBlkLastDate, AV28UserGUID});
								pr_default.close(4);
								pr_default.SmartCacheProvider.SetUpdated("User");
								context.CommitDataStores("gamauthenticationloginapikey",pr_default);
								return;
							}
						}
					}
				}
				else
				{
					// Reached when the key lookup reported errors or gave a blank GUID; error 609
					// is added after anything the lookup already reported.
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 609;
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
			}
		}

		/// <summary>
		/// Commits first so that pending updates persist, closes cursors, closes connections only
		/// for a standalone instance, then calls ExitApp. ExecutePrivate calls this on both of its
		/// exit paths.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gamauthenticationloginapikey",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets working fields to empty values and allocates the buffers each cursor writes into.
		/// The buffers are registered with pr_default in the same order as each cursor's selected
		/// columns, so adding a selected column means adding a buffer at the matching position.
		/// </summary>
		public override void initialize( )
		{
			AV24UserAppScopes = "";
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security")
			;
			AV17GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV19Now = (DateTime)(DateTime.MinValue);
			AV15Error = new SdtErrorSDT(context);
			AV10APIkey = "";
			AV28UserGUID = "";
			AV23UserAppApiKey = "";
			// Each cursor buffer has length one because a row is delivered into element 0, which
			// the loops in S111 then read.
			P00RQ2_A1183UserAppApiKeyStatus = new short[1] ;
			P00RQ2_n1183UserAppApiKeyStatus = new bool[] {false} ;
			P00RQ2_A1170UserAppApiKey = new string[] {""} ;
			P00RQ2_n1170UserAppApiKey = new bool[] {false} ;
			P00RQ2_A1182UserAppAppId = new long[1] ;
			P00RQ2_A1RepId = new int[1] ;
			P00RQ2_A286UserGUID = new string[] {""} ;
			P00RQ2_A1177UserAppApiKeyExpirationDate = new DateTime[] {DateTime.MinValue} ;
			P00RQ2_n1177UserAppApiKeyExpirationDate = new bool[] {false} ;
			A1170UserAppApiKey = "";
			A286UserGUID = "";
			A1177UserAppApiKeyExpirationDate = (DateTime)(DateTime.MinValue);
			AV9UserAppApiKeyExpirationDate = (DateTime)(DateTime.MinValue);
			P00RQ3_A1168UserAppPropToken = new string[] {""} ;
			P00RQ3_A1167UserAppPropId = new string[] {""} ;
			P00RQ3_A1182UserAppAppId = new long[1] ;
			P00RQ3_A1RepId = new int[1] ;
			P00RQ3_A286UserGUID = new string[] {""} ;
			P00RQ3_A1179UserAppPropValue = new string[] {""} ;
			P00RQ3_n1179UserAppPropValue = new bool[] {false} ;
			A1168UserAppPropToken = "";
			A1167UserAppPropId = "";
			A1179UserAppPropValue = "";
			AV32GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
			P00RQ4_A286UserGUID = new string[] {""} ;
			P00RQ4_A53UserIsAct = new bool[] {false} ;
			P00RQ4_A59UserIsBlk = new bool[] {false} ;
			P00RQ4_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n546UserBlkLastDate = new bool[] {false} ;
			P00RQ4_A41UserEMail = new string[] {""} ;
			P00RQ4_A42UserExtId = new string[] {""} ;
			P00RQ4_n42UserExtId = new bool[] {false} ;
			P00RQ4_A43UserFirstName = new string[] {""} ;
			P00RQ4_n43UserFirstName = new bool[] {false} ;
			P00RQ4_A44UserLastName = new string[] {""} ;
			P00RQ4_n44UserLastName = new bool[] {false} ;
			P00RQ4_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n46UserBirthday = new bool[] {false} ;
			P00RQ4_A45UserGender = new string[] {""} ;
			P00RQ4_A1036UserURLImage = new string[] {""} ;
			P00RQ4_n1036UserURLImage = new bool[] {false} ;
			P00RQ4_A1037UserURLProf = new string[] {""} ;
			P00RQ4_n1037UserURLProf = new bool[] {false} ;
			P00RQ4_A513UserPhone = new string[] {""} ;
			P00RQ4_n513UserPhone = new bool[] {false} ;
			P00RQ4_A514UserAddress = new string[] {""} ;
			P00RQ4_n514UserAddress = new bool[] {false} ;
			P00RQ4_A515UserAddress2 = new string[] {""} ;
			P00RQ4_n515UserAddress2 = new bool[] {false} ;
			P00RQ4_A516UserCity = new string[] {""} ;
			P00RQ4_n516UserCity = new bool[] {false} ;
			P00RQ4_A517UserState = new string[] {""} ;
			P00RQ4_n517UserState = new bool[] {false} ;
			P00RQ4_A510CountryId = new string[] {""} ;
			P00RQ4_n510CountryId = new bool[] {false} ;
			P00RQ4_A509UserPostCode = new string[] {""} ;
			P00RQ4_n509UserPostCode = new bool[] {false} ;
			P00RQ4_A1181UserLngId = new string[] {""} ;
			P00RQ4_n1181UserLngId = new bool[] {false} ;
			P00RQ4_A512UserTimeZone = new string[] {""} ;
			P00RQ4_n512UserTimeZone = new bool[] {false} ;
			P00RQ4_A50UserNotRcvInf = new bool[] {false} ;
			P00RQ4_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n55UserActDate = new bool[] {false} ;
			P00RQ4_A57UserNotChgPwd = new bool[] {false} ;
			P00RQ4_A56UserChgPwdNexLog = new bool[] {false} ;
			P00RQ4_A58UserPwdNevExp = new bool[] {false} ;
			P00RQ4_A1160UserRecPwdKeyDailyNumber = new short[1] ;
			P00RQ4_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
			P00RQ4_A1161UserRecPwdKeyMonthNumber = new short[1] ;
			P00RQ4_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
			P00RQ4_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
			P00RQ4_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n52UserDateLastChgPwd = new bool[] {false} ;
			P00RQ4_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n739UserDateLastAuth = new bool[] {false} ;
			P00RQ4_A39UserIsDlt = new bool[] {false} ;
			P00RQ4_A1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00RQ4_n1154UserEnableTwoFactorAuth = new bool[] {false} ;
			P00RQ4_A1140UserOTPNumberLocked = new short[1] ;
			P00RQ4_n1140UserOTPNumberLocked = new bool[] {false} ;
			P00RQ4_A1153UserOTPLastLockedDate = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n1153UserOTPLastLockedDate = new bool[] {false} ;
			P00RQ4_A1143UserOTPDailyNumberCodes = new short[1] ;
			P00RQ4_n1143UserOTPDailyNumberCodes = new bool[] {false} ;
			P00RQ4_A1156UserOTPLastDateRequestCode = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n1156UserOTPLastDateRequestCode = new bool[] {false} ;
			P00RQ4_A1149UserOTPFailedAttempts = new short[1] ;
			P00RQ4_n1149UserOTPFailedAttempts = new bool[] {false} ;
			P00RQ4_A1163UserTOTPEnable = new bool[] {false} ;
			P00RQ4_n1163UserTOTPEnable = new bool[] {false} ;
			P00RQ4_A1040UserIsDevice = new bool[] {false} ;
			P00RQ4_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n940UserCreDate = new bool[] {false} ;
			P00RQ4_A941UserCreUser = new string[] {""} ;
			P00RQ4_n941UserCreUser = new bool[] {false} ;
			P00RQ4_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00RQ4_n942UserUpdDate = new bool[] {false} ;
			P00RQ4_A943UserUpdUser = new string[] {""} ;
			P00RQ4_n943UserUpdUser = new bool[] {false} ;
			P00RQ4_A40UserName = new string[] {""} ;
			P00RQ4_A358UserAutTypeName = new string[] {""} ;
			P00RQ4_A437UserNameSpace = new string[] {""} ;
			A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
			A41UserEMail = "";
			A42UserExtId = "";
			A43UserFirstName = "";
			A44UserLastName = "";
			A46UserBirthday = (DateTime)(DateTime.MinValue);
			A45UserGender = "";
			A1036UserURLImage = "";
			A1037UserURLProf = "";
			A513UserPhone = "";
			A514UserAddress = "";
			A515UserAddress2 = "";
			A516UserCity = "";
			A517UserState = "";
			A510CountryId = "";
			A509UserPostCode = "";
			A1181UserLngId = "";
			A512UserTimeZone = "";
			A55UserActDate = (DateTime)(DateTime.MinValue);
			A1162UserRecPwdKeyLastDate = (DateTime)(DateTime.MinValue);
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
			A1153UserOTPLastLockedDate = (DateTime)(DateTime.MinValue);
			A1156UserOTPLastDateRequestCode = (DateTime)(DateTime.MinValue);
			A940UserCreDate = (DateTime)(DateTime.MinValue);
			A941UserCreUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			A943UserUpdUser = "";
			A40UserName = "";
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A724UserLogin = "";
			AV20OLD_UserIsBlk = false;
			AV29UserIsBlk = false;
			GXt_char1 = "";
			AV25UserBlkLastDate = (DateTime)(DateTime.MinValue);
			AV27UserDataReqCompleteKey = "";
			// AV26UserDataReqComplete starts true; it is the value cursor 3 writes for the
			// data-request flag when that column's condition holds.
			AV26UserDataReqComplete = true ;
			A1042UserDataReqCompleteKey = "";
			A1155UserLastFailedLoginAttempt = (DateTime)(DateTime.MinValue);
			// The GAM store's provider gets a helper with no cursors and an empty buffer list.
			pr_gam = new DataStoreProvider(context, new gamauthenticationloginapikey__gam(),
				new Object[][] {
				}
			);
			// pr_default's buffer groups line up by index with getCursors: groups 0 to 2 serve the
			// three reads, and the empty groups at 3 and 4 belong to the updates, which return no
			// columns.
			pr_default = new DataStoreProvider(context, new gamauthenticationloginapikey__default(),
				new Object[][] {
					new Object[] {
					P00RQ2_A1183UserAppApiKeyStatus, P00RQ2_n1183UserAppApiKeyStatus, P00RQ2_A1170UserAppApiKey, P00RQ2_n1170UserAppApiKey, P00RQ2_A1182UserAppAppId, P00RQ2_A1RepId, P00RQ2_A286UserGUID, P00RQ2_A1177UserAppApiKeyExpirationDate, P00RQ2_n1177UserAppApiKeyExpirationDate
					}
					, new Object[] {
					P00RQ3_A1168UserAppPropToken, P00RQ3_A1167UserAppPropId, P00RQ3_A1182UserAppAppId, P00RQ3_A1RepId, P00RQ3_A286UserGUID, P00RQ3_A1179UserAppPropValue, P00RQ3_n1179UserAppPropValue
					}
					, new Object[] {
					P00RQ4_A286UserGUID, P00RQ4_A53UserIsAct, P00RQ4_A59UserIsBlk, P00RQ4_A546UserBlkLastDate, P00RQ4_n546UserBlkLastDate, P00RQ4_A41UserEMail, P00RQ4_A42UserExtId, P00RQ4_n42UserExtId, P00RQ4_A43UserFirstName, P00RQ4_n43UserFirstName,
					P00RQ4_A44UserLastName, P00RQ4_n44UserLastName, P00RQ4_A46UserBirthday, P00RQ4_n46UserBirthday, P00RQ4_A45UserGender, P00RQ4_A1036UserURLImage, P00RQ4_n1036UserURLImage, P00RQ4_A1037UserURLProf, P00RQ4_n1037UserURLProf, P00RQ4_A513UserPhone,
					P00RQ4_n513UserPhone, P00RQ4_A514UserAddress, P00RQ4_n514UserAddress, P00RQ4_A515UserAddress2, P00RQ4_n515UserAddress2, P00RQ4_A516UserCity, P00RQ4_n516UserCity, P00RQ4_A517UserState, P00RQ4_n517UserState, P00RQ4_A510CountryId,
					P00RQ4_n510CountryId, P00RQ4_A509UserPostCode, P00RQ4_n509UserPostCode, P00RQ4_A1181UserLngId, P00RQ4_n1181UserLngId, P00RQ4_A512UserTimeZone, P00RQ4_n512UserTimeZone, P00RQ4_A50UserNotRcvInf, P00RQ4_A55UserActDate, P00RQ4_n55UserActDate,
					P00RQ4_A57UserNotChgPwd, P00RQ4_A56UserChgPwdNexLog, P00RQ4_A58UserPwdNevExp, P00RQ4_A1160UserRecPwdKeyDailyNumber, P00RQ4_n1160UserRecPwdKeyDailyNumber, P00RQ4_A1161UserRecPwdKeyMonthNumber, P00RQ4_n1161UserRecPwdKeyMonthNumber, P00RQ4_A1162UserRecPwdKeyLastDate, P00RQ4_n1162UserRecPwdKeyLastDate, P00RQ4_A52UserDateLastChgPwd,
					P00RQ4_n52UserDateLastChgPwd, P00RQ4_A739UserDateLastAuth, P00RQ4_n739UserDateLastAuth, P00RQ4_A39UserIsDlt, P00RQ4_A1154UserEnableTwoFactorAuth, P00RQ4_n1154UserEnableTwoFactorAuth, P00RQ4_A1140UserOTPNumberLocked, P00RQ4_n1140UserOTPNumberLocked, P00RQ4_A1153UserOTPLastLockedDate, P00RQ4_n1153UserOTPLastLockedDate,
					P00RQ4_A1143UserOTPDailyNumberCodes, P00RQ4_n1143UserOTPDailyNumberCodes, P00RQ4_A1156UserOTPLastDateRequestCode, P00RQ4_n1156UserOTPLastDateRequestCode, P00RQ4_A1149UserOTPFailedAttempts, P00RQ4_n1149UserOTPFailedAttempts, P00RQ4_A1163UserTOTPEnable, P00RQ4_n1163UserTOTPEnable, P00RQ4_A1040UserIsDevice, P00RQ4_A940UserCreDate,
					P00RQ4_n940UserCreDate, P00RQ4_A941UserCreUser, P00RQ4_n941UserCreUser, P00RQ4_A942UserUpdDate, P00RQ4_n942UserUpdDate, P00RQ4_A943UserUpdUser, P00RQ4_n943UserUpdUser, P00RQ4_A40UserName, P00RQ4_A358UserAutTypeName, P00RQ4_A437UserNameSpace
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short A1183UserAppApiKeyStatus ;
		/// <summary>
		/// GXLvl102 is 0 until cursor 2 yields a row, then 1.
		/// </summary>
		private short AV35GXLvl102 ;
		private short A1160UserRecPwdKeyDailyNumber ;
		private short A1161UserRecPwdKeyMonthNumber ;
		private short A1140UserOTPNumberLocked ;
		private short A1143UserOTPDailyNumberCodes ;
		private short A1149UserOTPFailedAttempts ;
		private int A1RepId ;
		private long A1182UserAppAppId ;
		private string AV28UserGUID ;
		private string A286UserGUID ;
		private string A1168UserAppPropToken ;
		private string A1167UserAppPropId ;
		private string A43UserFirstName ;
		private string A44UserLastName ;
		private string A45UserGender ;
		private string A513UserPhone ;
		private string A514UserAddress ;
		private string A515UserAddress2 ;
		private string A516UserCity ;
		private string A517UserState ;
		private string A510CountryId ;
		private string A509UserPostCode ;
		private string A1181UserLngId ;
		private string A512UserTimeZone ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string GXt_char1 ;
		private string AV27UserDataReqCompleteKey ;
		private string A1042UserDataReqCompleteKey ;
		private DateTime AV19Now ;
		private DateTime A1177UserAppApiKeyExpirationDate ;
		private DateTime AV9UserAppApiKeyExpirationDate ;
		private DateTime A546UserBlkLastDate ;
		private DateTime A55UserActDate ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A739UserDateLastAuth ;
		private DateTime A1153UserOTPLastLockedDate ;
		private DateTime A940UserCreDate ;
		private DateTime A942UserUpdDate ;
		private DateTime AV25UserBlkLastDate ;
		private DateTime A1155UserLastFailedLoginAttempt ;
		private DateTime A46UserBirthday ;
		private DateTime A1162UserRecPwdKeyLastDate ;
		private DateTime A1156UserOTPLastDateRequestCode ;
		private bool AV18IsFromDeployTool ;
		/// <summary>
		/// returnInSub is set false at the start of S111 and tested by ExecutePrivate after S111
		/// returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Becomes true once cursor 0 finds an active access row matching the hashed key.
		/// </summary>
		private bool AV8isUserOK ;
		private bool n1183UserAppApiKeyStatus ;
		private bool n1170UserAppApiKey ;
		private bool n1177UserAppApiKeyExpirationDate ;
		private bool n1179UserAppPropValue ;
		private bool A53UserIsAct ;
		private bool A59UserIsBlk ;
		private bool n546UserBlkLastDate ;
		private bool n42UserExtId ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool n46UserBirthday ;
		private bool n1036UserURLImage ;
		private bool n1037UserURLProf ;
		private bool n513UserPhone ;
		private bool n514UserAddress ;
		private bool n515UserAddress2 ;
		private bool n516UserCity ;
		private bool n517UserState ;
		private bool n510CountryId ;
		private bool n509UserPostCode ;
		private bool n1181UserLngId ;
		private bool n512UserTimeZone ;
		private bool A50UserNotRcvInf ;
		private bool n55UserActDate ;
		private bool A57UserNotChgPwd ;
		private bool A56UserChgPwdNexLog ;
		private bool A58UserPwdNevExp ;
		private bool n1160UserRecPwdKeyDailyNumber ;
		private bool n1161UserRecPwdKeyMonthNumber ;
		private bool n1162UserRecPwdKeyLastDate ;
		private bool n52UserDateLastChgPwd ;
		private bool n739UserDateLastAuth ;
		private bool A39UserIsDlt ;
		private bool A1154UserEnableTwoFactorAuth ;
		private bool n1154UserEnableTwoFactorAuth ;
		private bool n1140UserOTPNumberLocked ;
		private bool n1153UserOTPLastLockedDate ;
		private bool n1143UserOTPDailyNumberCodes ;
		private bool n1156UserOTPLastDateRequestCode ;
		private bool n1149UserOTPFailedAttempts ;
		private bool A1163UserTOTPEnable ;
		private bool n1163UserTOTPEnable ;
		private bool A1040UserIsDevice ;
		private bool n940UserCreDate ;
		private bool n941UserCreUser ;
		private bool n942UserUpdDate ;
		private bool n943UserUpdUser ;
		/// <summary>
		/// The OV copies hold the block flags as they were before the User row was processed.
		/// </summary>
		private bool OV20OLD_UserIsBlk ;
		/// <summary>
		/// The stored block flag as read, compared with AV29UserIsBlk after the block check to
		/// detect an unblock.
		/// </summary>
		private bool AV20OLD_UserIsBlk ;
		private bool OV29UserIsBlk ;
		private bool AV29UserIsBlk ;
		private bool n1042UserDataReqCompleteKey ;
		private bool AV26UserDataReqComplete ;
		private bool A1041UserDataReqComplete ;
		private bool n1155UserLastFailedLoginAttempt ;
		private bool n1141UserFailedLoginAttempts ;
		private string AV30UserName ;
		private string AV31UserPassword ;
		private string AV24UserAppScopes ;
		private string AV10APIkey ;
		private string AV23UserAppApiKey ;
		private string A1170UserAppApiKey ;
		private string A1179UserAppPropValue ;
		private string A41UserEMail ;
		private string A42UserExtId ;
		private string A1036UserURLImage ;
		private string A1037UserURLProf ;
		private string A941UserCreUser ;
		private string A943UserUpdUser ;
		private string A40UserName ;
		private string A724UserLogin ;
		/// <summary>
		/// Store handles fetched from the context in both constructors.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtCacheRepository_Authentication AV13AuthenticationType ;
		private SdtUserSDT AV22User ;
		private SdtUserSDT aP5_User ;
		private SdtApplicationSDT AV11Application ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtGAMGeneralSettingSDT AV17GAMGeneralSettingSDT ;
		private SdtErrorSDT AV15Error ;
		/// <summary>
		/// Runs the five cursors of the default helper, addressed by index 0 to 4.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P00RQ2_A1183UserAppApiKeyStatus ;
		private bool[] P00RQ2_n1183UserAppApiKeyStatus ;
		private string[] P00RQ2_A1170UserAppApiKey ;
		private bool[] P00RQ2_n1170UserAppApiKey ;
		private long[] P00RQ2_A1182UserAppAppId ;
		private int[] P00RQ2_A1RepId ;
		private string[] P00RQ2_A286UserGUID ;
		private DateTime[] P00RQ2_A1177UserAppApiKeyExpirationDate ;
		private bool[] P00RQ2_n1177UserAppApiKeyExpirationDate ;
		private string[] P00RQ3_A1168UserAppPropToken ;
		private string[] P00RQ3_A1167UserAppPropId ;
		private long[] P00RQ3_A1182UserAppAppId ;
		private int[] P00RQ3_A1RepId ;
		private string[] P00RQ3_A286UserGUID ;
		private string[] P00RQ3_A1179UserAppPropValue ;
		private bool[] P00RQ3_n1179UserAppPropValue ;
		private SdtGAMApplicationValidScopes_SDT AV32GAMApplicationValidScopes_SDT ;
		private string[] P00RQ4_A286UserGUID ;
		private bool[] P00RQ4_A53UserIsAct ;
		private bool[] P00RQ4_A59UserIsBlk ;
		private DateTime[] P00RQ4_A546UserBlkLastDate ;
		private bool[] P00RQ4_n546UserBlkLastDate ;
		private string[] P00RQ4_A41UserEMail ;
		private string[] P00RQ4_A42UserExtId ;
		private bool[] P00RQ4_n42UserExtId ;
		private string[] P00RQ4_A43UserFirstName ;
		private bool[] P00RQ4_n43UserFirstName ;
		private string[] P00RQ4_A44UserLastName ;
		private bool[] P00RQ4_n44UserLastName ;
		private DateTime[] P00RQ4_A46UserBirthday ;
		private bool[] P00RQ4_n46UserBirthday ;
		private string[] P00RQ4_A45UserGender ;
		private string[] P00RQ4_A1036UserURLImage ;
		private bool[] P00RQ4_n1036UserURLImage ;
		private string[] P00RQ4_A1037UserURLProf ;
		private bool[] P00RQ4_n1037UserURLProf ;
		private string[] P00RQ4_A513UserPhone ;
		private bool[] P00RQ4_n513UserPhone ;
		private string[] P00RQ4_A514UserAddress ;
		private bool[] P00RQ4_n514UserAddress ;
		private string[] P00RQ4_A515UserAddress2 ;
		private bool[] P00RQ4_n515UserAddress2 ;
		private string[] P00RQ4_A516UserCity ;
		private bool[] P00RQ4_n516UserCity ;
		private string[] P00RQ4_A517UserState ;
		private bool[] P00RQ4_n517UserState ;
		private string[] P00RQ4_A510CountryId ;
		private bool[] P00RQ4_n510CountryId ;
		private string[] P00RQ4_A509UserPostCode ;
		private bool[] P00RQ4_n509UserPostCode ;
		private string[] P00RQ4_A1181UserLngId ;
		private bool[] P00RQ4_n1181UserLngId ;
		private string[] P00RQ4_A512UserTimeZone ;
		private bool[] P00RQ4_n512UserTimeZone ;
		private bool[] P00RQ4_A50UserNotRcvInf ;
		private DateTime[] P00RQ4_A55UserActDate ;
		private bool[] P00RQ4_n55UserActDate ;
		private bool[] P00RQ4_A57UserNotChgPwd ;
		private bool[] P00RQ4_A56UserChgPwdNexLog ;
		private bool[] P00RQ4_A58UserPwdNevExp ;
		private short[] P00RQ4_A1160UserRecPwdKeyDailyNumber ;
		private bool[] P00RQ4_n1160UserRecPwdKeyDailyNumber ;
		private short[] P00RQ4_A1161UserRecPwdKeyMonthNumber ;
		private bool[] P00RQ4_n1161UserRecPwdKeyMonthNumber ;
		private DateTime[] P00RQ4_A1162UserRecPwdKeyLastDate ;
		private bool[] P00RQ4_n1162UserRecPwdKeyLastDate ;
		private DateTime[] P00RQ4_A52UserDateLastChgPwd ;
		private bool[] P00RQ4_n52UserDateLastChgPwd ;
		private DateTime[] P00RQ4_A739UserDateLastAuth ;
		private bool[] P00RQ4_n739UserDateLastAuth ;
		private bool[] P00RQ4_A39UserIsDlt ;
		private bool[] P00RQ4_A1154UserEnableTwoFactorAuth ;
		private bool[] P00RQ4_n1154UserEnableTwoFactorAuth ;
		private short[] P00RQ4_A1140UserOTPNumberLocked ;
		private bool[] P00RQ4_n1140UserOTPNumberLocked ;
		private DateTime[] P00RQ4_A1153UserOTPLastLockedDate ;
		private bool[] P00RQ4_n1153UserOTPLastLockedDate ;
		private short[] P00RQ4_A1143UserOTPDailyNumberCodes ;
		private bool[] P00RQ4_n1143UserOTPDailyNumberCodes ;
		private DateTime[] P00RQ4_A1156UserOTPLastDateRequestCode ;
		private bool[] P00RQ4_n1156UserOTPLastDateRequestCode ;
		private short[] P00RQ4_A1149UserOTPFailedAttempts ;
		private bool[] P00RQ4_n1149UserOTPFailedAttempts ;
		private bool[] P00RQ4_A1163UserTOTPEnable ;
		private bool[] P00RQ4_n1163UserTOTPEnable ;
		private bool[] P00RQ4_A1040UserIsDevice ;
		private DateTime[] P00RQ4_A940UserCreDate ;
		private bool[] P00RQ4_n940UserCreDate ;
		private string[] P00RQ4_A941UserCreUser ;
		private bool[] P00RQ4_n941UserCreUser ;
		private DateTime[] P00RQ4_A942UserUpdDate ;
		private bool[] P00RQ4_n942UserUpdDate ;
		private string[] P00RQ4_A943UserUpdUser ;
		private bool[] P00RQ4_n943UserUpdUser ;
		private string[] P00RQ4_A40UserName ;
		private string[] P00RQ4_A358UserAutTypeName ;
		private string[] P00RQ4_A437UserNameSpace ;
		private string aP7_UserAppScopes ;
		private GXBaseCollection<SdtErrorSDT> aP8_Errors ;
		/// <summary>
		/// Built in initialize with the GAM helper, which defines no cursors.
		/// </summary>
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Cursor helper for the GAM store; getCursors returns an empty array, so its provider has
	/// nothing to run.
	/// </summary>
	public class gamauthenticationloginapikey__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new ICursor[]{
			};
		}
	}

	/// <summary>
	/// Cursor helper for the default store, holding the SQL of the five statements that S111
	/// executes.
	/// </summary>
	public class gamauthenticationloginapikey__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Supplies the smart cache used by pr_default, which S111 notifies through
		/// SetUpdated("User") after each update.
		/// </summary>
		public SmartCacheProvider getSmartCacheProvider( GxContext context )
		{
			return new DefaultDataStoreProviderSmartCache(context, this) ;
		}

		/// <summary>
		/// Builds the definitions on first use, then returns read cursors at indexes 0 to 2 and
		/// update cursors at 3 and 4, matching the numbers passed to pr_default.execute in S111.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Only the three reads may be answered from the smart cache; the updates at 3 and 4, and
		/// any other index, return false.
		/// </summary>
		public override bool getSmartCacheStatus( int cursor )
		{
			if ( cursor == 0 )
			{
				return true ;
			}
			if ( cursor == 1 )
			{
				return true ;
			}
			if ( cursor == 2 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// def is static, so all instances share one set of definitions, built once when
		/// cursorDefinitions first finds it null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00RQ2;
				 // Parameters of cursor 0 in SQL order: the GUID as 40-character Char, the
				 // repository id as Int32, the application id as Int64, and the hashed key as
				 // 52-character VarChar. S111 passes its values in the same order.
				 prmP00RQ2 = new Object[] {
				new ParDef("AV28UserGUID",GXType.Char,40,0) ,
				new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV11Application__Id",GXType.Int64,9,0) ,
				new ParDef("AV72VjknZgvEbeFgo",GXType.VarChar,52,0)
				};
				Object[] prmP00RQ3;
				 // Cursor 1 takes the same first three parameters as cursor 0, without the key.
				 prmP00RQ3 = new Object[] {
				new ParDef("AV28UserGUID",GXType.Char,40,0) ,
				new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV11Application__Id",GXType.Int64,9,0)
				};
				Object[] prmP00RQ4;
				 prmP00RQ4 = new Object[] {
				new ParDef("AV28UserGUID",GXType.Char,40,0)
				};
				Object[] prmP00RQ5;
				 // Update parameters come in pairs. One carries the new value, and the GXEv3 one
				 // carries the value the column must still hold for the CASE to apply it. The GUID
				 // comes last, for the WHERE clause.
				 prmP00RQ5 = new Object[] {
				new ParDef("AV36GAMUSER1042UserDataReqCompleteKey",GXType.VarChar,1024,0) ,
				new ParDef("GXEv3GAMUSER1042UserDataReqCompleteKey",GXType.VarChar,1024,0) ,
				new ParDef("AV26UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("AV36GAMUSER546UserBlkLastDate",GXType.DateTime,8,5) ,
				new ParDef("GXEv3GAMUSER546UserBlkLastDate",GXType.DateTime,8,5) ,
				new ParDef("AV29UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("AV28UserGUID",GXType.Char,40,0)
				};
				Object[] prmP00RQ6;
				 prmP00RQ6 = new Object[] {
				new ParDef("AV36GAMUSER546UserBlkLastDate",GXType.DateTime,8,5) ,
				new ParDef("GXEv3GAMUSER546UserBlkLastDate",GXType.DateTime,8,5) ,
				new ParDef("AV29UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("AV36GAMUSER1155UserLastFailedLoginAttempt",GXType.DateTime,8,5) ,
				new ParDef("GXEv3GAMUSER1155UserLastFailedLoginAttempt",GXType.DateTime,8,5) ,
				new ParDef("AV28UserGUID",GXType.Char,40,0)
				};
				// Each read takes UPDLOCK and filters on the full key. Cursor 0 also requires
				// UserAppApiKeyStatus 1, and cursor 1 fixes the property id to VALIDSCOPES. Both
				// updates set each column through a CASE that keeps the stored value unless the
				// row's current value equals the expected parameter, and they build the empty-date
				// literal from GXutil.EmptyDate2 into the SQL text.
				def= new CursorDef[] {
					new CursorDef("P00RQ2", "SELECT [UserAppApiKeyStatus], [UserAppApiKey], [UserAppAppId], [RepId], [UserGUID], [UserAppApiKeyExpirationDate] FROM [GAMUserAppAccess] WITH (UPDLOCK) WHERE ([UserGUID] = ( @AV28UserGUID)) AND ([RepId] = @AV14CacheRepository__Id) AND ([UserAppAppId] = @AV11Application__Id) AND ([UserAppApiKeyStatus] = convert(int, 1)) AND ([UserAppApiKey] = ( @AV72VjknZgvEbeFgo)) ORDER BY [UserGUID], [RepId], [UserAppAppId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00RQ2,1,0,true,false )
					,new CursorDef("P00RQ3", "SELECT [UserAppPropToken], [UserAppPropId], [UserAppAppId], [RepId], [UserGUID], [UserAppPropValue] FROM [GAMUserAppPropertyValue] WITH (UPDLOCK) WHERE ([UserGUID] = ( @AV28UserGUID)) AND ([RepId] = @AV14CacheRepository__Id) AND ([UserAppAppId] = @AV11Application__Id) AND ([UserAppPropId] = 'VALIDSCOPES') ORDER BY [UserGUID], [RepId], [UserAppAppId], [UserAppPropId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00RQ3,1,0,true,false )
					,new CursorDef("P00RQ4", "SELECT [UserGUID], [UserIsAct], [UserIsBlk], [UserBlkLastDate], [UserEMail], [UserExtId], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserURLImage], [UserURLProf], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [CountryId], [UserPostCode], [UserLngId], [UserTimeZone], [UserNotRcvInf], [UserActDate], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserRecPwdKeyDailyNumber], [UserRecPwdKeyMonthNumber], [UserRecPwdKeyLastDate], [UserDateLastChgPwd], [UserDateLastAuth], [UserIsDlt], [UserEnableTwoFactorAuth], [UserOTPNumberLocked], [UserOTPLastLockedDate], [UserOTPDailyNumberCodes], [UserOTPLastDateRequestCode], [UserOTPFailedAttempts], [UserTOTPEnable], [UserIsDevice], [UserCreDate], [UserCreUser], [UserUpdDate], [UserUpdUser], [UserName], [UserAutTypeName], [UserNameSpace] FROM [User] WITH (UPDLOCK) WHERE [UserGUID] = ( @AV28UserGUID) ORDER BY [UserGUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00RQ4,1,0,true,false )
					,new CursorDef("P00RQ5", "UPDATE [User] SET [UserDataReqCompleteKey]=CASE  WHEN ( ( " + GXRTrim(GXutil.EmptyDate2()) + " = CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND [UserDataReqCompleteKey] = ( @GXEv3GAMUSER1042UserDataReqCompleteKey)) THEN ( @AV36GAMUSER1042UserDataReqCompleteKey) ELSE [UserDataReqCompleteKey] END, [UserDataReqComplete]=CASE  WHEN ( ( " + GXRTrim(GXutil.EmptyDate2()) + " = CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND [UserDataReqCompleteKey] = ( @GXEv3GAMUSER1042UserDataReqCompleteKey)) THEN ( @AV26UserDataReqComplete) ELSE [UserDataReqComplete] END, [UserBlkLastDate]=CASE  WHEN ( ( " + GXRTrim(GXutil.EmptyDate2()) + " >= CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND ( " + GXRTrim(GXutil.EmptyDate2()) + " = CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND [UserBlkLastDate] = ( @GXEv3GAMUSER546UserBlkLastDate)) THEN ( @AV36GAMUSER546UserBlkLastDate) ELSE [UserBlkLastDate] END, [UserIsBlk]=CASE  WHEN ( ( " + GXRTrim(GXutil.EmptyDate2()) + " >= CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND ( " + GXRTrim(GXutil.EmptyDate2()) + " = CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND [UserBlkLastDate] = ( @GXEv3GAMUSER546UserBlkLastDate)) THEN ( @AV29UserIsBlk) ELSE [UserIsBlk] END WHERE [UserGUID] = ( @AV28UserGUID) ", GxErrorMask.GX_NOMASK,prmP00RQ5)
					,new CursorDef("P00RQ6", "UPDATE [User] SET [UserBlkLastDate]=CASE  WHEN ( ( " + GXRTrim(GXutil.EmptyDate2()) + " >= CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND ( " + GXRTrim(GXutil.EmptyDate2()) + " = CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND [UserBlkLastDate] = ( @GXEv3GAMUSER546UserBlkLastDate)) THEN ( @AV36GAMUSER546UserBlkLastDate) ELSE [UserBlkLastDate] END, [UserIsBlk]=CASE  WHEN ( ( " + GXRTrim(GXutil.EmptyDate2()) + " >= CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND ( " + GXRTrim(GXutil.EmptyDate2()) + " = CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND [UserBlkLastDate] = ( @GXEv3GAMUSER546UserBlkLastDate)) THEN ( @AV29UserIsBlk) ELSE [UserIsBlk] END, [UserLastFailedLoginAttempt]=CASE  WHEN ( ( " + GXRTrim(GXutil.EmptyDate2()) + " >= CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND ( " + GXRTrim(GXutil.EmptyDate2()) + " = CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND [UserBlkLastDate] = ( @GXEv3GAMUSER546UserBlkLastDate)) THEN ( @AV36GAMUSER1155UserLastFailedLoginAttempt) ELSE [UserLastFailedLoginAttempt] END, [UserFailedLoginAttempts]=CASE  WHEN ( ( " + GXRTrim(GXutil.EmptyDate2()) + " >= CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND ( " + GXRTrim(GXutil.EmptyDate2()) + " = CAST ( " + GXRTrim(GXutil.EmptyDate2()) + " AS DATE)) AND [UserBlkLastDate] = ( @GXEv3GAMUSER1155UserLastFailedLoginAttempt) AND [UserFailedLoginAttempts] = convert(int, 0)) THEN convert(int, 1) ELSE [UserFailedLoginAttempts] END WHERE [UserGUID] = ( @AV28UserGUID) ", GxErrorMask.GX_NOMASK,prmP00RQ6)
				};
			}
		}

	}

}
