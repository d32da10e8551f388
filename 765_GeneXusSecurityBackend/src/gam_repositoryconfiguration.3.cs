/*
 * Loads one security repository's stored configuration into the page's form variables and sets
 * which panels and fields of the form are visible or enabled. S112 reads the repository whose id
 * is in AV77RepoId, copies each setting into its AV variable and publishes it to the client. Along
 * the way it decides the visibility of the master-repository, domain-security and email-template
 * panels. S122, S132 and S142 each react to one choice (user identification, activation method,
 * remember-me type) by showing, hiding or locking the controls that depend on it. Every change to
 * an AV or visibility field is followed by an AssignAttri or AssignProp call, so server state and
 * the rendered page stay in step.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Configuration;
using System.Web.SessionState;
#pragma warning disable CA1877

namespace GeneXus.Security.Backend {
	public partial class gam_repositoryconfiguration : GeneXus.Http.GXDataArea ,
										 System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the form from the repository, then derives panel visibility from the loaded
		/// values. It reads AV77RepoId and writes nearly every AV setting variable plus the
		/// visibility fields used by the panels below.
		/// </summary>
		protected void S112( )
		{
			/* 'REPOSITORYSELECTION' Routine */
			returnInSub = false;
			// The repository is loaded by id first, so AV77RepoId must hold the wanted id before
			// the call. Every value read below comes from AV95GAMRepository, including the nested
			// Email object.
			AV95GAMRepository.load( (int)(AV77RepoId));
			AV21GUID = AV95GAMRepository.gxTpr_Guid;
			// Each assignment is paired with an AssignAttri under the variable's own name, which
			// publishes the new value to the page. Dropping a pairing leaves the server variable
			// changed but the form showing the old value.
			AssignAttri("", false, "AV21GUID", AV21GUID);
			AV30NameSpace = AV95GAMRepository.gxTpr_Namespace;
			AssignAttri("", false, "AV30NameSpace", AV30NameSpace);
			AV29Name = AV95GAMRepository.gxTpr_Name;
			AssignAttri("", false, "AV29Name", AV29Name);
			AV12Dsc = AV95GAMRepository.gxTpr_Description;
			AssignAttri("", false, "AV12Dsc", AV12Dsc);
			AV9DefaultAuthTypeName = AV95GAMRepository.gxTpr_Defaultauthenticationtypename;
			AssignAttri("", false, "AV9DefaultAuthTypeName", AV9DefaultAuthTypeName);
			AV10DefaultRoleId = AV95GAMRepository.gxTpr_Defaultroleid;
			// Numeric values are published as text. LTrimStr turns the number into a string with
			// the given length and decimals and strips leading blanks; for example, a role id of 5
			// with length 12 and 0 decimals is sent as "5".
			AssignAttri("", false, "AV10DefaultRoleId", StringUtil.LTrimStr( (decimal)(AV10DefaultRoleId), 12, 0));
			AV11DefaultSecurityPolicyId = AV95GAMRepository.gxTpr_Defaultsecuritypolicyid;
			AssignAttri("", false, "AV11DefaultSecurityPolicyId", StringUtil.LTrimStr( (decimal)(AV11DefaultSecurityPolicyId), 9, 0));
			AV99CacheTimeout = AV95GAMRepository.gxTpr_Cachetimeout;
			AssignAttri("", false, "AV99CacheTimeout", StringUtil.LTrimStr( (decimal)(AV99CacheTimeout), 6, 0));
			AV5AllowOauthAccess = AV95GAMRepository.gxTpr_Allowoauthaccess;
			AssignAttri("", false, "AV5AllowOauthAccess", AV5AllowOauthAccess);
			AV113ApplicationsListGroupBy = AV95GAMRepository.gxTpr_Applicationslistgroupby;
			// Str is used here with length 1 and 0 decimals, so the group-by setting is sent as a
			// single character; a value of 2 becomes "2".
			AssignAttri("", false, "AV113ApplicationsListGroupBy", StringUtil.Str( (decimal)(AV113ApplicationsListGroupBy), 1, 0));
			AV27LogoutBehavior = AV95GAMRepository.gxTpr_Gamremotelogoutbehavior;
			AssignAttri("", false, "AV27LogoutBehavior", AV27LogoutBehavior);
			AV52EnableWorkingAsGAMManagerRepo = AV95GAMRepository.gxTpr_Enableworkingasgammanagerrepository;
			AssignAttri("", false, "AV52EnableWorkingAsGAMManagerRepo", AV52EnableWorkingAsGAMManagerRepo);
			AV13EnableTracing = AV95GAMRepository.gxTpr_Enabletracing;
			AssignAttri("", false, "AV13EnableTracing", StringUtil.LTrimStr( (decimal)(AV13EnableTracing), 4, 0));
			AV47UserIdentification = AV95GAMRepository.gxTpr_Useridentification;
			AssignAttri("", false, "AV47UserIdentification", AV47UserIdentification);
			AV46UserEmailisUnique = AV95GAMRepository.gxTpr_Useremailisunique;
			AssignAttri("", false, "AV46UserEmailisUnique", AV46UserEmailisUnique);
			AV44UserActivationMethod = AV95GAMRepository.gxTpr_Useractivationmethod;
			AssignAttri("", false, "AV44UserActivationMethod", AV44UserActivationMethod);
			// This timeout is cast to short because the form variable is a short. The same
			// narrowing is applied to the recovery-key timeout and the unblock-user timeout below.
			AV45UserAutomaticActivationTimeout = (short)(AV95GAMRepository.gxTpr_Userautomaticactivationtimeout);
			AssignAttri("", false, "AV45UserAutomaticActivationTimeout", StringUtil.LTrimStr( (decimal)(AV45UserAutomaticActivationTimeout), 4, 0));
			AV48UserRecoveryPasswordKeyTimeOut = (short)(AV95GAMRepository.gxTpr_Userrecoverypasswordkeytimeout);
			AssignAttri("", false, "AV48UserRecoveryPasswordKeyTimeOut", StringUtil.LTrimStr( (decimal)(AV48UserRecoveryPasswordKeyTimeOut), 4, 0));
			AV83UserRecoveryPasswordKeyDailyMaximum = AV95GAMRepository.gxTpr_Userrecoverypasswordkeydailymaximum;
			AssignAttri("", false, "AV83UserRecoveryPasswordKeyDailyMaximum", StringUtil.LTrimStr( (decimal)(AV83UserRecoveryPasswordKeyDailyMaximum), 4, 0));
			AV84UserRecoveryPasswordKeyMonthlyMaximum = AV95GAMRepository.gxTpr_Userrecoverypasswordkeymonthlymaximum;
			AssignAttri("", false, "AV84UserRecoveryPasswordKeyMonthlyMaximum", StringUtil.LTrimStr( (decimal)(AV84UserRecoveryPasswordKeyMonthlyMaximum), 4, 0));
			AV26LoginAttemptsToLockUser = AV95GAMRepository.gxTpr_Loginattemptstolockuser;
			// The lock-after-attempts count is published with a length of 2, like the other small
			// counters such as the minimum login characters.
			AssignAttri("", false, "AV26LoginAttemptsToLockUser", StringUtil.LTrimStr( (decimal)(AV26LoginAttemptsToLockUser), 2, 0));
			AV103TimeoutToResetCountFailedOAuthLogins = AV95GAMRepository.gxTpr_Timeouttoresetcountfailedoauthlogins;
			AssignAttri("", false, "AV103TimeoutToResetCountFailedOAuthLogins", StringUtil.LTrimStr( (decimal)(AV103TimeoutToResetCountFailedOAuthLogins), 8, 0));
			AV18GAMUnblockUserTimeout = (short)(AV95GAMRepository.gxTpr_Gamunblockusertimeout);
			AssignAttri("", false, "AV18GAMUnblockUserTimeout", StringUtil.LTrimStr( (decimal)(AV18GAMUnblockUserTimeout), 4, 0));
			AV50UserRememberMeType = AV95GAMRepository.gxTpr_Userremembermetype;
			AssignAttri("", false, "AV50UserRememberMeType", AV50UserRememberMeType);
			AV49UserRememberMeTimeOut = AV95GAMRepository.gxTpr_Userremembermetimeout;
			AssignAttri("", false, "AV49UserRememberMeTimeOut", StringUtil.LTrimStr( (decimal)(AV49UserRememberMeTimeOut), 4, 0));
			AV37RequiredPassword = AV95GAMRepository.gxTpr_Requiredpassword;
			AssignAttri("", false, "AV37RequiredPassword", AV37RequiredPassword);
			AV34RequiredEmail = AV95GAMRepository.gxTpr_Requiredemail;
			AssignAttri("", false, "AV34RequiredEmail", AV34RequiredEmail);
			AV35RequiredFirstName = AV95GAMRepository.gxTpr_Requiredfirstname;
			AssignAttri("", false, "AV35RequiredFirstName", AV35RequiredFirstName);
			AV36RequiredLastName = AV95GAMRepository.gxTpr_Requiredlastname;
			AssignAttri("", false, "AV36RequiredLastName", AV36RequiredLastName);
			AV53RequiredBirthday = AV95GAMRepository.gxTpr_Requiredbirthday;
			AssignAttri("", false, "AV53RequiredBirthday", AV53RequiredBirthday);
			AV54RequiredGender = AV95GAMRepository.gxTpr_Requiredgender;
			AssignAttri("", false, "AV54RequiredGender", AV54RequiredGender);
			AV104RequiredPhone = AV95GAMRepository.gxTpr_Requiredphone;
			AssignAttri("", false, "AV104RequiredPhone", AV104RequiredPhone);
			AV106RequiredAddress = AV95GAMRepository.gxTpr_Requiredaddress;
			AssignAttri("", false, "AV106RequiredAddress", AV106RequiredAddress);
			AV107RequiredCity = AV95GAMRepository.gxTpr_Requiredcity;
			AssignAttri("", false, "AV107RequiredCity", AV107RequiredCity);
			AV108RequiredState = AV95GAMRepository.gxTpr_Requiredstate;
			AssignAttri("", false, "AV108RequiredState", AV108RequiredState);
			AV105RequiredPostCode = AV95GAMRepository.gxTpr_Requiredpostcode;
			AssignAttri("", false, "AV105RequiredPostCode", AV105RequiredPostCode);
			AV111RequiredPhoto = AV95GAMRepository.gxTpr_Requiredphoto;
			AssignAttri("", false, "AV111RequiredPhoto", AV111RequiredPhoto);
			AV112RequiredLanguage = AV95GAMRepository.gxTpr_Requiredlanguage;
			AssignAttri("", false, "AV112RequiredLanguage", AV112RequiredLanguage);
			AV110RequiredTimeZone = AV95GAMRepository.gxTpr_Requiredtimezone;
			AssignAttri("", false, "AV110RequiredTimeZone", AV110RequiredTimeZone);
			AV19GenerateSessionStatistics = AV95GAMRepository.gxTpr_Generatesessionstatistics;
			AssignAttri("", false, "AV19GenerateSessionStatistics", AV19GenerateSessionStatistics);
			AV51UserSessionCacheTimeout = AV95GAMRepository.gxTpr_Usersessioncachetimeout;
			AssignAttri("", false, "AV51UserSessionCacheTimeout", StringUtil.LTrimStr( (decimal)(AV51UserSessionCacheTimeout), 6, 0));
			AV20GiveAnonymousSession = AV95GAMRepository.gxTpr_Giveanonymoussession;
			AssignAttri("", false, "AV20GiveAnonymousSession", AV20GiveAnonymousSession);
			AV43SessionExpiresOnIPChange = AV95GAMRepository.gxTpr_Sessionexpiresonipchange;
			AssignAttri("", false, "AV43SessionExpiresOnIPChange", AV43SessionExpiresOnIPChange);
			AV25LoginAttemptsToLockSession = AV95GAMRepository.gxTpr_Loginattemptstolocksession;
			AssignAttri("", false, "AV25LoginAttemptsToLockSession", StringUtil.LTrimStr( (decimal)(AV25LoginAttemptsToLockSession), 2, 0));
			AV28MinimumAmountCharactersInLogin = AV95GAMRepository.gxTpr_Minimumamountcharactersinlogin;
			AssignAttri("", false, "AV28MinimumAmountCharactersInLogin", StringUtil.LTrimStr( (decimal)(AV28MinimumAmountCharactersInLogin), 2, 0));
			AV100TimeoutForUserChangePasswordAfterLogin = AV95GAMRepository.gxTpr_Timeoutforuserchangepasswordafterlogin;
			AssignAttri("", false, "AV100TimeoutForUserChangePasswordAfterLogin", StringUtil.LTrimStr( (decimal)(AV100TimeoutForUserChangePasswordAfterLogin), 8, 0));
			AV101TimeoutToCompleteRequiredUserDataAfterLogin = AV95GAMRepository.gxTpr_Timeouttocompleterequireduserdataafterlogin;
			AssignAttri("", false, "AV101TimeoutToCompleteRequiredUserDataAfterLogin", StringUtil.LTrimStr( (decimal)(AV101TimeoutToCompleteRequiredUserDataAfterLogin), 8, 0));
			AV102TimeoutToFinishOAuthAuthenticationUsingIDP = AV95GAMRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp;
			AssignAttri("", false, "AV102TimeoutToFinishOAuthAuthenticationUsingIDP", StringUtil.LTrimStr( (decimal)(AV102TimeoutToFinishOAuthAuthenticationUsingIDP), 8, 0));
			AV98EnableSSORESTAccessForUndefinedClientIDs = AV95GAMRepository.gxTpr_Enablessorestaccessforundefinedclientids;
			AssignAttri("", false, "AV98EnableSSORESTAccessForUndefinedClientIDs", AV98EnableSSORESTAccessForUndefinedClientIDs);
			// The TOTP secret key length is published with a 12-character width, the same width as
			// the default role id.
			AV82TOTPSecretKeyLength = AV95GAMRepository.gxTpr_Totpsecretkeylength;
			AssignAttri("", false, "AV82TOTPSecretKeyLength", StringUtil.LTrimStr( (decimal)(AV82TOTPSecretKeyLength), 12, 0));
			AV88IntSecByDomainEnable = AV95GAMRepository.gxTpr_Integratedsecuritybydomainenable;
			AssignAttri("", false, "AV88IntSecByDomainEnable", AV88IntSecByDomainEnable);
			AV87IntSecByDomainMode = AV95GAMRepository.gxTpr_Integratedsecuritybydomainmode;
			AssignAttri("", false, "AV87IntSecByDomainMode", AV87IntSecByDomainMode);
			AV90IntSecByDomainName = AV95GAMRepository.gxTpr_Integratedsecuritybydomainname;
			AssignAttri("", false, "AV90IntSecByDomainName", AV90IntSecByDomainName);
			// The domain JWT secret and encryption key are copied into form variables and
			// published like every other setting, whether or not the domain panel ends up visible.
			AV86IntSecByDomainJWTSecret = AV95GAMRepository.gxTpr_Integratedsecuritybydomainjwtsecret;
			AssignAttri("", false, "AV86IntSecByDomainJWTSecret", AV86IntSecByDomainJWTSecret);
			AV89IntSecByDomainEncryptionKey = AV95GAMRepository.gxTpr_Integratedsecuritybydomainencryptionkey;
			AssignAttri("", false, "AV89IntSecByDomainEncryptionKey", AV89IntSecByDomainEncryptionKey);
			// Defaults are set first: the master-repository panel is hidden and the two panels for
			// repositories without a master are shown. Only the branch below changes them, so a
			// repository with no master keeps exactly this layout.
			divTblmasterrepo_Visible = 0;
			AssignProp("", false, divTblmasterrepo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblmasterrepo_Visible), 5, 0), true);
			divTblenableworkinasmanager_Visible = 1;
			AssignProp("", false, divTblenableworkinasmanager_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblenableworkinasmanager_Visible), 5, 0), true);
			divTbldonthavemasterrepo_Visible = 1;
			AssignProp("", false, divTbldonthavemasterrepo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbldonthavemasterrepo_Visible), 5, 0), true);
			// A nonzero authentication master id means this repository takes its authentication
			// from another one. In that case both panels for repositories without a master are
			// hidden.
			if ( 0 != AV95GAMRepository.gxTpr_Authenticationmasterrepositoryid )
			{
				divTbldonthavemasterrepo_Visible = 0;
				AssignProp("", false, divTbldonthavemasterrepo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbldonthavemasterrepo_Visible), 5, 0), true);
				divTblenableworkinasmanager_Visible = 0;
				AssignProp("", false, divTblenableworkinasmanager_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblenableworkinasmanager_Visible), 5, 0), true);
				// All repositories matching AV75Filter are fetched so the master's id can be
				// turned into a readable label; any errors are written to AV15Errors.
				AV78RepositoryCollection = new GeneXus.Programs.genexussecurity.SdtGAM(context).getallrepositories( AV75Filter, out  AV15Errors);
				// The master panel is shown and the label searched for only when more than one
				// repository comes back. With zero or one result, the panel stays hidden and
				// AV55AuthenticationMasterRepository keeps whatever value it had before.
				if ( AV78RepositoryCollection.Count > 1 )
				{
					divTblmasterrepo_Visible = 1;
					AssignProp("", false, divTblmasterrepo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblmasterrepo_Visible), 5, 0), true);
					AV118GXV4 = 1;
					// The collection is 1-based, so the counter starts at 1 and runs up to and
					// including Count.
					while ( AV118GXV4 <= AV78RepositoryCollection.Count )
					{
						AV81GAMRepositoryItem = ((GeneXus.Programs.genexussecurity.SdtGAMRepository)AV78RepositoryCollection.Item(AV118GXV4));
						if ( AV81GAMRepositoryItem.gxTpr_Id == AV95GAMRepository.gxTpr_Authenticationmasterrepositoryid )
						{
							// The label is the trimmed GUID, a spaced dash, then the trimmed name;
							// a GUID "abc" with name "Main " gives "abc - Main".
							AV55AuthenticationMasterRepository = StringUtil.Trim( AV81GAMRepositoryItem.gxTpr_Guid) + " - " + StringUtil.Trim( AV81GAMRepositoryItem.gxTpr_Name);
							AssignAttri("", false, "AV55AuthenticationMasterRepository", AV55AuthenticationMasterRepository);
							// The loop stops at the first repository whose id equals the master
							// id. If none matches, the label is left unchanged.
							if (true) break;
						}
						AV118GXV4 = (int)(AV118GXV4+1);
					}
				}
			}
			// The integrated-security-by-domain panel is hidden by default and shown only when the
			// loaded enable flag is true. Its field values were already loaded above in either
			// case.
			divTblintsecbydomain_Visible = 0;
			AssignProp("", false, divTblintsecbydomain_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblintsecbydomain_Visible), 5, 0), true);
			if ( AV88IntSecByDomainEnable )
			{
				divTblintsecbydomain_Visible = 1;
				AssignProp("", false, divTblintsecbydomain_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblintsecbydomain_Visible), 5, 0), true);
			}
			// The email server settings come from the repository's nested Email object. Host,
			// port, security, timeout, the authentication flag and the sender details are always
			// loaded.
			AV70EmailServerHost = AV95GAMRepository.gxTpr_Email.gxTpr_Serverhost;
			AssignAttri("", false, "AV70EmailServerHost", AV70EmailServerHost);
			AV71EmailServerPort = AV95GAMRepository.gxTpr_Email.gxTpr_Serverport;
			// Port and timeout are published with a width of 4, so a port such as 25 is sent as
			// "25".
			AssignAttri("", false, "AV71EmailServerPort", StringUtil.LTrimStr( (decimal)(AV71EmailServerPort), 4, 0));
			AV72EmailServerSecure = AV95GAMRepository.gxTpr_Email.gxTpr_Serversecure;
			AssignAttri("", false, "AV72EmailServerSecure", AV72EmailServerSecure);
			AV73EmailServerTimeout = AV95GAMRepository.gxTpr_Email.gxTpr_Servertimeout;
			AssignAttri("", false, "AV73EmailServerTimeout", StringUtil.LTrimStr( (decimal)(AV73EmailServerTimeout), 4, 0));
			AV74EmailServerUsesAuthentication = AV95GAMRepository.gxTpr_Email.gxTpr_Serverusesauthentication;
			AssignAttri("", false, "AV74EmailServerUsesAuthentication", AV74EmailServerUsesAuthentication);
			AV79ServerSenderAddress = AV95GAMRepository.gxTpr_Email.gxTpr_Serversenderaddress;
			AssignAttri("", false, "AV79ServerSenderAddress", AV79ServerSenderAddress);
			AV80ServerSenderName = AV95GAMRepository.gxTpr_Email.gxTpr_Serversendername;
			AssignAttri("", false, "AV80ServerSenderName", AV80ServerSenderName);
			// The username and password fields are shown and filled only when the server uses
			// authentication. Otherwise both are hidden and AV68 and AV69 keep their previous
			// values instead of being cleared.
			if ( AV74EmailServerUsesAuthentication )
			{
				edtavEmailserverauthenticationusername_Visible = 1;
				AssignProp("", false, edtavEmailserverauthenticationusername_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailserverauthenticationusername_Visible), 5, 0), true);
				edtavEmailserverauthenticationuserpassword_Visible = 1;
				AssignProp("", false, edtavEmailserverauthenticationuserpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailserverauthenticationuserpassword_Visible), 5, 0), true);
				AV68EmailServerAuthenticationUsername = AV95GAMRepository.gxTpr_Email.gxTpr_Serverauthenticationusername;
				AssignAttri("", false, "AV68EmailServerAuthenticationUsername", AV68EmailServerAuthenticationUsername);
				AV69EmailServerAuthenticationUserPassword = AV95GAMRepository.gxTpr_Email.gxTpr_Serverauthenticationuserpassword;
				AssignAttri("", false, "AV69EmailServerAuthenticationUserPassword", AV69EmailServerAuthenticationUserPassword);
			}
			else
			{
				edtavEmailserverauthenticationusername_Visible = 0;
				AssignProp("", false, edtavEmailserverauthenticationusername_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailserverauthenticationusername_Visible), 5, 0), true);
				edtavEmailserverauthenticationuserpassword_Visible = 0;
				AssignProp("", false, edtavEmailserverauthenticationuserpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailserverauthenticationuserpassword_Visible), 5, 0), true);
			}
			// Each of the four notification blocks follows the same pattern. The send flag is
			// always loaded, while the panel is shown and its subject and body are loaded only
			// when the flag is true. When the flag is false the panel is hidden and the subject
			// and body variables keep their earlier contents.
			AV65EmailServer_SendEmailWhenUserActivateAccount = AV95GAMRepository.gxTpr_Email.gxTpr_Sendemailwhenuseractivateaccount;
			AssignAttri("", false, "AV65EmailServer_SendEmailWhenUserActivateAccount", AV65EmailServer_SendEmailWhenUserActivateAccount);
			if ( AV65EmailServer_SendEmailWhenUserActivateAccount )
			{
				divTbluseractivateaccount_Visible = 1;
				AssignProp("", false, divTbluseractivateaccount_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbluseractivateaccount_Visible), 5, 0), true);
				AV61EmailServer_EmailSubjectWhenUserActivateAccount = AV95GAMRepository.gxTpr_Email.gxTpr_Subjectwhenuseractivateaccount;
				AssignAttri("", false, "AV61EmailServer_EmailSubjectWhenUserActivateAccount", AV61EmailServer_EmailSubjectWhenUserActivateAccount);
				AV57EmailServer_EmailBodyWhenUserActivateAccount = AV95GAMRepository.gxTpr_Email.gxTpr_Bodywhenuseractivateaccount;
				AssignAttri("", false, "AV57EmailServer_EmailBodyWhenUserActivateAccount", AV57EmailServer_EmailBodyWhenUserActivateAccount);
			}
			else
			{
				divTbluseractivateaccount_Visible = 0;
				AssignProp("", false, divTbluseractivateaccount_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbluseractivateaccount_Visible), 5, 0), true);
			}
			// This is the same flag, panel and template sequence as above, here for the
			// password-change notification.
			AV67EmailServer_SendEmailWhenUserChangePassword = AV95GAMRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangepassword;
			AssignAttri("", false, "AV67EmailServer_SendEmailWhenUserChangePassword", AV67EmailServer_SendEmailWhenUserChangePassword);
			if ( AV67EmailServer_SendEmailWhenUserChangePassword )
			{
				divTbluserchangepassword_Visible = 1;
				AssignProp("", false, divTbluserchangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbluserchangepassword_Visible), 5, 0), true);
				AV63EmailServer_EmailSubjectWhenUserChangePassword = AV95GAMRepository.gxTpr_Email.gxTpr_Subjectwhenuserchangepassword;
				AssignAttri("", false, "AV63EmailServer_EmailSubjectWhenUserChangePassword", AV63EmailServer_EmailSubjectWhenUserChangePassword);
				AV59EmailServer_EmailBodyWhenUserChangePassword = AV95GAMRepository.gxTpr_Email.gxTpr_Bodywhenuserchangepassword;
				AssignAttri("", false, "AV59EmailServer_EmailBodyWhenUserChangePassword", AV59EmailServer_EmailBodyWhenUserChangePassword);
			}
			else
			{
				divTbluserchangepassword_Visible = 0;
				AssignProp("", false, divTbluserchangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbluserchangepassword_Visible), 5, 0), true);
			}
			// This is the same flag, panel and template sequence, here for the email-change
			// notification.
			AV66EmailServer_SendEmailWhenUserChangeEmail = AV95GAMRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangeemail;
			AssignAttri("", false, "AV66EmailServer_SendEmailWhenUserChangeEmail", AV66EmailServer_SendEmailWhenUserChangeEmail);
			if ( AV66EmailServer_SendEmailWhenUserChangeEmail )
			{
				divTbluserchangeemail_Visible = 1;
				AssignProp("", false, divTbluserchangeemail_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbluserchangeemail_Visible), 5, 0), true);
				AV62EmailServer_EmailSubjectWhenUserChangeEmail = AV95GAMRepository.gxTpr_Email.gxTpr_Subjectwhenuserchangeemail;
				AssignAttri("", false, "AV62EmailServer_EmailSubjectWhenUserChangeEmail", AV62EmailServer_EmailSubjectWhenUserChangeEmail);
				AV58EmailServer_EmailBodyWhenUserChangeEmail = AV95GAMRepository.gxTpr_Email.gxTpr_Bodywhenuserchangeemail;
				AssignAttri("", false, "AV58EmailServer_EmailBodyWhenUserChangeEmail", AV58EmailServer_EmailBodyWhenUserChangeEmail);
			}
			else
			{
				divTbluserchangeemail_Visible = 0;
				AssignProp("", false, divTbluserchangeemail_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbluserchangeemail_Visible), 5, 0), true);
			}
			// This is the last notification block, using the repository's recover-user-password
			// flag, subject and body.
			AV64EmailServer_SendEmailForRecoveryPassword = AV95GAMRepository.gxTpr_Email.gxTpr_Sendemailtorecoveruserpassword;
			AssignAttri("", false, "AV64EmailServer_SendEmailForRecoveryPassword", AV64EmailServer_SendEmailForRecoveryPassword);
			if ( AV64EmailServer_SendEmailForRecoveryPassword )
			{
				divTbluserrecoverypassword_Visible = 1;
				AssignProp("", false, divTbluserrecoverypassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbluserrecoverypassword_Visible), 5, 0), true);
				AV60EmailServer_EmailSubjectForRecoveryPassword = AV95GAMRepository.gxTpr_Email.gxTpr_Subjecttorecoveruserpassword;
				AssignAttri("", false, "AV60EmailServer_EmailSubjectForRecoveryPassword", AV60EmailServer_EmailSubjectForRecoveryPassword);
				AV56EmailServer_EmailBodyForRecoveryPassword = AV95GAMRepository.gxTpr_Email.gxTpr_Bodytorecoveruserpassword;
				AssignAttri("", false, "AV56EmailServer_EmailBodyForRecoveryPassword", AV56EmailServer_EmailBodyForRecoveryPassword);
			}
			else
			{
				divTbluserrecoverypassword_Visible = 0;
				AssignProp("", false, divTbluserrecoverypassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbluserrecoverypassword_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Makes the email options follow the identification mode held in AV47UserIdentification.
		/// Run it after that variable changes so that dependent controls match it.
		/// </summary>
		protected void S122( )
		{
			/* 'UPDATEUSERIDENTIFICATIONDEPENDENCIES' Routine */
			returnInSub = false;
			// In the "email" and "namema" modes the email must be unique and required. Both flags
			// are forced to true, the unique-email cell is hidden and the required-email checkbox
			// is disabled, so neither can be turned off from the form.
			if ( ( StringUtil.StrCmp(AV47UserIdentification, "email") == 0 ) || ( StringUtil.StrCmp(AV47UserIdentification, "namema") == 0 ) )
			{
				AV46UserEmailisUnique = true;
				AssignAttri("", false, "AV46UserEmailisUnique", AV46UserEmailisUnique);
				AV34RequiredEmail = true;
				AssignAttri("", false, "AV34RequiredEmail", AV34RequiredEmail);
				divCelluseremailunique_Visible = 0;
				AssignProp("", false, divCelluseremailunique_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divCelluseremailunique_Visible), 5, 0), true);
				chkavRequiredemail.Enabled = 0;
				AssignProp("", false, chkavRequiredemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRequiredemail.Enabled), 5, 0), true);
			}
			else
			{
				// In any other mode the cell is shown and the checkbox is re-enabled, but both
				// flags keep their current values. Switching away from "email" therefore leaves
				// them true until the user changes them.
				divCelluseremailunique_Visible = 1;
				AssignProp("", false, divCelluseremailunique_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divCelluseremailunique_Visible), 5, 0), true);
				chkavRequiredemail.Enabled = 1;
				AssignProp("", false, chkavRequiredemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRequiredemail.Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Shows or hides the activation-timeout cell based on AV44UserActivationMethod. The
		/// variable's value is never changed here.
		/// </summary>
		protected void S132( )
		{
			/* 'UPDATEUSERACTIVATIONDEPENDENCIES' Routine */
			returnInSub = false;
			// Only the exact value "A" hides the timeout cell. Every other value, including an
			// empty string, makes it visible.
			if ( StringUtil.StrCmp(AV44UserActivationMethod, "A") == 0 )
			{
				divCelluseractivationtimeout_Visible = 0;
				AssignProp("", false, divCelluseractivationtimeout_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divCelluseractivationtimeout_Visible), 5, 0), true);
			}
			else
			{
				divCelluseractivationtimeout_Visible = 1;
				AssignProp("", false, divCelluseractivationtimeout_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divCelluseractivationtimeout_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Shows or hides the remember-me timeout cell based on AV50UserRememberMeType. Like the
		/// routine above, it changes layout only.
		/// </summary>
		protected void S142( )
		{
			/* 'REMEMBERMEDEPENDENCIES' Routine */
			returnInSub = false;
			// The timeout is hidden only for the exact value "None". Any other type, including an
			// empty string, shows the cell so the timeout can be edited.
			if ( StringUtil.StrCmp(AV50UserRememberMeType, "None") == 0 )
			{
				divCelluserremembermetimeout_Visible = 0;
				AssignProp("", false, divCelluserremembermetimeout_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divCelluserremembermetimeout_Visible), 5, 0), true);
			}
			else
			{
				divCelluserremembermetimeout_Visible = 1;
				AssignProp("", false, divCelluserremembermetimeout_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divCelluserremembermetimeout_Visible), 5, 0), true);
			}
		}
	}
}
