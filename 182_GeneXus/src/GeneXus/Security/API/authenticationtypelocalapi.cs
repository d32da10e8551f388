/*
 * Two security API procedures. The first takes an API mode and a local authentication type record
 * and opens the repository connection. For Insert and Update it copies the record into a general
 * authentication type, checks its two-factor settings and passes it to gamauthenticationtypeapi,
 * then copies the returned values back into the caller's record; a Display request with a blank
 * name instead gets default two-factor settings. The second resets a user's password from a
 * recovery key: it checks that the user's authentication type is GAMLocal, reads the user's row,
 * checks account status, key expiry and key match, applies the password policy, then stores a new
 * hash and clears the key. Both return the connection errors at once when the repository
 * connection fails, and cleanup closes connections only when the procedure created its own
 * context.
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
	/// <summary>
	/// Inputs, working records and outputs all live in fields, so each call on an instance
	/// overwrites the values left by the previous one.
	/// </summary>
	public class authenticationtypelocalapi : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a fresh context with its data stores loaded, and IsMain
		/// true lets cleanup also close that context's connections.
		/// </summary>
		public authenticationtypelocalapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public authenticationtypelocalapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields, runs initialize and the body, then hands back the final
		/// error list. AV9AuthenticationTypeLocal refers to the caller's object, so the copy-back
		/// in S111 and S121 changes what the caller holds.
		/// </summary>
		public void execute( string aP0_APIMode ,
		                     SdtAuthenticationTypeLocalSDT aP1_AuthenticationTypeLocal ,
		                     out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV9AuthenticationTypeLocal = aP1_AuthenticationTypeLocal;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Same as execute, but returns the error list instead of using an out parameter;
		/// aP2_Errors only receives the out value execute requires.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
		                                                 SdtAuthenticationTypeLocalSDT aP1_AuthenticationTypeLocal )
		{
			execute(aP0_APIMode, aP1_AuthenticationTypeLocal, out aP2_Errors);
			return AV16Errors ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through SubmitImpl and does not call
		/// initialize here.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
		                           SdtAuthenticationTypeLocalSDT aP1_AuthenticationTypeLocal ,
		                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV9AuthenticationTypeLocal = aP1_AuthenticationTypeLocal;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP2_Errors=this.AV16Errors;
		}

		/// <summary>
		/// The repository must be loaded first, because it supplies the tracing flag, the master
		/// repository id and the argument for every later call.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'GET REPOSITORYCONN' */
			new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV16Errors) ;
			// gamgetrepositoryconnection writes AV16Errors through its out parameter, so any
			// connection error ends the call with those errors returned.
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// When tracing is on, the mode and the input record are written as status messages
			// here, and the record and errors again at the end.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+AuthenticationTypeLocalAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
				context.StatusMessage( "GAMTrace-Parm2:"+AV9AuthenticationTypeLocal.ToJSonString(false, true));
			}
			// A repository with a nonzero authentication master repository id ends the call here,
			// before any change, with the error list still empty because the check above returned
			// on any error.
			if ( AV13CacheRepository.gxTpr_Authenticationmasterrepositoryid != 0 )
			{
				cleanup();
				return  ;
			}
			// The name is copied for every mode, so modes other than Insert and Update still pass
			// a name on; the remaining fields are copied only for Insert and Update.
			AV11AuthenticationType.gxTpr_Name = AV9AuthenticationTypeLocal.gxTpr_Name;
			if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
			{
				// The type id is fixed, so the record is always sent as a GAMLocal type whatever
				// the caller supplied.
				AV11AuthenticationType.gxTpr_Typeid = "GAMLocal";
				AV11AuthenticationType.gxTpr_Functionid = AV9AuthenticationTypeLocal.gxTpr_Functionid;
				AV11AuthenticationType.gxTpr_Isenable = AV9AuthenticationTypeLocal.gxTpr_Isenable;
				AV11AuthenticationType.gxTpr_Smallimagename = AV9AuthenticationTypeLocal.gxTpr_Smallimagename;
				AV11AuthenticationType.gxTpr_Bigimagename = AV9AuthenticationTypeLocal.gxTpr_Bigimagename;
				AV11AuthenticationType.gxTpr_Description = AV9AuthenticationTypeLocal.gxTpr_Description;
				AV11AuthenticationType.gxTpr_Descriptions = AV9AuthenticationTypeLocal.gxTpr_Descriptions;
				// These checks run only when two-factor authentication is enabled. A name that is
				// blank after right-trimming adds error 503, and a first-factor expiration below
				// 10 adds 504; for example 9 fails and 10 passes. The flow continues after each
				// error so that every problem is reported together.
				if ( AV9AuthenticationTypeLocal.gxTpr_Twofactorauthentication.gxTpr_Enable )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationTypeLocal.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename)) )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 503;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
						AV16Errors.Add(AV15Error, 0);
					}
					if ( AV9AuthenticationTypeLocal.gxTpr_Twofactorauthentication.gxTpr_Firstauthenticationfactorexpiration < Convert.ToDecimal( 10) )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 504;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
						AV16Errors.Add(AV15Error, 0);
					}
				}
				// Runs for Insert and Update even when the checks above failed; gamconcaterrors
				// appends its errors to the list instead of replacing it.
				new twofactorauthenticationpropertiesset(context ).execute(  AV13CacheRepository,  AV9AuthenticationTypeLocal.gxTpr_Twofactorauthentication, ref  AV11AuthenticationType, out  AV20TFAErrors) ;
				new gamconcaterrors(context ).execute( ref  AV16Errors,  AV20TFAErrors) ;
			}
			// Display with a blank name only fills in default two-factor settings. Every other
			// case, including Display with a name, goes to S111, and only when no error has been
			// collected so far.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationType.gxTpr_Name)) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
			{
				/* Execute user subroutine: 'DISPLAYMODEFEEDBACK' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else
			{
				if ( AV16Errors.Count == 0 )
				{
					/* Execute user subroutine: 'INSERTMODEUPDATEDELETEFEEDBACK' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AuthenticationTypeLocal:"+AV9AuthenticationTypeLocal.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV16Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-AuthenticationTypeLocalAPI ====== END !!!");
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'INSERTMODEUPDATEDELETEFEEDBACK' Routine */
			returnInSub = false;
			// gamauthenticationtypeapi carries out the requested mode and writes AV16Errors
			// through its out parameter, so the list returned is the one it produced; the earlier
			// list was already known to be empty.
			new gamauthenticationtypeapi(context ).execute(  AV13CacheRepository,  AV8APIMode, ref  AV11AuthenticationType, out  AV16Errors) ;
			// Copies what gamauthenticationtypeapi returned back into the caller's record, so the
			// caller sees those values and not just what it sent.
			AV9AuthenticationTypeLocal.gxTpr_Name = AV11AuthenticationType.gxTpr_Name;
			AV9AuthenticationTypeLocal.gxTpr_Functionid = AV11AuthenticationType.gxTpr_Functionid;
			AV9AuthenticationTypeLocal.gxTpr_Isenable = AV11AuthenticationType.gxTpr_Isenable;
			AV9AuthenticationTypeLocal.gxTpr_Smallimagename = AV11AuthenticationType.gxTpr_Smallimagename;
			AV9AuthenticationTypeLocal.gxTpr_Bigimagename = AV11AuthenticationType.gxTpr_Bigimagename;
			AV9AuthenticationTypeLocal.gxTpr_Description = AV11AuthenticationType.gxTpr_Description;
			AV9AuthenticationTypeLocal.gxTpr_Descriptions = AV11AuthenticationType.gxTpr_Descriptions;
			// Walks the property list with a 1-based index. Each property whose id is
			// TwoFactorAuthentication is loaded in turn into AV21TwoFactorAuthentication. If none
			// matches, the empty object made by initialize is what the caller receives.
			AV22GXV1 = 1;
			while ( AV22GXV1 <= AV11AuthenticationType.gxTpr_Properties.Count )
			{
				AV19Property = ((SdtPropertySDT)AV11AuthenticationType.gxTpr_Properties.Item(AV22GXV1));
				if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "TwoFactorAuthentication") == 0 )
				{
					new twofactorauthenticationpropertiesload(context ).execute(  AV13CacheRepository,  AV19Property, ref  AV21TwoFactorAuthentication) ;
				}
				AV22GXV1 = (int)(AV22GXV1+1);
			}
			AV9AuthenticationTypeLocal.gxTpr_Twofactorauthentication = AV21TwoFactorAuthentication;
		}

		protected void S121( )
		{
			/* 'DISPLAYMODEFEEDBACK' Routine */
			returnInSub = false;
			// The caller's two-factor settings are replaced by this repository's defaults from
			// twofactorauthenticationpropertiesinit, while its other fields stay as sent.
			GXt_SdtTwoFactorAuthenticationSDT1 = new SdtTwoFactorAuthenticationSDT();
			new twofactorauthenticationpropertiesinit(context ).execute(  AV13CacheRepository, out  GXt_SdtTwoFactorAuthenticationSDT1) ;
			AV9AuthenticationTypeLocal.gxTpr_Twofactorauthentication = GXt_SdtTwoFactorAuthenticationSDT1;
		}

		/// <summary>
		/// Shared exit path: cursors are always closed, connections only when this procedure owns
		/// its context, and ExitApp runs last.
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

		/// <summary>
		/// Creates fresh working records for each execute, so no values carry over from an earlier
		/// call on the same instance.
		/// </summary>
		public override void initialize( )
		{
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV13CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV15Error = new SdtErrorSDT(context);
			AV20TFAErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19Property = new SdtPropertySDT(context);
			AV21TwoFactorAuthentication = new SdtTwoFactorAuthenticationSDT(context);
			GXt_SdtTwoFactorAuthenticationSDT1 = new SdtTwoFactorAuthenticationSDT(context);
		}

		/// <summary>
		/// 1-based loop index over the authentication type's property list in S111.
		/// </summary>
		private int AV22GXV1 ;
		private string AV8APIMode ;
		/// <summary>
		/// Checked after each subroutine; both subroutines set it to false when they start.
		/// </summary>
		private bool returnInSub ;
		private SdtAuthenticationTypeLocalSDT AV9AuthenticationTypeLocal ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtAuthenticationTypeSDT AV11AuthenticationType ;
		private SdtErrorSDT AV15Error ;
		private GXBaseCollection<SdtErrorSDT> AV20TFAErrors ;
		private SdtPropertySDT AV19Property ;
		private SdtTwoFactorAuthenticationSDT AV21TwoFactorAuthentication ;
		private SdtTwoFactorAuthenticationSDT GXt_SdtTwoFactorAuthenticationSDT1 ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
namespace GeneXus.Security.API
{
	public class userchangepasswordbykey : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns a new context with its data stores loaded and looks them up by
		/// name; IsMain true lets cleanup close this context's connections.
		/// </summary>
		public userchangepasswordbykey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use on the caller's context; IsMain false leaves the caller's connections open at
		/// cleanup.
		/// </summary>
		public userchangepasswordbykey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		/// <summary>
		/// isOK starts false and becomes true only when the run ends with an empty error list.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
		                     string aP1_UserPasswordKey ,
		                     string aP2_UserPasswordNew ,
		                     out bool aP3_isOK ,
		                     out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV31User = aP0_User;
			this.AV15UserPasswordKey = aP1_UserPasswordKey;
			this.AV16UserPasswordNew = aP2_UserPasswordNew;
			this.AV30isOK = false ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP3_isOK=this.AV30isOK;
			aP4_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Returns the error list directly; aP4_Errors only receives the out value execute
		/// requires.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
		                                                 string aP1_UserPasswordKey ,
		                                                 string aP2_UserPasswordNew ,
		                                                 out bool aP3_isOK )
		{
			execute(aP0_User, aP1_UserPasswordKey, aP2_UserPasswordNew, out aP3_isOK, out aP4_Errors);
			return AV24Errors ;
		}

		/// <summary>
		/// Runs through SubmitImpl and does not call initialize here.
		/// </summary>
		public void executeSubmit( SdtUserSDT aP0_User ,
		                           string aP1_UserPasswordKey ,
		                           string aP2_UserPasswordNew ,
		                           out bool aP3_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV31User = aP0_User;
			this.AV15UserPasswordKey = aP1_UserPasswordKey;
			this.AV16UserPasswordNew = aP2_UserPasswordNew;
			this.AV30isOK = false ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP3_isOK=this.AV30isOK;
			aP4_Errors=this.AV24Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV30isOK = false;
			/* Execute user subroutine: 'GET REPOSITORYCONN' */
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV18CacheConnectionCli, out  AV24Errors) ;
			if ( AV24Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Now is read once, so the expiry check and the stored date of the last change use the
			// same instant.
			AV33Now = DateTimeUtil.Now( context);
			// The authentication type name goes through a temporary because it is passed by ref,
			// and whatever the validator writes back is stored on the user record.
			GXt_char1 = AV31User.gxTpr_Authenticationtypename;
			new gamvalidrepositoryauthenticationtype(context ).execute(  AV9CacheRepository, true, out  AV34MasterAuthRepositoryGUID, ref  GXt_char1, out  AV21AuthenticationType, out  AV32isValidAuthType) ;
			AV31User.gxTpr_Authenticationtypename = GXt_char1;
			if ( AV32isValidAuthType )
			{
				// Only the GAMLocal type goes on to the reset. Any other valid type adds error 35
				// and an invalid one adds error 3; isOK stays false in both cases.
				if ( StringUtil.StrCmp(AV21AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
				{
					/* Execute user subroutine: 'AUTHENTICATE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else
				{
					AV8Error = new SdtErrorSDT(context);
					AV8Error.gxTpr_Code = 35;
					AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV8Error.gxTpr_Code));
					AV24Errors.Add(AV8Error, 0);
				}
			}
			else
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 3;
				AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV8Error.gxTpr_Code));
				AV24Errors.Add(AV8Error, 0);
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'AUTHENTICATE' Routine */
			returnInSub = false;
			// Set to 1 once a row is read, so 0 afterwards means no user matched the GUID and
			// repository namespace, which adds error 8.
			AV35GXLvl40 = 0;
			/* Using cursor P000R2 */
			pr_default.execute(0, new Object[] {AV31User.gxTpr_Guid, AV9CacheRepository.gxTpr_Namespace});
			// The body runs at most once, because the unconditional break after the write-back
			// stops the loop after the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1040UserIsDevice = P000R2_A1040UserIsDevice[0];
				A39UserIsDlt = P000R2_A39UserIsDlt[0];
				A437UserNameSpace = P000R2_A437UserNameSpace[0];
				A286UserGUID = P000R2_A286UserGUID[0];
				A59UserIsBlk = P000R2_A59UserIsBlk[0];
				A53UserIsAct = P000R2_A53UserIsAct[0];
				A57UserNotChgPwd = P000R2_A57UserNotChgPwd[0];
				A500UserRecPwdKeyExp = P000R2_A500UserRecPwdKeyExp[0];
				// The n fields carry the null flags of nullable columns and are written back
				// together with those columns.
				n500UserRecPwdKeyExp = P000R2_n500UserRecPwdKeyExp[0];
				A256UserRecPwdKey = P000R2_A256UserRecPwdKey[0];
				n256UserRecPwdKey = P000R2_n256UserRecPwdKey[0];
				A52UserDateLastChgPwd = P000R2_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P000R2_n52UserDateLastChgPwd[0];
				A51UserPwd = P000R2_A51UserPwd[0];
				A1102UserPwdEncryption = P000R2_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = P000R2_n1102UserPwdEncryption[0];
				A56UserChgPwdNexLog = P000R2_A56UserChgPwdNexLog[0];
				AV35GXLvl40 = 1;
				// Each failed check adds one error. A user who may not change the password, is
				// inactive or is blocked gets 26; an expired key gets 44; a key that differs from
				// the stored one, or a blank stored key, gets 43.
				if ( ( ! A57UserNotChgPwd ) && A53UserIsAct && ( ! A59UserIsBlk ) )
				{
					// The key is still valid at its exact expiry instant. An expiry one minute
					// after Now passes, while one a minute before Now fails with 44.
					if ( A500UserRecPwdKeyExp >= AV33Now )
					{
						// Requiring a non-blank stored key means that a blank key sent by the
						// caller never matches a cleared key.
						if ( ( StringUtil.StrCmp(AV15UserPasswordKey, A256UserRecPwdKey) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A256UserRecPwdKey)) )
						{
							// The policy check gets the user's GUID, last change date and current
							// hash along with the new password. Its errors are merged into
							// AV24Errors, which is empty here, so the count below reflects only
							// policy errors.
							new gamvalidpasswordpolicy(context ).execute(  AV9CacheRepository,  AV26SecPolId,  A286UserGUID,  A52UserDateLastChgPwd,  AV16UserPasswordNew,  A51UserPwd, out  AV25Errors2) ;
							new gamconcaterrors(context ).execute( ref  AV24Errors,  AV25Errors2) ;
							if ( AV24Errors.Count == 0 )
							{
								// The hash is taken over the trimmed GUID followed by the trimmed
								// new password, so the same password gives different input strings
								// for different users. The same sh5 tag passed to gamhash is
								// stored beside it.
								GXt_char1 = A51UserPwd;
								new gamhash(context ).execute( "sh5",  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV16UserPasswordNew), out  GXt_char1) ;
								A51UserPwd = GXt_char1;
								A1102UserPwdEncryption = "sh5";
								n1102UserPwdEncryption = false;
								// The change date becomes Now and the change-at-next-login flag is
								// cleared; setting the n flags to false marks these columns as not
								// null.
								A52UserDateLastChgPwd = AV33Now;
								n52UserDateLastChgPwd = false;
								A56UserChgPwdNexLog = false;
								// Clearing the key and setting its expiry to DateTime.MinValue
								// makes the key single-use: on any later attempt the blank stored
								// key fails the match check and the MinValue expiry fails the
								// expiry check.
								A256UserRecPwdKey = "";
								n256UserRecPwdKey = false;
								A500UserRecPwdKeyExp = DateTime.MinValue;
								n500UserRecPwdKeyExp = false;
							}
						}
						else
						{
							AV8Error = new SdtErrorSDT(context);
							AV8Error.gxTpr_Code = 43;
							AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV8Error.gxTpr_Code));
							AV24Errors.Add(AV8Error, 0);
						}
					}
					else
					{
						AV8Error = new SdtErrorSDT(context);
						AV8Error.gxTpr_Code = 44;
						AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV8Error.gxTpr_Code));
						AV24Errors.Add(AV8Error, 0);
					}
				}
				else
				{
					AV8Error = new SdtErrorSDT(context);
					AV8Error.gxTpr_Code = 26;
					AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV8Error.gxTpr_Code));
					AV24Errors.Add(AV8Error, 0);
				}
				/* Using cursor P000R3 */
				pr_default.execute(1, new Object[] {n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, n256UserRecPwdKey, A256UserRecPwdKey, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A51UserPwd, n1102UserPwdEncryption, A1102UserPwdEncryption, A56UserChgPwdNexLog, A286UserGUID});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("User") ;
				if (true) break;
			}
			// Closes the read cursor on every path, including when no row was found.
			pr_default.close(0);
			if ( AV35GXLvl40 == 0 )
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 8;
				AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV8Error.gxTpr_Code));
				AV24Errors.Add(AV8Error, 0);
			}
			// isOK is set only when no step added an error.
			if ( AV24Errors.Count == 0 )
			{
				AV30isOK = true;
			}
		}

		/// <summary>
		/// Closes cursors always, closes connections only if this procedure owns its context, then
		/// calls ExitApp.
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

		/// <summary>
		/// Gives each call fresh working values. The P000R2 arrays are one-element buffers that the
		/// data store provider fills for cursor 0.
		/// </summary>
		public override void initialize( )
		{
			AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV18CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV33Now = (DateTime)(DateTime.MinValue);
			AV34MasterAuthRepositoryGUID = "";
			AV21AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV8Error = new SdtErrorSDT(context);
			P000R2_A1040UserIsDevice = new bool[] {false} ;
			P000R2_A39UserIsDlt = new bool[] {false} ;
			P000R2_A437UserNameSpace = new string[] {""} ;
			P000R2_A286UserGUID = new string[] {""} ;
			P000R2_A59UserIsBlk = new bool[] {false} ;
			P000R2_A53UserIsAct = new bool[] {false} ;
			P000R2_A57UserNotChgPwd = new bool[] {false} ;
			P000R2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
			P000R2_n500UserRecPwdKeyExp = new bool[] {false} ;
			P000R2_A256UserRecPwdKey = new string[] {""} ;
			P000R2_n256UserRecPwdKey = new bool[] {false} ;
			P000R2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P000R2_n52UserDateLastChgPwd = new bool[] {false} ;
			P000R2_A51UserPwd = new string[] {""} ;
			P000R2_A1102UserPwdEncryption = new string[] {""} ;
			P000R2_n1102UserPwdEncryption = new bool[] {false} ;
			P000R2_A56UserChgPwdNexLog = new bool[] {false} ;
			A437UserNameSpace = "";
			A286UserGUID = "";
			A500UserRecPwdKeyExp = (DateTime)(DateTime.MinValue);
			A256UserRecPwdKey = "";
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			A51UserPwd = "";
			A1102UserPwdEncryption = "";
			AV25Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			GXt_char1 = "";
			// Buffers are grouped per cursor in cursor order: the first group serves cursor 0, and
			// the empty second group serves cursor 1, which only writes.
			pr_default = new DataStoreProvider(context, new userchangepasswordbykey__default(),
				new Object[][] {
					new Object[] {
					P000R2_A1040UserIsDevice, P000R2_A39UserIsDlt, P000R2_A437UserNameSpace, P000R2_A286UserGUID, P000R2_A59UserIsBlk, P000R2_A53UserIsAct, P000R2_A57UserNotChgPwd, P000R2_A500UserRecPwdKeyExp, P000R2_n500UserRecPwdKeyExp, P000R2_A256UserRecPwdKey,
					P000R2_n256UserRecPwdKey, P000R2_A52UserDateLastChgPwd, P000R2_n52UserDateLastChgPwd, P000R2_A51UserPwd, P000R2_A1102UserPwdEncryption, P000R2_n1102UserPwdEncryption, P000R2_A56UserChgPwdNexLog
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Found-row flag for S111: 0 before reading, 1 once cursor 0 has returned a row.
		/// </summary>
		private short AV35GXLvl40 ;
		private int AV26SecPolId ;
		private string AV15UserPasswordKey ;
		private string AV16UserPasswordNew ;
		private string AV34MasterAuthRepositoryGUID ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private string A256UserRecPwdKey ;
		private string A51UserPwd ;
		private string A1102UserPwdEncryption ;
		/// <summary>
		/// Temporary for by-ref and out string arguments, reused for the authentication type name
		/// and the new hash.
		/// </summary>
		private string GXt_char1 ;
		private DateTime AV33Now ;
		private DateTime A500UserRecPwdKeyExp ;
		private DateTime A52UserDateLastChgPwd ;
		/// <summary>
		/// Result flag; it stays false until S111 ends with no errors.
		/// </summary>
		private bool AV30isOK ;
		private bool AV32isValidAuthType ;
		private bool returnInSub ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private bool A59UserIsBlk ;
		private bool A53UserIsAct ;
		private bool A57UserNotChgPwd ;
		private bool n500UserRecPwdKeyExp ;
		private bool n256UserRecPwdKey ;
		private bool n52UserDateLastChgPwd ;
		private bool n1102UserPwdEncryption ;
		private bool A56UserChgPwdNexLog ;
		private IDataStoreProvider pr_default ;
		private bool[] P000R2_A1040UserIsDevice ;
		private bool[] P000R2_A39UserIsDlt ;
		private string[] P000R2_A437UserNameSpace ;
		private string[] P000R2_A286UserGUID ;
		private bool[] P000R2_A59UserIsBlk ;
		private bool[] P000R2_A53UserIsAct ;
		private bool[] P000R2_A57UserNotChgPwd ;
		private DateTime[] P000R2_A500UserRecPwdKeyExp ;
		private bool[] P000R2_n500UserRecPwdKeyExp ;
		private string[] P000R2_A256UserRecPwdKey ;
		private bool[] P000R2_n256UserRecPwdKey ;
		private DateTime[] P000R2_A52UserDateLastChgPwd ;
		private bool[] P000R2_n52UserDateLastChgPwd ;
		private string[] P000R2_A51UserPwd ;
		private string[] P000R2_A1102UserPwdEncryption ;
		private bool[] P000R2_n1102UserPwdEncryption ;
		private bool[] P000R2_A56UserChgPwdNexLog ;
		private SdtUserSDT AV31User ;
		private GXBaseCollection<SdtErrorSDT> AV24Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV18CacheConnectionCli ;
		private SdtCacheRepository_Authentication AV21AuthenticationType ;
		private SdtErrorSDT AV8Error ;
		private GXBaseCollection<SdtErrorSDT> AV25Errors2 ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private bool aP3_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
