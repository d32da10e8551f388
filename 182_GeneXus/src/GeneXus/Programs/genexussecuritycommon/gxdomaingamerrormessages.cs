// Written from its callers: the access manager API's procedures (182_GeneXus/src/GeneXus/Security/API
// and Jalnora/Security/API, and the GAM programs of other parts) set an error's code and take its
// message from getDescription(context, code), filling the %1, %2 placeholders with StringUtil.Format.
// The texts are written from what each caller checks before it adds that code.
using GeneXus.Utils;
using GeneXus.Application;
using System;
using System.Collections;
namespace GeneXus.Programs.genexussecuritycommon {
   /// <summary>
   /// The GAM error messages: one text for each error code the API's procedures report. An unknown
   /// code gives "". The text goes through the context's messages, so it can be localized.
   /// </summary>
   public class gxdomaingamerrormessages
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaingamerrormessages( )
      {
         domain[(long)1] = "The operation could not be completed";
         domain[(long)2] = "Repository %1 cannot be used for this operation";
         domain[(long)3] = "Authentication type is not valid";
         domain[(long)5] = "User GUID cannot be empty";
         domain[(long)6] = "User login cannot be empty";
         domain[(long)7] = "User not found";
         domain[(long)8] = "User not found";
         domain[(long)9] = "Users of this repository can only be activated by the administrator";
         domain[(long)10] = "User is blocked";
         domain[(long)11] = "User name or password is incorrect";
         domain[(long)13] = "Session has expired";
         domain[(long)14] = "Session not found";
         domain[(long)16] = "Session is not valid";
         domain[(long)17] = "User is not an administrator of the repository";
         domain[(long)18] = "User not found for the session";
         domain[(long)21] = "Session has finished";
         domain[(long)23] = "Session is pending";
         domain[(long)26] = "User cannot change the password";
         domain[(long)29] = "User could not be restored";
         domain[(long)30] = "Connection not found";
         domain[(long)31] = "Connection property is not valid";
         domain[(long)32] = "Connection user name does not match";
         domain[(long)33] = "Connection password does not match for user %1";
         domain[(long)35] = "Authentication type %1 cannot be deleted";
         domain[(long)39] = "Application not found";
         domain[(long)42] = "The repository's default security policy cannot be deleted";
         domain[(long)43] = "Password is not valid";
         domain[(long)44] = "Password does not meet the security policy";
         domain[(long)45] = "Answer to the recovery question is incorrect";
         domain[(long)48] = "API mode is not valid";
         domain[(long)49] = "User cannot be restored";
         domain[(long)50] = "User is already active";
         domain[(long)51] = "Activation key not found";
         domain[(long)52] = "Activation key has expired";
         domain[(long)53] = "User namespace does not match the repository namespace";
         domain[(long)60] = "%1 is required";
         domain[(long)62] = "Email is not valid";
         domain[(long)63] = "Email is required";
         domain[(long)78] = "Email already exists";
         domain[(long)79] = "User name cannot be empty";
         domain[(long)80] = "Related application not found";
         domain[(long)81] = "Related application is not valid";
         domain[(long)82] = "Related application is not a base application";
         domain[(long)83] = "Related application cannot be the application itself";
         domain[(long)84] = "Activation key could not be generated";
         domain[(long)86] = "Cookie could not be set";
         domain[(long)88] = "External authentication returned an error: %1";
         domain[(long)89] = "External authentication state is not valid";
         domain[(long)90] = "URL cannot be empty";
         domain[(long)91] = "External authentication service returned an error: %1";
         domain[(long)93] = "External authentication token could not be obtained";
         domain[(long)96] = "OAuth verifier is missing";
         domain[(long)97] = "External authentication service returned an error: %1";
         domain[(long)98] = "Login failed: %1";
         domain[(long)99] = "Authentication type already exists";
         domain[(long)100] = "OAuth access is not allowed in the repository";
         domain[(long)102] = "Session was renewed";
         domain[(long)103] = "Session could not be loaded";
         domain[(long)104] = "User session is not valid";
         domain[(long)106] = "Refresh token not found";
         domain[(long)107] = "Refresh token has been revoked";
         domain[(long)111] = "Client application access has been revoked";
         domain[(long)112] = "Authorization header is missing";
         domain[(long)114] = "Access token cannot be empty";
         domain[(long)116] = "Client application secret is not valid";
         domain[(long)118] = "External authentication cannot resolve to the anonymous user";
         domain[(long)119] = "Session IP address has changed";
         domain[(long)120] = "Email must be unique in the repository";
         domain[(long)121] = "User is deleted, inactive or blocked";
         domain[(long)122] = "Session is not active";
         domain[(long)123] = "Token element not found";
         domain[(long)124] = "Token element could not be added";
         domain[(long)125] = "User already exists";
         domain[(long)126] = "External id already exists";
         domain[(long)127] = "Connection user name and key cannot be changed";
         domain[(long)128] = "Connection already exists";
         domain[(long)129] = "Authentication type %1: error getting the access token";
         domain[(long)130] = "Authentication type %1: error getting the user information";
         domain[(long)131] = "Authentication type %1: %2";
         domain[(long)132] = "User does not belong to the repository";
         domain[(long)134] = "Refresh token has expired";
         domain[(long)137] = "User attribute not found";
         domain[(long)139] = "Permission denied";
         domain[(long)147] = "User identification is not valid";
         domain[(long)148] = "Email must be unique to identify users by email";
         domain[(long)149] = "Email is required to identify users by email";
         domain[(long)151] = "Session is not associated with an application";
         domain[(long)152] = "Permission name is not valid";
         domain[(long)153] = "Permission not found";
         domain[(long)154] = "Permission already exists";
         domain[(long)155] = "Child permission not found";
         domain[(long)156] = "Child permission already exists";
         domain[(long)161] = "Session has been disabled";
         domain[(long)162] = "User data is complete";
         domain[(long)164] = "Password recovery key timeout must be greater than zero";
         domain[(long)167] = "User name and client id are required";
         domain[(long)169] = "Client application does not allow anonymous users";
         domain[(long)171] = "Connection %1 is repeated";
         domain[(long)172] = "Repository cannot be deleted";
         domain[(long)173] = "Session not found";
         domain[(long)174] = "Application not found";
         domain[(long)176] = "Role id cannot be empty";
         domain[(long)177] = "Role not found";
         domain[(long)183] = "Role cannot be deleted";
         domain[(long)185] = "Roles cannot be added to an auto-registered user";
         domain[(long)186] = "Role could not be related";
         domain[(long)200] = "Not found";
         domain[(long)201] = "Permission access type is not valid";
         domain[(long)202] = "Authentication type %1: error validating the token";
         domain[(long)204] = "Authentication type %1: token is not valid";
         domain[(long)205] = "Authentication type %1: %2";
         domain[(long)206] = "Authentication type %1: user not found";
         domain[(long)208] = "Default security policy is required";
         domain[(long)211] = "Permission check is not allowed for the application";
         domain[(long)212] = "Permission check is not supported by the application version %1";
         domain[(long)219] = "Redirecting to the application home";
         domain[(long)220] = "Client local login URL is required";
         domain[(long)221] = "Redirect URL is empty";
         domain[(long)222] = "Callback URL %1 is not valid for the client application";
         domain[(long)229] = "Menu option not found";
         domain[(long)230] = "Client application %1 does not allow remote authentication";
         domain[(long)231] = "Client application encryption key is empty";
         domain[(long)232] = "Client application does not allow getting user data";
         domain[(long)233] = "Client application does not allow getting user additional data";
         domain[(long)234] = "Client application does not allow getting user roles";
         domain[(long)236] = "Client application %1 not found";
         domain[(long)237] = "Menu not found";
         domain[(long)240] = "Authentication type %1: %2";
         domain[(long)242] = "Authentication type cannot be impersonated";
         domain[(long)243] = "Client id is required";
         domain[(long)244] = "Client secret is required";
         domain[(long)245] = "Redirect URL is required";
         domain[(long)246] = "Remote server URL is required";
         domain[(long)247] = "Web service name is required";
         domain[(long)248] = "Web service server name is required";
         domain[(long)249] = "Consumer key is required";
         domain[(long)250] = "Consumer secret is required";
         domain[(long)251] = "Callback URL is required";
         domain[(long)252] = "File name is required";
         domain[(long)253] = "Class name is required";
         domain[(long)254] = "User information URL is required";
         domain[(long)260] = "Authentication type name is required";
         domain[(long)261] = "Default authentication type cannot be disabled";
         domain[(long)262] = "Scope must be included when OpenID Connect is enabled";
         domain[(long)270] = "Security token service returned error %1: %2";
         domain[(long)271] = "Security token service %1 returned an error: %2";
         domain[(long)273] = "Authentication type %1: %2";
         domain[(long)275] = "Remote server key is required";
         domain[(long)280] = "Security token service error: %1";
         domain[(long)283] = "Authentication type %1: %2";
         domain[(long)290] = "Scope %1 is not allowed";
         domain[(long)291] = "Mini app access token could not be obtained";
         domain[(long)296] = "Authentication type %1: external token is not valid";
         domain[(long)297] = "Authentication type %1: %2";
         domain[(long)301] = "User authentication type is not valid";
         domain[(long)302] = "User already exists for authentication type %1";
         domain[(long)303] = "Attribute value not found";
         domain[(long)304] = "Attribute is not multivalued";
         domain[(long)305] = "Attribute id cannot be empty";
         domain[(long)324] = "Event subscription already exists";
         domain[(long)325] = "Event subscription not found";
         domain[(long)337] = "Authentication master repository not found";
         domain[(long)339] = "Authentication types of this repository cannot be changed";
         domain[(long)391] = "Connection key already exists";
         domain[(long)455] = "Code is not valid";
         domain[(long)456] = "Custom event of the code generation is required";
         domain[(long)457] = "Code length must be at least 3";
         domain[(long)458] = "Code expiration timeout must be at least 10";
         domain[(long)463] = "Sending the activation email is not allowed";
         domain[(long)471] = "Email server configuration is incomplete";
         domain[(long)472] = "Email type is not valid";
         domain[(long)473] = "Email text for language %1 already exists";
         domain[(long)482] = "TOTP secret key length must be between %1 and %2";
         domain[(long)483] = "TOTP authentication is not enabled for the user";
         domain[(long)500] = "Impersonate authentication type is required";
         domain[(long)501] = "Authentication type is not a one-time password type";
         domain[(long)502] = "Authentication type cannot be used as a second factor";
         domain[(long)503] = "Second factor authentication type is required";
         domain[(long)504] = "First authentication factor expiration is too short";
         domain[(long)517] = "OpenID Connect issuer is required";
         domain[(long)518] = "OpenID Connect certificate is required";
         domain[(long)520] = "Discovery URL is required";
         domain[(long)525] = "PKCE is not enabled for the client application";
         domain[(long)526] = "PKCE challenge length must be at least 32";
         domain[(long)527] = "PKCE code method and challenge are required";
         domain[(long)528] = "PKCE code verifier is required";
         domain[(long)530] = "State not found";
         domain[(long)531] = "State has expired";
         domain[(long)532] = "State has expired";
         domain[(long)540] = "Integrated security token is not valid: %1";
         domain[(long)560] = "SSO REST authentication error: %1";
         domain[(long)563] = "Client application does not allow SSO REST authentication";
         domain[(long)564] = "SSO REST client application not found";
         domain[(long)565] = "SSO REST access token is not valid";
         domain[(long)569] = "SSO REST authentication error: %1";
         domain[(long)584] = "Mini app not found";
         domain[(long)585] = "Mini app access is not allowed";
         domain[(long)586] = "Mini app server mode is not supported";
         domain[(long)587] = "Mini app authentication type is not valid";
         domain[(long)599] = "Mini app authentication error: %1";
         domain[(long)605] = "Client application %1 is not valid";
         domain[(long)609] = "API key is not valid";
         domain[(long)710] = "Role property not found";
         domain[(long)720] = "Roles URL is required";
         domain[(long)730] = "Sign-out URL is required";
      }

      public static string getDescription( IGxContext context ,
                                           long key )
      {
         string value = (string)(domain[key] == null ? "" : domain[key]);
         return context.GetMessage( value, "") ;
      }

   }

}
