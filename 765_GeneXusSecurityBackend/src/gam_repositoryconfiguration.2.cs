/*
 * Runs a web page for editing repository-wide security settings. On start it fills three combo
 * boxes with the repository's enabled authentication types, security policies and roles. It then
 * decides which repository id the page works on and runs four setup subroutines. Saving loads that
 * repository, copies the form variables onto it, including the email server block, and saves;
 * other handlers close the page or open a translation or custom-property page in a new window.
 * Every handler clears the shared returnInSub flag, and callers test it after each subroutine so
 * that a subroutine that ends the request also stops its caller.
 */
using GeneXus.Data;
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security.Backend;
namespace GeneXus.Security.Backend{
	public partial class gam_repositoryconfiguration : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Page start event; the check after E110D2 lets a return requested inside it end the start
		/// sequence.
		/// </summary>
		protected void GXStart( )
		{
			E110D2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Builds the initial form state; the combo boxes must be filled before the subroutines
		/// that follow run, and the repository id must be settled first as well.
		/// </summary>
		protected void E110D2( )
		{
			returnInSub = false;
			// All three lookups write their errors into the same AV15Errors, so after the third
			// call only the role lookup's errors remain there.
			AV7AuthenticationTypes = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getenabledauthenticationtypes( AV24Language, out AV15Errors);
			AV114GXV1 = 1;
			// Collections are walked with a 1-based index up to Count inclusive; an empty
			// collection adds no items and leaves the combo empty.
			while ( AV114GXV1 <= AV7AuthenticationTypes.Count )
			{
				AV6AuthenticationType = ((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple)AV7AuthenticationTypes.Item(AV114GXV1));
				// The item value is the type's name and the shown text its description, so the
				// selected value is a name that save writes straight back.
				cmbavDefaultauthtypename.addItem(AV6AuthenticationType.gxTpr_Name, AV6AuthenticationType.gxTpr_Description, 0);
				AV114GXV1 = (int)(AV114GXV1+1);
			}
			AV41SecurityPolicies = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getsecuritypolicies( AV17FilterSecPol, out AV15Errors);
			AV115GXV2 = 1;
			while ( AV115GXV2 <= AV41SecurityPolicies.Count )
			{
				AV42SecurityPolicy = ((GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicy)AV41SecurityPolicies.Item(AV115GXV2));
				// The id is formatted by Str at width 9 and then trimmed, e.g. id 3 gives "
				// 3" and then "3", so combo values are plain digit strings.
				cmbavDefaultsecuritypolicyid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV42SecurityPolicy.gxTpr_Id), 9, 0)), AV42SecurityPolicy.gxTpr_Name, 0);
				AV115GXV2 = (int)(AV115GXV2+1);
			}
			AV39Roles = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getroles( AV16FilterRole, out AV15Errors);
			AV116GXV3 = 1;
			while ( AV116GXV3 <= AV39Roles.Count )
			{
				AV38Role = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV39Roles.Item(AV116GXV3));
				// Role ids use width 12 instead of 9 but are trimmed the same way.
				cmbavDefaultroleid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV38Role.gxTpr_Id), 12, 0)), AV38Role.gxTpr_Name, 0);
				AV116GXV3 = (int)(AV116GXV3+1);
			}
			// A zero AV22Id means no repository was passed in, so the page takes the id from getid
			// and hides the cancel button; only this branch hides it.
			if ( 0L == AV22Id )
			{
				AV77RepoId = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getid();
				AssignAttri("", false, "AV77RepoId", StringUtil.LTrimStr( (decimal)(AV77RepoId), 12, 0));
				// Stores a signed token of the id, formatted with picture ZZZZZZZZZZZ9 (twelve
				// places, leading zeros blanked), in hidden field gxhash_vREPOID, so the posted
				// value can be checked against it.
				GxWebStd.gx_hidden_field( context, "gxhash_vREPOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77RepoId), "ZZZZZZZZZZZ9"), context));
				bttGam_footerentry_btncancel_Visible = 0;
				AssignProp("", false, bttGam_footerentry_btncancel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttGam_footerentry_btncancel_Visible), 5, 0), true);
			}
			else
			{
				// With a caller-supplied id, that id is used as is and the cancel button keeps its
				// current visibility.
				AV77RepoId = AV22Id;
				AssignAttri("", false, "AV77RepoId", StringUtil.LTrimStr( (decimal)(AV77RepoId), 12, 0));
				// Same signed token as the other branch, so both paths leave the hidden field in
				// matching form.
				GxWebStd.gx_hidden_field( context, "gxhash_vREPOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77RepoId), "ZZZZZZZZZZZ9"), context));
			}
			// The four subroutines run in this order; if any sets returnInSub, the rest of the
			// start event, including the header visibility changes below, is skipped.
			S112 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			S142 ();
			if (returnInSub) return;
			// Each Visible field is changed and then pushed to the client through AssignProp; here
			// the status label, back container and title are hidden and the toolbar is shown.
			lblGam_headerentry_txtstatus_Visible = 0;
			AssignProp("", false, lblGam_headerentry_txtstatus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblGam_headerentry_txtstatus_Visible), 5, 0), true);
			divGam_headerentry_tblbackcontainer_Visible = 0;
			AssignProp("", false, divGam_headerentry_tblbackcontainer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divGam_headerentry_tblbackcontainer_Visible), 5, 0), true);
			divGam_headerentry_tbltoolbars_Visible = 1;
			AssignProp("", false, divGam_headerentry_tbltoolbars_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divGam_headerentry_tbltoolbars_Visible), 5, 0), true);
			lblGam_headerentry_title_Visible = 0;
			AssignProp("", false, lblGam_headerentry_title_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblGam_headerentry_title_Visible), 5, 0), true);
		}

		/// <summary>
		/// Save handler: reloads the repository chosen at start and overwrites its settings with
		/// the current form values.
		/// </summary>
		protected void E120D2( )
		{
			returnInSub = false;
			// Loading first means any property not assigned below keeps its stored value instead
			// of being reset.
			AV95GAMRepository.load( (int)(AV77RepoId));
			AV95GAMRepository.gxTpr_Name = AV29Name;
			AV95GAMRepository.gxTpr_Description = AV12Dsc;
			AV95GAMRepository.gxTpr_Defaultauthenticationtypename = AV9DefaultAuthTypeName;
			AV95GAMRepository.gxTpr_Defaultroleid = AV10DefaultRoleId;
			AV95GAMRepository.gxTpr_Defaultsecuritypolicyid = AV11DefaultSecurityPolicyId;
			AV95GAMRepository.gxTpr_Cachetimeout = AV99CacheTimeout;
			AV95GAMRepository.gxTpr_Allowoauthaccess = AV5AllowOauthAccess;
			AV95GAMRepository.gxTpr_Applicationslistgroupby = AV113ApplicationsListGroupBy;
			AV95GAMRepository.gxTpr_Gamremotelogoutbehavior = AV27LogoutBehavior;
			AV95GAMRepository.gxTpr_Enableworkingasgammanagerrepository = AV52EnableWorkingAsGAMManagerRepo;
			AV95GAMRepository.gxTpr_Enabletracing = AV13EnableTracing;
			AV95GAMRepository.gxTpr_Useridentification = AV47UserIdentification;
			AV95GAMRepository.gxTpr_Useremailisunique = AV46UserEmailisUnique;
			AV95GAMRepository.gxTpr_Useractivationmethod = AV44UserActivationMethod;
			// The activation timeout variable is cast to int here, unlike the neighbouring
			// timeouts, which are assigned directly.
			AV95GAMRepository.gxTpr_Userautomaticactivationtimeout = (int)(AV45UserAutomaticActivationTimeout);
			AV95GAMRepository.gxTpr_Userrecoverypasswordkeytimeout = AV48UserRecoveryPasswordKeyTimeOut;
			AV95GAMRepository.gxTpr_Userrecoverypasswordkeydailymaximum = AV83UserRecoveryPasswordKeyDailyMaximum;
			AV95GAMRepository.gxTpr_Userrecoverypasswordkeymonthlymaximum = AV84UserRecoveryPasswordKeyMonthlyMaximum;
			AV95GAMRepository.gxTpr_Loginattemptstolockuser = AV26LoginAttemptsToLockUser;
			AV95GAMRepository.gxTpr_Timeouttoresetcountfailedoauthlogins = AV103TimeoutToResetCountFailedOAuthLogins;
			AV95GAMRepository.gxTpr_Gamunblockusertimeout = AV18GAMUnblockUserTimeout;
			AV95GAMRepository.gxTpr_Userremembermetype = AV50UserRememberMeType;
			AV95GAMRepository.gxTpr_Userremembermetimeout = AV49UserRememberMeTimeOut;
			AV95GAMRepository.gxTpr_Requiredpassword = AV37RequiredPassword;
			AV95GAMRepository.gxTpr_Requiredemail = AV34RequiredEmail;
			AV95GAMRepository.gxTpr_Requiredfirstname = AV35RequiredFirstName;
			AV95GAMRepository.gxTpr_Requiredlastname = AV36RequiredLastName;
			AV95GAMRepository.gxTpr_Requiredbirthday = AV53RequiredBirthday;
			AV95GAMRepository.gxTpr_Requiredgender = AV54RequiredGender;
			AV95GAMRepository.gxTpr_Requiredphone = AV104RequiredPhone;
			AV95GAMRepository.gxTpr_Requiredaddress = AV106RequiredAddress;
			AV95GAMRepository.gxTpr_Requiredcity = AV107RequiredCity;
			AV95GAMRepository.gxTpr_Requiredstate = AV108RequiredState;
			AV95GAMRepository.gxTpr_Requiredpostcode = AV105RequiredPostCode;
			AV95GAMRepository.gxTpr_Requiredphoto = AV111RequiredPhoto;
			AV95GAMRepository.gxTpr_Requiredlanguage = AV112RequiredLanguage;
			AV95GAMRepository.gxTpr_Requiredtimezone = AV110RequiredTimeZone;
			AV95GAMRepository.gxTpr_Generatesessionstatistics = AV19GenerateSessionStatistics;
			AV95GAMRepository.gxTpr_Usersessioncachetimeout = AV51UserSessionCacheTimeout;
			AV95GAMRepository.gxTpr_Giveanonymoussession = AV20GiveAnonymousSession;
			AV95GAMRepository.gxTpr_Sessionexpiresonipchange = AV43SessionExpiresOnIPChange;
			AV95GAMRepository.gxTpr_Loginattemptstolocksession = AV25LoginAttemptsToLockSession;
			AV95GAMRepository.gxTpr_Minimumamountcharactersinlogin = AV28MinimumAmountCharactersInLogin;
			AV95GAMRepository.gxTpr_Timeoutforuserchangepasswordafterlogin = AV100TimeoutForUserChangePasswordAfterLogin;
			AV95GAMRepository.gxTpr_Timeouttocompleterequireduserdataafterlogin = AV101TimeoutToCompleteRequiredUserDataAfterLogin;
			AV95GAMRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp = AV102TimeoutToFinishOAuthAuthenticationUsingIDP;
			AV95GAMRepository.gxTpr_Enablessorestaccessforundefinedclientids = AV98EnableSSORESTAccessForUndefinedClientIDs;
			AV95GAMRepository.gxTpr_Totpsecretkeylength = AV82TOTPSecretKeyLength;
			AV95GAMRepository.gxTpr_Integratedsecuritybydomainenable = AV88IntSecByDomainEnable;
			AV95GAMRepository.gxTpr_Integratedsecuritybydomainmode = AV87IntSecByDomainMode;
			AV95GAMRepository.gxTpr_Integratedsecuritybydomainname = AV90IntSecByDomainName;
			AV95GAMRepository.gxTpr_Integratedsecuritybydomainjwtsecret = AV86IntSecByDomainJWTSecret;
			AV95GAMRepository.gxTpr_Integratedsecuritybydomainencryptionkey = AV89IntSecByDomainEncryptionKey;
			// The email server settings live in a nested Email object on the repository and are
			// set field by field.
			AV95GAMRepository.gxTpr_Email.gxTpr_Serverhost = AV70EmailServerHost;
			AV95GAMRepository.gxTpr_Email.gxTpr_Serverport = AV71EmailServerPort;
			AV95GAMRepository.gxTpr_Email.gxTpr_Serversecure = AV72EmailServerSecure;
			AV95GAMRepository.gxTpr_Email.gxTpr_Servertimeout = AV73EmailServerTimeout;
			AV95GAMRepository.gxTpr_Email.gxTpr_Serverusesauthentication = AV74EmailServerUsesAuthentication;
			AV95GAMRepository.gxTpr_Email.gxTpr_Serversenderaddress = AV79ServerSenderAddress;
			AV95GAMRepository.gxTpr_Email.gxTpr_Serversendername = AV80ServerSenderName;
			// Credentials are copied only when server authentication is on; otherwise the stored
			// username and password stay as loaded.
			if ( AV74EmailServerUsesAuthentication )
			{
				AV95GAMRepository.gxTpr_Email.gxTpr_Serverauthenticationusername = AV68EmailServerAuthenticationUsername;
				AV95GAMRepository.gxTpr_Email.gxTpr_Serverauthenticationuserpassword = AV69EmailServerAuthenticationUserPassword;
			}
			// The same pattern repeats for the four email kinds: the send flag is always written,
			// but subject and body only when that flag is true, so switching a kind off keeps its
			// old texts.
			AV95GAMRepository.gxTpr_Email.gxTpr_Sendemailwhenuseractivateaccount = AV65EmailServer_SendEmailWhenUserActivateAccount;
			if ( AV65EmailServer_SendEmailWhenUserActivateAccount )
			{
				AV95GAMRepository.gxTpr_Email.gxTpr_Subjectwhenuseractivateaccount = AV61EmailServer_EmailSubjectWhenUserActivateAccount;
				AV95GAMRepository.gxTpr_Email.gxTpr_Bodywhenuseractivateaccount = AV57EmailServer_EmailBodyWhenUserActivateAccount;
			}
			AV95GAMRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangepassword = AV67EmailServer_SendEmailWhenUserChangePassword;
			if ( AV67EmailServer_SendEmailWhenUserChangePassword )
			{
				AV95GAMRepository.gxTpr_Email.gxTpr_Subjectwhenuserchangepassword = AV63EmailServer_EmailSubjectWhenUserChangePassword;
				AV95GAMRepository.gxTpr_Email.gxTpr_Bodywhenuserchangepassword = AV59EmailServer_EmailBodyWhenUserChangePassword;
			}
			AV95GAMRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangeemail = AV66EmailServer_SendEmailWhenUserChangeEmail;
			if ( AV66EmailServer_SendEmailWhenUserChangeEmail )
			{
				AV95GAMRepository.gxTpr_Email.gxTpr_Subjectwhenuserchangeemail = AV62EmailServer_EmailSubjectWhenUserChangeEmail;
				AV95GAMRepository.gxTpr_Email.gxTpr_Bodywhenuserchangeemail = AV58EmailServer_EmailBodyWhenUserChangeEmail;
			}
			AV95GAMRepository.gxTpr_Email.gxTpr_Sendemailtorecoveruserpassword = AV64EmailServer_SendEmailForRecoveryPassword;
			if ( AV64EmailServer_SendEmailForRecoveryPassword )
			{
				AV95GAMRepository.gxTpr_Email.gxTpr_Subjecttorecoveruserpassword = AV60EmailServer_EmailSubjectForRecoveryPassword;
				AV95GAMRepository.gxTpr_Email.gxTpr_Bodytorecoveruserpassword = AV56EmailServer_EmailBodyForRecoveryPassword;
			}
			// success() is checked after save; data stores are committed only on success.
			AV95GAMRepository.save();
			if ( AV95GAMRepository.success() )
			{
				context.CommitDataStores( "gam_repositoryconfiguration",pr_default);
				// Posts a localized success message through gam_setmessage.
				new GeneXus.Security.Backend.gam_setmessage(context ).execute(  "Message",  context.GetMessage( "GAM_Datahasbeensuccessfullupdated", "")) ;
				// When the page was opened with an id, a successful save returns to the caller
				// with no return parameters and sets returnInSub so nothing else runs.
				if ( 0L != AV22Id )
				{
					context.setWebReturnParms(new Object[] {});
					context.setWebReturnParmsMetadata(new Object[] {});
					context.wjLocDisableFrm = 1;
					context.nUserReturn = 1;
					returnInSub = true;
					if (true) return;
				}
			}
			// Reached after a failed save, or after a successful one when AV22Id is zero and the
			// page stays open.
			S152 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Cancel handler: returns to the caller with empty return parameters, the same exit used
		/// after a successful save with a caller-supplied id.
		/// </summary>
		protected void E130D2( )
		{
			returnInSub = false;
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// Opens the email translation page for account activation in a new window, passing the
		/// current Gx_mode, a type string and a localized title, then refreshes the page over Ajax.
		/// </summary>
		protected void E140D2( )
		{
			returnInSub = false;
			AV97Window.Url = formatLink("gam_emailtranslations.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim("ActivateAccount")),UrlEncode(StringUtil.RTrim(context.GetMessage( "GAM_AccountActivation", "")))}, new string[] {"Mode","Type","Title"}) ;
			AV97Window.SetReturnParms(new Object[] {});
			context.NewWindow(AV97Window);
			context.DoAjaxRefresh();
		}

		protected void E150D2( )
		{
			returnInSub = false;
			// Same as the activation handler, but for the change-password email type and its title
			// key.
			AV97Window.Url = formatLink("gam_emailtranslations.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim("ChangePassword")),UrlEncode(StringUtil.RTrim(context.GetMessage( "GAM_Changepassword", "")))}, new string[] {"Mode","Type","Title"}) ;
			AV97Window.SetReturnParms(new Object[] {});
			context.NewWindow(AV97Window);
			context.DoAjaxRefresh();
		}

		protected void E160D2( )
		{
			returnInSub = false;
			// Same pattern for the change-email type, titled with the GAM_Changeemailusername
			// message.
			AV97Window.Url = formatLink("gam_emailtranslations.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim("ChangeEmail")),UrlEncode(StringUtil.RTrim(context.GetMessage( "GAM_Changeemailusername", "")))}, new string[] {"Mode","Type","Title"}) ;
			AV97Window.SetReturnParms(new Object[] {});
			context.NewWindow(AV97Window);
			context.DoAjaxRefresh();
		}

		protected void E170D2( )
		{
			returnInSub = false;
			// Same pattern for the password recovery email type.
			AV97Window.Url = formatLink("gam_emailtranslations.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim("RecoverPassword")),UrlEncode(StringUtil.RTrim(context.GetMessage( "GAM_PasswordRecovery", "")))}, new string[] {"Mode","Type","Title"}) ;
			AV97Window.SetReturnParms(new Object[] {});
			context.NewWindow(AV97Window);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Opens the custom properties page in UPD mode for the repository configuration, with the
		/// current repository id as PrimaryID.
		/// </summary>
		protected void E180D2( )
		{
			returnInSub = false;
			// The repository id is formatted at width 12 like elsewhere; SecondaryID and
			// TertiaryID are both zero formatted at width 1, giving "0".
			AV97Window.Url = formatLink("gam_customproperties.aspx", new object[] {UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim("RepositoryConfiguration")),UrlEncode(StringUtil.RTrim(context.GetMessage( "GAM_Repositoryconfiguration", ""))),UrlEncode(StringUtil.LTrimStr((decimal)(AV77RepoId),12,0)),UrlEncode(StringUtil.LTrimStr((decimal)(0),1,0)),UrlEncode(StringUtil.LTrimStr((decimal)(0),1,0))}, new string[] {"Mode","Type","Title","PrimaryID","SecondaryID","TertiaryID"}) ;
			AV97Window.SetReturnParms(new Object[] {});
			context.NewWindow(AV97Window);
			context.DoAjaxRefresh();
		}
	}

}
