/*
 * Converts an OAuth 2.0 authentication-type definition between a structured input object and a
 * generic authentication-type record, and hands that record to gamauthenticationtypeapi in the
 * requested mode. The record is a flat list of Id/Token/Value properties. execute or executeSubmit
 * stores the mode and input, and ExecutePrivate first obtains the repository through
 * gamgetrepositoryconnection. For Insert or Update it then validates required fields and turns
 * every setting into properties. For Display it either fills defaults through S121, or calls the
 * API and rebuilds the input object from the returned properties in S111. Errors gather in one
 * collection that goes back to the caller, and cleanup closes connections only when this instance
 * created its own context.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Manage AuthenticationTypeOauth20 API
   /// </summary>
   public class authenticationtypeoauth20api : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: the instance builds its own context, so it owns that context's
      /// connections and later closes them in cleanup.
      /// </summary>
      public authenticationtypeoauth20api( )
      {
         // A fresh context is created here and the data stores are loaded into it before any
         // procedure can use it.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain marks this instance as the owner of its context, which is what lets cleanup call
         // CloseConnections.
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for use from another procedure that already holds a context; the connections
      /// belong to that caller.
      /// </summary>
      public authenticationtypeoauth20api( IGxContext context )
      {
         this.context = context;
         // IsMain stays false here, so cleanup leaves the shared context's connections open for
         // the caller.
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. aP0_APIMode selects the branch in ExecutePrivate: "Insert" and
      /// "Update" map the input into properties, "Display" reads properties back into the input,
      /// and any other value reaches the API call with only the trimmed name set. Errors come back
      /// through aP2_Errors.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10APIMode = aP0_APIMode;
         this.AV12AuthenticationTypeOauth20 = aP1_AuthenticationTypeOauth20;
         // A new error collection is created for this call, so errors from an earlier call on the
         // same instance do not carry over.
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize runs before ExecutePrivate and resets all working fields. It also replaces
         // AV15Errors with another empty collection, so the collection created just above is not
         // the one returned.
         initialize();
         ExecutePrivate();
         // The out parameter takes whatever collection AV15Errors holds at the end, which may be
         // the one produced by gamgetrepositoryconnection or gamauthenticationtypeapi rather than
         // one created in this class.
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Variant that returns the error collection directly. It passes the private aP2_Errors field
      /// as the out target, then returns AV15Errors, which holds the same collection.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 )
      {
         execute(aP0_APIMode, aP1_AuthenticationTypeOauth20, out aP2_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Submit variant. It stores the same inputs but hands the run to the base SubmitImpl, so
      /// initialize and ExecutePrivate are not called here.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10APIMode = aP0_APIMode;
         this.AV12AuthenticationTypeOauth20 = aP1_AuthenticationTypeOauth20;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         // The out parameter is set as soon as SubmitImpl returns, to the collection AV15Errors
         // holds at that moment.
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Main routine. It connects to the repository, converts between the two shapes according to
      /// the mode, calls the authentication-type API when no errors were found and no default init
      /// ran, and then traces and cleans up.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // gamgetrepositoryconnection fills the repository object and connection client and
         // replaces AV15Errors with its own collection. Everything after this reads the
         // repository's tracing flag and passes the repository on.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV15Errors) ;
         // Any connection error ends the run at once. The caller still receives those errors, and
         // no mapping or API call happens.
         if ( AV15Errors.Count > 0 )
         {
            this.cleanup();
            if (true) return;
         }
         // Tracing is on when Enabletracing is greater than zero. The mode and the full input
         // serialized as JSON are written as status messages before any field is changed.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++AuthenticationTypeOauth20API ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( AV10APIMode)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+AV12AuthenticationTypeOauth20.ToJSonString(false, true)+":") ;
         }
         // The name is copied for every mode, trimmed. In Display mode it is also the value later
         // tested to decide between default initialization and loading through the API.
         AV11AuthenticationType.gxTpr_Name = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Name);
         // Insert and Update share one mapping path, and both modes send the full property list.
         // Validation errors are added as they are found, but mapping continues, so the caller
         // receives every problem in one pass.
         if ( ( StringUtil.StrCmp(AV10APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV10APIMode, "Update") == 0 ) )
         {
            // The type and function identifiers are fixed literals on this path, so the caller
            // cannot change them through the input.
            AV11AuthenticationType.gxTpr_Typeid = "Oauth20";
            AV11AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
            AV11AuthenticationType.gxTpr_Isenable = AV12AuthenticationTypeOauth20.gxTpr_Isenable;
            AV11AuthenticationType.gxTpr_Smallimagename = AV12AuthenticationTypeOauth20.gxTpr_Smallimagename;
            AV11AuthenticationType.gxTpr_Bigimagename = AV12AuthenticationTypeOauth20.gxTpr_Bigimagename;
            AV11AuthenticationType.gxTpr_Description = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Description);
            AV11AuthenticationType.gxTpr_Descriptions = AV12AuthenticationTypeOauth20.gxTpr_Descriptions;
            // A client id value that is empty or only spaces adds error 243. RTrim makes a value
            // of blanks count as empty.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_value)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 243;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
               AV15Errors.Add(AV14Error, 0);
            }
            // A redirect URL value that is blank adds error 245, tested the same way as the client
            // id.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_value)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 245;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
               AV15Errors.Add(AV14Error, 0);
            }
            // The two OpenID Connect checks apply only when OIDC is enabled and ID-token
            // validation is on. With either flag off, certificate, discovery and issuer settings
            // may be blank.
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
            {
               if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken )
               {
                  // Error 517 needs both the certificate path and the discovery URL to be blank.
                  // Providing either one is enough to pass.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename)) && String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl)) )
                  {
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 517;
                     AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
                     AV15Errors.Add(AV14Error, 0);
                  }
                  // With ID-token validation on, a blank issuer URL adds error 518, whether or not
                  // the certificate or discovery URL is set.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl)) )
                  {
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 518;
                     AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
                     AV15Errors.Add(AV14Error, 0);
                  }
               }
            }
            // OIDC enabled while the scope parameter is not flagged for inclusion in the authorize
            // request adds error 262.
            if ( ! AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include && AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 262;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
               AV15Errors.Add(AV14Error, 0);
            }
            // A blank user-info URL is accepted only when OIDC is enabled and ID-token validation
            // is on. For example, enable=true with validIdToken=false and a blank URL adds error
            // 254.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url)) && ( ! AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable || ! AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken ) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 254;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
               AV15Errors.Add(AV14Error, 0);
            }
            // From here each setting becomes one property. Where Token is "*", Value carries the
            // setting itself. Otherwise Token is the request or response parameter name and Value
            // its value. S111 relies on this split when reading the properties back.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Impersonate";
            AV16Property.gxTpr_Token = "*";
            // Impersonate is lower-cased and trimmed before it is stored, so " Yes " is saved as
            // "yes".
            AV16Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV12AuthenticationTypeOauth20.gxTpr_Impersonate));
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "ClientId";
            // A blank client-id parameter name is replaced with "client_id" on the input object
            // itself. Later steps that reuse this name, such as the include lists and the
            // UserInfo-ClientId fallback, therefore see the default.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name = "client_id";
            }
            AV16Property.gxTpr_Token = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name);
            AV16Property.gxTpr_Value = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_value);
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "ClientSecret";
            // The client-secret parameter name falls back to "client_secret" in the same way, and
            // the UserInfo-ClientSecret fallback further down depends on this having run first.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name = "client_secret";
            }
            AV16Property.gxTpr_Token = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name);
            AV16Property.gxTpr_Value = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_value);
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "RedirectURL";
            // The redirect parameter name falls back to "redirect_uri", also written back to the
            // input so the include lists below can use it.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name = "redirect_uri";
            }
            AV16Property.gxTpr_Token = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name);
            AV16Property.gxTpr_Value = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_value);
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "RedirectURL_isCustom";
            AV16Property.gxTpr_Token = "*";
            // Boolean settings are stored as the strings "1" and "0". S111 accepts "1" or "true"
            // in any case as true.
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom )
            {
               AV16Property.gxTpr_Value = "1";
            }
            else
            {
               AV16Property.gxTpr_Value = "0";
            }
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "RedirectURL_AutocompleteVirtualDirectory";
            AV16Property.gxTpr_Token = "*";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_autocompletevirtualdirectory )
            {
               AV16Property.gxTpr_Value = "1";
            }
            else
            {
               AV16Property.gxTpr_Value = "0";
            }
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "RedirectToAuthenticate";
            AV16Property.gxTpr_Token = "*";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate )
            {
               AV16Property.gxTpr_Value = "1";
            }
            else
            {
               AV16Property.gxTpr_Value = "0";
            }
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-URL";
            AV16Property.gxTpr_Token = "*";
            // The authorize URL is stored without trimming, unlike the client id and redirect
            // values above.
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Response type, scope and state become properties only when their parameter name is
            // non-blank. A blank name leaves the property out, and S111 then leaves the matching
            // input fields unchanged.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Authorize-ResponseType";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name)) )
            {
               // With OIDC enabled, a separate "openid" word is removed from the scope before it
               // is stored. "openid profile email" becomes "profile email", and "email+openid"
               // becomes "email". A scope of just "openid" has no separator, so it is left as it
               // is.
               if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
               {
                  AV20PatternOIDC = "openid(\\s|\\+|%20)+|(\\s|\\+|%20)+openid";
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value = GxRegex.Replace(AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value, AV20PatternOIDC, "");
               }
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Authorize-Scope";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Authorize-State";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name;
               // Only the state parameter name is kept, with an empty value, so the record does
               // not hold a fixed state value.
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-AdditionalParameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-AdditionalParametersNativeSD";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-OIDCProtocolEnable";
            AV16Property.gxTpr_Token = "*";
            // The OIDC flag is saved as "1" or "0". When it is "1", the scope value on the input
            // object is stripped of "openid" again with the same pattern. The Authorize-Scope
            // property was built earlier, so its stored value is not affected by this second
            // replacement.
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
            {
               AV16Property.gxTpr_Value = "1";
               AV20PatternOIDC = "openid(\\s|\\+|%20)+|(\\s|\\+|%20)+openid";
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value = GxRegex.Replace(AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value, AV20PatternOIDC, "");
            }
            else
            {
               AV16Property.gxTpr_Value = "0";
            }
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-OIDCValidIDToken";
            AV16Property.gxTpr_Token = "*";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken )
            {
               AV16Property.gxTpr_Value = "1";
            }
            else
            {
               AV16Property.gxTpr_Value = "0";
            }
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-OIDCCertificatePathFileName";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-OIDCIssuerURL";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-OIDCDiscoveryURL";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-OIDCAllowOnlyUserEmailVerified";
            AV16Property.gxTpr_Token = "*";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Allowonlyuseremailverified )
            {
               AV16Property.gxTpr_Value = "1";
            }
            else
            {
               AV16Property.gxTpr_Value = "0";
            }
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The authorize include list is rebuilt from empty as a comma-separated list of
            // parameter names, in a fixed order: response type, scope, state, client id, client
            // secret, redirect. For example, with names response_type, scope and client_id
            // flagged, the result is "response_type,scope,client_id".
            AV13AuthorizeIncludeParameters = "";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include )
            {
               // A comma is added only when something is already in the list, so the result never
               // starts with a comma. A flagged parameter whose name is blank still adds nothing
               // but may leave a trailing comma before the next one.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + ",";
               }
               AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + ",";
               }
               AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + ",";
               }
               AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + ",";
               }
               // Client id, secret and redirect use the shared names defaulted earlier, not
               // separate authorize-specific names.
               AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + ",";
               }
               AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + ",";
               }
               AV13AuthorizeIncludeParameters = AV13AuthorizeIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name;
            }
            // The include list is stored as a "*" property. S111 reads it back and recovers each
            // include flag by searching this string for the matching parameter name.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-Parameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV13AuthorizeIncludeParameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "AuthorizeResp-AccessCode";
            // A blank access-code parameter name defaults to "code". The token include list below
            // reuses this name, so the default must be set before that list is built.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "AuthorizeResp-ErrorDescription";
            // The authorize error-description name defaults to "error_description" when blank.
            // Only the name is kept, with an empty value.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "error_description";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-URL";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Any token method other than exactly "GET" is replaced with "POST" on the input
            // object, so a blank method is saved as "POST".
            if ( StringUtil.StrCmp(AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method, "GET") != 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method = "POST";
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-Method";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // A custom token request header is stored only when its key is non-blank, with the key
            // as Token and the header value as Value.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Token-Header";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            // The header-authentication method and realm are saved only when header authentication
            // is flagged for inclusion. S111 reads them back only if they were saved.
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_include )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Token-HeaderAuthenticationMethod";
               AV16Property.gxTpr_Token = "*";
               // The numeric method is formatted with Str to a four-character field with no
               // decimals and then trimmed, so 2 is stored as "2". S111 parses it back with
               // NumberUtil.Val and casts it to short.
               AV16Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_method), 4, 0));
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Token-HeaderAuthenticationRealm";
               AV16Property.gxTpr_Token = "*";
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_realm;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Token-GrantType";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-AdditionalParameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The token include list follows the same comma rule as the authorize list. The first
            // two entries are the fixed words "HeaderAuthentication" and "AuthorizationBasic"
            // rather than parameter names, and S111 searches for those exact words.
            AV17TokenIncludeParameters = "";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters = AV17TokenIncludeParameters + ",";
               }
               AV17TokenIncludeParameters = AV17TokenIncludeParameters + "HeaderAuthentication";
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters = AV17TokenIncludeParameters + ",";
               }
               AV17TokenIncludeParameters = AV17TokenIncludeParameters + "AuthorizationBasic";
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters = AV17TokenIncludeParameters + ",";
               }
               AV17TokenIncludeParameters = AV17TokenIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters = AV17TokenIncludeParameters + ",";
               }
               // The access-code entry uses the authorize response name defaulted to "code" above,
               // because that is the parameter passed on to the token request.
               AV17TokenIncludeParameters = AV17TokenIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters = AV17TokenIncludeParameters + ",";
               }
               AV17TokenIncludeParameters = AV17TokenIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters = AV17TokenIncludeParameters + ",";
               }
               AV17TokenIncludeParameters = AV17TokenIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters = AV17TokenIncludeParameters + ",";
               }
               AV17TokenIncludeParameters = AV17TokenIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name;
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-Parameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV17TokenIncludeParameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "TokenRes-AccessToken";
            // A blank access-token response name defaults to "access_token". Both the user-info
            // include list and the UserInfo-AccessToken fallback below read this name, so the
            // default must come first.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The optional token-response names (type, expiry, scope, user id, refresh token) are
            // saved only when non-blank, each as a name with an empty value.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-TokenType";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-ExpiresIn";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-Scope";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-UserId";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-RefreshToken";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "TokenRes-ErrorDescription";
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "error_description";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-AutovalidateExternalTokenAndRefresh";
            AV16Property.gxTpr_Token = "*";
            // This flag is stored with BoolToStr rather than "1"/"0", and S111 reads it back with
            // BooleanUtil.Val to match.
            AV16Property.gxTpr_Value = StringUtil.BoolToStr( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh);
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-RefreshToken_URL";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-URL";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Any user-info method other than exactly "POST" becomes "GET", the reverse of the
            // token default above, so a blank user-info method is saved as "GET".
            if ( StringUtil.StrCmp(AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method, "POST") != 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method = "GET";
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-Method";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfo-Header";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-AdditionalParameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The user-info include list is built with the same comma rule. Its access-token and
            // user-id entries use names from the token response settings, not user-info-specific
            // names.
            AV18UserInfoIncludeParameters = "";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18UserInfoIncludeParameters)) )
               {
                  AV18UserInfoIncludeParameters = AV18UserInfoIncludeParameters + ",";
               }
               AV18UserInfoIncludeParameters = AV18UserInfoIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18UserInfoIncludeParameters)) )
               {
                  AV18UserInfoIncludeParameters = AV18UserInfoIncludeParameters + ",";
               }
               AV18UserInfoIncludeParameters = AV18UserInfoIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18UserInfoIncludeParameters)) )
               {
                  AV18UserInfoIncludeParameters = AV18UserInfoIncludeParameters + ",";
               }
               AV18UserInfoIncludeParameters = AV18UserInfoIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name;
            }
            // The user-id entry is added only when it is flagged and the token response user-id
            // name is non-blank, so a flag with no name adds nothing and no comma.
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18UserInfoIncludeParameters)) )
               {
                  AV18UserInfoIncludeParameters = AV18UserInfoIncludeParameters + ",";
               }
               AV18UserInfoIncludeParameters = AV18UserInfoIncludeParameters + AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name;
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-Parameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV18UserInfoIncludeParameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // A blank user-info access-token name falls back to the token response access-token
            // name, already defaulted to "access_token" if it was blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name;
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-AccessToken";
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The user-info client-id and client-secret names fall back to the shared names, which
            // were already defaulted to "client_id" and "client_secret".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name;
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-ClientId";
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name;
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-ClientSecret";
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfoRes-UserExternalId";
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name)) )
            {
               // The external-id response name defaults to "id". This property is added without
               // setting Value, so it keeps whatever a new SdtPropertySDT starts with.
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserEmail";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserVerifiedEmail";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserName";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserFirstName";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            // The last-name property always exists. Its Value holds the generate-automatic flag as
            // BoolToStr. When the flag is on, Token holds the first-name field name; otherwise it
            // holds the last-name field name. S111 clears the last-name name when the flag is read
            // back as true.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfoRes-UserLastName";
            AV16Property.gxTpr_Value = StringUtil.BoolToStr( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic);
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
            {
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name;
            }
            else
            {
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name;
            }
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserGender";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name;
               // Gender is the only user-info response whose Value carries data: the configured
               // gender values string is kept alongside the field name.
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserBirthday";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserURLImage";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserURLProfile";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserLanguage";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserTimeZone";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            // Custom user properties are copied with a 1-based index, as Item expects. Entries
            // whose id is blank or exactly "*" are skipped. A "*" token would make S111 treat the
            // entry as a plain setting.
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count > 0 )
            {
               AV23GXV1 = 1;
               while ( AV23GXV1 <= AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count )
               {
                  AV19PropertySimpleSDT = ((SdtPropertySimpleSDT)AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Item(AV23GXV1));
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19PropertySimpleSDT.gxTpr_Id)) && ( StringUtil.StrCmp(AV19PropertySimpleSDT.gxTpr_Id, "*") != 0 ) )
                  {
                     AV16Property = new SdtPropertySDT(context);
                     AV16Property.gxTpr_Id = "UserInfoRes-UserProperty";
                     // The custom property id is trimmed and lower-cased into Token, so
                     // "Department " is stored as "department". The value is only trimmed.
                     AV16Property.gxTpr_Token = StringUtil.Trim( StringUtil.Lower( AV19PropertySimpleSDT.gxTpr_Id));
                     AV16Property.gxTpr_Value = StringUtil.Trim( AV19PropertySimpleSDT.gxTpr_Value);
                     AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
                  }
                  AV23GXV1 = (int)(AV23GXV1+1);
               }
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfoRes-ErrorDescription";
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "error_description";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
         }
         // In Display mode, a blank name or a name matching one of the predefined init values
         // triggers default initialization instead of a load from the API.
         if ( StringUtil.StrCmp(AV10APIMode, "Display") == 0 )
         {
            AV21isInitAuthType = false;
            // With a blank name, S121 fills the input with defaults and isInitAuthType is set, so
            // the API call below is skipped.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationType.gxTpr_Name)) )
            {
               AV21isInitAuthType = true;
               /* Execute user subroutine: 'INIT DEFAULT AUTHENTICATION TYPE' */
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV25GXV3 = 1;
               // The predefined init names come from a domain value list, walked with a 1-based
               // index.
               AV24GXV2 = GeneXus.Programs.genexussecuritycommon.gxdomaingaminitauthenticationtypeoauth20.getValues();
               while ( AV25GXV3 <= AV24GXV2.Count )
               {
                  AV22element = ((string)AV24GXV2.Item(AV25GXV3));
                  // Names are compared after trimming and lower-casing both sides, so "
                  // GAMInitAuthTypeOAuth20-Default" and "gaminitauthtypeoauth20-default" would
                  // match each other.
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV11AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV22element))) == 0 )
                  {
                     AV21isInitAuthType = true;
                     /* Execute user subroutine: 'INIT DEFAULT AUTHENTICATION TYPE' */
                     S121 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     // The loop stops at the first matching value, so S121 runs at most once.
                     if (true) break;
                  }
                  AV25GXV3 = (int)(AV25GXV3+1);
               }
            }
         }
         // The API is called only when no errors were collected and no default init ran. In Insert
         // or Update, any validation error above prevents the write.
         if ( ( AV15Errors.Count == 0 ) && ! AV21isInitAuthType )
         {
            // gamauthenticationtypeapi receives the repository, the mode and the built record by
            // ref, and replaces AV15Errors with its own result. In Display mode the record holds
            // only the name when passed in and comes back with its stored properties.
            new gamauthenticationtypeapi(context ).execute( AV9CacheRepository, AV10APIMode, ref  AV11AuthenticationType, out  AV15Errors) ;
            // In Display mode S111 runs after the API call even if the API returned errors,
            // copying whatever the returned record holds into the caller's input object.
            if ( StringUtil.StrCmp(AV10APIMode, "Display") == 0 )
            {
               /* Execute user subroutine: 'LOAD FROM SD' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         // End trace: the input object, possibly changed by defaults or by S111, and the final
         // error list are written as JSON before cleanup.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AuthenticationTypeOauth20:"+AV12AuthenticationTypeOauth20.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-AuthenticationTypeOauth20API ====== END !!!") ;
         }
         this.cleanup();
      }

      /// <summary>
      /// 'LOAD FROM SD' routine. It rebuilds the structured input from the record's properties,
      /// using the same Id names and token convention the Insert/Update path writes, then derives
      /// every include flag from the three include lists.
      /// </summary>
      protected void S111( )
      {
         /* 'LOAD FROM SD' Routine */
         returnInSub = false;
         // Header fields are copied straight across, with no trimming, from the record returned by
         // the API.
         AV12AuthenticationTypeOauth20.gxTpr_Name = AV11AuthenticationType.gxTpr_Name;
         AV12AuthenticationTypeOauth20.gxTpr_Isenable = AV11AuthenticationType.gxTpr_Isenable;
         AV12AuthenticationTypeOauth20.gxTpr_Smallimagename = AV11AuthenticationType.gxTpr_Smallimagename;
         AV12AuthenticationTypeOauth20.gxTpr_Bigimagename = AV11AuthenticationType.gxTpr_Bigimagename;
         AV12AuthenticationTypeOauth20.gxTpr_Description = AV11AuthenticationType.gxTpr_Description;
         AV12AuthenticationTypeOauth20.gxTpr_Descriptions = AV11AuthenticationType.gxTpr_Descriptions;
         // These four flags are reset before the loop because some of them are only ever switched
         // on inside it. A record without the matching property leaves them at these values.
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom = false;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_autocompletevirtualdirectory = false;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = false;
         AV26GXV4 = 1;
         while ( AV26GXV4 <= AV11AuthenticationType.gxTpr_Properties.Count )
         {
            AV16Property = ((SdtPropertySDT)AV11AuthenticationType.gxTpr_Properties.Item(AV26GXV4));
            // Token "*" marks a plain setting whose data is in Value. Any other token is a
            // parameter name, handled in the else branch, where Token fills the name field and
            // Value the value field when there is one.
            if ( StringUtil.StrCmp(AV16Property.gxTpr_Token, "*") == 0 )
            {
               if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Impersonate") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Impersonate = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "RedirectURL_isCustom") == 0 )
               {
                  // "1" or "true" in any letter case after trimming turns the flag on. Any other
                  // value leaves it at the false default set before the loop.
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16Property.gxTpr_Value)), "true") == 0 ) )
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_iscustom = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "RedirectURL_AutocompleteVirtualDirectory") == 0 )
               {
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16Property.gxTpr_Value)), "true") == 0 ) )
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_autocompletevirtualdirectory = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "RedirectToAuthenticate") == 0 )
               {
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16Property.gxTpr_Value)), "true") == 0 ) )
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate = true;
                  }
                  else
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecttoauthenticate = false;
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-URL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-AdditionalParameters") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-AdditionalParametersNativeSD") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-OIDCProtocolEnable") == 0 )
               {
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16Property.gxTpr_Value)), "true") == 0 ) )
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = true;
                  }
                  else
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = false;
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-OIDCValidIDToken") == 0 )
               {
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16Property.gxTpr_Value)), "true") == 0 ) )
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken = true;
                  }
                  else
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken = false;
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-OIDCCertificatePathFileName") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-OIDCIssuerURL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-OIDCAllowOnlyUserEmailVerified") == 0 )
               {
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV16Property.gxTpr_Value)), "true") == 0 ) )
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Allowonlyuseremailverified = true;
                  }
                  else
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Allowonlyuseremailverified = false;
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-OIDCDiscoveryURL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-Parameters") == 0 )
               {
                  // The include lists are not input fields. They are saved in working fields so
                  // the include flags can be derived after all properties have been read.
                  AV13AuthorizeIncludeParameters = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-URL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-Method") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-HeaderAuthenticationMethod") == 0 )
               {
                  // The method is parsed with "." as the decimal separator and truncated to short,
                  // so "2" gives 2 and a non-numeric value yields whatever NumberUtil.Val returns.
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_method = (short)(NumberUtil.Val( AV16Property.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-HeaderAuthenticationRealm") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_realm = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-AdditionalParameters") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-Parameters") == 0 )
               {
                  AV17TokenIncludeParameters = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-AutovalidateExternalTokenAndRefresh") == 0 ) || ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-AutovalidateExternalTokenAndRefres") == 0 ) )
               {
                  // This setting is matched under either id: the full one written by the
                  // Insert/Update path or one lacking its final letter. BooleanUtil.Val converts
                  // the stored BoolToStr text.
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh = BooleanUtil.Val( StringUtil.Trim( AV16Property.gxTpr_Value));
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-RefreshToken_URL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-URL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-Method") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-AdditionalParameters") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-Parameters") == 0 )
               {
                  AV18UserInfoIncludeParameters = AV16Property.gxTpr_Value;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "ClientId") == 0 )
               {
                  // For named parameters the record's Token becomes the input's parameter name and
                  // Value its value, reversing the mapping in ExecutePrivate.
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "ClientSecret") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "RedirectURL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-ResponseType") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-Scope") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-State") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AuthorizeResp-AccessCode") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AuthorizeResp-ErrorDescription") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-Header") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-GrantType") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-AccessToken") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-TokenType") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-ExpiresIn") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-Scope") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-UserId") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-RefreshToken") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-ErrorDescription") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-Header") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-AccessToken") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-ClientId") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-ClientSecret") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserExternalId") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserEmail") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserVerifiedEmail") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserName") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserFirstName") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserLastName") == 0 )
               {
                  // The generate-automatic flag comes from Value. When it is true the last-name
                  // field name is cleared, because Token then holds the first-name field name.
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = BooleanUtil.Val( AV16Property.gxTpr_Value);
                  if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "";
                  }
                  else
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = AV16Property.gxTpr_Token;
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserGender") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserBirthday") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserURLImage") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserURLProfile") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserLanguage") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserTimeZone") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserProperty") == 0 )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Property.gxTpr_Id)) && ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "*") != 0 ) )
                  {
                     // Custom user properties are appended to the input's list with the token
                     // trimmed and lower-cased as the id, and the value kept as stored.
                     AV19PropertySimpleSDT = new SdtPropertySimpleSDT(context);
                     AV19PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( AV16Property.gxTpr_Token));
                     AV19PropertySimpleSDT.gxTpr_Value = AV16Property.gxTpr_Value;
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Add(AV19PropertySimpleSDT, 0);
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-ErrorDescription") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = AV16Property.gxTpr_Token;
               }
            }
            AV26GXV4 = (int)(AV26GXV4+1);
         }
         // Each include flag is set only when its parameter name is non-blank, and is true when
         // that name occurs anywhere in the saved list. StringSearch returns a 1-based position,
         // so any result above zero means found. For example, scope found in "response_type,scope"
         // sets Scope_include.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name)) )
         {
            if ( StringUtil.StringSearch(AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name, 1) > 0 )
            {
               // The search is a substring match, not a split on commas, so a name contained in
               // another listed name also counts as present.
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name)) )
         {
            if ( StringUtil.StringSearch(AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name)) )
         {
            if ( StringUtil.StringSearch(AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = false;
            }
         }
         // Client id, secret and redirect flags are searched in the authorize list using the
         // shared names, in the same way the Insert/Update path added them.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name)) )
         {
            if ( StringUtil.StringSearch(AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
         {
            if ( StringUtil.StringSearch(AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
         {
            if ( StringUtil.StringSearch(AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = false;
            }
         }
         // The two fixed words are searched for without a blank-name guard, so these two flags are
         // always set to true or false, even when the token list is empty.
         if ( StringUtil.StringSearch(AV17TokenIncludeParameters, "HeaderAuthentication", 1) > 0 )
         {
            AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_include = true;
         }
         else
         {
            AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authentication_include = false;
         }
         if ( StringUtil.StringSearch(AV17TokenIncludeParameters, "AuthorizationBasic", 1) > 0 )
         {
            AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include = true;
         }
         else
         {
            AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include = false;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name)) )
         {
            if ( StringUtil.StringSearch(AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = false;
            }
         }
         // The access-code flag is tested against the authorize response code name, matching the
         // name the Insert/Update path placed in the token list.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name)) )
         {
            if ( StringUtil.StringSearch(AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name)) )
         {
            if ( StringUtil.StringSearch(AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
         {
            if ( StringUtil.StringSearch(AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
         {
            if ( StringUtil.StringSearch(AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = false;
            }
         }
         // User-info flags are derived from the user-info list, using the token response
         // access-token and user-id names that list was built with.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name)) )
         {
            if ( StringUtil.StringSearch(AV18UserInfoIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name)) )
         {
            if ( StringUtil.StringSearch(AV18UserInfoIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
         {
            if ( StringUtil.StringSearch(AV18UserInfoIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
         {
            if ( StringUtil.StringSearch(AV18UserInfoIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include = false;
            }
         }
      }

      /// <summary>
      /// 'INIT DEFAULT AUTHENTICATION TYPE' routine. It fills the input object with preset values
      /// for a new or predefined OAuth 2.0 type, passing the repository and the input by ref.
      /// </summary>
      protected void S121( )
      {
         /* 'INIT DEFAULT AUTHENTICATION TYPE' Routine */
         returnInSub = false;
         // Only an exact, case-sensitive name match selects the alternate init procedure. Every
         // other name, including a blank one, goes to the default init procedure.
         if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Name, "GAMInitAuthTypeOAuth20-Azure") == 0 )
         {
            new gaminitauthenticationtypeoauth20_azure(context ).execute( AV9CacheRepository, ref  AV12AuthenticationTypeOauth20) ;
         }
         else
         {
            new gaminitauthenticationtypeoauth20_default(context ).execute( AV9CacheRepository, ref  AV12AuthenticationTypeOauth20) ;
         }
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate. Cursors are always closed, but connections
      /// are closed only by an instance that created its own context.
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
      /// Resets every working field before a run, so values from an earlier execute on the same
      /// instance are not reused. The Oauth20 input and the mode are left alone because execute has
      /// already set them.
      /// </summary>
      public override void initialize( )
      {
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // The repository and connection objects start empty here and are filled by
         // gamgetrepositoryconnection at the start of ExecutePrivate.
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         // The record starts with an empty property list, so properties added during Insert/Update
         // come only from this run.
         AV11AuthenticationType = new SdtAuthenticationTypeSDT(context);
         AV14Error = new SdtErrorSDT(context);
         AV16Property = new SdtPropertySDT(context);
         AV20PatternOIDC = "";
         AV13AuthorizeIncludeParameters = "";
         AV17TokenIncludeParameters = "";
         AV18UserInfoIncludeParameters = "";
         AV19PropertySimpleSDT = new SdtPropertySimpleSDT(context);
         AV24GXV2 = new GxSimpleCollection<string>();
         AV22element = "";
      }

      /// <summary>
      /// 1-based loop counters: the custom user-property copy, the scan of predefined init names,
      /// and the property scan in S111.
      /// </summary>
      private int AV23GXV1 ;
      private int AV25GXV3 ;
      private int AV26GXV4 ;
      /// <summary>
      /// Requested mode, compared exactly against "Insert", "Update" and "Display".
      /// </summary>
      private string AV10APIMode ;
      /// <summary>
      /// Comma-separated include lists for the authorize, token and user-info requests.
      /// ExecutePrivate builds them, and S111 fills them from stored properties before deriving the
      /// include flags.
      /// </summary>
      private string AV13AuthorizeIncludeParameters ;
      private string AV17TokenIncludeParameters ;
      private string AV18UserInfoIncludeParameters ;
      /// <summary>
      /// Set when Display mode ran default initialization, so the API call and S111 are skipped for
      /// that run.
      /// </summary>
      private bool AV21isInitAuthType ;
      /// <summary>
      /// Cleared at the start of S111 and S121 and checked after each call, ending the run with
      /// cleanup when it is set.
      /// </summary>
      private bool returnInSub ;
      private string AV20PatternOIDC ;
      private string AV22element ;
      /// <summary>
      /// The caller's structured definition. Besides being the source of the mapping, it receives
      /// defaults, the OpenID scope rewrite and, in Display mode, the loaded values.
      /// </summary>
      private SdtAuthenticationTypeOauth20SDT AV12AuthenticationTypeOauth20 ;
      /// <summary>
      /// Error collection returned to the caller. It is replaced by the collections that the
      /// connection and API procedures hand back.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      /// <summary>
      /// Generic record sent to gamauthenticationtypeapi: name, header fields and the
      /// Id/Token/Value property list built from the input.
      /// </summary>
      private SdtAuthenticationTypeSDT AV11AuthenticationType ;
      private SdtErrorSDT AV14Error ;
      private SdtPropertySDT AV16Property ;
      private SdtPropertySimpleSDT AV19PropertySimpleSDT ;
      private GxSimpleCollection<string> AV24GXV2 ;
      /// <summary>
      /// Out target used only by executeUdp when it calls execute.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
