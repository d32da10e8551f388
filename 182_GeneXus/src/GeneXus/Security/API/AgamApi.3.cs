/*
 * Runs one fixed, straight-line sequence of calls into the security procedures. Calling execute
 * first fills the string, SDT and collection fields with starting values, then creates hundreds of
 * procedure objects in turn, each with the shared context, and passes fields as their arguments.
 * The fields are the only state these calls share, so an output one call writes (a user, role,
 * GUID, session or token) becomes the input of later calls. Shared result fields such as AV18isOK
 * and AV12Errors are overwritten again and again and keep only the last value. The sequence has no
 * branches or loops and reads none of the results; its final step calls cleanup.
 */
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using System;
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using System.Xml.XPath;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Inherits from GXProcedure and is driven through execute, which reaches the overridden
	/// initialize, ExecutePrivate and cleanup in that order. IsMain, set by whichever constructor
	/// was used, is the one flag that changes what cleanup does.
	/// </summary>
	public class agamapi : GXProcedure
	{
	
		/// <summary>
		/// Standalone entry point. It builds its own GxContext, so this instance owns that context,
		/// and IsMain true makes cleanup close that context's connections. LoadDataStores runs on
		/// the new context before the theme is set and before any procedure receives the context.
		/// </summary>
		public agamapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern" , false);
		}
	
		/// <summary>
		/// Nested entry point. It reuses the caller's context instead of creating one and sets
		/// IsMain false, so cleanup leaves that context's connections open for the caller to close.
		/// No data stores are loaded and no theme is set here; the caller's context is used as it
		/// stands.
		/// </summary>
		public agamapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
	
		/// <summary>
		/// Public entry point. initialize has to come first: ExecutePrivate passes many fields by
		/// value as inputs (filters, SDTs, strings) before any call has written them, and until
		/// initialize runs those reference fields are still null. ExecutePrivate calls cleanup
		/// itself at its end, so execute has nothing to do afterwards.
		/// </summary>
		public void execute( )
		{
			initialize ();
			ExecutePrivate();
		}
	
		/// <summary>
		/// Runs the whole sequence once, top to bottom. A call's out arguments replace the fields
		/// they name, and later calls see those values. For example, AV10User written by
		/// gamoauthgetuser a few lines down is the user that gamrepositoryuserenable and
		/// gamrepositoryuserdisable receive, because no call between them writes AV10User.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// AV18isOK is written by the first and third calls here and by many calls after them.
			// Only the last writer's value remains, so reading it after any later call no longer
			// reflects this session check.
			new gamgxchecksession(context ).execute(  AV95URL, out  AV18isOK) ;
			// This variant reports session and permission as two separate flags, AV107SessionOK
			// and AV106PermissionOK, instead of the shared AV18isOK. gamcheckaccesstokenprm
			// further down writes the same two fields again.
			new gamgxchecksessionprm(context ).execute(  AV95URL,  AV105ApplicationPermissionName, out  AV107SessionOK, out  AV106PermissionOK) ;
			new gamgxcheckpermission(context ).execute(  AV105ApplicationPermissionName, out  AV18isOK) ;
			// AV137GAMOauthAuthentication_in is only ever passed as an input in this method, never
			// written, so every call that takes it gets the fresh SDT created by initialize. The
			// _out SDT, AV103RedirURL, AV18isOK and AV12Errors are all replaced by this call.
			new gamgxoauthauthentication(context ).execute(  AV15UserAutType,  AV16UserName,  AV17UserPassword,  AV38ApplicationCliId,  AV80ApplicationSecret,  AV85Scope,  AV137GAMOauthAuthentication_in, out  AV111GAMOauthAuthentication_out, out  AV103RedirURL, out  AV18isOK, out  AV12Errors) ;
			new gamlogindevice(context ).execute(  AV38ApplicationCliId,  AV80ApplicationSecret, out  AV111GAMOauthAuthentication_out, out  AV18isOK, out  AV12Errors) ;
			// AV85Scope is passed by ref, so this call may change it. gamoauthauthentication,
			// gamexternalauthenticationfromsdusingtoken (also by ref), gamoauth20authentication
			// and repositorygetstsauthorizationaccesstoken later read whatever scope is left at
			// that point.
			new gamgxexternalauthenticationfromsdusingtoken(context ).execute(  AV15UserAutType,  AV124ExternalToken,  AV126ExternalVerifier,  AV38ApplicationCliId,  AV80ApplicationSecret, ref  AV85Scope,  AV137GAMOauthAuthentication_in, out  AV111GAMOauthAuthentication_out, out  AV18isOK, out  AV12Errors) ;
			new gamrefreshtoken(context ).execute(  AV38ApplicationCliId,  AV80ApplicationSecret,  AV110RefreshToken, out  AV111GAMOauthAuthentication_out, out  AV18isOK, out  AV12Errors) ;
			// AV10User written here stays the user object for the repository enable and disable
			// calls until usergetbylogin replaces it.
			new gamoauthgetuser(context ).execute( out  AV10User, out  AV18isOK) ;
			new gamcheckaccesstoken(context ).execute(  AV132Token, out  AV18isOK, out  AV12Errors) ;
			new gamcheckaccesstokenprm(context ).execute(  AV132Token,  AV105ApplicationPermissionName, out  AV107SessionOK, out  AV106PermissionOK, out  AV12Errors) ;
			// Returns its redirect into the same AV103RedirURL that the authentication calls
			// write, plus a numeric status into AV236StatusCode, which no other call in this class
			// writes.
			new gamoauthlogout(context ).execute( out  AV103RedirURL, out  AV236StatusCode) ;
			new gamoauthauthentication(context ).execute(  AV15UserAutType,  AV16UserName,  AV17UserPassword,  AV38ApplicationCliId,  AV80ApplicationSecret,  AV85Scope, out  AV111GAMOauthAuthentication_out, out  AV103RedirURL, out  AV18isOK, out  AV12Errors) ;
			new gamexternalauthenticationfromsdusingtoken(context ).execute(  AV15UserAutType,  AV124ExternalToken,  AV126ExternalVerifier,  AV38ApplicationCliId,  AV80ApplicationSecret, ref  AV85Scope, out  AV111GAMOauthAuthentication_out, out  AV18isOK, out  AV12Errors) ;
			new gamexternalauthenticationinput(context ).execute(  AV95URL) ;
			// This is the first call to take AV221CacheRepository and AV249LoginTmpRemotePar. Both
			// come straight from initialize; sessionislogged later reuses the same cache SDT.
			new gamoauth20authentication(context ).execute(  AV221CacheRepository,  AV138UserAutTypeName,  AV132Token,  AV249LoginTmpRemotePar,  AV85Scope,  AV137GAMOauthAuthentication_in, out  AV103RedirURL, out  AV18isOK, out  AV12Errors) ;
			// Instead of running a procedure, each of these five steps builds a link from a page
			// name with formatLink and hands it to CallWebObject. The same wjLocDisableFrm
			// assignment follows each one, not just the last.
			this.CallWebObject(formatLink("agamoauth20getaccesstoken.aspx")) ;
			context.wjLocDisableFrm = 2;
			this.CallWebObject(formatLink("agamoauth20getuserinfo.aspx")) ;
			context.wjLocDisableFrm = 2;
			this.CallWebObject(formatLink("agamoauth20getaccesstoken_v20.aspx")) ;
			context.wjLocDisableFrm = 2;
			this.CallWebObject(formatLink("agamoauth20getuserinfo_v20.aspx")) ;
			context.wjLocDisableFrm = 2;
			this.CallWebObject(formatLink("agamssorestrequesttokenanduserinfo_v20.aspx")) ;
			context.wjLocDisableFrm = 2;
			// The set and remove pairs for OAuth 2.0 and SAML 2.0 each work on their own
			// authentication-type SDT. They share AV179PropertySimpleSDT and AV133PropertyId,
			// which no call in this method writes, so all four receive the values from initialize.
			new authenticationoauth20userinfosetproperty(context ).execute(  AV182AuthenticationTypeOauth20SDT,  AV179PropertySimpleSDT, out  AV18isOK, out  AV12Errors) ;
			new authenticationoauth20userinforemoveproperty(context ).execute(  AV182AuthenticationTypeOauth20SDT,  AV133PropertyId, out  AV18isOK, out  AV12Errors) ;
			new authenticationsaml20userinfosetproperty(context ).execute(  AV177AuthenticationTypeSamlSDT,  AV179PropertySimpleSDT, out  AV18isOK, out  AV12Errors) ;
			new authenticationsaml20userinforemoveproperty(context ).execute(  AV177AuthenticationTypeSamlSDT,  AV133PropertyId, out  AV18isOK, out  AV12Errors) ;
			// AV181String is read here before getauthenticationparmsfromstate writes it on the
			// next line, so this call receives the value from initialize rather than the one the
			// next call returns. It also replaces AV95URL.
			new gamexternalauthenticationinputsaml20(context ).execute(  AV183CallMode,  AV180State,  AV132Token,  AV181String, out  AV95URL) ;
			new getauthenticationparmsfromstate(context ).execute(  AV180State, out  AV181String) ;
			// The set call sends back exactly the subject and body the get call just returned,
			// keyed by the same email type, language and authentication-type name.
			// repositorygetemailtext and repositorysetemailtext repeat this get-then-set pair
			// later without the authentication-type name.
			new authenticationtypegetemailtext(context ).execute(  AV246GAMEmailType,  AV28Language,  AV173AuthenticationTypeName, out  AV247EmailSubject, out  AV248EmailBody, out  AV12Errors) ;
			new authenticationtypesetemailtext(context ).execute(  AV246GAMEmailType,  AV28Language,  AV173AuthenticationTypeName,  AV247EmailSubject,  AV248EmailBody, out  AV12Errors) ;
			new gamcheckconnection(context ).execute( out  AV18isOK) ;
			// Three connection selectors run in a row: by text, by GUID and by repository id. Each
			// overwrites AV18isOK and AV12Errors, so only the outcome of the last one, by id,
			// survives into the next step.
			new setconnection(context ).execute(  AV30Text, out  AV18isOK, out  AV12Errors) ;
			new setconnectionbyrepositoryguid(context ).execute(  AV70GUID, out  AV18isOK, out  AV12Errors) ;
			new setconnectionbyrepositoryid(context ).execute(  AV161RepId, out  AV18isOK, out  AV12Errors) ;
			// AV18isOK is passed five times by value and once as out. C# evaluates the value
			// arguments when the call is made, so if setconnectionbyrepositoryid left AV18isOK
			// true, all five inputs are true; only afterwards does the out parameter overwrite
			// AV18isOK. The string result lands in AV95URL.
			new gambuilddetailedscope(context ).execute(  AV18isOK,  AV18isOK,  AV18isOK,  AV18isOK,  AV18isOK,  "", out  AV95URL, out  AV18isOK) ;
			// Writes AV70GUID. The add, delete and XML calls right below use that key, and so do
			// repositorygetbyguid, getrolebyguid and repositoryusercheckrolebyguid further down,
			// because nothing writes AV70GUID again until
			// repositoryvalidintegratedsecuritybydomain.
			new gamgetconnectionkey(context ).execute( out  AV70GUID, out  AV18isOK) ;
			new gamaddconnectiontofilekey(context ).execute(  AV70GUID,  AV228ConnectionName, out  AV18isOK, out  AV12Errors) ;
			new gamaddconnectiontocurrentfilekey(context ).execute(  AV228ConnectionName, out  AV18isOK, out  AV12Errors) ;
			new gamdeleteconnectionfromfilekey(context ).execute(  AV70GUID,  AV228ConnectionName, out  AV18isOK, out  AV12Errors) ;
			new gamdeleteconnectionfromcurrentfilekey(context ).execute(  AV228ConnectionName, out  AV18isOK, out  AV12Errors) ;
			// Takes the connection name before the key, the reverse of the argument order in the
			// add and delete calls above.
			new gamgetconnectionxmlfromfilekey(context ).execute(  AV228ConnectionName,  AV70GUID, out  AV229TextVarChar, out  AV12Errors) ;
			new repositoryconnectiongetkeys(context ).execute(  AV49RepositoryConnection, out  AV231SystemConnections, out  AV12Errors) ;
			new getallrepositories(context ).execute(  AV66RepositoryFilter, out  AV65Repositories, out  AV12Errors) ;
			// Each procedure whose boolean result has no shared field gets its own temporary, set
			// to false just before the call and then written by the call. This keeps such results
			// apart from AV18isOK.
			GXt_boolean1 = false;
			new gamcreaterepository(context ).execute(  AV63RepositoryCreate,  false, out  GXt_boolean1, out  AV12Errors) ;
			GXt_boolean2 = false;
			new gamupdaterepository(context ).execute(  AV73Repository, out  GXt_boolean2, out  AV12Errors) ;
			GXt_boolean3 = false;
			new gamdeleterepository(context ).execute(  AV211RepGUID, out  GXt_boolean3, out  AV12Errors) ;
			new gamgetconnectionsfromfile(context ).execute( out  AV114ConnectionInfoCollection) ;
			new gamrepositoryuserenable(context ).execute(  AV161RepId,  AV10User,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
			new gamrepositoryuserdisable(context ).execute(  AV161RepId,  AV10User, out  AV18isOK, out  AV12Errors) ;
			new gamcleansessionlog(context ).execute(  AV208ProcessSessionLogFilter, out  AV18isOK, out  AV12Errors) ;
			new gamupdateexpiredsessionlog(context ).execute(  AV208ProcessSessionLogFilter, out  AV18isOK, out  AV12Errors) ;
			// The literal 1 is the only input. The header name and value come back in two string
			// fields that no other call writes.
			new gamgetagentserviceheader(context ).execute(  1, out  AV187HeaderName, out  AV188HeaderValue) ;
			// Sets the default repository from AV211RepGUID and then reads it straight back into
			// the same field. Earlier, gamdeleterepository also took AV211RepGUID, at a point
			// where no call had written it yet.
			new gamsetdefaultrepository(context ).execute(  AV211RepGUID, out  AV18isOK) ;
			new gamgetdefaultrepository(context ).execute( out  AV211RepGUID, out  AV18isOK) ;
			// Uses the same set-then-get pattern for tracing, which is held in a short field.
			new gamsetenabletracing(context ).execute(  AV203GAMTracing, out  AV18isOK) ;
			new gamgetenabletracing(context ).execute( out  AV203GAMTracing, out  AV18isOK) ;
			new gamismultitenant(context ).execute( out  AV18isOK) ;
			new gamsettenantid(context ).execute(  "", out  AV18isOK) ;
			new gamgobackendhome(context ).execute( ) ;
			new gamgetdatabaseversion(context ).execute( out  AV222GAMVersion, out  AV18isOK) ;
			new gamgetregularexpressiontovalidateemail(context ).execute( out  AV225EmailRegex, out  AV18isOK) ;
			new gamsetregularexpressiontovalidateemail(context ).execute(  AV225EmailRegex, out  AV18isOK) ;
			// The languages collection is both the input and the out argument. The callee receives
			// the collection initialize created, and on return AV242ApplicationLanguagesSDT is
			// replaced by whatever the call hands back.
			new gamgetlanguages(context ).execute(  AV242ApplicationLanguagesSDT, out  AV242ApplicationLanguagesSDT) ;
			new gamclearcache(context ).execute( ) ;
			// Reads AV95URL as gambuilddetailedscope left it, because no call in between writes
			// it. gamgetserverurllastclearcache on the next line then overwrites it.
			new gamclearcacheserverurl(context ).execute(  AV95URL, out  AV18isOK, out  AV12Errors) ;
			new gamgetserverurllastclearcache(context ).execute( out  AV95URL) ;
			// Looks up AV73Repository with the key gamgetconnectionkey produced.
			// getcurrentrepository replaces it a few lines later, so repositoryapi sees the
			// current repository rather than this one.
			new repositorygetbyguid(context ).execute(  AV70GUID, out  AV73Repository, out  AV12Errors) ;
			new repositoryconnectionapi(context ).execute(  "Display",  AV49RepositoryConnection, out  AV12Errors) ;
			// GXt_int4 bridges the long AV71Number and the procedure's int out parameter. The call
			// writes an int into GXt_int4, and the line after it widens that back into AV71Number:
			// an id of 7 comes back as 7L. Whatever is copied in before the call cannot reach the
			// procedure, since a callee must assign an out parameter before reading it.
			GXt_int4 = (int)(AV71Number) ;
			new getcurrentrepositoryid(context ).execute( out  GXt_int4) ;
			AV71Number = GXt_int4;
			new getcurrentrepository(context ).execute( out  AV73Repository) ;
			new repositoryapi(context ).execute(  "Display",  AV73Repository, out  AV12Errors) ;
			// Writes the generated file text into AV30Text, the same field setconnection read
			// earlier in the sequence, and also overwrites AV18isOK and AV12Errors.
			new generaterepositoryconnectionfile(context ).execute(  "sampleuser", out  AV30Text, out  AV18isOK, out  AV12Errors) ;
			// No earlier call has written AV16UserName or AV17UserPassword, so login receives the
			// values initialize set, the same ones the OAuth authentication calls above used.
			// AV13AdditionalParameters is never written in this method.
			new login(context ).execute(  AV16UserName,  AV17UserPassword,  AV13AdditionalParameters, out  AV18isOK, out  AV12Errors) ;
			new loginfacebook(context ).execute( ) ;
			new logingoogle(context ).execute( ) ;
			new logingamremote(context ).execute( ) ;
			new loginoauth20(context ).execute(  AV173AuthenticationTypeName) ;
			new logintwitter(context ).execute( ) ;
			new logout(context ).execute( out  AV18isOK, out  AV12Errors) ;
			// Writes both AV23Session and AV204Oauth20AccessTokenSDT.
			// repositorygetminiappaccesstoken two lines down writes both again.
			new repositorygetoauthaccesstoken(context ).execute(  AV16UserName,  AV17UserPassword,  AV13AdditionalParameters,  AV184OauthAdditionalParameters, out  AV23Session, out  AV204Oauth20AccessTokenSDT, out  AV12Errors) ;
			new repositorygetstsauthorizationaccesstoken(context ).execute(  AV185ClientApplicationId,  AV85Scope, out  AV189STSAuthorizationTokenSDT, out  AV12Errors) ;
			new repositorygetminiappaccesstoken(context ).execute(  AV185ClientApplicationId, out  AV23Session, out  AV204Oauth20AccessTokenSDT, out  AV12Errors) ;
			new repositorygetenabledauthenticationtypes(context ).execute(  AV28Language, out  AV20AuthenticationTypesSimple, out  AV12Errors) ;
			// Passes a literal provider name. The second repositorycanauthenticatewith call below
			// takes AV87authType instead, which at that point no call has yet written.
			new repositorycanauthenticatewith(context ).execute(  "Facebook", out  AV18isOK) ;
			// Overwrites AV15UserAutType and AV16UserName. usergetbylogin reads both later with
			// nothing writing them in between, so it looks up the type and name this call
			// returned.
			new getrememberlogin(context ).execute( out  AV15UserAutType, out  AV16UserName, out  AV14RememberUser, out  AV18isOK, out  AV12Errors) ;
			new canregisteruser(context ).execute( out  AV18isOK, out  AV12Errors) ;
			new getallrepositoryconnections(context ).execute(  AV60RepositoryConnectionFilter, out  AV61RepositoryConnections, out  AV12Errors) ;
			// The user filter is passed by ref, so getallusers may replace it. getallusersorderby
			// on the next line then uses that possibly changed filter, with the literal ordering
			// 0.
			new getallusers(context ).execute( ref  AV31UserFilterSDT, out  AV33Users, out  AV12Errors) ;
			new getallusersorderby(context ).execute( ref  AV31UserFilterSDT,  0, out  AV33Users, out  AV12Errors) ;
			new getallroles(context ).execute(  AV32RoleFilterSDT, out  AV11Roles, out  AV12Errors) ;
			new getrolebyguid(context ).execute(  AV70GUID, out  AV48Role, out  AV12Errors) ;
			new getrolebyexternalid(context ).execute(  AV96UserExtId, out  AV48Role, out  AV12Errors) ;
			new getallsecuritypolicies(context ).execute(  AV40SecurityPolicyFilter, out  AV74SecurityPolicies, out  AV12Errors) ;
			new getallauthenticationtypes(context ).execute(  AV44AuthenticationTypeFilter, out  AV45AuthenticationTypes, out  AV12Errors) ;
			new getallapplications(context ).execute(  AV77ApplicationFilter, out  AV79Applications, out  AV12Errors) ;
			// Reads the repository's last errors into AV12Errors, clears them and then gets the
			// errors URL. gamsaverepositoryerror below saves whatever AV12Errors holds at that
			// point, which is the list usergetbylogin returned, not the one read here.
			new repositorygetlasterrors(context ).execute( out  AV12Errors) ;
			new repositoryclearlasterrors(context ).execute( out  AV18isOK) ;
			new getrepositoryerrorsurl(context ).execute( out  AV95URL) ;
			new usergetbylogin(context ).execute(  AV15UserAutType,  AV16UserName, out  AV10User, out  AV12Errors) ;
			new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
			new repositorysetdefaultauthenticationtypeaslocal(context ).execute(  AV73Repository, out  AV18isOK, out  AV12Errors) ;
			new repositorycheckpermission(context ).execute(  AV127PermissionName, out  AV18isOK) ;
			new repositorycheckpermissionbyuser(context ).execute(  AV10User,  AV123AppId,  AV127PermissionName, out  AV18isOK) ;
			new repositoryclearcache(context ).execute( ) ;
			// AV219GAMState is only read in this method, never written, so these four
			// remote-authentication calls all receive the value initialize set.
			new repositoryredirecttoremoteauthentication(context ).execute(  AV219GAMState) ;
			new repositoryisremoteauthentication(context ).execute(  AV219GAMState, out  AV18isOK) ;
			new repositorygetremoteapplication(context ).execute(  AV219GAMState, out  AV37Application, out  AV12Errors) ;
			new repositorygetgamremoteinitialproperties(context ).execute(  AV219GAMState, out  AV209PropertySDTCollection) ;
			// AV108AppGUID is read here long before getcurrentapplicationguid writes it. Only
			// calls after that one, such as applicationgetmenubyguid, see the GUID that call
			// returns.
			new repositoryapplicationgohome(context ).execute(  AV108AppGUID) ;
			// Writes AV95URL. Nothing replaces it before usersendemailtoactivateaccount and
			// usersendemailtorecoverpassword, so both receive this URL.
			new repositoryapplicationgetaccountactivationurl(context ).execute(  AV108AppGUID, out  AV95URL) ;
			new gamgeneraterepositoryversion(context ).execute( out  AV88ver, out  AV89upg) ;
			new repositorycanauthenticatewith(context ).execute(  AV87authType, out  AV18isOK) ;
			new repositoryusercheckrole(context ).execute(  AV163Name, out  AV18isOK) ;
			new repositoryusercheckrolebyid(context ).execute(  AV47RoleId, out  AV18isOK) ;
			new repositoryusercheckrolebyguid(context ).execute(  AV70GUID, out  AV18isOK) ;
			new repositoryusercheckrolebyexternalid(context ).execute(  AV162ExternalId, out  AV18isOK) ;
			// AV128Count is shared by the count calls. Each one replaces the previous number, so
			// after repositorygetrolerolescount it holds that count, and the alive-session count
			// calls later overwrite it again.
			new repositorygetuserscount(context ).execute(  AV168GAMUsersCountFilter, out  AV128Count) ;
			new repositorygetsessionlogscount(context ).execute(  AV217GAMSessionLogsCountFilter, out  AV128Count) ;
			new repositorygetrolescount(context ).execute( out  AV128Count) ;
			new repositorygetrolerolescount(context ).execute(  AV47RoleId, out  AV128Count) ;
			new repositoryisgamadministrator(context ).execute( out  AV18isOK, out  AV12Errors) ;
			new repositoryisonetimepasswordenabled(context ).execute( out  AV18isOK) ;
			new repositoryistwofactorauthenticationenabled(context ).execute( out  AV18isOK) ;
			new repositoryistotpauthenticatorenabled(context ).execute( out  AV18isOK) ;
			// Rewrites AV70GUID. securitypolicygetbyguid and usergetbyguid below use this GUID,
			// not the connection key from gamgetconnectionkey.
			new repositoryvalidintegratedsecuritybydomain(context ).execute( out  AV70GUID, out  AV18isOK, out  AV12Errors) ;
			new repositorygetemailtext(context ).execute(  AV246GAMEmailType,  AV28Language, out  AV247EmailSubject, out  AV248EmailBody, out  AV12Errors) ;
			new repositorysetemailtext(context ).execute(  AV246GAMEmailType,  AV28Language,  AV247EmailSubject,  AV248EmailBody, out  AV12Errors) ;
			// From applicationtokenapi through authenticationtypeldapapi, each *api call takes the
			// literal mode "Display" and an SDT and returns only AV12Errors. None of these SDT
			// fields is written by an earlier call, so each gets its instance from initialize.
			new applicationtokenapi(context ).execute(  "Display",  AV91ApplicationToken, out  AV12Errors) ;
			// The element calls run delete, list, add and update in that order, all against the
			// same token and element SDTs; tokengetelements replaces AV93ApplicationTokenElements.
			new tokendeleteelement(context ).execute(  AV91ApplicationToken,  AV92ApplicationTokenElement, out  AV18isOK, out  AV12Errors) ;
			new tokengetelements(context ).execute(  AV91ApplicationToken, out  AV93ApplicationTokenElements, out  AV12Errors) ;
			new tokenaddelement(context ).execute(  AV91ApplicationToken,  AV92ApplicationTokenElement, out  AV18isOK, out  AV12Errors) ;
			new tokenupdateelement(context ).execute(  AV91ApplicationToken,  AV92ApplicationTokenElement, out  AV18isOK, out  AV12Errors) ;
			new authenticationtypeapikeyapi(context ).execute(  "Display",  AV239AuthenticationTypeAPIKey, out  AV12Errors) ;
			new authenticationtypeappleapi(context ).execute(  "Display",  AV197AuthenticationTypeAppleID, out  AV12Errors) ;
			new authenticationtypecustomapi(context ).execute(  "Display",  AV122AuthenticationTypeExternal, out  AV12Errors) ;
			new authenticationtypefacebookapi(context ).execute(  "Display",  AV54AuthenticationTypeFacebook, out  AV12Errors) ;
			new authenticationtypegamremoteapi(context ).execute(  "Display",  AV136AuthenticationTypeGAMRemote, out  AV12Errors) ;
			new authenticationtypegamremoterestapi(context ).execute(  "Display",  AV198AuthenticationTypeGAMRemoteRest, out  AV12Errors) ;
			new authenticationtypegoogleapi(context ).execute(  "Display",  AV119AuthenticationTypeGoogle, out  AV12Errors) ;
			new authenticationtypelocalapi(context ).execute(  "Display",  AV43AuthenticationTypeLocal, out  AV12Errors) ;
			new authenticationtypeoauth20api(context ).execute(  "Display",  AV172AuthenticationTypeOauth20, out  AV12Errors) ;
			new authenticationtypeotpapi(context ).execute(  "Display",  AV223AuthenticationTypeOTP, out  AV12Errors) ;
			new authenticationtypeopenidapi(context ).execute(  "Display",  AV55AuthenticationTypeOpenId, out  AV12Errors) ;
			new authenticationtypesaml20api(context ).execute(  "Display",  AV176AuthenticationTypeSaml, out  AV12Errors) ;
			new authenticationtypetrustedapi(context ).execute(  "Display",  AV58AuthenticationTypeTrusted, out  AV12Errors) ;
			new authenticationtypetwitterapi(context ).execute(  "Display",  AV67AuthenticationTypeTwitter, out  AV12Errors) ;
			new authenticationtypewebserviceapi(context ).execute(  "Display",  AV56AuthenticationTypeWebService, out  AV12Errors) ;
			new authenticationtypewechatapi(context ).execute(  "Display",  AV216AuthenticationTypeWeChat, out  AV12Errors) ;
			new authenticationtypeapplegeneratenewclientsecret(context ).execute(  AV163Name, out  AV18isOK, out  AV12Errors) ;
			new authenticationtypeldapapi(context ).execute(  "Display",  AV59AuthenticationTypeLDAP, out  AV12Errors) ;
			// securitypolicyapi sees the SDT from initialize. The next three calls then replace
			// AV75SecurityPolicy in turn, the last one using the int AV41SecPolId.
			new securitypolicyapi(context ).execute(  "Display",  AV75SecurityPolicy, out  AV12Errors) ;
			new repositorygetsecuritypolicy(context ).execute( out  AV75SecurityPolicy, out  AV12Errors) ;
			new securitypolicygetbyguid(context ).execute(  AV70GUID, out  AV75SecurityPolicy, out  AV12Errors) ;
			new securitypolicysaveas(context ).execute(  AV41SecPolId, out  AV75SecurityPolicy, out  AV18isOK, out  AV12Errors) ;
			// getcurrentsession and sessionisvalid both write AV23Session, replacing the session
			// repositorygetminiappaccesstoken left. sessionislogged takes it by ref at the end of
			// this group, so it may replace it once more.
			new getcurrentsession(context ).execute( out  AV23Session, out  AV12Errors) ;
			new sessionisvalid(context ).execute( out  AV23Session, out  AV18isOK, out  AV12Errors) ;
			// AV132Token is written only here. The session-log calls below read this token, while
			// earlier token calls such as gamcheckaccesstoken ran before any write and got the
			// value from initialize.
			new getcurrentsessiontoken(context ).execute( out  AV132Token) ;
			new sessionisanonymous(context ).execute( out  AV18isOK, out  AV12Errors) ;
			new getcurrentsessionroles(context ).execute( out  AV11Roles, out  AV12Errors) ;
			new sessionsetapplicationdata(context ).execute(  AV125SharedData, out  AV18isOK, out  AV12Errors) ;
			new sessiongetapplicationdata(context ).execute( out  AV125SharedData) ;
			new sessionlogkillsessions(context ).execute(  AV132Token, out  AV18isOK, out  AV12Errors) ;
			new sessionloggetbytoken(context ).execute(  AV132Token, out  AV212SessionLog, out  AV12Errors) ;
			// The three session-log queries share AV130SessionLogFilter, and each replaces
			// AV129SessionLogs; the ordered variant takes the literal 0.
			new sessionloggetchildrenbytoken(context ).execute(  AV132Token,  AV130SessionLogFilter, out  AV129SessionLogs, out  AV12Errors) ;
			new repositorygetsessionlogs(context ).execute(  AV130SessionLogFilter, out  AV129SessionLogs, out  AV12Errors) ;
			new repositorygetsessionlogsorderby(context ).execute(  AV130SessionLogFilter,  0, out  AV129SessionLogs, out  AV12Errors) ;
			new repositorygetalivesessioncount(context ).execute( out  AV128Count, out  AV12Errors) ;
			new sessionislogged(context ).execute(  AV221CacheRepository, ref  AV23Session, out  AV18isOK) ;
			// AV10User is replaced by the user for the GUID from
			// repositoryvalidintegratedsecuritybydomain, then by the external-id lookup. userapi
			// through usergetguidallapplications use that second result, and getcurrentuser
			// replaces it again before the activation calls.
			new usergetbyguid(context ).execute(  AV70GUID, out  AV10User, out  AV12Errors) ;
			new usergetbyexternalid(context ).execute(  AV162ExternalId, out  AV10User, out  AV12Errors) ;
			new userapi(context ).execute(  "Display",  AV10User, out  AV12Errors) ;
			new userundelete(context ).execute(  AV10User, out  AV18isOK, out  AV12Errors) ;
			// Both boolean inputs are AV18isOK, evaluated at the call, so they carry the result
			// userundelete just wrote. The out parameter then overwrites AV18isOK.
			new userblockaccess(context ).execute(  AV10User,  AV18isOK,  AV18isOK, out  AV18isOK, out  AV12Errors) ;
			new userunblockaccess(context ).execute(  AV10User, out  AV18isOK, out  AV12Errors) ;
			new userunblockotpcodes(context ).execute(  AV10User, out  AV18isOK, out  AV12Errors) ;
			new userphysicaldelete(context ).execute(  AV10User, out  AV18isOK, out  AV12Errors) ;
			// AV250GAMGUID is both input and out: the procedure receives the current value, and on
			// return the field holds what the call wrote.
			new usergetguidbyapplicationid(context ).execute(  AV250GAMGUID,  AV123AppId, out  AV250GAMGUID) ;
			new usergetguidallapplications(context ).execute(  AV10User, out  AV251UserApplications, out  AV12Errors) ;
			new getcurrentuser(context ).execute( out  AV10User) ;
			// Rewrites AV70GUID once more. useraddrolebyguid, rolegetbyguid, applicationgetbyguid
			// and applicationgetusermenubyguid below read this value.
			new getcurrentuserguid(context ).execute( out  AV70GUID) ;
			new getcurrentuserlogin(context ).execute( out  AV52UserLogin) ;
			new getcurrentusername(context ).execute( out  AV16UserName) ;
			new getcurrentuseremail(context ).execute( out  AV29Email) ;
			new getcurrentuserexternalid(context ).execute( out  AV86VArChar) ;
			// The activation-key results go into two separate string temporaries, each reset just
			// before its call.
			GXt_char5 = "";
			new usergetactivationkey(context ).execute(  AV10User, out  GXt_char5, out  AV12Errors) ;
			GXt_char6 = "";
			new usergetnewactivationkey(context ).execute(  AV10User, out  GXt_char6, out  AV12Errors) ;
			// Receives AV37Application as repositorygetremoteapplication left it and AV95URL from
			// repositoryapplicationgetaccountactivationurl, since neither is written between those
			// calls and this one.
			new usersendemailtoactivateaccount(context ).execute(  AV10User,  AV37Application,  AV95URL, out  AV12Errors) ;
			new usersetpassword(context ).execute(  AV10User,  AV34Password, out  AV18isOK, out  AV12Errors) ;
			// AV34Password is overwritten by both recover calls. Both arguments of
			// userchangepassword, and both of userchangeyourpassword and userchangepasswordbykey,
			// are therefore the same string that userrecoverpasswordbykey returned.
			new userrecoverpasswordrandom(context ).execute(  AV10User, out  AV34Password, out  AV12Errors) ;
			new userrecoverpasswordbykey(context ).execute(  AV10User, out  AV34Password, out  AV12Errors) ;
			new userchangepassword(context ).execute(  AV10User,  AV34Password,  AV34Password, out  AV18isOK, out  AV12Errors) ;
			new userchangeyourpassword(context ).execute(  AV34Password,  AV34Password, out  AV18isOK, out  AV12Errors) ;
			new userchangepasswordbykey(context ).execute(  AV10User,  AV34Password,  AV34Password, out  AV18isOK, out  AV12Errors) ;
			// AV35QstUserId and AV36Answer are never written in this method, so the values from
			// initialize (zero for the int) are what this call receives.
			new userchangepasswordbyquestion(context ).execute(  AV10User,  AV35QstUserId,  AV36Answer,  AV34Password, out  AV18isOK, out  AV12Errors) ;
			new usersendemailtorecoverpassword(context ).execute(  AV10User,  AV37Application,  AV95URL, out  AV12Errors) ;
			new usersetallowsharingdatawithoauthapplication(context ).execute(  "", out  AV18isOK, out  AV12Errors) ;
			new usersetdenysharingdatawithoauthapplication(context ).execute(  "", out  AV18isOK, out  AV12Errors) ;
			new userisallowedsharingdatawithoauthapplication(context ).execute(  "", out  AV18isOK, out  AV12Errors) ;
			// Moves AV241DateTime through GXt_dtime7 around the call, the same way GXt_int4 is
			// used above. The call's string result goes into AV95URL, replacing the activation URL
			// used by the email calls.
			GXt_dtime7 = AV241DateTime;
			new usergenerateapplicationapikey(context ).execute(  AV10User,  "",  "", out  AV95URL, out  GXt_dtime7, out  AV18isOK, out  AV12Errors) ;
			AV241DateTime = GXt_dtime7;
			new userrevokeapplicationapikey(context ).execute(  AV10User,  "", out  AV18isOK, out  AV12Errors) ;
			new userisactivatedapplicationapikey(context ).execute(  AV10User,  "", out  AV18isOK) ;
			new usergetroles(context ).execute(  AV10User, out  AV11Roles, out  AV12Errors) ;
			new usergetallroles(context ).execute(  AV10User, out  AV11Roles, out  AV12Errors) ;
			new useraddrolebyid(context ).execute(  AV10User,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
			new useraddrolebyguid(context ).execute(  AV10User,  AV70GUID, out  AV18isOK, out  AV12Errors) ;
			new useraddrolebyrole(context ).execute(  AV10User,  AV48Role, out  AV18isOK, out  AV12Errors) ;
			new userdeleterolebyid(context ).execute(  AV10User,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
			new userdeleterolebyrole(context ).execute(  AV10User,  AV48Role, out  AV18isOK, out  AV12Errors) ;
			new userdeleteallroles(context ).execute(  AV10User, out  AV18isOK) ;
			new usergetapplicationroles(context ).execute(  AV10User,  AV123AppId, out  AV11Roles, out  AV12Errors) ;
			new usergetallapplicationroles(context ).execute(  AV10User,  AV123AppId, out  AV11Roles, out  AV12Errors) ;
			// AV133PropertyId fills both leading string parameters of the three
			// multivalued-attribute calls. The get call writes AV134PropertyValue, which the set
			// call then sends back.
			new userdeletetmultivaluedattribute(context ).execute(  AV10User,  AV133PropertyId,  AV133PropertyId, out  AV18isOK, out  AV12Errors) ;
			new usergetmultivaluedattribute(context ).execute(  AV10User,  AV133PropertyId,  AV133PropertyId, out  AV134PropertyValue, out  AV12Errors) ;
			new usersetmultivaluedattribute(context ).execute(  AV10User,  AV133PropertyId,  AV133PropertyId,  AV134PropertyValue, out  AV18isOK, out  AV12Errors) ;
			new uservalidateassignedroleid(context ).execute(  AV10User,  AV47RoleId, out  AV18isOK) ;
			GXt_boolean8 = false;
			new useraddpermission(context ).execute(  AV10User,  AV69Permission, out  GXt_boolean8, out  AV12Errors) ;
			GXt_boolean9 = false;
			new userupdatepermission(context ).execute(  AV10User,  AV69Permission, out  GXt_boolean9, out  AV12Errors) ;
			GXt_boolean10 = false;
			new userdeletepermission(context ).execute(  AV10User,  AV69Permission, out  GXt_boolean10, out  AV12Errors) ;
			GXt_boolean11 = false;
			new userdeletepermissionbyid(context ).execute(  AV10User,  0,  "", out  GXt_boolean11, out  AV12Errors) ;
			new userdeleteallpermissions(context ).execute(  AV214UserGUID, out  AV18isOK) ;
			new usergetphoto(context ).execute(  AV10User, out  AV153Photo, out  AV12Errors) ;
			new usersetphoto(context ).execute(  AV10User,  AV153Photo, out  AV12Errors) ;
			// AV232SecretKey from usergeneratekeytotp is overwritten by usergenerateqrdatatotp on
			// the next line, which also writes the QR data.
			new usergeneratekeytotp(context ).execute( out  AV232SecretKey) ;
			new usergenerateqrdatatotp(context ).execute(  AV10User,  AV234AppName, out  AV232SecretKey, out  AV235QRData, out  AV18isOK, out  AV12Errors) ;
			new uservalidatetotpcode(context ).execute(  AV10User,  AV233TOTPCode, out  AV18isOK, out  AV12Errors) ;
			new userenabletotpauthenticator(context ).execute(  AV10User, out  AV18isOK, out  AV12Errors) ;
			new userdisabletotpauthenticator(context ).execute(  AV10User, out  AV18isOK, out  AV12Errors) ;
			// Theme is set and then read back into the same field. Language is set from
			// AV28Language, but the get call writes a separate SDT, AV238ApplicationLanguageSDT.
			new usersettheme(context ).execute(  AV237Theme, out  AV18isOK) ;
			new usergettheme(context ).execute( out  AV237Theme) ;
			new usersetlanguage(context ).execute(  AV28Language, out  AV18isOK) ;
			new usergetlanguage(context ).execute( out  AV238ApplicationLanguageSDT) ;
			// Each lookup replaces AV48Role, so roleapi sees the role rolegetbyexternalid
			// returned. rolegetchildren then reads gxTpr_Id from that object, which requires
			// AV48Role to be non-null at that point.
			new rolegetbyguid(context ).execute(  AV70GUID, out  AV48Role, out  AV12Errors) ;
			new rolegetbyname(context ).execute(  AV163Name, out  AV48Role, out  AV12Errors) ;
			new rolegetbyexternalid(context ).execute(  AV162ExternalId, out  AV48Role, out  AV12Errors) ;
			new roleapi(context ).execute(  "Display",  AV48Role, out  AV12Errors) ;
			new rolegetchildren(context ).execute(  AV48Role.gxTpr_Id,  AV32RoleFilterSDT, out  AV11Roles,  ref AV12Errors) ;
			// AV12Errors is passed by ref in this group and in rolegetallchildren. The callee
			// receives the list the previous call left and may add to it or replace it, unlike out
			// calls, which must assign a value. AV47RoleId fills both id parameters here.
			new roleaddrolebyid(context ).execute(  AV47RoleId,  AV47RoleId, out  AV18isOK,  ref AV12Errors) ;
			new roleaddrolebyrole(context ).execute(  AV47RoleId,  AV48Role, out  AV18isOK,  ref AV12Errors) ;
			new roledeleterolebyid(context ).execute(  AV47RoleId,  AV47RoleId, out  AV18isOK,  ref AV12Errors) ;
			new roledeleterolebyrole(context ).execute(  AV47RoleId,  AV48Role, out  AV18isOK,  ref AV12Errors) ;
			new rolegetusers(context ).execute(  AV48Role, out  AV33Users, out  AV12Errors) ;
			// rolesaveas writes AV48Role. The application role calls and the permission calls
			// further down, which read AV48Role.gxTpr_Id, use this role.
			new rolesaveas(context ).execute(  AV47RoleId, out  AV48Role, out  AV18isOK, out  AV12Errors) ;
			// Three lookups each replace AV37Application. applicationapi receives the one found by
			// property, and applicationget then replaces it with its own result.
			new applicationgetbyguid(context ).execute(  AV70GUID, out  AV37Application, out  AV12Errors) ;
			new applicationgetbyclientid(context ).execute(  AV170AppCliId, out  AV37Application, out  AV12Errors) ;
			new applicationgetbyproperty(context ).execute(  AV215PropertySDT, out  AV37Application, out  AV12Errors) ;
			new applicationgetpermissionbyguid(context ).execute(  AV104ApplicationId,  AV76permissionGUID, out  AV78ApplicationPermission, out  AV12Errors) ;
			new repositorygetapplicationmenu(context ).execute(  AV108AppGUID,  AV152MenuGUID, out  AV150MenuOptionList, out  AV12Errors) ;
			new applicationapi(context ).execute(  "Display",  AV37Application, out  AV12Errors) ;
			new applicationget(context ).execute( out  AV37Application) ;
			new getcurrentapplicationguid(context ).execute( out  AV108AppGUID) ;
			new getcurrentapplicationclientid(context ).execute( out  AV193ApplicationClientID) ;
			new applicationsetclientsecret(context ).execute(  AV37Application,  AV240AppnCliSecret, out  AV18isOK, out  AV12Errors) ;
			new applicationgohome(context ).execute( ) ;
			new applicationgetpermissionchildren(context ).execute(  AV104ApplicationId,  AV76permissionGUID,  AV84PermissionFilter, out  AV102ApplicationPermissions, out  AV12Errors) ;
			new applicationpermissionaddchild(context ).execute(  AV104ApplicationId,  AV76permissionGUID,  AV76permissionGUID, out  AV18isOK, out  AV12Errors) ;
			new applicationpermissiondeletechild(context ).execute(  AV104ApplicationId,  AV76permissionGUID,  AV76permissionGUID, out  AV18isOK, out  AV12Errors) ;
			new applicationgetpermissions(context ).execute(  AV104ApplicationId,  AV84PermissionFilter, out  AV102ApplicationPermissions, out  AV12Errors) ;
			new applicationgetpermissionbyname(context ).execute(  AV123AppId,  "", out  AV78ApplicationPermission, out  AV12Errors) ;
			new applicationgetpermissionresources(context ).execute(  AV37Application,  AV84PermissionFilter, out  AV102ApplicationPermissions, out  AV12Errors) ;
			new applicationdeleteallpermissions(context ).execute(  AV123AppId, out  AV18isOK) ;
			new applicationgetmenus(context ).execute(  AV37Application,  AV144MenuFilter, out  AV143ApplicationMenus, out  AV12Errors) ;
			new applicationgetmenubyid(context ).execute(  AV37Application,  AV145MenuId, out  AV140ApplicationMenu, out  AV12Errors) ;
			new applicationgetmenubyguid(context ).execute(  AV37Application,  AV108AppGUID, out  AV140ApplicationMenu, out  AV12Errors) ;
			new applicationgetsubmenus(context ).execute(  AV37Application,  AV145MenuId, out  AV143ApplicationMenus, out  AV12Errors) ;
			new applicationgetmenuoptions(context ).execute(  AV37Application,  AV145MenuId,  AV146MenuOptionFilter, out  AV142ApplicationMenuOptions, out  AV12Errors) ;
			new applicationgetusermainmenu(context ).execute(  AV37Application,  AV149MenuAdditionalParameters, out  AV150MenuOptionList, out  AV12Errors) ;
			new applicationgetusermenu(context ).execute(  AV37Application,  AV145MenuId,  AV149MenuAdditionalParameters, out  AV150MenuOptionList, out  AV12Errors) ;
			new applicationgetusermenubyguid(context ).execute(  AV37Application,  AV70GUID,  AV149MenuAdditionalParameters, out  AV150MenuOptionList, out  AV12Errors) ;
			new applicationgetmenuoptionbyid(context ).execute(  AV37Application,  AV145MenuId,  AV147MenuOptionId, out  AV141ApplicationMenuOption, out  AV12Errors) ;
			new applicationaddmenuoption(context ).execute(  AV37Application,  AV145MenuId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
			new applicationupdatemenuoption(context ).execute(  AV37Application,  AV145MenuId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
			new applicationdeletemenuoption(context ).execute(  AV37Application,  AV145MenuId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
			new applicationdeleteallmenuoptions(context ).execute(  AV123AppId,  AV145MenuId, out  AV18isOK) ;
			new applicationgetroles(context ).execute(  AV37Application, out  AV11Roles, out  AV12Errors) ;
			new applicationgetallroles(context ).execute(  AV37Application, out  AV11Roles, out  AV12Errors) ;
			new applicationaddmenu(context ).execute(  AV37Application,  AV140ApplicationMenu, out  AV18isOK, out  AV12Errors) ;
			new applicationdeletemenu(context ).execute(  AV37Application,  AV140ApplicationMenu, out  AV18isOK, out  AV12Errors) ;
			new applicationdeleteallmenus(context ).execute(  AV123AppId, out  AV18isOK) ;
			new applicationupdatemenu(context ).execute(  AV37Application,  AV140ApplicationMenu, out  AV18isOK, out  AV12Errors) ;
			new applicationmenugetmenuoptions(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV146MenuOptionFilter, out  AV142ApplicationMenuOptions, out  AV12Errors) ;
			new applicationmenugetmenuoptionbyid(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV147MenuOptionId, out  AV141ApplicationMenuOption, out  AV12Errors) ;
			new applicationmenugetmenuoptionbyguid(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV252MenuOptionGUID, out  AV141ApplicationMenuOption, out  AV12Errors) ;
			new applicationmenuaddmenuoption(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
			new applicationmenuupdatemenuoption(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
			new applicationmenudeletemenuoption(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
			// Move up and move down take the same option, menu and application ids plus
			// AV154RepositoryId, an int no call writes, so it stays zero.
			new applicationmenuoptionmoveup(context ).execute(  AV141ApplicationMenuOption,  AV154RepositoryId,  AV104ApplicationId,  AV145MenuId, out  AV12Errors) ;
			new applicationmenuoptionmovedown(context ).execute(  AV141ApplicationMenuOption,  AV154RepositoryId,  AV104ApplicationId,  AV145MenuId, out  AV12Errors) ;
			new applicationaddrolebyrole(context ).execute(  AV123AppId,  AV48Role, out  AV18isOK, out  AV12Errors) ;
			new applicationaddrolebyid(context ).execute(  AV123AppId,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
			new applicationdeleterolebyrole(context ).execute(  AV123AppId,  AV48Role, out  AV18isOK, out  AV12Errors) ;
			new applicationdeleterolebyid(context ).execute(  AV123AppId,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
			new applicationdeleteallroles(context ).execute(  AV123AppId, out  AV18isOK) ;
			// applicationsaveas writes AV37Application. The permission calls below read
			// AV37Application.gxTpr_Id from this result.
			new applicationsaveas(context ).execute(  AV123AppId,  AV161RepId, out  AV37Application, out  AV18isOK, out  AV12Errors) ;
			GXt_boolean12 = false;
			new userrevokeclientapplicationbyid(context ).execute(  AV10User,  "", out  GXt_boolean12, out  AV12Errors) ;
			GXt_boolean13 = false;
			new userrevokeclientapplication(context ).execute(  AV10User,  AV81ClientApplication, out  GXt_boolean13, out  AV12Errors) ;
			GXt_boolean14 = false;
			new clientapplicationauthorize(context ).execute(  AV81ClientApplication, out  GXt_boolean14, out  AV12Errors) ;
			GXt_boolean15 = false;
			// Passes a literal empty token and writes AV23Session, the last write to the session
			// in this method.
			new repositoryvalidaccesstoken(context ).execute(  "", out  AV23Session, out  GXt_boolean15, out  AV12Errors) ;
			new gamexternalauthenticationinput(context ).execute(  "") ;
			new rolegetapplicationwithpermission(context ).execute(  AV48Role.gxTpr_Id, out  AV79Applications, out  AV12Errors) ;
			new rolegetpermissions(context ).execute(  AV48Role.gxTpr_Id,  AV109RolePermissionFilter, out  AV72Permissions, out  AV12Errors) ;
			GXt_boolean16 = false;
			new roleaddpermission(context ).execute(  AV48Role.gxTpr_Id,  AV69Permission, out  GXt_boolean16, out  AV12Errors) ;
			GXt_boolean17 = false;
			new roledeletepermission(context ).execute(  AV48Role.gxTpr_Id,  AV69Permission, out  GXt_boolean17, out  AV12Errors) ;
			GXt_boolean18 = false;
			new roledeletepermissionbyid(context ).execute(  AV48Role.gxTpr_Id,  AV104ApplicationId,  AV76permissionGUID, out  GXt_boolean18, out  AV12Errors) ;
			GXt_boolean19 = false;
			new applicationaddpermission(context ).execute(  AV37Application.gxTpr_Id,  AV78ApplicationPermission, out  GXt_boolean19, out  AV12Errors) ;
			GXt_boolean20 = false;
			new applicationdeletepermission(context ).execute(  AV37Application.gxTpr_Id,  AV78ApplicationPermission, out  GXt_boolean20, out  AV12Errors) ;
			GXt_boolean21 = false;
			new applicationupdatepermission(context ).execute(  AV37Application.gxTpr_Id,  AV78ApplicationPermission, out  GXt_boolean21, out  AV12Errors) ;
			new applicationgetunassignedpermissiontoparent(context ).execute(  AV37Application.gxTpr_Id,  "",  AV84PermissionFilter, out  AV102ApplicationPermissions, out  AV12Errors) ;
			new rolegetunassignedpermissions(context ).execute(  AV48Role.gxTpr_Id,  AV109RolePermissionFilter, out  AV72Permissions, out  AV12Errors) ;
			GXt_boolean22 = false;
			new usersetmainrolebyid(context ).execute(  AV10User,  0, out  GXt_boolean22, out  AV12Errors) ;
			GXt_boolean23 = false;
			new applicationrevokeclient(context ).execute(  AV37Application, out  GXt_boolean23, out  AV12Errors) ;
			GXt_boolean24 = false;
			new applicationauthorizeclient(context ).execute(  AV37Application, out  GXt_boolean24, out  AV12Errors) ;
			GXt_boolean25 = false;
			new roleupdatepermission(context ).execute(  AV48Role.gxTpr_Id,  AV69Permission, out  GXt_boolean25, out  AV12Errors) ;
			// AV10User is replaced here. repositorygetusertootpauthentication replaces it again
			// and also writes AV173AuthenticationTypeName, and
			// repositoryupdateuserbykeytocompleteuserdata then receives that second user.
			new repositorygetuserbykeytocompleteuserdata(context ).execute( out  AV10User, out  AV12Errors) ;
			new repositorygetusertootpauthentication(context ).execute( out  AV173AuthenticationTypeName, out  AV18isOK, out  AV10User, out  AV12Errors) ;
			GXt_boolean26 = false;
			new repositoryupdateuserbykeytocompleteuserdata(context ).execute(  AV10User, out  GXt_boolean26, out  AV12Errors) ;
			new repositorygetusertochangepassword(context ).execute( out  AV10User) ;
			GXt_boolean27 = false;
			// AV17UserPassword fills both password parameters, and no call in this method writes
			// it.
			new repositoryupdateusertochangepassword(context ).execute(  AV17UserPassword,  AV17UserPassword, out  GXt_boolean27, out  AV12Errors) ;
			GXt_boolean28 = false;
			new repositoryactivateuser(context ).execute(  "",  false, out  GXt_boolean28, out  AV12Errors) ;
			// The attribute returned here is what usersetattribute and userremoveattribute
			// receive.
			new usergetattribute(context ).execute(  AV10User,  "", out  AV112Attribute, out  AV12Errors) ;
			GXt_boolean29 = false;
			new usersetattribute(context ).execute(  AV10User,  AV112Attribute, out  GXt_boolean29, out  AV12Errors) ;
			GXt_boolean30 = false;
			new userremoveattribute(context ).execute(  AV10User,  AV112Attribute, out  GXt_boolean30, out  AV12Errors) ;
			GXt_boolean31 = false;
			new userkillsessions(context ).execute(  AV10User, out  GXt_boolean31, out  AV12Errors) ;
			GXt_boolean32 = false;
			new userrepositoryenable(context ).execute(  AV10User, out  GXt_boolean32, out  AV12Errors) ;
			GXt_boolean33 = false;
			new userrepositorydisable(context ).execute(  AV10User, out  GXt_boolean33, out  AV12Errors) ;
			// Writes AV87authType, but both repositorycanauthenticatewith calls ran earlier, so
			// neither sees this value.
			new authenticationtypegettypebyname(context ).execute(  "", out  AV87authType, out  AV12Errors) ;
			GXt_char34 = "";
			GXt_boolean35 = false;
			// Two temporaries of different types receive this call's string and boolean results.
			// GXt_char34 and GXt_boolean35 belong to this call alone.
			new gamgetconnectionsfile(context ).execute(  "",  "",  AV115Sdtrepositoryconnectionfilefiltersdt, out  GXt_char34, out  GXt_boolean35, out  AV12Errors) ;
			GXt_boolean36 = false;
			new userisanonymous(context ).execute( out  GXt_boolean36) ;
			new rolegetallchildren(context ).execute(  AV48Role.gxTpr_Id,  AV32RoleFilterSDT, out  AV11Roles,  ref AV12Errors) ;
			new rolegetunassignedroles(context ).execute(  AV48Role.gxTpr_Id,  AV32RoleFilterSDT, out  AV11Roles, out  AV12Errors) ;
			new usergetpermissions(context ).execute(  AV10User,  AV117Sdtpermissionfiltersdt, out  AV72Permissions, out  AV12Errors) ;
			new usergetunassignedpermissions(context ).execute(  AV10User,  AV117Sdtpermissionfiltersdt, out  AV72Permissions, out  AV12Errors) ;
			new usergetunassignedroles(context ).execute(  AV10User,  AV32RoleFilterSDT, out  AV11Roles, out  AV12Errors) ;
			new usergetrepositories(context ).execute(  AV10User,  AV159SdtUserRepositoryFiltersdt, out  AV160SdtUserRepositoriesdt, out  AV12Errors) ;
			GXt_boolean37 = false;
			new applicationcheckpermission(context ).execute(  AV37Application,  "", out  GXt_boolean37) ;
			new usergetallpermissions(context ).execute(  AV10User,  AV109RolePermissionFilter, out  AV72Permissions, out  AV12Errors) ;
			new gamcreaterepositoryfrompackage(context ).execute(  AV118ImportRepositoryConfigurationSDT, out  AV18isOK, out  AV12Errors) ;
			// Takes many positional literal flags and strings. AV63RepositoryCreate is the same
			// SDT gamcreaterepository received, and AV62Connections is written only here.
			new importrepository(context ).execute(  "",  false,  false,  false,  false,  false,  AV120DP_AppsToImportSDT,  false,  false,  false,  "",  AV63RepositoryCreate,  false,  false,  "",  "",  false,  false, out  AV62Connections, out  AV18isOK, out  AV12Errors) ;
			new repositoryupdatefrompackage(context ).execute(  AV73Repository,  AV121UpdateRepositoryConfigurationSDT, out  AV18isOK, out  AV12Errors) ;
			new gamgetalivesessioncount(context ).execute( out  AV128Count, out  AV12Errors) ;
			// AV158EventSuscriptionId is never written, so subscribe and unsubscribe receive the
			// same id from initialize, in that order.
			new getalleventsubscriptions(context ).execute(  AV156EventSuscriptionFilter, out  AV155EventSuscriptions, out  AV12Errors) ;
			new eventsubscriptionapi(context ).execute(  "Display",  AV157EventSuscription, out  AV12Errors) ;
			new repositorysubscribeevent(context ).execute(  AV158EventSuscriptionId, out  AV18isOK, out  AV12Errors) ;
			new repositoryunsubscribeevent(context ).execute(  AV158EventSuscriptionId, out  AV18isOK, out  AV12Errors) ;
			// The set call sends back the descriptions the get call returned for the same
			// AV244AuthTypeName, a field no call writes.
			new authenticationtypegetdescriptionsbyname(context ).execute(  AV244AuthTypeName, out  AV245Descriptions, out  AV12Errors) ;
			new authenticationtypesetdescriptionsbyname(context ).execute(  AV244AuthTypeName,  AV245Descriptions, out  AV18isOK, out  AV12Errors) ;
			new repositorygetenabledauthenticationtypebyname(context ).execute(  AV244AuthTypeName,  AV28Language, out  AV199AuthenticationTypeSimple, out  AV12Errors) ;
			// cleanup is reached only if no call above throws, since ExecutePrivate has no
			// exception handling.
			cleanup();
		}
	
		/// <summary>
		/// Closes cursors first, then closes the context's connections only when IsMain, and
		/// finally calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			// IsMain is true only when the parameterless constructor created this context. A
			// context passed in by a caller is left open for that caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}
	
		/// <summary>
		/// Gives the string, SDT and collection fields their starting values: strings are set to
		/// "", SDTs to new instances bound to context, collections to empty typed collections, and
		/// the two DateTime fields to DateTime.MinValue. Context must already be set, which both
		/// constructors ensure. Numeric and boolean fields are not touched and keep the C# defaults
		/// of zero and false.
		/// </summary>
		public override void initialize( )
		{
			AV95URL = "";
			AV105ApplicationPermissionName = "";
			AV15UserAutType = "";
			AV16UserName = "";
			AV17UserPassword = "";
			AV38ApplicationCliId = "";
			AV80ApplicationSecret = "";
			AV85Scope = "";
			AV137GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
			AV111GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
			AV103RedirURL = "";
			// A collection's second and third arguments are its element type name and a namespace
			// string. Most here use "genexus.security"; AV20AuthenticationTypesSimple, AV11Roles,
			// AV62Connections and AV245Descriptions pass an empty namespace.
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV124ExternalToken = "";
			AV126ExternalVerifier = "";
			AV110RefreshToken = "";
			AV10User = new SdtUserSDT(context);
			AV132Token = "";
			AV221CacheRepository = new SdtCacheRepository(context);
			AV138UserAutTypeName = "";
			AV249LoginTmpRemotePar = new SdtLoginTmpRemoteParSDT(context);
			AV182AuthenticationTypeOauth20SDT = new SdtAuthenticationTypeOauth20SDT(context);
			AV179PropertySimpleSDT = new SdtPropertySimpleSDT(context);
			AV133PropertyId = "";
			AV177AuthenticationTypeSamlSDT = new SdtAuthenticationTypeSaml20SDT(context);
			AV183CallMode = "";
			AV180State = "";
			AV181String = "";
			AV246GAMEmailType = "";
			AV28Language = "";
			AV173AuthenticationTypeName = "";
			AV247EmailSubject = "";
			AV248EmailBody = "";
			AV30Text = "";
			AV70GUID = "";
			AV228ConnectionName = "";
			AV229TextVarChar = "";
			AV49RepositoryConnection = new SdtRepositoryConnectionSDT(context);
			AV231SystemConnections = new GXBaseCollection<SdtSystemConnectionSDT>( context, "SystemConnectionSDT", "genexus.security");
			AV66RepositoryFilter = new SdtRepositoryFilterSDT(context);
			AV65Repositories = new GXBaseCollection<SdtRepositorySDT>( context, "RepositorySDT", "genexus.security");
			AV63RepositoryCreate = new SdtRepositoryCreateSDT(context);
			AV73Repository = new SdtRepositorySDT(context);
			AV211RepGUID = "";
			AV114ConnectionInfoCollection = new GXBaseCollection<SdtConnectionInfoSDT>( context, "ConnectionInfoSDT", "genexus.security");
			AV208ProcessSessionLogFilter = new SdtProcessSessionLogFilterSDT(context);
			AV187HeaderName = "";
			AV188HeaderValue = "";
			AV222GAMVersion = "";
			AV225EmailRegex = "";
			AV242ApplicationLanguagesSDT = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security");
			AV13AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
			AV184OauthAdditionalParameters = new SdtOauthAdditionalParametersSDT(context);
			AV23Session = new SdtSessionSDT(context);
			AV204Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
			AV185ClientApplicationId = "";
			AV189STSAuthorizationTokenSDT = new SdtSTSAuthorizationTokenSDT(context);
			AV20AuthenticationTypesSimple = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "");
			AV60RepositoryConnectionFilter = new SdtRepositoryConnectionFilterSDT(context);
			AV61RepositoryConnections = new GXBaseCollection<SdtRepositoryConnectionSDT>( context, "RepositoryConnectionSDT", "genexus.security");
			AV31UserFilterSDT = new SdtUserFilterSDT(context);
			AV33Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security");
			AV32RoleFilterSDT = new SdtRoleFilterSDT(context);
			AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV48Role = new SdtRoleSDT(context);
			AV96UserExtId = "";
			AV40SecurityPolicyFilter = new SdtSecurityPolicyFilterSDT(context);
			AV74SecurityPolicies = new GXBaseCollection<SdtSecurityPolicySDT>( context, "SecurityPolicySDT", "genexus.security");
			AV44AuthenticationTypeFilter = new SdtAuthenticationTypeFilterSDT(context);
			AV45AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSDT>( context, "AuthenticationTypeSDT", "genexus.security");
			AV77ApplicationFilter = new SdtApplicationFilterSDT(context);
			AV79Applications = new GXBaseCollection<SdtApplicationSDT>( context, "ApplicationSDT", "genexus.security");
			AV127PermissionName = "";
			AV219GAMState = "";
			AV37Application = new SdtApplicationSDT(context);
			AV209PropertySDTCollection = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			AV108AppGUID = "";
			AV88ver = "";
			AV89upg = "";
			AV87authType = "";
			AV163Name = "";
			AV162ExternalId = "";
			AV168GAMUsersCountFilter = new SdtUsersCountFilterSDT(context);
			AV217GAMSessionLogsCountFilter = new SdtSessionLogsCountFilterSDT(context);
			AV91ApplicationToken = new SdtApplicationTokenSDT(context);
			AV92ApplicationTokenElement = new SdtApplicationTokenElementSDT(context);
			AV93ApplicationTokenElements = new GXBaseCollection<SdtApplicationTokenElementSDT>( context, "ApplicationTokenElementSDT", "genexus.security");
			AV239AuthenticationTypeAPIKey = new SdtAuthenticationTypeAPIkeySDT(context);
			AV197AuthenticationTypeAppleID = new SdtAuthenticationTypeAppleSDT(context);
			AV122AuthenticationTypeExternal = new SdtAuthenticationTypeCustomSDT(context);
			AV54AuthenticationTypeFacebook = new SdtAuthenticationTypeFacebookSDT(context);
			AV136AuthenticationTypeGAMRemote = new SdtAuthenticationTypeGAMRemoteSDT(context);
			AV198AuthenticationTypeGAMRemoteRest = new SdtAuthenticationTypeGAMRemoteRestSDT(context);
			AV119AuthenticationTypeGoogle = new SdtAuthenticationTypeGoogleSDT(context);
			AV43AuthenticationTypeLocal = new SdtAuthenticationTypeLocalSDT(context);
			AV172AuthenticationTypeOauth20 = new SdtAuthenticationTypeOauth20SDT(context);
			AV223AuthenticationTypeOTP = new SdtAuthenticationTypeOTPSDT(context);
			AV55AuthenticationTypeOpenId = new SdtAuthenticationTypeOpenIdSDT(context);
			AV176AuthenticationTypeSaml = new SdtAuthenticationTypeSaml20SDT(context);
			AV58AuthenticationTypeTrusted = new SdtAuthenticationTypeTrustedSDT(context);
			AV67AuthenticationTypeTwitter = new SdtAuthenticationTypeTwitterSDT(context);
			AV56AuthenticationTypeWebService = new SdtAuthenticationTypeWebServiceSDT(context);
			AV216AuthenticationTypeWeChat = new SdtAuthenticationTypeWeChatSDT(context);
			AV59AuthenticationTypeLDAP = new SdtAuthenticationTypeLDAPSDT(context);
			AV75SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV125SharedData = "";
			AV212SessionLog = new SdtSessionLogSDT(context);
			AV130SessionLogFilter = new SdtSessionLogFilterSDT(context);
			AV129SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security");
			AV250GAMGUID = "";
			AV251UserApplications = new GXBaseCollection<SdtUserApplicationSDT>( context, "UserApplicationSDT", "genexus.security");
			AV52UserLogin = "";
			AV29Email = "";
			AV86VArChar = "";
			GXt_char5 = "";
			GXt_char6 = "";
			AV34Password = "";
			AV36Answer = "";
			// Both DateTime fields start at DateTime.MinValue, so GXt_dtime7 holds that value
			// until usergenerateapplicationapikey writes it.
			AV241DateTime = (DateTime)(DateTime.MinValue);
			GXt_dtime7 = (DateTime)(DateTime.MinValue);
			AV134PropertyValue = "";
			AV69Permission = new SdtPermissionSDT(context);
			AV214UserGUID = "";
			AV153Photo = "";
			AV232SecretKey = "";
			AV234AppName = "";
			AV235QRData = "";
			AV233TOTPCode = "";
			AV237Theme = "";
			AV238ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
			AV170AppCliId = "";
			AV215PropertySDT = new SdtPropertySDT(context);
			AV76permissionGUID = "";
			AV78ApplicationPermission = new SdtApplicationPermissionSDT(context);
			AV152MenuGUID = "";
			AV150MenuOptionList = new SdtMenuOptionListSDT(context);
			AV193ApplicationClientID = "";
			AV240AppnCliSecret = "";
			AV84PermissionFilter = new SdtApplicationPermissionFilterSDT(context);
			AV102ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security");
			AV144MenuFilter = new SdtApplicationMenuFilterSDT(context);
			AV143ApplicationMenus = new GXBaseCollection<SdtApplicationMenuSDT>( context, "ApplicationMenuSDT", "genexus.security");
			AV140ApplicationMenu = new SdtApplicationMenuSDT(context);
			AV146MenuOptionFilter = new SdtApplicationMenuOptionFilterSDT(context);
			AV142ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "genexus.security");
			AV149MenuAdditionalParameters = new SdtMenuAdditionalParametersSDT(context);
			AV141ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
			AV252MenuOptionGUID = "";
			AV81ClientApplication = new SdtClientApplicationSDT(context);
			AV109RolePermissionFilter = new SdtPermissionFilterSDT(context);
			AV72Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security");
			AV112Attribute = new SdtUserAttributeSDT(context);
			AV115Sdtrepositoryconnectionfilefiltersdt = new GXBaseCollection<SdtRepositoryConnectionFileFilterSDT>( context, "RepositoryConnectionFileFilterSDT", "genexus.security");
			GXt_char34 = "";
			AV117Sdtpermissionfiltersdt = new SdtPermissionFilterSDT(context);
			AV159SdtUserRepositoryFiltersdt = new SdtUserRepositoryFilterSDT(context);
			AV160SdtUserRepositoriesdt = new GXBaseCollection<SdtUserRepositorySDT>( context, "UserRepositorySDT", "genexus.security");
			AV118ImportRepositoryConfigurationSDT = new SdtImportRepositoryConfigurationSDT(context);
			AV120DP_AppsToImportSDT = new SdtDP_AppsToImportSDT(context);
			AV62Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV121UpdateRepositoryConfigurationSDT = new SdtUpdateRepositoryConfigurationSDT(context);
			AV156EventSuscriptionFilter = new SdtEventSubscriptionFilterSDT(context);
			AV155EventSuscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security");
			AV157EventSuscription = new SdtEventSubscriptionSDT(context);
			AV158EventSuscriptionId = "";
			AV244AuthTypeName = "";
			AV245Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "");
			AV199AuthenticationTypeSimple = new SdtAuthenticationTypeSimpleSDT(context);
		}
	
		/// <summary>
		/// Numeric fields get no value in initialize, so they start at zero. Those only passed as
		/// inputs, such as AV161RepId, AV41SecPolId and AV154RepositoryId, stay zero for the whole
		/// run.
		/// </summary>
		private short AV236StatusCode ;
		private short AV203GAMTracing ;
		private short AV14RememberUser ;
		private int AV161RepId ;
		private int GXt_int4 ;
		private int AV128Count ;
		private int AV41SecPolId ;
		private int AV35QstUserId ;
		private int AV154RepositoryId ;
		/// <summary>
		/// AV71Number is the only long that a call writes, through GXt_int4. Role, application,
		/// menu and menu-option ids are only read.
		/// </summary>
		private long AV47RoleId ;
		private long AV71Number ;
		private long AV123AppId ;
		private long AV104ApplicationId ;
		private long AV145MenuId ;
		private long AV147MenuOptionId ;
		private string AV105ApplicationPermissionName ;
		private string AV15UserAutType ;
		private string AV17UserPassword ;
		private string AV38ApplicationCliId ;
		private string AV80ApplicationSecret ;
		private string AV85Scope ;
		private string AV124ExternalToken ;
		private string AV126ExternalVerifier ;
		private string AV110RefreshToken ;
		private string AV132Token ;
		private string AV138UserAutTypeName ;
		private string AV133PropertyId ;
		private string AV183CallMode ;
		private string AV180State ;
		private string AV181String ;
		private string AV246GAMEmailType ;
		private string AV28Language ;
		private string AV173AuthenticationTypeName ;
		private string AV247EmailSubject ;
		private string AV30Text ;
		private string AV70GUID ;
		private string AV228ConnectionName ;
		private string AV211RepGUID ;
		private string AV187HeaderName ;
		private string AV188HeaderValue ;
		private string AV222GAMVersion ;
		private string AV225EmailRegex ;
		private string AV185ClientApplicationId ;
		private string AV127PermissionName ;
		private string AV219GAMState ;
		private string AV108AppGUID ;
		private string AV88ver ;
		private string AV89upg ;
		private string AV87authType ;
		private string AV163Name ;
		private string AV250GAMGUID ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string AV34Password ;
		private string AV36Answer ;
		private string AV214UserGUID ;
		private string AV234AppName ;
		private string AV170AppCliId ;
		private string AV76permissionGUID ;
		private string AV152MenuGUID ;
		private string AV193ApplicationClientID ;
		private string AV240AppnCliSecret ;
		private string AV252MenuOptionGUID ;
		private string GXt_char34 ;
		private string AV158EventSuscriptionId ;
		private string AV244AuthTypeName ;
		private DateTime AV241DateTime ;
		private DateTime GXt_dtime7 ;
		/// <summary>
		/// AV18isOK is the shared result flag that most boolean-returning calls overwrite.
		/// AV107SessionOK and AV106PermissionOK are written only by the two permission-check calls.
		/// </summary>
		private bool AV18isOK ;
		private bool AV107SessionOK ;
		private bool AV106PermissionOK ;
		/// <summary>
		/// One-call temporaries. The gaps in the numbering (4 to 7, 34) belong to the int, char and
		/// DateTime temporaries, because the numbering runs across all of them.
		/// </summary>
		private bool GXt_boolean1 ;
		private bool GXt_boolean2 ;
		private bool GXt_boolean3 ;
		private bool GXt_boolean8 ;
		private bool GXt_boolean9 ;
		private bool GXt_boolean10 ;
		private bool GXt_boolean11 ;
		private bool GXt_boolean12 ;
		private bool GXt_boolean13 ;
		private bool GXt_boolean14 ;
		private bool GXt_boolean15 ;
		private bool GXt_boolean16 ;
		private bool GXt_boolean17 ;
		private bool GXt_boolean18 ;
		private bool GXt_boolean19 ;
		private bool GXt_boolean20 ;
		private bool GXt_boolean21 ;
		private bool GXt_boolean22 ;
		private bool GXt_boolean23 ;
		private bool GXt_boolean24 ;
		private bool GXt_boolean25 ;
		private bool GXt_boolean26 ;
		private bool GXt_boolean27 ;
		private bool GXt_boolean28 ;
		private bool GXt_boolean29 ;
		private bool GXt_boolean30 ;
		private bool GXt_boolean31 ;
		private bool GXt_boolean32 ;
		private bool GXt_boolean33 ;
		private bool GXt_boolean35 ;
		private bool GXt_boolean36 ;
		private bool GXt_boolean37 ;
		private string AV125SharedData ;
		private string AV235QRData ;
		private string AV95URL ;
		private string AV16UserName ;
		private string AV103RedirURL ;
		private string AV248EmailBody ;
		private string AV229TextVarChar ;
		private string AV96UserExtId ;
		private string AV162ExternalId ;
		private string AV52UserLogin ;
		private string AV29Email ;
		private string AV86VArChar ;
		private string AV134PropertyValue ;
		private string AV232SecretKey ;
		private string AV233TOTPCode ;
		private string AV237Theme ;
		private string AV153Photo ;
		private SdtGAMOauthAuthentication_in AV137GAMOauthAuthentication_in ;
		private SdtGAMOauthAuthentication_out AV111GAMOauthAuthentication_out ;
		/// <summary>
		/// Shared error list. Out calls replace it, while the role-hierarchy calls pass it by ref
		/// and receive the current list.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		/// <summary>
		/// The user object most user-level calls act on. It is replaced by the lookups at several
		/// points, so each call sees the latest one written.
		/// </summary>
		private SdtUserSDT AV10User ;
		private SdtCacheRepository AV221CacheRepository ;
		private SdtLoginTmpRemoteParSDT AV249LoginTmpRemotePar ;
		private SdtAuthenticationTypeOauth20SDT AV182AuthenticationTypeOauth20SDT ;
		private SdtPropertySimpleSDT AV179PropertySimpleSDT ;
		private SdtAuthenticationTypeSaml20SDT AV177AuthenticationTypeSamlSDT ;
		private SdtRepositoryConnectionSDT AV49RepositoryConnection ;
		private GXBaseCollection<SdtSystemConnectionSDT> AV231SystemConnections ;
		private SdtRepositoryFilterSDT AV66RepositoryFilter ;
		private GXBaseCollection<SdtRepositorySDT> AV65Repositories ;
		private SdtRepositoryCreateSDT AV63RepositoryCreate ;
		/// <summary>
		/// Written by repositorygetbyguid and then getcurrentrepository, and read by
		/// gamupdaterepository, repositoryapi and the package update call.
		/// </summary>
		private SdtRepositorySDT AV73Repository ;
		private GXBaseCollection<SdtConnectionInfoSDT> AV114ConnectionInfoCollection ;
		private SdtProcessSessionLogFilterSDT AV208ProcessSessionLogFilter ;
		private GXBaseCollection<SdtApplicationLanguageSDT> AV242ApplicationLanguagesSDT ;
		private SdtLoginAdditionalParametersSDT AV13AdditionalParameters ;
		private SdtOauthAdditionalParametersSDT AV184OauthAdditionalParameters ;
		private SdtSessionSDT AV23Session ;
		private SdtOauth20AccessTokenSDT AV204Oauth20AccessTokenSDT ;
		private SdtSTSAuthorizationTokenSDT AV189STSAuthorizationTokenSDT ;
		private GXBaseCollection<SdtAuthenticationTypeSimpleSDT> AV20AuthenticationTypesSimple ;
		private SdtRepositoryConnectionFilterSDT AV60RepositoryConnectionFilter ;
		private GXBaseCollection<SdtRepositoryConnectionSDT> AV61RepositoryConnections ;
		private SdtUserFilterSDT AV31UserFilterSDT ;
		private GXBaseCollection<SdtUserSDT> AV33Users ;
		private SdtRoleFilterSDT AV32RoleFilterSDT ;
		private GXBaseCollection<SdtRoleSDT> AV11Roles ;
		private SdtRoleSDT AV48Role ;
		private SdtSecurityPolicyFilterSDT AV40SecurityPolicyFilter ;
		private GXBaseCollection<SdtSecurityPolicySDT> AV74SecurityPolicies ;
		private SdtAuthenticationTypeFilterSDT AV44AuthenticationTypeFilter ;
		private GXBaseCollection<SdtAuthenticationTypeSDT> AV45AuthenticationTypes ;
		private SdtApplicationFilterSDT AV77ApplicationFilter ;
		private GXBaseCollection<SdtApplicationSDT> AV79Applications ;
		/// <summary>
		/// Written by the application lookups and saveas, and read both whole and through gxTpr_Id
		/// by the menu, role and permission calls.
		/// </summary>
		private SdtApplicationSDT AV37Application ;
		private GXBaseCollection<SdtPropertySDT> AV209PropertySDTCollection ;
		private SdtUsersCountFilterSDT AV168GAMUsersCountFilter ;
		private SdtSessionLogsCountFilterSDT AV217GAMSessionLogsCountFilter ;
		private SdtApplicationTokenSDT AV91ApplicationToken ;
		private SdtApplicationTokenElementSDT AV92ApplicationTokenElement ;
		private GXBaseCollection<SdtApplicationTokenElementSDT> AV93ApplicationTokenElements ;
		private SdtAuthenticationTypeAPIkeySDT AV239AuthenticationTypeAPIKey ;
		private SdtAuthenticationTypeAppleSDT AV197AuthenticationTypeAppleID ;
		private SdtAuthenticationTypeCustomSDT AV122AuthenticationTypeExternal ;
		private SdtAuthenticationTypeFacebookSDT AV54AuthenticationTypeFacebook ;
		private SdtAuthenticationTypeGAMRemoteSDT AV136AuthenticationTypeGAMRemote ;
		private SdtAuthenticationTypeGAMRemoteRestSDT AV198AuthenticationTypeGAMRemoteRest ;
		private SdtAuthenticationTypeGoogleSDT AV119AuthenticationTypeGoogle ;
		private SdtAuthenticationTypeLocalSDT AV43AuthenticationTypeLocal ;
		private SdtAuthenticationTypeOauth20SDT AV172AuthenticationTypeOauth20 ;
		private SdtAuthenticationTypeOTPSDT AV223AuthenticationTypeOTP ;
		private SdtAuthenticationTypeOpenIdSDT AV55AuthenticationTypeOpenId ;
		private SdtAuthenticationTypeSaml20SDT AV176AuthenticationTypeSaml ;
		private SdtAuthenticationTypeTrustedSDT AV58AuthenticationTypeTrusted ;
		private SdtAuthenticationTypeTwitterSDT AV67AuthenticationTypeTwitter ;
		private SdtAuthenticationTypeWebServiceSDT AV56AuthenticationTypeWebService ;
		private SdtAuthenticationTypeWeChatSDT AV216AuthenticationTypeWeChat ;
		private SdtAuthenticationTypeLDAPSDT AV59AuthenticationTypeLDAP ;
		private SdtSecurityPolicySDT AV75SecurityPolicy ;
		private SdtSessionLogSDT AV212SessionLog ;
		private SdtSessionLogFilterSDT AV130SessionLogFilter ;
		private GXBaseCollection<SdtSessionLogSDT> AV129SessionLogs ;
		private GXBaseCollection<SdtUserApplicationSDT> AV251UserApplications ;
		private SdtPermissionSDT AV69Permission ;
		private SdtApplicationLanguageSDT AV238ApplicationLanguageSDT ;
		private SdtPropertySDT AV215PropertySDT ;
		private SdtApplicationPermissionSDT AV78ApplicationPermission ;
		private SdtMenuOptionListSDT AV150MenuOptionList ;
		private SdtApplicationPermissionFilterSDT AV84PermissionFilter ;
		private GXBaseCollection<SdtApplicationPermissionSDT> AV102ApplicationPermissions ;
		private SdtApplicationMenuFilterSDT AV144MenuFilter ;
		private GXBaseCollection<SdtApplicationMenuSDT> AV143ApplicationMenus ;
		private SdtApplicationMenuSDT AV140ApplicationMenu ;
		private SdtApplicationMenuOptionFilterSDT AV146MenuOptionFilter ;
		private GXBaseCollection<SdtApplicationMenuOptionSDT> AV142ApplicationMenuOptions ;
		private SdtMenuAdditionalParametersSDT AV149MenuAdditionalParameters ;
		private SdtApplicationMenuOptionSDT AV141ApplicationMenuOption ;
		private SdtClientApplicationSDT AV81ClientApplication ;
		private SdtPermissionFilterSDT AV109RolePermissionFilter ;
		private GXBaseCollection<SdtPermissionSDT> AV72Permissions ;
		private SdtUserAttributeSDT AV112Attribute ;
		private GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> AV115Sdtrepositoryconnectionfilefiltersdt ;
		private SdtPermissionFilterSDT AV117Sdtpermissionfiltersdt ;
		private SdtUserRepositoryFilterSDT AV159SdtUserRepositoryFiltersdt ;
		private GXBaseCollection<SdtUserRepositorySDT> AV160SdtUserRepositoriesdt ;
		private SdtImportRepositoryConfigurationSDT AV118ImportRepositoryConfigurationSDT ;
		private SdtDP_AppsToImportSDT AV120DP_AppsToImportSDT ;
		private GXBaseCollection<SdtConnection> AV62Connections ;
		private SdtUpdateRepositoryConfigurationSDT AV121UpdateRepositoryConfigurationSDT ;
		private SdtEventSubscriptionFilterSDT AV156EventSuscriptionFilter ;
		private GXBaseCollection<SdtEventSubscriptionSDT> AV155EventSuscriptions ;
		private SdtEventSubscriptionSDT AV157EventSuscription ;
		private GXBaseCollection<SdtDescriptionSDT> AV245Descriptions ;
		/// <summary>
		/// Written only by repositorygetenabledauthenticationtypebyname, the last call in the
		/// sequence.
		/// </summary>
		private SdtAuthenticationTypeSimpleSDT AV199AuthenticationTypeSimple ;
	}
}
