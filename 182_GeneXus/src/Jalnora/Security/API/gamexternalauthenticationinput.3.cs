/*
 * Finishes an external-provider sign-in once the provider has redirected back. S131 checks the
 * returned state value against the stored login parameters, turns provider-reported failures into
 * error entries, and hands the exchange to the procedure for the configured authentication type.
 * It then commits or rolls back the data stores depending on the outcome. For session type 3 it
 * continues into S151, which checks the application client and grants access; otherwise it opens a
 * session directly. Both paths end in S161, which publishes user, role and custom-attribute
 * events. All routines share state through the class fields, chiefly the AV29Errors list, which
 * each step checks before going on.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public partial class gamexternalauthenticationinput : GXProcedure
	{
		/// <summary>
		/// Sends up to three independent event notifications, each guarded by its own flag, so any
		/// combination may fire. The user and role events commit the data stores only when the
		/// subscription call reports success. The custom-attribute event has no commit after it.
		/// </summary>
		protected void S161( )
		{
			/* 'EXECUTEEVENTS' Routine */
			if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==ExecuteEvents ++++++");
			}
			// RTrim then Len means an event name made only of spaces counts as empty, and no user
			// event is sent.
			if ( StringUtil.Len( StringUtil.RTrim( AV205UserEvent)) > 0 )
			{
				AV200ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
				AV200ExecuteEventSubscriptions_IN.gxTpr_Event = AV205UserEvent;
				// The subscribers receive the whole user object serialized as JSON, so it must
				// already hold the final state from the provider step.
				AV200ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV69User.ToJSonString(false);
				new executeeventsubscriptions(context ).execute( AV22CacheRepository,  AV200ExecuteEventSubscriptions_IN, out  AV215EventOutput, out  AV246isUserEventOK) ;
				if ( AV246isUserEventOK )
				{
					context.CommitDataStores( "gamexternalauthenticationinput", pr_default);
				}
			}
			if ( AV204isUpdateRoles )
			{
				// The role event's payload is a collection of user GUIDs; only the current user's
				// GUID is added here before it is serialized.
				AV207Users.Add(AV69User.gxTpr_Guid, 0);
				AV200ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
				AV200ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles";
				AV200ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV207Users.ToJSonString(false);
				new executeeventsubscriptions(context ).execute( AV22CacheRepository,  AV200ExecuteEventSubscriptions_IN, out  AV215EventOutput, out  AV247isRoleEventOK) ;
				if ( AV247isRoleEventOK )
				{
					context.CommitDataStores( "gamexternalauthenticationinput", pr_default);
				}
			}
			if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isusercustomattributes )
			{
				AV200ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
				AV200ExecuteEventSubscriptions_IN.gxTpr_Event = "user-savecustominfo";
				// Unlike the other two events, the payload is the remote user's custom-info text
				// as received, not a serialized object.
				AV200ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV217GAMRemoteUserInfo.gxTpr_Custominfo;
				new executeeventsubscriptions(context ).execute( AV22CacheRepository,  AV200ExecuteEventSubscriptions_IN, out  AV215EventOutput, out  AV206isEventOK) ;
			}
		}

		/// <summary>
		/// Runs only when the session type is 3. It looks up the application client for the
		/// repository and application id, then loads the security policy and asks
		/// gamvalidcreategrantaccess to validate and create the grant. Each stage runs only if the
		/// ones before it added no errors.
		/// </summary>
		protected void S151( )
		{
			/* 'LOGINOAUTH' Routine */
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==LoginOauth ++++++");
			}
			// AV253GXLvl805 records whether the cursor found any row: it stays 0 when the
			// application id has no client in this repository, and that leads to error 39 below.
			AV253GXLvl805 = 0;
			/* Using cursor P00AF2 */
			pr_default.execute(0, new Object[] {AV22CacheRepository.gxTpr_Id, AV226LoginTmpPar.gxTpr_Applicationid});
			// Status 101 marks the end of the cursor's rows; the unconditional break further down
			// means at most one row is ever read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A131AppId = P00AF2_A131AppId[0];
				A1RepId = P00AF2_A1RepId[0];
				A873AppCliRevoked = P00AF2_A873AppCliRevoked[0];
				n873AppCliRevoked = P00AF2_n873AppCliRevoked[0];
				A1029AppCliAccessUniqueByUser = P00AF2_A1029AppCliAccessUniqueByUser[0];
				OV8AppCliAccessUniqueByUser = AV8AppCliAccessUniqueByUser;
				AV253GXLvl805 = 1;
				// DateTime.MinValue in the revoked column means the client has not been revoked,
				// so only then is its AccessUniqueByUser setting taken; any real date adds error
				// 111 instead.
				if ( DateTime.MinValue == A873AppCliRevoked )
				{
					AV8AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
				}
				else
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 111;
					AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
					AV29Errors.Add(AV27Error, 0);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV253GXLvl805 == 0 )
			{
				AV27Error = new SdtErrorSDT(context);
				AV27Error.gxTpr_Code = 39;
				AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
				AV29Errors.Add(AV27Error, 0);
			}
			// Error 39 or 111 stops the flow here, and no policy is loaded and no grant is
			// attempted.
			if ( AV29Errors.Count == 0 )
			{
				new gamgetsecuritypolicy(context ).execute( AV22CacheRepository,  AV69User.gxTpr_Guid, out  AV87SecurityPolicy, out  AV102ErrorsSecPol) ;
				if ( AV102ErrorsSecPol.Count == 0 )
				{
					// The grant parameters combine the authentication type resolved in S131, the
					// login parameters and the access token from the provider's output.
					AV134ValidCreateGrantAccessParSDT.gxTpr_Authenticationtype = AV19AuthenticationType.gxTpr_Type;
					AV134ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename = AV19AuthenticationType.gxTpr_Name;
					AV134ValidCreateGrantAccessParSDT.gxTpr_Applicationid = AV226LoginTmpPar.gxTpr_Applicationid;
					AV134ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser = AV8AppCliAccessUniqueByUser;
					AV134ValidCreateGrantAccessParSDT.gxTpr_Userguid = AV69User.gxTpr_Guid;
					AV134ValidCreateGrantAccessParSDT.gxTpr_Externaltoken = AV248GAMExternalAuthenticationOutput.gxTpr_Access_token;
					AV134ValidCreateGrantAccessParSDT.gxTpr_Deviceid = AV226LoginTmpPar.gxTpr_Deviceid;
					// AV62Session is passed by ref, so the grant procedure may update the session
					// that S131's provider step filled in.
					new gamvalidcreategrantaccess(context ).execute( AV22CacheRepository,  AV87SecurityPolicy,  AV134ValidCreateGrantAccessParSDT, ref  AV62Session, out  AV42IsOKGrant, out  AV30Errors2) ;
					if ( AV30Errors2.Count == 0 )
					{
						S161 ();
						if (returnInSub)
						{
							returnInSub = true;
							if (true) return;
						}
					}
					else
					{
						// Grant errors are appended to AV29Errors rather than replacing it, so
						// earlier entries are kept for the caller.
						new gamconcaterrors(context ).execute( ref  AV29Errors,  AV30Errors2) ;
					}
				}
				else
				{
					new gamconcaterrors(context ).execute( ref  AV29Errors,  AV102ErrorsSecPol) ;
				}
			}
		}

		/// <summary>
		/// Main flow. The state parameter has two parts: its first three characters name the
		/// provider family, and the three starting at position 4 name the flow. For example, a
		/// state starting "GOOOAU" takes the "GOO" branch for provider errors and the "OAU" branch
		/// for the token check.
		/// </summary>
		protected void S131( )
		{
			/* 'LOGINFROMEXTERNALSERVERIDENTITIES' Routine */
			if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==LoginFromExternalServerIdentities ++++++");
			}
			AV219isGAMTokenStateOK = false;
			// "STD" states are valid only for session type 1 and "OAU" states only for session
			// type 3. In both, the returned state must exactly equal the non-blank one saved in
			// the login parameters. Any mismatch, or any other flow marker, adds error 89.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 4, 3), "STD") == 0 )
			{
				if ( ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, AV226LoginTmpPar.gxTpr_Gamtokenstate) == 0 ) && ( AV226LoginTmpPar.gxTpr_Sessiontype == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Gamtokenstate)) )
				{
					AV219isGAMTokenStateOK = true;
				}
				else
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 89;
					AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
					AV29Errors.Add(AV27Error, 0);
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 4, 3), "OAU") == 0 )
			{
				if ( ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, AV226LoginTmpPar.gxTpr_Gamtokenstate) == 0 ) && ( AV226LoginTmpPar.gxTpr_Sessiontype == 3 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Gamtokenstate)) )
				{
					AV219isGAMTokenStateOK = true;
				}
				else
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 89;
					AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
					AV29Errors.Add(AV27Error, 0);
				}
			}
			else
			{
				AV27Error = new SdtErrorSDT(context);
				AV27Error.gxTpr_Code = 89;
				AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
				AV29Errors.Add(AV27Error, 0);
			}
			if ( AV219isGAMTokenStateOK )
			{
				// The type name comes from the stored login parameters, not from the request, so
				// the type being checked is the one the login was started with.
				new gamvalidrepositoryauthenticationtype(context ).execute( AV22CacheRepository, AV226LoginTmpPar.gxTpr_Authenticationtypename, out  AV19AuthenticationType, out  AV243isValidAuthType) ;
				if ( AV243isValidAuthType )
				{
					// A non-blank impersonate value replaces the type name used from here on and
					// sets AV137isImpersonate; otherwise the stored type name is kept.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Authenticationimpersonate)) )
					{
						AV137isImpersonate = true;
						AV136AuthenticationTypeName = AV226LoginTmpPar.gxTpr_Authenticationimpersonate;
					}
					else
					{
						AV136AuthenticationTypeName = AV226LoginTmpPar.gxTpr_Authenticationtypename;
					}
					if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput  &AuthenticationTypeName:" + AV136AuthenticationTypeName + context.GetMessage( "   &isImpersonate:", "") + StringUtil.BoolToStr( AV137isImpersonate));
					}
				}
				else
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 240;
					AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), StringUtil.Trim( AV226LoginTmpPar.gxTpr_Authenticationtypename), "", "", "", "", "", "", "", "");
					AV29Errors.Add(AV27Error, 0);
				}
				// Provider error checks run only if the state and type checks passed. Each branch
				// builds a message from the provider's description, then its error code, then the
				// raw AV59Response, using the first one that is not blank.
				if ( AV29Errors.Count == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "FBK") == 0 )
					{
						// For this prefix a missing access code counts as a failure even when no
						// OAuth error flag is set.
						if ( AV222isOauthError || String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
								{
									AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
								}
								else
								{
									AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
								}
							}
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
							{
								AV28ErrorDsc = StringUtil.Trim( AV59Response);
							}
							AV27Error = new SdtErrorSDT(context);
							AV27Error.gxTpr_Code = 131;
							AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
							AV29Errors.Add(AV27Error, 0);
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "GOO") == 0 )
					{
						if ( AV222isOauthError || String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
								{
									AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
								}
								else
								{
									// The comparison is made on the lower-cased code, so
									// "ACCESS_DENIED" also gets the catalog description 139
									// instead of the raw code.
									if ( StringUtil.StrCmp(StringUtil.Lower( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode), "access_denied") == 0 )
									{
										AV28ErrorDsc = gxdomaingamerrormessages.getDescription(context,139);
									}
									else
									{
										AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
									}
								}
							}
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
							{
								AV28ErrorDsc = AV59Response;
							}
							AV27Error = new SdtErrorSDT(context);
							AV27Error.gxTpr_Code = 205;
							AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
							AV29Errors.Add(AV27Error, 0);
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "GRE") == 0 )
					{
						// && binds tighter than ||, so this fails when the OAuth error flag is
						// set, or when both the access code and the key are blank; either of those
						// two values alone is enough to continue.
						if ( AV222isOauthError || String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) && String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key)) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
							{
								// The provider's error code is parsed as a number and used as the
								// catalog code. For example, "12" becomes code 12, and that entry
								// is kept only if the catalog has a non-blank description for 12;
								// otherwise the text goes out under code 273.
								AV142ErrorCode = (long)(NumberUtil.Val( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode, "."));
								AV27Error = new SdtErrorSDT(context);
								AV27Error.gxTpr_Code = AV142ErrorCode;
								AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27Error.gxTpr_Message)) )
								{
									AV29Errors.Add(AV27Error, 0);
								}
								else
								{
									AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
									{
										AV28ErrorDsc = AV59Response;
									}
									AV27Error = new SdtErrorSDT(context);
									AV27Error.gxTpr_Code = 273;
									AV27Error.gxTpr_Message = StringUtil.Trim( AV28ErrorDsc);
									AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
									AV29Errors.Add(AV27Error, 0);
								}
							}
							else
							{
								AV27Error = new SdtErrorSDT(context);
								AV27Error.gxTpr_Code = 273;
								AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV59Response), "", "", "", "", "", "", "");
								AV29Errors.Add(AV27Error, 0);
							}
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "OA2") == 0 )
					{
						// Here only the OAuth error flag triggers an error; a blank access code
						// alone lets the flow continue to the provider procedure.
						if ( AV222isOauthError )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
							{
								AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
							}
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28ErrorDsc)) )
							{
								AV28ErrorDsc = AV59Response;
							}
							AV27Error = new SdtErrorSDT(context);
							AV27Error.gxTpr_Code = 283;
							AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
							AV29Errors.Add(AV27Error, 0);
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Substring( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 1, 3), "TWT") == 0 )
					{
						// Success needs no error flag and a non-blank OAuth token. A token without
						// a verifier gives error 96, and every other case gives error 297, whose
						// message may carry a blank description when no error code was returned.
						if ( ! AV222isOauthError && ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken)) )
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier)) )
							{
								AV27Error = new SdtErrorSDT(context);
								AV27Error.gxTpr_Code = 96;
								AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
								AV29Errors.Add(AV27Error, 0);
							}
						}
						else
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
								{
									AV28ErrorDsc = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
								}
								else
								{
									AV28ErrorDsc = StringUtil.Trim( AV59Response);
								}
							}
							AV27Error = new SdtErrorSDT(context);
							AV27Error.gxTpr_Code = 297;
							AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code)), AV19AuthenticationType.gxTpr_Description, StringUtil.Trim( AV28ErrorDsc), "", "", "", "", "", "", "");
							AV29Errors.Add(AV27Error, 0);
						}
					}
					else
					{
						// Any state prefix outside the five known ones is rejected with error 93,
						// even though the state check above passed.
						AV27Error = new SdtErrorSDT(context);
						AV27Error.gxTpr_Code = 93;
						AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
						AV29Errors.Add(AV27Error, 0);
					}
				}
			}
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput User commit !!!");
			}
			if ( AV29Errors.Count == 0 )
			{
				// Dispatch is by the authentication type's Type value, not by the state prefix.
				// GAMRemote is called with 3 as its first argument and the others with 2. Each
				// call replaces AV29Errors through its out parameter, which is harmless here
				// because the list is empty on entry.
				if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Facebook") == 0 )
				{
					new gamexternalauthenticationfacebook(context ).execute(  2,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
				}
				else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Google") == 0 )
				{
					new gamexternalauthenticationgoogle(context ).execute(  2,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
				}
				else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
				{
					new gamexternalauthenticationgamremote(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
				}
				else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Oauth20") == 0 )
				{
					new gamexternalauthenticationoauth20(context ).execute(  2,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
				}
				else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Twitter") == 0 )
				{
					new gamexternalauthenticationtwitter(context ).execute(  2,  AV22CacheRepository,  AV19AuthenticationType, ref  AV226LoginTmpPar, ref  AV242GAMExternalAuthenticatinInputSDT, ref  AV237ValidRequiredDataPar, ref  AV69User, ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
				}
				else
				{
					// An authentication type whose Type matches none of the five names adds error
					// 3, and no provider call is made.
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 3;
					AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
					AV29Errors.Add(AV27Error, 0);
				}
				if ( AV29Errors.Count == 0 )
				{
					// The early return stops S131 before the commit or rollback below if the
					// subroutine asks for it.
					S141 ();
					if (returnInSub)
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			else
			{
				// On failure the caller is sent back to the URL the login started from.
				AV245RedirToURL = AV226LoginTmpPar.gxTpr_Fromurl;
			}
			// Changes are kept only for a real user (not the repository's anonymous GUID) and only
			// if no errors were added or AV101ValidRequiredData is set. For example, a user with
			// missing required data and that flag set is still committed, while any failure for
			// the anonymous user rolls back.
			if ( ( StringUtil.StrCmp(AV69User.gxTpr_Guid, AV22CacheRepository.gxTpr_Anonymoususerguid) != 0 ) && ( ( AV29Errors.Count == 0 ) || AV101ValidRequiredData ) )
			{
				context.CommitDataStores( "gamexternalauthenticationinput", pr_default);
				if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput User commit !!!");
				}
				// Missing required data adds error 161 at position 1 instead of appending it, so
				// it comes before the other entries. The session is then put in DATACOMPLETE mode
				// instead of LOGIN.
				if ( ! AV97UserDataReqComplete )
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 161;
					AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
					AV29Errors.Add(AV27Error, 1);
					AV63SessionPar.gxTpr_Mode = "DATACOMPLETE";
				}
				else
				{
					AV63SessionPar.gxTpr_Mode = "LOGIN";
				}
				// Session type 3 goes through S151, which does the grant and then runs S161
				// itself. Every other type opens a session here from the provider's tokens and
				// then runs S161.
				if ( AV91SessionType == 3 )
				{
					/* Execute user subroutine: 'LOGINOAUTH' */
					S151 ();
					if (returnInSub)
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					AV63SessionPar.gxTpr_Rememberuser = AV226LoginTmpPar.gxTpr_Rememberuser;
					AV63SessionPar.gxTpr_Type = AV91SessionType;
					AV63SessionPar.gxTpr_User = AV69User;
					AV63SessionPar.gxTpr_Externaltoken = AV248GAMExternalAuthenticationOutput.gxTpr_Access_token;
					AV63SessionPar.gxTpr_Externalexpires = AV248GAMExternalAuthenticationOutput.gxTpr_Expires_in;
					AV63SessionPar.gxTpr_Externalrefreshtoken = AV248GAMExternalAuthenticationOutput.gxTpr_Refresh_token;
					AV63SessionPar.gxTpr_Scope = AV248GAMExternalAuthenticationOutput.gxTpr_Scope;
					AV63SessionPar.gxTpr_Applicationid = AV226LoginTmpPar.gxTpr_Applicationid;
					// The session is marked as a regular, not one-step OAuth, login, and the name
					// recorded is the stored type name even when an impersonate name was chosen
					// above.
					AV63SessionPar.gxTpr_Loginoauthonestep = false;
					AV63SessionPar.gxTpr_Authenticationtype = AV19AuthenticationType.gxTpr_Type;
					AV63SessionPar.gxTpr_Authenticationtypename = AV226LoginTmpPar.gxTpr_Authenticationtypename;
					// Session errors are merged into AV29Errors only after the data stores have
					// been committed, so a failed session leaves the user changes saved.
					new gamsessionapi(context ).execute( AV22CacheRepository,  AV63SessionPar, ref  AV62Session, out  AV30Errors2) ;
					if ( AV30Errors2.Count == 0 )
					{
						/* Execute user subroutine: 'EXECUTEEVENTS' */
						S161 ();
						if (returnInSub)
						{
							returnInSub = true;
							if (true) return;
						}
					}
					else
					{
						new gamconcaterrors(context ).execute( ref  AV29Errors,  AV30Errors2) ;
					}
					if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &Errors:" + AV29Errors.ToJSonString(false));
					}
				}
			}
			else
			{
				// Reached for the anonymous user or when errors remain without
				// AV101ValidRequiredData, so nothing written during this login is kept.
				context.RollbackDataStores( "gamexternalauthenticationinput", pr_default);
			}
		}
	}

}
