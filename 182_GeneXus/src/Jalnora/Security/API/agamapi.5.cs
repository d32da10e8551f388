/*
 * Runs a fixed list of calls to other procedures, one after another, after resetting a large set
 * of instance fields to empty strings and newly built structured objects. The fields are the
 * shared state. Each call reads some of them as inputs and writes others through out or ref
 * arguments, so a value produced by one call becomes the input of a later one. For example, the
 * user returned by getcurrentuser feeds the password, role and photo calls that follow it. No flag
 * or error collection is checked between calls, so a failing call does not stop the later ones
 * unless it throws. execute is the entry point because it runs initialize before the list, and the
 * list ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
    /// <summary>
    /// Every value passed between calls is kept in an instance field rather than a local. One
    /// instance therefore carries state from each step of executePrivate to the next. Because
    /// initialize resets only strings and objects, numeric fields such as AV71Number and AV128Count
    /// also keep their values from one execute to the next on the same instance.
    /// </summary>
    public class agamapi : GXProcedure
    {
        /// <summary>
        /// Filled only through the out argument of getrememberlogin, together with AV15UserAutType
        /// and AV16UserName.
        /// </summary>
        short AV14RememberUser ;
        /// <summary>
        /// AV161RepId, AV41SecPolId, AV35QstUserId, AV154RepositoryId, AV47RoleId, AV123AppId,
        /// AV104ApplicationId, AV145MenuId and AV147MenuOptionId are never assigned in this class
        /// and are only passed by value. Every call that takes them receives the C# default of 0,
        /// on every run.
        /// </summary>
        int AV161RepId ;
        /// <summary>
        /// Temporary for getcurrentrepositoryid, whose out argument is an int while the value is
        /// kept in the long AV71Number.
        /// </summary>
        int GXt_int4 ;
        /// <summary>
        /// Shared count slot. Each of the count calls overwrites it through out, so only the last
        /// one run (gamgetactivesessioncount near the end) leaves its value here.
        /// </summary>
        int AV128Count ;
        int AV41SecPolId ;
        int AV35QstUserId ;
        int AV154RepositoryId ;
        long AV47RoleId ;
        /// <summary>
        /// Holds the repository id after it is widened from the int temporary GXt_int4; widening
        /// int to long never loses digits.
        /// </summary>
        long AV71Number ;
        long AV123AppId ;
        long AV104ApplicationId ;
        long AV145MenuId ;
        long AV147MenuOptionId ;
        /// <summary>
        /// Starts as an empty string and is never reassigned, so the session and permission checks
        /// at the top of executePrivate all receive an empty permission name.
        /// </summary>
        string AV105ApplicationPermissionName ;
        string AV15UserAutType ;
        string AV17UserPassword ;
        /// <summary>
        /// The client id and AV80ApplicationSecret below stay empty strings for the whole run:
        /// every call passes them by value, so no callee can change them here.
        /// </summary>
        string AV38ApplicationCliId ;
        string AV80ApplicationSecret ;
        /// <summary>
        /// Passed by ref to the two token-based external authentication calls, so either may
        /// replace it. The changed value is what the later gamoauth20authentication call receives.
        /// </summary>
        string AV85Scope ;
        string AV124ExternalToken ;
        string AV126ExternalVerifier ;
        string AV110RefreshToken ;
        /// <summary>
        /// Only read, by the two access-token check calls, and still the empty string from
        /// initialize when they run.
        /// </summary>
        string AV8AccessToken ;
        string AV138UserAutTypeName ;
        string AV132Token ;
        string AV30Text ;
        string AV70GUID ;
        string AV173AuthenticationTypeName ;
        string AV28Language ;
        string AV127PermissionName ;
        string AV108AppGUID ;
        string AV88ver ;
        string AV89upg ;
        string AV87authType ;
        string AV163Name ;
        string AV34Password ;
        string AV36Answer ;
        string AV133PropertyId ;
        string AV170AppCliId ;
        string AV76permissionGUID ;
        string AV152MenuGUID ;
        /// <summary>
        /// Temporaries for string out arguments (activation key and connection file text), reset to
        /// empty just before their calls and in initialize.
        /// </summary>
        string GXt_char25 ;
        string GXt_char32 ;
        string AV158EventSuscriptionId ;
        /// <summary>
        /// Shared success flag. Most calls overwrite it through out, so at any point it holds only
        /// the result of the latest call that took it, not an accumulated result.
        /// </summary>
        bool AV18isOK ;
        bool AV107SessionOK ;
        bool AV106PermissionOK ;
        /// <summary>
        /// GXt_boolean1 onward are one-per-call temporaries for out flags. Each is set to false
        /// right before its call, and these calls leave AV18isOK untouched, so AV18isOK keeps the
        /// value of the last call that did write it.
        /// </summary>
        bool GXt_boolean1 ;
        bool GXt_boolean2 ;
        bool GXt_boolean3 ;
        bool GXt_boolean5 ;
        bool GXt_boolean6 ;
        bool GXt_boolean7 ;
        bool GXt_boolean8 ;
        bool GXt_boolean9 ;
        bool GXt_boolean10 ;
        bool GXt_boolean11 ;
        bool GXt_boolean12 ;
        bool GXt_boolean13 ;
        bool GXt_boolean14 ;
        bool GXt_boolean15 ;
        bool GXt_boolean16 ;
        bool GXt_boolean17 ;
        bool GXt_boolean18 ;
        bool GXt_boolean19 ;
        bool GXt_boolean20 ;
        bool GXt_boolean21 ;
        bool GXt_boolean22 ;
        bool GXt_boolean23 ;
        bool GXt_boolean24 ;
        bool GXt_boolean26 ;
        bool GXt_boolean27 ;
        bool GXt_boolean28 ;
        bool GXt_boolean29 ;
        bool GXt_boolean30 ;
        bool GXt_boolean31 ;
        bool GXt_boolean33 ;
        bool GXt_boolean34 ;
        bool GXt_boolean35 ;
        bool GXt_boolean36 ;
        bool GXt_boolean37 ;
        bool GXt_boolean38 ;
        bool GXt_boolean39 ;
        /// <summary>
        /// Passed as input to sessionsetapplicationdata while still empty, then replaced by the out
        /// value of sessiongetapplicationdata on the next line.
        /// </summary>
        string AV125SharedData ;
        /// <summary>
        /// Empty while the session checks and gamexternalauthenticationinput use it at the start.
        /// It only receives a value from getrepositoryerrorsurl much later, and nothing after that
        /// reads it.
        /// </summary>
        string AV95URL ;
        string AV16UserName ;
        string AV103RedirURL ;
        string AV96UserExtId ;
        string AV162ExternalId ;
        string AV52UserLogin ;
        string AV29Email ;
        string AV86VArChar ;
        string AV134PropertyValue ;
        string AV153Photo ;
        /// <summary>
        /// The collection fields are built in initialize with a context, a type name and a
        /// namespace, and most are then replaced wholesale by the out argument of a call, not
        /// filled item by item.
        /// </summary>
        GXBaseCollection<SdtApplicationSDT> AV79Applications ;
        GXBaseCollection<SdtApplicationMenuSDT> AV143ApplicationMenus ;
        GXBaseCollection<SdtApplicationMenuOptionSDT> AV142ApplicationMenuOptions ;
        GXBaseCollection<SdtApplicationPermissionSDT> AV102ApplicationPermissions ;
        GXBaseCollection<SdtApplicationTokenElementSDT> AV93ApplicationTokenElements ;
        GXBaseCollection<SdtAuthenticationTypeSDT> AV45AuthenticationTypes ;
        GXBaseCollection<SdtAuthenticationTypeSimpleSDT> AV20AuthenticationTypesSimple ;
        GXBaseCollection<SdtUserSDT> AV33Users ;
        GXBaseCollection<SdtConnectionInfoSDT> AV114ConnectionInfoCollection ;
        GXBaseCollection<SdtConnection> AV62Connections ;
        /// <summary>
        /// Shared error collection. Calls that take it as out replace it, and those that take it by
        /// ref may replace or change it. gamsaverepositoryerror receives whatever usergetbylogin
        /// left in it on the line before.
        /// </summary>
        GXBaseCollection<SdtErrorSDT> AV12Errors ;
        GXBaseCollection<SdtPermissionSDT> AV72Permissions ;
        GXBaseCollection<SdtRepositorySDT> AV65Repositories ;
        GXBaseCollection<SdtRepositoryConnectionSDT> AV61RepositoryConnections ;
        GXBaseCollection<SdtRoleSDT> AV11Roles ;
        GXBaseCollection<SdtOAuthAccessGrantSDT> AV99Sdtoauthaccessgrantsdt ;
        GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> AV115Sdtrepositoryconnectionfilefiltersdt ;
        GXBaseCollection<SdtSecurityPolicySDT> AV74SecurityPolicies ;
        GXBaseCollection<SdtSessionLogSDT> AV129SessionLogs ;
        GXBaseCollection<SdtEventSubscriptionSDT> AV155EventSuscriptions ;
        GXBaseCollection<SdtUserRepositorySDT> AV160SdtUserRepositoriesdt ;
        SdtLoginAdditionalParametersSDT AV13AdditionalParameters ;
        /// <summary>
        /// Replaced by applicationgetbyguid, applicationgetbyclientid, getcurrentapplication and
        /// repositorygetremoteapplication in that order. The menu and role calls use the
        /// getcurrentapplication result, and the permission calls read gxTpr_Id from the
        /// repositorygetremoteapplication result.
        /// </summary>
        SdtApplicationSDT AV37Application ;
        SdtApplicationFilterSDT AV77ApplicationFilter ;
        SdtApplicationMenuSDT AV140ApplicationMenu ;
        SdtApplicationMenuOptionSDT AV141ApplicationMenuOption ;
        SdtApplicationPermissionSDT AV78ApplicationPermission ;
        SdtApplicationTokenSDT AV91ApplicationToken ;
        SdtApplicationTokenElementSDT AV92ApplicationTokenElement ;
        SdtUserAttributeSDT AV112Attribute ;
        SdtAuthenticationTypeCustomSDT AV122AuthenticationTypeExternal ;
        SdtAuthenticationTypeFacebookSDT AV54AuthenticationTypeFacebook ;
        SdtAuthenticationTypeFilterSDT AV44AuthenticationTypeFilter ;
        SdtAuthenticationTypeGAMRemoteSDT AV136AuthenticationTypeGAMRemote ;
        SdtAuthenticationTypeGoogleSDT AV119AuthenticationTypeGoogle ;
        SdtAuthenticationTypeLDAPSDT AV59AuthenticationTypeLDAP ;
        SdtAuthenticationTypeLocalSDT AV43AuthenticationTypeLocal ;
        SdtAuthenticationTypeOpenIdSDT AV55AuthenticationTypeOpenId ;
        SdtAuthenticationTypeTrustedSDT AV58AuthenticationTypeTrusted ;
        SdtAuthenticationTypeTwitterSDT AV67AuthenticationTypeTwitter ;
        SdtAuthenticationTypeWebServiceSDT AV56AuthenticationTypeWebService ;
        SdtClientApplicationSDT AV81ClientApplication ;
        /// <summary>
        /// Replaced by several out calls. gamoauthgetuser's result feeds the repository enable and
        /// disable calls. getcurrentuser's result feeds the password, role, attribute and photo
        /// calls. repositorygetusertochangepassword's result feeds the calls from
        /// usergetactivationkey to the end.
        /// </summary>
        SdtUserSDT AV10User ;
        SdtDP_AppsToImportSDT AV120DP_AppsToImportSDT ;
        SdtGAMOauthAuthentication_in AV137GAMOauthAuthentication_in ;
        SdtGAMOauthAuthentication_out AV111GAMOauthAuthentication_out ;
        SdtImportRepositoryConfigurationSDT AV118ImportRepositoryConfigurationSDT ;
        SdtRepositoryCreateSDT AV63RepositoryCreate ;
        SdtApplicationMenuFilterSDT AV144MenuFilter ;
        SdtApplicationMenuOptionFilterSDT AV146MenuOptionFilter ;
        SdtOAuthAccessTokenSDT AV83OAuthAccessToken ;
        SdtPermissionSDT AV69Permission ;
        SdtApplicationPermissionFilterSDT AV84PermissionFilter ;
        /// <summary>
        /// The gamupdaterepository call receives the empty object from initialize.
        /// repositorygetbyguid and then getcurrentrepository replace it, and the latter result is
        /// what repositoryapi, the default-authentication call, the administrator check and
        /// repositoryupdatefrompackage receive.
        /// </summary>
        SdtRepositorySDT AV73Repository ;
        SdtRepositoryConnectionSDT AV49RepositoryConnection ;
        SdtRepositoryConnectionFilterSDT AV60RepositoryConnectionFilter ;
        SdtRepositoryCreateNewSDT AV64RepositoryCreateNew ;
        SdtRepositoryFilterSDT AV66RepositoryFilter ;
        /// <summary>
        /// Set by the role lookups through out. Its gxTpr_Id is read directly by the child, parent
        /// and permission calls, so a callee that leaves it null makes those reads throw
        /// NullReferenceException.
        /// </summary>
        SdtRoleSDT AV48Role ;
        SdtRoleFilterSDT AV32RoleFilterSDT ;
        SdtPermissionFilterSDT AV109RolePermissionFilter ;
        SdtPermissionFilterSDT AV117Sdtpermissionfiltersdt ;
        SdtOAuthPermissionFilterSDT AV98Sdtoauthpermissionfiltersdt ;
        SdtSecurityPolicySDT AV75SecurityPolicy ;
        SdtSecurityPolicyFilterSDT AV40SecurityPolicyFilter ;
        SdtSessionSDT AV23Session ;
        SdtSessionLogFilterSDT AV130SessionLogFilter ;
        SdtUpdateRepositoryConfigurationSDT AV121UpdateRepositoryConfigurationSDT ;
        SdtUserFilterSDT AV31UserFilterSDT ;
        SdtWebSessionGAMRemoteSDT AV139WSGAMRemote ;
        SdtMenuAdditionalParametersSDT AV149MenuAdditionalParameters ;
        SdtMenuOptionListSDT AV150MenuOptionList ;
        SdtEventSubscriptionSDT AV157EventSuscription ;
        SdtEventSubscriptionFilterSDT AV156EventSuscriptionFilter ;
        SdtUserRepositoryFilterSDT AV159SdtUserRepositoryFiltersdt ;
        SdtCleanSessionLogFilterSDT AV164CleanHistoryFilter ;
        SdtAuthenticationTypeOauth20SDT AV172AuthenticationTypeOauth20 ;
        SdtSessionsCountFilterSDT AV169GAMSessionsCountFilter ;
        SdtUsersCountFilterSDT AV168GAMUsersCountFilter ;
        /// <summary>
        /// Standalone entry: creates its own GxContext and loads the data stores into it. It sets
        /// IsMain so that cleanup closes this context's connections, and sets the default theme to
        /// "Modern".
        /// </summary>
        public agamapi( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Modern");
        }

        /// <summary>
        /// Runs inside a caller's context. IsMain is false, so cleanup leaves the shared
        /// connections open for the caller to close.
        /// </summary>
        public agamapi( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void release( )
        {
        }

        /// <summary>
        /// initialize must come first: it builds every structured field and empties every string
        /// that executePrivate passes on. Without it those fields would still be null.
        /// </summary>
        public void execute( )
        {
            initialize();
            executePrivate();
        }

        /// <summary>
        /// Performs the calls strictly in the order written. Later calls depend on fields written
        /// by earlier ones, so moving a line changes which value a call receives, for example
        /// whether AV70GUID is still empty or already holds the current user's GUID.
        /// </summary>
        private void executePrivate( )
        {
            // AV95URL is still the empty string here; it is written only by getrepositoryerrorsurl
            // far below.
            new gamgxvalidsession(context ).execute(  AV95URL, out  AV18isOK) ;
            new gamgxchecksession(context ).execute(  AV95URL, out  AV18isOK) ;
            // Returns two separate flags, session and permission. The permission flag is
            // overwritten again only by gamcheckaccesstokenprm.
            new gamgxchecksessionprm(context ).execute(  AV95URL,  AV105ApplicationPermissionName, out  AV107SessionOK, out  AV106PermissionOK) ;
            new gamgxcheckpermission(context ).execute(  AV105ApplicationPermissionName, out  AV18isOK) ;
            // Takes the authentication input object from initialize and replaces the output
            // object, redirect URL, flag and error collection through out arguments. The next
            // calls overwrite the same output fields again.
            new gamgxoauthauthentication(context ).execute(  AV15UserAutType,  AV16UserName,  AV17UserPassword,  AV38ApplicationCliId,  AV80ApplicationSecret,  AV85Scope,  AV137GAMOauthAuthentication_in, out  AV111GAMOauthAuthentication_out, out  AV103RedirURL, out  AV18isOK, out  AV12Errors) ;
            new gamlogindevice(context ).execute(  AV38ApplicationCliId,  AV80ApplicationSecret, out  AV111GAMOauthAuthentication_out, out  AV18isOK, out  AV12Errors) ;
            // Scope goes by ref, so this call can change AV85Scope for every later call that reads
            // it.
            new gamgxexternalauthenticationfromsdusingtoken(context ).execute(  AV15UserAutType,  AV124ExternalToken,  AV126ExternalVerifier,  AV38ApplicationCliId,  AV80ApplicationSecret, ref  AV85Scope,  AV137GAMOauthAuthentication_in, out  AV111GAMOauthAuthentication_out, out  AV18isOK, out  AV12Errors) ;
            new gamrefreshtoken(context ).execute(  AV38ApplicationCliId,  AV80ApplicationSecret,  AV110RefreshToken, out  AV111GAMOauthAuthentication_out, out  AV18isOK, out  AV12Errors) ;
            // The user placed in AV10User here is the one the repository enable and disable calls
            // receive further down.
            new gamoauthgetuser(context ).execute( out  AV10User, out  AV18isOK) ;
            new gamcheckaccesstoken(context ).execute(  AV8AccessToken, out  AV83OAuthAccessToken, out  AV18isOK, out  AV12Errors) ;
            new gamcheckaccesstokenprm(context ).execute(  AV8AccessToken,  AV105ApplicationPermissionName, out  AV83OAuthAccessToken, out  AV107SessionOK, out  AV106PermissionOK, out  AV12Errors) ;
            new gamoauthlogout(context ).execute() ;
            new gamoauthauthentication(context ).execute(  AV15UserAutType,  AV16UserName,  AV17UserPassword,  AV38ApplicationCliId,  AV80ApplicationSecret,  AV85Scope, out  AV111GAMOauthAuthentication_out, out  AV103RedirURL, out  AV18isOK, out  AV12Errors) ;
            new gamloginoauth(context ).execute(  AV15UserAutType,  AV16UserName,  AV17UserPassword,  AV38ApplicationCliId,  AV137GAMOauthAuthentication_in, out  AV111GAMOauthAuthentication_out, out  AV103RedirURL, out  AV18isOK, out  AV12Errors) ;
            new gamexternalauthenticationfromsdusingtoken(context ).execute(  AV15UserAutType,  AV124ExternalToken,  AV126ExternalVerifier,  AV38ApplicationCliId,  AV80ApplicationSecret, ref  AV85Scope, out  AV111GAMOauthAuthentication_out, out  AV18isOK, out  AV12Errors) ;
            new gamexternalauthenticationinput(context ).execute(  AV95URL) ;
            new gamoauth20authentication(context ).execute(  AV138UserAutTypeName,  AV132Token,  AV139WSGAMRemote,  AV85Scope,  AV137GAMOauthAuthentication_in, out  AV103RedirURL, out  AV18isOK, out  AV12Errors) ;
            // Runs a web object by its page name. The context field reset below returns it to 0
            // after each of the two pages.
            CallWebObject("agamoauth20getaccesstoken.aspx");
            // Reset to 0 after the first page so the second call starts from the same value.
            context.wjLocDisableFrm = (short)(0);
            CallWebObject("agamoauth20getuserinfo.aspx");
            context.wjLocDisableFrm = (short)(0);
            new gamcheckconnection(context ).execute( out  AV18isOK) ;
            // AV30Text is still empty here. It is filled only later, by
            // generaterepositoryconnectionfile.
            new setconnection(context ).execute(  AV30Text, out  AV18isOK, out  AV12Errors) ;
            new getallrepositories(context ).execute(  AV66RepositoryFilter, out  AV65Repositories, out  AV12Errors) ;
            // The temporary is cleared right before its call, and the call's flag lands in it
            // rather than in AV18isOK.
            GXt_boolean1 = false;
            new gamcreaterepository(context ).execute(  AV63RepositoryCreate,  false, out  GXt_boolean1, out  AV12Errors) ;
            GXt_boolean2 = false;
            new gamupdaterepository(context ).execute(  AV73Repository, out  GXt_boolean2, out  AV12Errors) ;
            GXt_boolean3 = false;
            new gamdeletereposiotry(context ).execute(  "", out  GXt_boolean3, out  AV12Errors) ;
            new gamgetconnectionsfromfile(context ).execute( out  AV114ConnectionInfoCollection) ;
            new gamrepositoryuserenable(context ).execute(  AV161RepId,  AV10User,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
            new gamrepositoryuserdisable(context ).execute(  AV161RepId,  AV10User, out  AV18isOK, out  AV12Errors) ;
            new gamcleansessionlog(context ).execute(  AV164CleanHistoryFilter, out  AV18isOK, out  AV12Errors) ;
            new repositorygetbyguid(context ).execute(  AV70GUID, out  AV73Repository, out  AV12Errors) ;
            new repositoryconnectionapi(context ).execute( "Display",  AV49RepositoryConnection, out  AV12Errors) ;
            // getcurrentrepositoryid returns an int through out, so the long AV71Number is routed
            // through the int temporary and widened back. If the call returns 7, AV71Number ends
            // as 7L.
            GXt_int4 = (int)(AV71Number) ;
            new getcurrentrepositoryid(context ).execute( out  GXt_int4) ;
            AV71Number = (long)(GXt_int4) ;
            new getcurrentrepository(context ).execute( out  AV73Repository) ;
            new repositoryapi(context ).execute( "Display",  AV73Repository, out  AV12Errors) ;
            // The literal "sampleuser" is the only input. The produced text replaces AV30Text,
            // which no later call reads.
            new generaterepositoryconnectionfile(context ).execute(  "sampleuser", out  AV30Text, out  AV18isOK, out  AV12Errors) ;
            // The user name and password are still the empty strings from initialize at this
            // point, and the additional parameters object is the one built there.
            new login(context ).execute(  AV16UserName,  AV17UserPassword,  AV13AdditionalParameters, out  AV18isOK, out  AV12Errors) ;
            new loginfacebook(context ).execute() ;
            new logingoogle(context ).execute() ;
            new logingamremote(context ).execute() ;
            new loginoauth20(context ).execute(  AV173AuthenticationTypeName) ;
            new logintwitter(context ).execute() ;
            new logout(context ).execute( out  AV18isOK, out  AV12Errors) ;
            new getauthenticationtypesenabled(context ).execute(  AV28Language, out  AV20AuthenticationTypesSimple, out  AV12Errors) ;
            new repositorycanauthenticatewith(context ).execute(  "Facebook", out  AV18isOK) ;
            // Fills the auth type, user name and remember flag. usergetbylogin reads the first two
            // of these on the next lines.
            new getrememberlogin(context ).execute( out  AV15UserAutType, out  AV16UserName, out  AV14RememberUser, out  AV18isOK, out  AV12Errors) ;
            new canregisteruser(context ).execute( out  AV18isOK, out  AV12Errors) ;
            new getallrepositoryconnections(context ).execute(  AV60RepositoryConnectionFilter, out  AV61RepositoryConnections, out  AV12Errors) ;
            new getallusers(context ).execute(  AV31UserFilterSDT, out  AV33Users, out  AV12Errors) ;
            new getallusersorderby(context ).execute(  AV31UserFilterSDT,  0, out  AV33Users, out  AV12Errors) ;
            new getallroles(context ).execute(  AV32RoleFilterSDT, out  AV11Roles, out  AV12Errors) ;
            new getrolebyguid(context ).execute(  AV70GUID, out  AV48Role, out  AV12Errors) ;
            new getrolebyexternalid(context ).execute(  AV96UserExtId, out  AV48Role, out  AV12Errors) ;
            new getallsecuritypolicies(context ).execute(  AV40SecurityPolicyFilter, out  AV74SecurityPolicies, out  AV12Errors) ;
            new getallauthenticationtypes(context ).execute(  AV44AuthenticationTypeFilter, out  AV45AuthenticationTypes, out  AV12Errors) ;
            new getallapplications(context ).execute(  AV77ApplicationFilter, out  AV79Applications, out  AV12Errors) ;
            new getrepositoryerrors(context ).execute( out  AV12Errors) ;
            new getrepositoryerrorsurl(context ).execute( out  AV95URL) ;
            // Looks the user up by the auth type and name that getrememberlogin just returned.
            new usergetbylogin(context ).execute(  AV15UserAutType,  AV16UserName, out  AV10User, out  AV12Errors) ;
            // Receives the error collection produced by usergetbylogin immediately above, as input
            // rather than out.
            new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
            new repositorysetdefaultauthenticationtypeaslocal(context ).execute(  AV73Repository, out  AV18isOK, out  AV12Errors) ;
            new repositorycheckpermission(context ).execute(  AV127PermissionName, out  AV18isOK) ;
            new repositoryclearcache(context ).execute() ;
            new repositoryredirecttoremoteauthentication(context ).execute() ;
            new repositoryapplicationgohome(context ).execute(  AV108AppGUID) ;
            // Fills AV88ver and AV89upg through out; nothing later in this list reads them.
            new gamgeneraterepositoryversion(context ).execute( out  AV88ver, out  AV89upg) ;
            // AV87authType is still empty here; authenticationtypegettypebyname fills it only near
            // the end.
            new repositorycanauthenticatewith(context ).execute(  AV87authType, out  AV18isOK) ;
            new repositoryusercheckrole(context ).execute(  AV163Name, out  AV18isOK) ;
            new repositoryusercheckrolebyid(context ).execute(  AV47RoleId, out  AV18isOK) ;
            new repositoryusercheckrolebyguid(context ).execute(  AV70GUID, out  AV18isOK) ;
            new repositoryusercheckrolebyexternalid(context ).execute(  AV162ExternalId, out  AV18isOK) ;
            // Each of these count calls overwrites AV128Count. After this block it holds the
            // repositorygetrolerolescount result until repositorygetactivesessioncount replaces
            // it.
            new repositorygetuserscount(context ).execute(  AV168GAMUsersCountFilter, out  AV128Count) ;
            new repositorygetsessionscount(context ).execute(  AV169GAMSessionsCountFilter, out  AV128Count) ;
            new repositorygetrolescount(context ).execute( out  AV128Count) ;
            new repositorygetrolerolescount(context ).execute(  AV47RoleId, out  AV128Count) ;
            new applicationtokenapi(context ).execute( "Display",  AV91ApplicationToken, out  AV12Errors) ;
            new tokendeleteelement(context ).execute(  AV91ApplicationToken,  AV92ApplicationTokenElement, out  AV18isOK, out  AV12Errors) ;
            new tokengetelements(context ).execute(  AV91ApplicationToken, out  AV93ApplicationTokenElements, out  AV12Errors) ;
            new tokenaddelement(context ).execute(  AV91ApplicationToken,  AV92ApplicationTokenElement, out  AV18isOK, out  AV12Errors) ;
            new tokenupdateelement(context ).execute(  AV91ApplicationToken,  AV92ApplicationTokenElement, out  AV18isOK, out  AV12Errors) ;
            new authenticationtypelocalapi(context ).execute( "Display",  AV43AuthenticationTypeLocal, out  AV12Errors) ;
            new authenticationtypewebserviceapi(context ).execute( "Display",  AV56AuthenticationTypeWebService, out  AV12Errors) ;
            new authenticationtypecustomapi(context ).execute( "Display",  AV122AuthenticationTypeExternal, out  AV12Errors) ;
            new authenticationtypetrustedapi(context ).execute( "Display",  AV58AuthenticationTypeTrusted, out  AV12Errors) ;
            new authenticationtypeldapapi(context ).execute( "Display",  AV59AuthenticationTypeLDAP, out  AV12Errors) ;
            new authenticationtypeopenidapi(context ).execute( "Display",  AV55AuthenticationTypeOpenId, out  AV12Errors) ;
            new authenticationtypetwitterapi(context ).execute( "Display",  AV67AuthenticationTypeTwitter, out  AV12Errors) ;
            new authenticationtypefacebookapi(context ).execute( "Display",  AV54AuthenticationTypeFacebook, out  AV12Errors) ;
            new authenticationtypegoogleapi(context ).execute( "Display",  AV119AuthenticationTypeGoogle, out  AV12Errors) ;
            new authenticationtypegamremoteapi(context ).execute( "Display",  AV136AuthenticationTypeGAMRemote, out  AV12Errors) ;
            new authenticationtypeoauth20api(context ).execute( "Display",  AV172AuthenticationTypeOauth20, out  AV12Errors) ;
            new securitypolicyapi(context ).execute( "Display",  AV75SecurityPolicy, out  AV12Errors) ;
            new repositorygetsecuritypolicy(context ).execute( out  AV75SecurityPolicy, out  AV12Errors) ;
            new securitypolicygetbyguid(context ).execute(  AV70GUID, out  AV75SecurityPolicy, out  AV12Errors) ;
            new securitypolicysaveas(context ).execute(  AV41SecPolId, out  AV75SecurityPolicy, out  AV18isOK, out  AV12Errors) ;
            // AV23Session is replaced here, again by sessionisvalid, and once more by
            // repositoryvalidaccesstoken.
            new getcurrentsession(context ).execute( out  AV23Session, out  AV12Errors) ;
            new sessionisvalid(context ).execute( out  AV23Session, out  AV18isOK, out  AV12Errors) ;
            // The token written here is the one sessionlogkillsessions receives a few lines below.
            // gamoauth20authentication had already used the earlier empty value.
            new getcurrentsessiontoken(context ).execute( out  AV132Token) ;
            new sessionisanonymous(context ).execute( out  AV18isOK, out  AV12Errors) ;
            new getcurrentsessionroles(context ).execute( out  AV11Roles, out  AV12Errors) ;
            new sessionsetapplicationdata(context ).execute(  AV125SharedData, out  AV18isOK, out  AV12Errors) ;
            new sessiongetapplicationdata(context ).execute( out  AV125SharedData) ;
            new sessionlogkillsessions(context ).execute(  AV132Token, out  AV18isOK, out  AV12Errors) ;
            new repositorygetsessionlogs(context ).execute(  AV130SessionLogFilter, out  AV129SessionLogs, out  AV12Errors) ;
            new repositorygetsessionlogsorderby(context ).execute(  AV130SessionLogFilter,  0, out  AV129SessionLogs, out  AV12Errors) ;
            new repositorygetactivesessioncount(context ).execute( out  AV128Count, out  AV12Errors) ;
            // AV70GUID is still empty at this call, because getcurrentuserguid assigns it only a
            // few lines later.
            new usergetbyguid(context ).execute(  AV70GUID, out  AV10User, out  AV12Errors) ;
            new usergetbyexternalid(context ).execute(  AV162ExternalId, out  AV10User, out  AV12Errors) ;
            new userapi(context ).execute( "Display",  AV10User, out  AV12Errors) ;
            // From here to usersetphoto every user call receives this current user, until
            // repositorygetuserbykeytocompleteuserdata replaces AV10User.
            new getcurrentuser(context ).execute( out  AV10User) ;
            // From this point AV70GUID holds the current user's GUID, and rolegetbyguid,
            // applicationgetbyguid and applicationusergetmenubyguid below receive it.
            new getcurrentuserguid(context ).execute( out  AV70GUID) ;
            new getcurrentuserlogin(context ).execute( out  AV52UserLogin) ;
            new getcurrentusername(context ).execute( out  AV16UserName) ;
            new getcurrentuseremail(context ).execute( out  AV29Email) ;
            new getcurrentuserexternalid(context ).execute( out  AV86VArChar) ;
            // AV34Password is still empty here. userrecoverpasswordrandom and then
            // userrecoverpasswordbykey replace it, and the change-password calls receive the value
            // from the second one.
            new usersetpassword(context ).execute(  AV10User,  AV34Password, out  AV18isOK, out  AV12Errors) ;
            new userrecoverpasswordrandom(context ).execute(  AV10User, out  AV34Password, out  AV12Errors) ;
            new userrecoverpasswordbykey(context ).execute(  AV10User, out  AV34Password, out  AV12Errors) ;
            // The same variable fills both password arguments, so both receive one value.
            new userchangepassword(context ).execute(  AV10User,  AV34Password,  AV34Password, out  AV18isOK, out  AV12Errors) ;
            new userchangeyourpassword(context ).execute(  AV34Password,  AV34Password, out  AV18isOK, out  AV12Errors) ;
            new userchangepasswordbykey(context ).execute(  AV10User,  AV34Password,  AV34Password, out  AV18isOK, out  AV12Errors) ;
            new userchangepasswordbyquestion(context ).execute(  AV10User,  AV35QstUserId,  AV36Answer,  AV34Password, out  AV18isOK, out  AV12Errors) ;
            new usergetroles(context ).execute(  AV10User, out  AV11Roles, out  AV12Errors) ;
            new usergetallroles(context ).execute(  AV10User, out  AV11Roles, out  AV12Errors) ;
            new useraddrolebyid(context ).execute(  AV10User,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
            new useraddrolebyrole(context ).execute(  AV10User,  AV48Role, out  AV18isOK, out  AV12Errors) ;
            new userdeleterolebyid(context ).execute(  AV10User,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
            new userdeleterolebyrole(context ).execute(  AV10User,  AV48Role, out  AV18isOK, out  AV12Errors) ;
            new usergetapplicationroles(context ).execute(  AV10User,  AV123AppId, out  AV11Roles, out  AV12Errors) ;
            new usergetallapplicationroles(context ).execute(  AV10User,  AV123AppId, out  AV11Roles, out  AV12Errors) ;
            // AV133PropertyId is passed for two parameters at once and is never assigned, so both
            // get the empty string.
            new userdeletetmultivaluedattribute(context ).execute(  AV10User,  AV133PropertyId,  AV133PropertyId, out  AV18isOK, out  AV12Errors) ;
            // The out value written to AV134PropertyValue here is what usersetmultivaluedattribute
            // receives on the next line.
            new usergetmultivaluedattribute(context ).execute(  AV10User,  AV133PropertyId,  AV133PropertyId, out  AV134PropertyValue, out  AV12Errors) ;
            new usersetmultivaluedattribute(context ).execute(  AV10User,  AV133PropertyId,  AV133PropertyId,  AV134PropertyValue, out  AV18isOK, out  AV12Errors) ;
            // The photo string from usergetphoto is what usersetphoto receives right after.
            new usergetphoto(context ).execute(  AV10User, out  AV153Photo, out  AV12Errors) ;
            new usersetphoto(context ).execute(  AV10User,  AV153Photo, out  AV12Errors) ;
            new rolegetbyguid(context ).execute(  AV70GUID, out  AV48Role, out  AV12Errors) ;
            new rolegetbyname(context ).execute(  AV163Name, out  AV48Role, out  AV12Errors) ;
            new rolegetbyexternalid(context ).execute(  AV162ExternalId, out  AV48Role, out  AV12Errors) ;
            new roleapi(context ).execute( "Display",  AV48Role, out  AV12Errors) ;
            // Reads the role id from the role returned by rolegetbyexternalid. Errors go by ref,
            // so this call works on the existing collection instead of being required to assign a
            // new one.
            new rolegetchildren(context ).execute(  AV48Role.gxTpr_Id,  AV32RoleFilterSDT, out  AV11Roles, ref  AV12Errors) ;
            // Both role id arguments are AV47RoleId, which is always 0 here.
            new roleaddrolebyid(context ).execute(  AV47RoleId,  AV47RoleId, out  AV18isOK, ref  AV12Errors) ;
            new roleaddrolebyrole(context ).execute(  AV47RoleId,  AV48Role, out  AV18isOK, ref  AV12Errors) ;
            new roledeleterolebyid(context ).execute(  AV47RoleId,  AV47RoleId, out  AV18isOK, ref  AV12Errors) ;
            new roledeleterolebyrole(context ).execute(  AV47RoleId,  AV48Role, out  AV18isOK, ref  AV12Errors) ;
            new rolegetusers(context ).execute(  AV48Role, out  AV33Users, out  AV12Errors) ;
            // The role returned here stays in AV48Role for the rest of the list, so every later
            // gxTpr_Id read of AV48Role uses this role's id.
            new rolesaveas(context ).execute(  AV47RoleId, out  AV48Role, out  AV18isOK, out  AV12Errors) ;
            new applicationgetbyguid(context ).execute(  AV70GUID, out  AV37Application, out  AV12Errors) ;
            new applicationgetbyclientid(context ).execute(  AV170AppCliId, out  AV37Application, out  AV12Errors) ;
            new applicationgetpermissionbyguid(context ).execute(  AV104ApplicationId,  AV76permissionGUID, out  AV78ApplicationPermission, out  AV12Errors) ;
            // AV108AppGUID and AV152MenuGUID are both still empty here. getcurrentapplicationguid
            // fills the first only a few lines later.
            new getapplicationmenu(context ).execute(  AV108AppGUID,  AV152MenuGUID, out  AV150MenuOptionList, out  AV12Errors) ;
            new applicationapi(context ).execute( "Display",  AV37Application, out  AV12Errors) ;
            // The application returned here is what the permission-resource, menu, menu-option and
            // role calls below receive, until repositorygetremoteapplication replaces it.
            new getcurrentapplication(context ).execute( out  AV37Application) ;
            new getcurrentapplicationguid(context ).execute( out  AV108AppGUID) ;
            new applicationgohome(context ).execute() ;
            new applicationpermissiongetchildren(context ).execute(  AV104ApplicationId,  AV76permissionGUID,  AV84PermissionFilter, out  AV102ApplicationPermissions, out  AV12Errors) ;
            // The same GUID variable fills both permission arguments; it is never assigned, so
            // both receive the empty string.
            new applicationpermissionaddchild(context ).execute(  AV104ApplicationId,  AV76permissionGUID,  AV76permissionGUID, out  AV18isOK, out  AV12Errors) ;
            new applicationpermissiondeletechild(context ).execute(  AV104ApplicationId,  AV76permissionGUID,  AV76permissionGUID, out  AV18isOK, out  AV12Errors) ;
            new applicationgetpermissions(context ).execute(  AV104ApplicationId,  AV84PermissionFilter, out  AV102ApplicationPermissions, out  AV12Errors) ;
            new applicationgetpermissionbyname(context ).execute(  AV123AppId,  "", out  AV78ApplicationPermission, out  AV12Errors) ;
            new applicationgetpermissionresources(context ).execute(  AV37Application,  AV84PermissionFilter, out  AV102ApplicationPermissions, out  AV12Errors) ;
            new applicationgetmenus(context ).execute(  AV37Application,  AV144MenuFilter, out  AV143ApplicationMenus, out  AV12Errors) ;
            new applicationgetmenubyid(context ).execute(  AV37Application,  AV145MenuId, out  AV140ApplicationMenu, out  AV12Errors) ;
            new applicationgetsubmenus(context ).execute(  AV37Application,  AV145MenuId, out  AV143ApplicationMenus, out  AV12Errors) ;
            new applicationgetmenuoptions(context ).execute(  AV37Application,  AV145MenuId,  AV146MenuOptionFilter, out  AV142ApplicationMenuOptions, out  AV12Errors) ;
            new applicationusergetmainmenu(context ).execute(  AV37Application,  AV149MenuAdditionalParameters, out  AV150MenuOptionList, out  AV12Errors) ;
            new applicationusergetmenu(context ).execute(  AV37Application,  AV145MenuId,  AV149MenuAdditionalParameters, out  AV150MenuOptionList, out  AV12Errors) ;
            new applicationusergetmenubyguid(context ).execute(  AV37Application,  AV70GUID,  AV149MenuAdditionalParameters, out  AV150MenuOptionList, out  AV12Errors) ;
            new applicationgetmenuoptionbyid(context ).execute(  AV37Application,  AV145MenuId,  AV147MenuOptionId, out  AV141ApplicationMenuOption, out  AV12Errors) ;
            new applicationaddmenuoption(context ).execute(  AV37Application,  AV145MenuId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
            new applicationupdatemenuoption(context ).execute(  AV37Application,  AV145MenuId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
            new applicationdeletemenuoption(context ).execute(  AV37Application,  AV145MenuId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
            new applicationgetroles(context ).execute(  AV37Application, out  AV11Roles, out  AV12Errors) ;
            new applicationgetallroles(context ).execute(  AV37Application, out  AV11Roles, out  AV12Errors) ;
            new applicationmenuadd(context ).execute(  AV37Application,  AV140ApplicationMenu, out  AV18isOK, out  AV12Errors) ;
            new applicationmenudelete(context ).execute(  AV37Application,  AV140ApplicationMenu, out  AV18isOK, out  AV12Errors) ;
            new applicationmenuupdate(context ).execute(  AV37Application,  AV140ApplicationMenu, out  AV18isOK, out  AV12Errors) ;
            new applicationmenugetmenuoptions(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV146MenuOptionFilter, out  AV142ApplicationMenuOptions, out  AV12Errors) ;
            new applicationmenugetmenuoptionbyid(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV147MenuOptionId, out  AV141ApplicationMenuOption, out  AV12Errors) ;
            new applicationmenuaddmenuoption(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
            new applicationmenuupdatemenuoption(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
            new applicationmenudeletemenuoption(context ).execute(  AV140ApplicationMenu,  AV104ApplicationId,  AV141ApplicationMenuOption, out  AV18isOK, out  AV12Errors) ;
            // Move up and move down both take the same option, repository id, application id and
            // menu id. Those ids are all 0, because none of the numeric fields involved is ever
            // set.
            new applicationmenuoptionmoveup(context ).execute(  AV141ApplicationMenuOption,  AV154RepositoryId,  AV104ApplicationId,  AV145MenuId, out  AV12Errors) ;
            new applicationmenuoptionmovedown(context ).execute(  AV141ApplicationMenuOption,  AV154RepositoryId,  AV104ApplicationId,  AV145MenuId, out  AV12Errors) ;
            new applicationaddrolebyrole(context ).execute(  AV123AppId,  AV48Role, out  AV18isOK, out  AV12Errors) ;
            new applicationaddrolebyid(context ).execute(  AV123AppId,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
            new applicationdeleterolebyrole(context ).execute(  AV123AppId,  AV48Role, out  AV18isOK, out  AV12Errors) ;
            new applicationdeleterolebyid(context ).execute(  AV123AppId,  AV47RoleId, out  AV18isOK, out  AV12Errors) ;
            new repositoryisremoteauthentication(context ).execute(  AV38ApplicationCliId, out  AV18isOK) ;
            // Replaces AV37Application once more. The later permission calls take their id from
            // this object's gxTpr_Id, so a null result would make those reads throw.
            new repositorygetremoteapplication(context ).execute( out  AV37Application, out  AV12Errors) ;
            // Start of a run where each call writes its flag into its own temporary reset to false
            // just before it. AV18isOK stays as repositoryisremoteauthentication left it until
            // gamcreaterepositoryfrompackage.
            GXt_boolean5 = false;
            new usergrantclientapplicationbyid(context ).execute(  AV10User,  "", out  GXt_boolean5, out  AV12Errors) ;
            GXt_boolean6 = false;
            new usergrantclientapplication(context ).execute(  AV10User,  AV81ClientApplication, out  GXt_boolean6, out  AV12Errors) ;
            GXt_boolean7 = false;
            new userrevokeclientapplicationbyid(context ).execute(  AV10User,  "", out  GXt_boolean7, out  AV12Errors) ;
            GXt_boolean8 = false;
            new userrevokeclientapplication(context ).execute(  AV10User,  AV81ClientApplication, out  GXt_boolean8, out  AV12Errors) ;
            GXt_boolean9 = false;
            new usergrantallclientapplications(context ).execute(  AV10User, out  GXt_boolean9, out  AV12Errors) ;
            new getalloauthpermissions(context ).execute(  AV98Sdtoauthpermissionfiltersdt, out  AV99Sdtoauthaccessgrantsdt, out  AV12Errors) ;
            GXt_boolean10 = false;
            new clientapplicationauthorize(context ).execute(  AV81ClientApplication, out  GXt_boolean10, out  AV12Errors) ;
            GXt_boolean11 = false;
            // Called with an empty token literal; the out session replaces AV23Session.
            new repositoryvalidaccesstoken(context ).execute(  "", out  AV23Session, out  GXt_boolean11, out  AV12Errors) ;
            new gamexternalauthenticationinput(context ).execute(  "") ;
            new rolegetapplicationwithpermission(context ).execute(  AV48Role.gxTpr_Id, out  AV79Applications, out  AV12Errors) ;
            new rolegetpermissions(context ).execute(  AV48Role.gxTpr_Id,  AV109RolePermissionFilter, out  AV72Permissions, out  AV12Errors) ;
            GXt_boolean12 = false;
            new roleaddpermission(context ).execute(  AV48Role.gxTpr_Id,  AV69Permission, out  GXt_boolean12, out  AV12Errors) ;
            GXt_boolean13 = false;
            new roledeletepermission(context ).execute(  AV48Role.gxTpr_Id,  AV69Permission, out  GXt_boolean13, out  AV12Errors) ;
            GXt_boolean14 = false;
            new roledeletepermissionbyid(context ).execute(  AV48Role.gxTpr_Id,  AV104ApplicationId,  AV76permissionGUID, out  GXt_boolean14, out  AV12Errors) ;
            GXt_boolean15 = false;
            // Reads the id of the application produced by repositorygetremoteapplication, not of
            // the one from getcurrentapplication.
            new applicationpermissionadd(context ).execute(  AV37Application.gxTpr_Id,  AV78ApplicationPermission, out  GXt_boolean15, out  AV12Errors) ;
            GXt_boolean16 = false;
            new applicationpermissiondelete(context ).execute(  AV37Application.gxTpr_Id,  AV78ApplicationPermission, out  GXt_boolean16, out  AV12Errors) ;
            GXt_boolean17 = false;
            new applicationpermissionupdate(context ).execute(  AV37Application.gxTpr_Id,  AV78ApplicationPermission, out  GXt_boolean17, out  AV12Errors) ;
            new applicationgetunassignedpermissiontoparent(context ).execute(  AV37Application.gxTpr_Id,  "",  AV84PermissionFilter, out  AV102ApplicationPermissions, out  AV12Errors) ;
            new rolegetunassignedpermissions(context ).execute(  AV48Role.gxTpr_Id,  AV109RolePermissionFilter, out  AV72Permissions, out  AV12Errors) ;
            GXt_boolean18 = false;
            new usersetmainrolebyid(context ).execute(  AV10User,  0, out  GXt_boolean18, out  AV12Errors) ;
            GXt_boolean19 = false;
            new applicationrevokecliente(context ).execute(  AV37Application, out  GXt_boolean19, out  AV12Errors) ;
            GXt_boolean20 = false;
            new applicationauthorizeclient(context ).execute(  AV37Application, out  GXt_boolean20, out  AV12Errors) ;
            GXt_boolean21 = false;
            new roleupdatepermission(context ).execute(  AV48Role.gxTpr_Id,  AV69Permission, out  GXt_boolean21, out  AV12Errors) ;
            // This user is what repositoryupdateuserbykeytocompleteuserdata receives.
            // repositorygetusertochangepassword then replaces it, and the calls from
            // usergetactivationkey onward receive that user.
            new repositorygetuserbykeytocompleteuserdata(context ).execute( out  AV10User, out  AV12Errors) ;
            GXt_boolean22 = false;
            new repositoryupdateuserbykeytocompleteuserdata(context ).execute(  AV10User, out  GXt_boolean22, out  AV12Errors) ;
            new repositorygetusertochangepassword(context ).execute( out  AV10User) ;
            GXt_boolean23 = false;
            // The same password field, still empty, is passed for both password arguments.
            new repositoryupdateusertochangepassword(context ).execute(  AV17UserPassword,  AV17UserPassword, out  GXt_boolean23, out  AV12Errors) ;
            GXt_boolean24 = false;
            new repositoryactivateuser(context ).execute(  "",  false, out  GXt_boolean24, out  AV12Errors) ;
            // Cleared before usergetactivationkey writes the key into it through out.
            GXt_char25 = "";
            new usergetactivationkey(context ).execute(  AV10User, out  GXt_char25, out  AV12Errors) ;
            new usergetattribute(context ).execute(  AV10User,  "", out  AV112Attribute, out  AV12Errors) ;
            GXt_boolean26 = false;
            new usersetattribute(context ).execute(  AV10User,  AV112Attribute, out  GXt_boolean26, out  AV12Errors) ;
            GXt_boolean27 = false;
            new userremoveattribute(context ).execute(  AV10User,  AV112Attribute, out  GXt_boolean27, out  AV12Errors) ;
            GXt_boolean28 = false;
            new userkillsessions(context ).execute(  AV10User, out  GXt_boolean28, out  AV12Errors) ;
            GXt_boolean29 = false;
            new userrepositoryenable(context ).execute(  AV10User, out  GXt_boolean29, out  AV12Errors) ;
            GXt_boolean30 = false;
            new userrepositorydisable(context ).execute(  AV10User, out  GXt_boolean30, out  AV12Errors) ;
            GXt_boolean31 = false;
            new repositoryisgamadministrator(context ).execute(  AV73Repository, out  GXt_boolean31, out  AV12Errors) ;
            // Fills AV87authType, which no later call reads.
            new authenticationtypegettypebyname(context ).execute(  "", out  AV87authType, out  AV12Errors) ;
            // Both temporaries are cleared before gamrepositoriesconnectionfile writes its text
            // and flag into them.
            GXt_char32 = "";
            GXt_boolean33 = false;
            new gamrepositoriesconnectionfile(context ).execute(  "",  "",  AV115Sdtrepositoryconnectionfilefiltersdt, out  GXt_char32, out  GXt_boolean33, out  AV12Errors) ;
            GXt_boolean34 = false;
            new userisanonymous(context ).execute( out  GXt_boolean34) ;
            // Like rolegetchildren, it takes errors by ref, while rolegetunassignedroles on the
            // next line takes them as out.
            new rolegetallchildren(context ).execute(  AV48Role.gxTpr_Id,  AV32RoleFilterSDT, out  AV11Roles, ref  AV12Errors) ;
            new rolegetunassignedroles(context ).execute(  AV48Role.gxTpr_Id,  AV32RoleFilterSDT, out  AV11Roles, out  AV12Errors) ;
            new usergetpermissions(context ).execute(  AV10User,  AV117Sdtpermissionfiltersdt, out  AV72Permissions, out  AV12Errors) ;
            new usergetunassignedpermissions(context ).execute(  AV10User,  AV117Sdtpermissionfiltersdt, out  AV72Permissions, out  AV12Errors) ;
            new usergetrepositories(context ).execute(  AV10User,  AV159SdtUserRepositoryFiltersdt, out  AV160SdtUserRepositoriesdt, out  AV12Errors) ;
            GXt_boolean35 = false;
            new userdeletepermission(context ).execute(  AV10User,  AV69Permission, out  GXt_boolean35, out  AV12Errors) ;
            GXt_boolean36 = false;
            new userdeletepermissionbyid(context ).execute(  AV10User,  0,  "", out  GXt_boolean36, out  AV12Errors) ;
            GXt_boolean37 = false;
            new userupdatepermission(context ).execute(  AV10User,  AV69Permission, out  GXt_boolean37, out  AV12Errors) ;
            GXt_boolean38 = false;
            new useraddpermission(context ).execute(  AV10User,  AV69Permission, out  GXt_boolean38, out  AV12Errors) ;
            GXt_boolean39 = false;
            new applicationcheckpermission(context ).execute(  AV37Application,  "", out  GXt_boolean39) ;
            new usergetallpermissions(context ).execute(  AV10User,  AV109RolePermissionFilter, out  AV72Permissions, out  AV12Errors) ;
            new gamcreaterepositoryfrompackage(context ).execute(  AV118ImportRepositoryConfigurationSDT, out  AV18isOK, out  AV12Errors) ;
            // Receives literal false and empty string values for most of its inputs, plus the
            // apps-to-import and repository-create objects from initialize. It replaces
            // AV62Connections, the flag and errors.
            new importrepository(context ).execute(  "",  false,  false,  false,  false,  AV120DP_AppsToImportSDT,  false,  false,  false,  "",  AV63RepositoryCreate,  false,  false,  "",  "",  false, out  AV62Connections, out  AV18isOK, out  AV12Errors) ;
            // Receives the same repository-create object as gamcreaterepository and
            // importrepository; its out result replaces AV64RepositoryCreateNew.
            new gamrepositorynewinternal(context ).execute(  AV63RepositoryCreate,  0,  false,  false, out  AV64RepositoryCreateNew, out  AV18isOK, out  AV12Errors) ;
            new repositoryupdatefrompackage(context ).execute(  AV73Repository,  AV121UpdateRepositoryConfigurationSDT, out  AV18isOK, out  AV12Errors) ;
            new gamgetactivesessioncount(context ).execute( out  AV128Count, out  AV12Errors) ;
            new getalleventsubscriptions(context ).execute(  AV156EventSuscriptionFilter, out  AV155EventSuscriptions, out  AV12Errors) ;
            new eventsubscriptionapi(context ).execute( "Display",  AV157EventSuscription, out  AV12Errors) ;
            new repositorysubscribeevent(context ).execute(  AV158EventSuscriptionId, out  AV18isOK, out  AV12Errors) ;
            new repositoryunsubscribeevent(context ).execute(  AV158EventSuscriptionId, out  AV18isOK, out  AV12Errors) ;
            // Reached only if no earlier call throws, so connections are released only on a normal
            // finish.
            cleanup();
        }

        /// <summary>
        /// Called at the end of executePrivate. Data-store connections are closed only when this
        /// instance created its own context (IsMain), so a caller sharing its context keeps it
        /// usable.
        /// </summary>
        public override void cleanup( )
        {
            CloseOpenCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            // Runs after the connection step whether or not this instance owns the context.
            exitApplication();
        }

        protected void CloseOpenCursors( )
        {
        }

        /// <summary>
        /// Sets every string field to "" and builds every structured and collection field on the
        /// current context. Numeric and boolean fields are not reset here and start at their C#
        /// defaults only on a fresh instance.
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
            // Built once here and passed as input to several authentication calls, so they all
            // receive this same object.
            AV137GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
            AV111GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
            AV103RedirURL = "";
            // The shared error collection starts empty. Calls that take it as out replace it, and
            // those that take it by ref may change or replace it.
            AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
            AV124ExternalToken = "";
            AV126ExternalVerifier = "";
            AV110RefreshToken = "";
            AV10User = new SdtUserSDT(context);
            AV8AccessToken = "";
            AV83OAuthAccessToken = new SdtOAuthAccessTokenSDT(context);
            AV138UserAutTypeName = "";
            AV132Token = "";
            AV139WSGAMRemote = new SdtWebSessionGAMRemoteSDT(context);
            AV30Text = "";
            AV66RepositoryFilter = new SdtRepositoryFilterSDT(context);
            AV65Repositories = new GXBaseCollection<SdtRepositorySDT>( context, "RepositorySDT", "jalnora.security");
            AV63RepositoryCreate = new SdtRepositoryCreateSDT(context);
            AV73Repository = new SdtRepositorySDT(context);
            AV114ConnectionInfoCollection = new GXBaseCollection<SdtConnectionInfoSDT>( context, "ConnectionInfoSDT", "jalnora.security");
            AV164CleanHistoryFilter = new SdtCleanSessionLogFilterSDT(context);
            AV70GUID = "";
            AV49RepositoryConnection = new SdtRepositoryConnectionSDT(context);
            AV13AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
            AV173AuthenticationTypeName = "";
            AV28Language = "";
            AV20AuthenticationTypesSimple = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "");
            AV60RepositoryConnectionFilter = new SdtRepositoryConnectionFilterSDT(context);
            AV61RepositoryConnections = new GXBaseCollection<SdtRepositoryConnectionSDT>( context, "RepositoryConnectionSDT", "jalnora.security");
            AV31UserFilterSDT = new SdtUserFilterSDT(context);
            AV33Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "jalnora.security");
            AV32RoleFilterSDT = new SdtRoleFilterSDT(context);
            AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
            AV48Role = new SdtRoleSDT(context);
            AV96UserExtId = "";
            AV40SecurityPolicyFilter = new SdtSecurityPolicyFilterSDT(context);
            AV74SecurityPolicies = new GXBaseCollection<SdtSecurityPolicySDT>( context, "SecurityPolicySDT", "jalnora.security");
            AV44AuthenticationTypeFilter = new SdtAuthenticationTypeFilterSDT(context);
            AV45AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSDT>( context, "AuthenticationTypeSDT", "jalnora.security");
            AV77ApplicationFilter = new SdtApplicationFilterSDT(context);
            AV79Applications = new GXBaseCollection<SdtApplicationSDT>( context, "ApplicationSDT", "jalnora.security");
            AV127PermissionName = "";
            AV108AppGUID = "";
            AV88ver = "";
            AV89upg = "";
            AV87authType = "";
            AV163Name = "";
            AV162ExternalId = "";
            AV168GAMUsersCountFilter = new SdtUsersCountFilterSDT(context);
            AV169GAMSessionsCountFilter = new SdtSessionsCountFilterSDT(context);
            AV91ApplicationToken = new SdtApplicationTokenSDT(context);
            AV92ApplicationTokenElement = new SdtApplicationTokenElementSDT(context);
            AV93ApplicationTokenElements = new GXBaseCollection<SdtApplicationTokenElementSDT>( context, "ApplicationTokenElementSDT", "jalnora.security");
            AV43AuthenticationTypeLocal = new SdtAuthenticationTypeLocalSDT(context);
            AV56AuthenticationTypeWebService = new SdtAuthenticationTypeWebServiceSDT(context);
            AV122AuthenticationTypeExternal = new SdtAuthenticationTypeCustomSDT(context);
            AV58AuthenticationTypeTrusted = new SdtAuthenticationTypeTrustedSDT(context);
            AV59AuthenticationTypeLDAP = new SdtAuthenticationTypeLDAPSDT(context);
            AV55AuthenticationTypeOpenId = new SdtAuthenticationTypeOpenIdSDT(context);
            AV67AuthenticationTypeTwitter = new SdtAuthenticationTypeTwitterSDT(context);
            AV54AuthenticationTypeFacebook = new SdtAuthenticationTypeFacebookSDT(context);
            AV119AuthenticationTypeGoogle = new SdtAuthenticationTypeGoogleSDT(context);
            AV136AuthenticationTypeGAMRemote = new SdtAuthenticationTypeGAMRemoteSDT(context);
            AV172AuthenticationTypeOauth20 = new SdtAuthenticationTypeOauth20SDT(context);
            AV75SecurityPolicy = new SdtSecurityPolicySDT(context);
            AV23Session = new SdtSessionSDT(context);
            AV125SharedData = "";
            AV130SessionLogFilter = new SdtSessionLogFilterSDT(context);
            AV129SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "jalnora.security");
            AV52UserLogin = "";
            AV29Email = "";
            AV86VArChar = "";
            AV34Password = "";
            AV36Answer = "";
            AV133PropertyId = "";
            AV134PropertyValue = "";
            AV153Photo = "";
            AV37Application = new SdtApplicationSDT(context);
            AV170AppCliId = "";
            AV76permissionGUID = "";
            AV78ApplicationPermission = new SdtApplicationPermissionSDT(context);
            AV152MenuGUID = "";
            AV150MenuOptionList = new SdtMenuOptionListSDT(context);
            AV84PermissionFilter = new SdtApplicationPermissionFilterSDT(context);
            AV102ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security");
            AV144MenuFilter = new SdtApplicationMenuFilterSDT(context);
            AV143ApplicationMenus = new GXBaseCollection<SdtApplicationMenuSDT>( context, "ApplicationMenuSDT", "jalnora.security");
            AV140ApplicationMenu = new SdtApplicationMenuSDT(context);
            AV146MenuOptionFilter = new SdtApplicationMenuOptionFilterSDT(context);
            AV142ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "jalnora.security");
            AV149MenuAdditionalParameters = new SdtMenuAdditionalParametersSDT(context);
            AV141ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
            AV81ClientApplication = new SdtClientApplicationSDT(context);
            AV98Sdtoauthpermissionfiltersdt = new SdtOAuthPermissionFilterSDT(context);
            AV99Sdtoauthaccessgrantsdt = new GXBaseCollection<SdtOAuthAccessGrantSDT>( context, "OAuthAccessGrantSDT", "jalnora.security");
            AV109RolePermissionFilter = new SdtPermissionFilterSDT(context);
            AV72Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security");
            AV69Permission = new SdtPermissionSDT(context);
            // Also cleared here so the temporary starts empty on each execute, not only just
            // before its call.
            GXt_char25 = "";
            AV112Attribute = new SdtUserAttributeSDT(context);
            AV115Sdtrepositoryconnectionfilefiltersdt = new GXBaseCollection<SdtRepositoryConnectionFileFilterSDT>( context, "RepositoryConnectionFileFilterSDT", "jalnora.security");
            GXt_char32 = "";
            AV117Sdtpermissionfiltersdt = new SdtPermissionFilterSDT(context);
            AV159SdtUserRepositoryFiltersdt = new SdtUserRepositoryFilterSDT(context);
            AV160SdtUserRepositoriesdt = new GXBaseCollection<SdtUserRepositorySDT>( context, "UserRepositorySDT", "jalnora.security");
            AV118ImportRepositoryConfigurationSDT = new SdtImportRepositoryConfigurationSDT(context);
            AV120DP_AppsToImportSDT = new SdtDP_AppsToImportSDT(context);
            AV62Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
            AV64RepositoryCreateNew = new SdtRepositoryCreateNewSDT(context);
            AV121UpdateRepositoryConfigurationSDT = new SdtUpdateRepositoryConfigurationSDT(context);
            AV156EventSuscriptionFilter = new SdtEventSubscriptionFilterSDT(context);
            AV155EventSuscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "jalnora.security");
            AV157EventSuscription = new SdtEventSubscriptionSDT(context);
            AV158EventSuscriptionId = "";
            // Clears the context's error code last, after all fields are ready, so executePrivate
            // starts with it at 0.
            context.Gx_err = 0;
        }

    }

}
