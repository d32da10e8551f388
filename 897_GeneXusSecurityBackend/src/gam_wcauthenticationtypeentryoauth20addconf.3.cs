/*
 * Loads a stored OAuth 2.0 authentication type into this web component's screen variables and sets
 * the visibility of its advanced panels. The one routine shown hides the advanced roles and
 * sign-out panels, then picks one of two loader objects by the type id. Each loader is loaded by
 * the initial name, and its general fields, its OAuth 2.0 client settings and its nested roles and
 * sign-out settings are copied into screen variables. Most copies are also pushed to the page with
 * AssignAttri under the given prefix. Two other routines run before and after the copying, and
 * either can end the routine early through the shared returnInSub flag.
 */
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.PDF;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Security.Backend {
    public partial class gam_wcauthenticationtypeentryoauth20addconf : GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
      /// <summary>
      /// Runs as a subroutine that fills the form from an existing authentication type. It reads
      /// the initial name from AV20NameInit and the kind of type from AV73TypeId, and it signals an
      /// early exit to its caller through returnInSub rather than a return value.
      /// </summary>
      protected void S112( )
      {
         // The flag is cleared first so that a true value left over from an earlier subroutine
         // cannot end this one at the first check.
         returnInSub = false;
         // S162 runs before anything is loaded or hidden; if it sets returnInSub, the routine
         // returns with no variable or panel changed.
         this.S162( ) ;
         if ( returnInSub )
         {
            return  ;
         }
         // Both advanced panels start hidden here, whatever the type. The visibility value 0 goes
         // through LTrimStr with 5 digits and 0 decimals, so the page receives the string "0".
         divTbloauth20advanceduserroles_Visible = 0;
         AssignProp(sPrefix, false, divTbloauth20advanceduserroles_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbloauth20advanceduserroles_Visible), 5, 0), true);
         divTbloauth20advancedsignout_Visible = 0;
         AssignProp(sPrefix, false, divTbloauth20advancedsignout_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbloauth20advancedsignout_Visible), 5, 0), true);
         // The match is exact and case-sensitive: StrCmp returns 0 only for "Twitter", so a value
         // such as "twitter" takes the generic OAuth 2.0 branch.
         if ( StringUtil.StrCmp(AV73TypeId, "Twitter") == 0 )
         {
            // The Twitter loader is filled from the name held in AV20NameInit, and its public
            // fields are then copied one by one, each followed by an AssignAttri call so the page
            // shows the loaded value.
            AV7AuthenticationTypeTwitter.load( AV20NameInit);
            AV19Name = AV7AuthenticationTypeTwitter.gxTpr_Name;
            AssignAttri(sPrefix, false, "AV19Name", AV19Name);
            AV18IsEnable = AV7AuthenticationTypeTwitter.gxTpr_Isenable;
            AssignAttri(sPrefix, false, "AV18IsEnable", AV18IsEnable);
            AV12FunctionId = AV7AuthenticationTypeTwitter.gxTpr_Functionid;
            AssignAttri(sPrefix, false, "AV12FunctionId", AV12FunctionId);
            AV10Dsc = AV7AuthenticationTypeTwitter.gxTpr_Description;
            AssignAttri(sPrefix, false, "AV10Dsc", AV10Dsc);
            AV71SmallImageName = AV7AuthenticationTypeTwitter.gxTpr_Smallimagename;
            AssignAttri(sPrefix, false, "AV71SmallImageName", AV71SmallImageName);
            AV8BigImageName = AV7AuthenticationTypeTwitter.gxTpr_Bigimagename;
            AssignAttri(sPrefix, false, "AV8BigImageName", AV8BigImageName);
            AV17Impersonate = AV7AuthenticationTypeTwitter.gxTpr_Impersonate;
            AssignAttri(sPrefix, false, "AV17Impersonate", AV17Impersonate);
            // Only a reference to the nested OAuth 2.0 settings is kept here. Everything after the
            // if/else reads through AV13GAMAuthenticationOAuth20, so both branches share the same
            // copying code below.
            AV13GAMAuthenticationOAuth20 = AV7AuthenticationTypeTwitter.gxTpr_Oauth20;
         }
         else
         {
            // The generic branch uses the same field order as the Twitter branch, but on
            // AV6AuthenticationTypeOauth20. The variables it fills are the ones the Twitter branch
            // fills, so later code does not depend on which branch ran.
            AV6AuthenticationTypeOauth20.load( AV20NameInit);
            AV19Name = AV6AuthenticationTypeOauth20.gxTpr_Name;
            AssignAttri(sPrefix, false, "AV19Name", AV19Name);
            AV18IsEnable = AV6AuthenticationTypeOauth20.gxTpr_Isenable;
            AssignAttri(sPrefix, false, "AV18IsEnable", AV18IsEnable);
            AV12FunctionId = AV6AuthenticationTypeOauth20.gxTpr_Functionid;
            AssignAttri(sPrefix, false, "AV12FunctionId", AV12FunctionId);
            AV10Dsc = AV6AuthenticationTypeOauth20.gxTpr_Description;
            AssignAttri(sPrefix, false, "AV10Dsc", AV10Dsc);
            AV71SmallImageName = AV6AuthenticationTypeOauth20.gxTpr_Smallimagename;
            AssignAttri(sPrefix, false, "AV71SmallImageName", AV71SmallImageName);
            AV8BigImageName = AV6AuthenticationTypeOauth20.gxTpr_Bigimagename;
            AssignAttri(sPrefix, false, "AV8BigImageName", AV8BigImageName);
            AV17Impersonate = AV6AuthenticationTypeOauth20.gxTpr_Impersonate;
            AssignAttri(sPrefix, false, "AV17Impersonate", AV17Impersonate);
            AV13GAMAuthenticationOAuth20 = AV6AuthenticationTypeOauth20.gxTpr_Oauth20;
         }
         // Client id, client secret, redirect URL and redirect-to-authenticate values are copied
         // from the shared OAuth 2.0 object. Unlike the roles and sign-out values further down,
         // these lines have no AssignAttri call after them.
         AV21Oauth20ClientIdTag = AV13GAMAuthenticationOAuth20.gxTpr_Clientid_name;
         AV22Oauth20ClientIdValue = AV13GAMAuthenticationOAuth20.gxTpr_Clientid_value;
         AV23Oauth20ClientSecretTag = AV13GAMAuthenticationOAuth20.gxTpr_Clientsecret_name;
         AV24Oauth20ClientSecretValue = AV13GAMAuthenticationOAuth20.gxTpr_Clientsecret_value;
         AV28Oauth20RedirectURLTag = AV13GAMAuthenticationOAuth20.gxTpr_Redirecturl_name;
         AV29Oauth20RedirectURLvalue = AV13GAMAuthenticationOAuth20.gxTpr_Redirecturl_value;
         // Alongside the redirect URL tag and value, two extra settings are read: whether the URL
         // is custom, and whether the virtual directory is completed automatically.
         AV27Oauth20RedirectURLisCustom = AV13GAMAuthenticationOAuth20.gxTpr_Redirecturl_iscustom;
         AV26Oauth20RedirectURL_AutocompleteVirDir = AV13GAMAuthenticationOAuth20.gxTpr_Redirecturl_autocompletevirtualdirectory;
         AV25Oauth20RedirectToAuthenticate = AV13GAMAuthenticationOAuth20.gxTpr_Redirecttoauthenticate;
         // From here the roles settings are read through the Roles child of the OAuth 2.0 object.
         // Each value goes to its own AV variable and is then sent to the page with AssignAttri
         // under sPrefix, so every field is set on both the server and the client.
         AV45RolesURL = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Url;
         AssignAttri(sPrefix, false, "AV45RolesURL", AV45RolesURL);
         AV41RolesMethod = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Method;
         AssignAttri(sPrefix, false, "AV41RolesMethod", AV41RolesMethod);
         AV38RolesHeaderKey = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_key;
         AssignAttri(sPrefix, false, "AV38RolesHeaderKey", AV38RolesHeaderKey);
         AV40RolesHeaderValue = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_value;
         AssignAttri(sPrefix, false, "AV40RolesHeaderValue", AV40RolesHeaderValue);
         // Each "include" value read in this group comes with a matching name variable where one
         // exists, such as AV30 with AV31 and AV33 with AV34. A maintainer who adds a field should
         // keep the pair together and give it its own AssignAttri.
         AV37RolesHeaderAuthorizationInclude = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_authorization_include;
         AssignAttri(sPrefix, false, "AV37RolesHeaderAuthorizationInclude", AV37RolesHeaderAuthorizationInclude);
         AV30RolesAccessTokenInclude = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_include;
         AssignAttri(sPrefix, false, "AV30RolesAccessTokenInclude", AV30RolesAccessTokenInclude);
         AV31RolesAccessTokenName = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_name;
         AssignAttri(sPrefix, false, "AV31RolesAccessTokenName", AV31RolesAccessTokenName);
         AV33RolesClientIdInclude = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_include;
         AssignAttri(sPrefix, false, "AV33RolesClientIdInclude", AV33RolesClientIdInclude);
         AV34RolesClientIdName = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_name;
         AssignAttri(sPrefix, false, "AV34RolesClientIdName", AV34RolesClientIdName);
         AV35RolesClientSecretInclude = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_include;
         AssignAttri(sPrefix, false, "AV35RolesClientSecretInclude", AV35RolesClientSecretInclude);
         AV36RolesClientSecretName = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_name;
         AssignAttri(sPrefix, false, "AV36RolesClientSecretName", AV36RolesClientSecretName);
         AV44RolesURIUserIDInclude = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Uri_userid_include;
         AssignAttri(sPrefix, false, "AV44RolesURIUserIDInclude", AV44RolesURIUserIDInclude);
         AV39RolesHeaderUserIDInclude = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_userid_include;
         AssignAttri(sPrefix, false, "AV39RolesHeaderUserIDInclude", AV39RolesHeaderUserIDInclude);
         AV46RolesUserIDInclude = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_include;
         AssignAttri(sPrefix, false, "AV46RolesUserIDInclude", AV46RolesUserIDInclude);
         AV47RolesUserIDName = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_name;
         AssignAttri(sPrefix, false, "AV47RolesUserIDName", AV47RolesUserIDName);
         // Besides the include flags and names, the roles group copies the additional parameters
         // and the two response field names, one for error descriptions and one for the role
         // external id.
         AV32RolesAdditionalParameters = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Additionalparameters;
         AssignAttri(sPrefix, false, "AV32RolesAdditionalParameters", AV32RolesAdditionalParameters);
         AV42RolesResponseErrorDescriptionName = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseerrordescription_name;
         AssignAttri(sPrefix, false, "AV42RolesResponseErrorDescriptionName", AV42RolesResponseErrorDescriptionName);
         AV43RolesResponseRoleExternalIDName = AV13GAMAuthenticationOAuth20.gxTpr_Roles.gxTpr_Responserole_externalid_name;
         AssignAttri(sPrefix, false, "AV43RolesResponseRoleExternalIDName", AV43RolesResponseRoleExternalIDName);
         // The sign-out settings follow the same pattern through the Signout child. This group
         // also holds state, redirect-URL include, name and value, and its own additional
         // parameters and error-description name.
         AV55SLOEnable = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Sloenable;
         AssignAttri(sPrefix, false, "AV55SLOEnable", AV55SLOEnable);
         AV68SLOURL = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Url;
         AssignAttri(sPrefix, false, "AV68SLOURL", AV68SLOURL);
         AV60SLOMethod = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Method;
         AssignAttri(sPrefix, false, "AV60SLOMethod", AV60SLOMethod);
         AV57SLOHeaderKey = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_key;
         AssignAttri(sPrefix, false, "AV57SLOHeaderKey", AV57SLOHeaderKey);
         AV59SLOHeaderValue = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_value;
         AssignAttri(sPrefix, false, "AV59SLOHeaderValue", AV59SLOHeaderValue);
         AV56SLOHeaderAuthorizationInclude = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_authorization_include;
         AssignAttri(sPrefix, false, "AV56SLOHeaderAuthorizationInclude", AV56SLOHeaderAuthorizationInclude);
         AV48SLOAccessTokenInclude = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_include;
         AssignAttri(sPrefix, false, "AV48SLOAccessTokenInclude", AV48SLOAccessTokenInclude);
         AV49SLOAccessTokenName = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_name;
         AssignAttri(sPrefix, false, "AV49SLOAccessTokenName", AV49SLOAccessTokenName);
         AV51SLOClientIdInclude = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_include;
         AssignAttri(sPrefix, false, "AV51SLOClientIdInclude", AV51SLOClientIdInclude);
         AV52SLOClientIdName = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_name;
         AssignAttri(sPrefix, false, "AV52SLOClientIdName", AV52SLOClientIdName);
         AV53SLOClientSecretInclude = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_include;
         AssignAttri(sPrefix, false, "AV53SLOClientSecretInclude", AV53SLOClientSecretInclude);
         AV54SLOClientSecretName = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_name;
         AssignAttri(sPrefix, false, "AV54SLOClientSecretName", AV54SLOClientSecretName);
         // State include and state name are read here; this pair appears in the sign-out group but
         // not in the roles group above.
         AV65SLOStateInclude = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_State_include;
         AssignAttri(sPrefix, false, "AV65SLOStateInclude", AV65SLOStateInclude);
         AV66SLOStateName = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_State_name;
         AssignAttri(sPrefix, false, "AV66SLOStateName", AV66SLOStateName);
         AV67SLOURIUserIDInclude = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Uri_userid_include;
         AssignAttri(sPrefix, false, "AV67SLOURIUserIDInclude", AV67SLOURIUserIDInclude);
         AV58SLOHeaderUserIDInclude = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_userid_include;
         AssignAttri(sPrefix, false, "AV58SLOHeaderUserIDInclude", AV58SLOHeaderUserIDInclude);
         AV69SLOUserIDInclude = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_include;
         AssignAttri(sPrefix, false, "AV69SLOUserIDInclude", AV69SLOUserIDInclude);
         AV70SLOUserIDName = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_name;
         AssignAttri(sPrefix, false, "AV70SLOUserIDName", AV70SLOUserIDName);
         AV50SLOAdditionalParameters = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Additionalparameters;
         AssignAttri(sPrefix, false, "AV50SLOAdditionalParameters", AV50SLOAdditionalParameters);
         // Sign-out redirect URL include, name and value are read as three separate variables,
         // each pushed to the page in turn.
         AV61SLORedirectURLInclude = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_include;
         AssignAttri(sPrefix, false, "AV61SLORedirectURLInclude", AV61SLORedirectURLInclude);
         AV62SLORedirectURLName = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_name;
         AssignAttri(sPrefix, false, "AV62SLORedirectURLName", AV62SLORedirectURLName);
         AV63SLORedirectURLValue = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_value;
         AssignAttri(sPrefix, false, "AV63SLORedirectURLValue", AV63SLORedirectURLValue);
         AV64SLOResponseErrorDescriptionName = AV13GAMAuthenticationOAuth20.gxTpr_Signout.gxTpr_Responseerrordescription_name;
         AssignAttri(sPrefix, false, "AV64SLOResponseErrorDescriptionName", AV64SLOResponseErrorDescriptionName);
         // S152 runs only after every variable above holds the loaded value. Its result is checked
         // with the same returnInSub flag, so if it sets the flag, the insert-mode step below is
         // skipped.
         this.S152( ) ;
         if ( returnInSub )
         {
            return  ;
         }
         // The comparison uses the mode string "INS" exactly as written. In that mode the generic
         // loader object is replaced with a fresh instance bound to the current context, after its
         // values have already been copied into the screen variables above.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV6AuthenticationTypeOauth20 = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeOAuth20(context);
         }
      }

   }
}
