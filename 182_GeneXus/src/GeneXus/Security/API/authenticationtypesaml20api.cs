/*
 * Saves or reads a SAML 2.0 authentication type by translating between a caller's SAML settings
 * object and a generic authentication type that carries a flat list of id/token/value properties.
 * Every entry point stores the mode and settings in fields before the body runs, and
 * ExecutePrivate first loads the repository (its key and tracing flag), then builds or looks up
 * the generic record and hands it to gamauthenticationtypeapi. For Insert and Update the settings
 * are flattened into properties, with three secret values encrypted under the repository key. For
 * Display the returned properties are unpacked back into the same settings object by S111, which
 * decrypts with that key. Every exit path from ExecutePrivate goes through cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object holding the call's inputs, outputs and scratch values as fields, so one
	/// instance serves one call at a time.
	/// </summary>
	public class authenticationtypesaml20api : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads data stores, and sets IsMain so that
		/// cleanup also closes the connections this instance opened.
		/// </summary>
		public authenticationtypesaml20api( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public authenticationtypesaml20api( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry: stores the mode and settings object in fields, runs initialize and
		/// then ExecutePrivate, and hands back the error collection that ExecutePrivate left in
		/// AV14Errors. For Display the settings object passed in is filled in place, so the caller
		/// reads results from it.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtAuthenticationTypeSaml20SDT aP1_AuthenticationTypeSaml ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV16AuthenticationTypeSaml = aP1_AuthenticationTypeSaml;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Convenience form of execute that returns the error collection instead of using an out
		/// parameter; the out value lands in the aP2_Errors field and AV14Errors is returned.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtAuthenticationTypeSaml20SDT aP1_AuthenticationTypeSaml )
		{
			execute(aP0_APIMode, aP1_AuthenticationTypeSaml, out aP2_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Same inputs as execute but runs through SubmitImpl and calls no initialize here; the
		/// errors returned are whatever AV14Errors holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtAuthenticationTypeSaml20SDT aP1_AuthenticationTypeSaml ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV16AuthenticationTypeSaml = aP1_AuthenticationTypeSaml;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Main flow: load the repository, trace the inputs, build the generic record for
		/// Insert/Update, then either apply defaults (Display with no name) or call the
		/// authentication type API and, for Display, copy the results back.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Fills the repository and connection fields and replaces AV14Errors with the
			// collection it returns; any error here stops the call before tracing or any other
			// work.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Tracing is on when the repository's tracing value is above zero; the same check
			// guards the start, key and end trace lines.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+AuthenticationTypeSamlAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
				context.StatusMessage( "GAMTrace-Parm2:"+AV16AuthenticationTypeSaml.ToJSonString(false, true));
			}
			// The trimmed repository key is used for every Encrypt64 and Decrypt64 below, so a
			// value saved under one key only reads back correctly with the same key.
			AV18KeyCript = StringUtil.Trim( AV12CacheRepository.gxTpr_Key);
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Only logs whether a key is present; the key itself is replaced by asterisks.
				context.StatusMessage( "GAMTrace-&KeyCript1:"+(String.IsNullOrEmpty(AV18KeyCript) ? "" : "********"));
			}
			AV19Now = DateTimeUtil.Now( context);
			// The name is copied for every mode, because Display and any other mode identify the
			// record only by this name.
			AV9AuthenticationType.gxTpr_Name = AV16AuthenticationTypeSaml.gxTpr_Name;
			// Only Insert and Update build the property list; other modes send the record with
			// just the name set.
			if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
			{
				// Type and function ids are fixed here, so a caller cannot change them through
				// this procedure.
				AV9AuthenticationType.gxTpr_Typeid = "Saml20";
				AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
				AV9AuthenticationType.gxTpr_Isenable = AV16AuthenticationTypeSaml.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV16AuthenticationTypeSaml.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV16AuthenticationTypeSaml.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV16AuthenticationTypeSaml.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV16AuthenticationTypeSaml.gxTpr_Descriptions;
				// Each property is a fresh object before being added, since the same field is
				// reused for all of them. Properties with token "*" are plain settings; S111
				// relies on that token to tell them apart from the user info mappings.
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "Impersonate";
				AV15Property.gxTpr_Token = "*";
				// Stored lower-cased and trimmed; S111 reads it back trimmed only, so a value
				// saved as "True" is returned as "true".
				AV15Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV16AuthenticationTypeSaml.gxTpr_Impersonate));
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "LocalSiteURL";
				AV15Property.gxTpr_Token = "*";
				GXt_char1 = "";
				// The local site URL is passed through gamgeturlwithoutlastbar and its output, not
				// the raw input, is what gets stored.
				new gamgeturlwithoutlastbar(context ).execute( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Localsiteurl, out  GXt_char1) ;
				AV15Property.gxTpr_Value = GXt_char1;
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "LocalSiteURL_AutocompleteVirtualDirectory";
				AV15Property.gxTpr_Token = "*";
				// Stored as "1" or "0"; S111 treats "1" or "true" as true.
				if ( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Localsiteurl_autocompletevirtualdirectory )
				{
					AV15Property.gxTpr_Value = "1";
				}
				else
				{
					AV15Property.gxTpr_Value = "0";
				}
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "IdentityProviderEntityId";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Identityproviderentityid);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "ServiceProviderEntityId";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Serviceproviderentityid);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "SamlEndpointLocation";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Samlendpointlocation);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "SingleLogoutEndpoint";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Singlelogoutendpoint);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "KeyStPathCredential";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystpathcredential);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "KeyStPwdCredential";
				AV15Property.gxTpr_Token = "*";
				// The credential keystore password is stored encrypted with the repository key;
				// S111 reverses this with Decrypt64.
				AV15Property.gxTpr_Value = Encrypt64( StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystpwdcredential), AV18KeyCript);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "KeyAliasCredential";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keyaliascredential);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "KeyStoreCredential";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystorecredential);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "KeyStoreFilePathTrustCred";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystorefilepathtrustcred);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "KeyStorePwdTrustCred";
				AV15Property.gxTpr_Token = "*";
				// The trust keystore password is encrypted the same way as the credential
				// password.
				AV15Property.gxTpr_Value = Encrypt64( StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystorepwdtrustcred), AV18KeyCript);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "KeyAliasTrustCred";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keyaliastrustcred);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "KeyStoreTrustCred";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystoretrustcred);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				// A blank or whitespace-only criteria key is replaced by a generated token, so an
				// Insert or Update always ends up storing a non-empty key.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Criteriakey))) )
				{
					GXt_char1 = "";
					GXt_dtime2 = AV19Now;
					// The generator receives the repository, 80 and the current time by reference;
					// its time output is written back into AV19Now.
					new gamgeneratetoken(context ).execute( AV12CacheRepository,  80, ref  GXt_dtime2, out  GXt_char1) ;
					AV19Now = GXt_dtime2;
					// The generated key is written into the caller's settings object, so after the
					// call the caller can read the key that was saved.
					AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Criteriakey = GXt_char1;
				}
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "CriteriaKey";
				AV15Property.gxTpr_Token = "*";
				// Encrypted like the passwords; S111 decrypts it.
				AV15Property.gxTpr_Value = Encrypt64( StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Criteriakey), AV18KeyCript);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "AuthnContext";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Authncontext);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "ForceAuthn";
				AV15Property.gxTpr_Token = "*";
				// Boolean settings are stored as text through BoolToStr and parsed back in S111
				// with BooleanUtil.Val.
				AV15Property.gxTpr_Value = StringUtil.BoolToStr( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Forceauthn);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "isRedirectBinding";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.BoolToStr( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Isredirectbinding);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "NameIDPolicyFormat";
				AV15Property.gxTpr_Token = "*";
				// Stored untrimmed, unlike most settings, though S111 trims it on the way back.
				AV15Property.gxTpr_Value = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Nameidpolicyformat;
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "DisableSingleLogout";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.BoolToStr( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Disablesinglelogout);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				// User info mappings are added only when an attribute name is given; the RTrim
				// check means a name made only of spaces is skipped. For these properties the
				// attribute name goes in the token and the value is empty, so S111 sends them to
				// its non-"*" branch.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-ErrorDescription";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserBirthday";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuseremail_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserEmail";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuseremail_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserExternalId";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserFirstName";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusergender_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserGender";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusergender_name;
					// Gender is the only mapping that also carries a value, the gender values
					// text, which S111 copies back as is.
					AV15Property.gxTpr_Value = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusergender_values;
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserLanguage";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserLastName";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusername_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserName";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusername_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserTimeZone";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserURLImage";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserURLProfile";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
			}
			// Display with no name applies defaults only and calls no API; any other case,
			// including Insert or Update with an empty name, goes to the API call.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
			{
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				// Skipped when errors are already present; in the shown flow AV14Errors only holds
				// the repository loader's result, which was already checked above.
				if ( AV14Errors.Count == 0 )
				{
					// Runs the requested mode on the generic record; the record is passed by
					// reference so Display can fill in its properties, and the returned errors
					// replace AV14Errors.
					new gamauthenticationtypeapi(context ).execute(  AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV14Errors) ;
					if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
					{
						// Only Display copies the returned record back into the caller's settings
						// object; Insert and Update leave the settings as they were, apart from a
						// generated criteria key.
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Settings are traced after the API call, so for Display this shows the values
				// read back, including decrypted secrets.
				context.StatusMessage( "GAMTrace-&AuthenticationTypeSaml:"+AV16AuthenticationTypeSaml.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-AuthenticationTypeSamlAPI ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Copies a record returned by the API into the caller's settings object, and does nothing
		/// if the API reported errors. Properties whose token is "*" are matched by id to plain
		/// settings; all others are user info mappings, where the token holds the attribute name.
		/// Ids that match no branch are ignored.
		/// </summary>
		protected void S111( )
		{
			/* 'ASSIGN-PROPERTIES' Routine */
			returnInSub = false;
			if ( AV14Errors.Count == 0 )
			{
				AV16AuthenticationTypeSaml.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
				AV16AuthenticationTypeSaml.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
				AV16AuthenticationTypeSaml.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
				AV16AuthenticationTypeSaml.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
				AV16AuthenticationTypeSaml.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
				AV16AuthenticationTypeSaml.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
				// The loop reads the property collection as 1-based, going from 1 through Count.
				AV20GXV1 = 1;
				while ( AV20GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
				{
					AV15Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV20GXV1));
					if ( StringUtil.StrCmp(AV15Property.gxTpr_Token, "*") == 0 )
					{
						if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "Impersonate") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Impersonate = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "ServiceProviderEntityId") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Serviceproviderentityid = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "IdentityProviderEntityId") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Identityproviderentityid = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "SamlEndpointLocation") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Samlendpointlocation = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "SingleLogoutEndpoint") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Singlelogoutendpoint = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "LocalSiteURL") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Localsiteurl = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "LocalSiteURL_AutocompleteVirtualDirectory") == 0 )
						{
							// Only "1" or "true", ignoring case and spaces, sets the flag; any
							// other value leaves the flag as it already was on the settings
							// object.
							if ( ( StringUtil.StrCmp(StringUtil.Trim( AV15Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15Property.gxTpr_Value)), "true") == 0 ) )
							{
								AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Localsiteurl_autocompletevirtualdirectory = true;
							}
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyStPathCredential") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystpathcredential = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyStPwdCredential") == 0 )
						{
							// Decrypted with the same repository key that Encrypt64 used when
							// saving; the trust password and criteria key below follow the same
							// rule.
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystpwdcredential = Decrypt64( StringUtil.Trim( AV15Property.gxTpr_Value), AV18KeyCript);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyAliasCredential") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keyaliascredential = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyStoreCredential") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystorecredential = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyStoreFilePathTrustCred") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystorefilepathtrustcred = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyStorePwdTrustCred") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystorepwdtrustcred = Decrypt64( StringUtil.Trim( AV15Property.gxTpr_Value), AV18KeyCript);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyAliasTrustCred") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keyaliastrustcred = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyStoreTrustCred") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystoretrustcred = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "CriteriaKey") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Criteriakey = Decrypt64( StringUtil.Trim( AV15Property.gxTpr_Value), AV18KeyCript);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "AuthnContext") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Authncontext = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "ForceAuthn") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Forceauthn = BooleanUtil.Val( StringUtil.Trim( AV15Property.gxTpr_Value));
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "isRedirectBinding") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Isredirectbinding = BooleanUtil.Val( StringUtil.Trim( AV15Property.gxTpr_Value));
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "NameIDPolicyFormat") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Nameidpolicyformat = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "DisableSingleLogout") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Disablesinglelogout = BooleanUtil.Val( StringUtil.Trim( AV15Property.gxTpr_Value));
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserExternalId") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserEmail") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserName") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusername_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserFirstName") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserLastName") == 0 )
						{
							// For the last name mapping the property value is parsed as a boolean;
							// when it is true the attribute name is cleared instead of copied from
							// the token.
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = BooleanUtil.Val( AV15Property.gxTpr_Value);
							if ( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
							{
								AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "";
							}
							else
							{
								AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = AV15Property.gxTpr_Token;
							}
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserGender") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusergender_name = AV15Property.gxTpr_Token;
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusergender_values = AV15Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserBirthday") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserURLImage") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserURLProfile") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserLanguage") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserTimeZone") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-ErrorDescription") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = AV15Property.gxTpr_Token;
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "UserInfoRes-UserProperty") == 0 )
						{
							// Each user property mapping becomes one entry in the response
							// properties list, keyed by the token trimmed and lower-cased, with
							// the property value kept as is. Entries are appended, so the list
							// grows by one for each such property.
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV15Property.gxTpr_Id)) && ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "*") != 0 ) )
							{
								AV17PropertySimpleSDT = new SdtPropertySimpleSDT(context);
								AV17PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( AV15Property.gxTpr_Token));
								AV17PropertySimpleSDT.gxTpr_Value = AV15Property.gxTpr_Value;
								AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Add(AV17PropertySimpleSDT, 0);
							}
						}
					}
					AV20GXV1 = (int)(AV20GXV1+1);
				}
			}
		}

		/// <summary>
		/// Defaults for a Display request that gives no name: only the autocomplete virtual
		/// directory flag is set, to true; nothing is read from storage.
		/// </summary>
		protected void S121( )
		{
			/* 'SET-DEFAULTS' Routine */
			returnInSub = false;
			AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Localsiteurl_autocompletevirtualdirectory = true;
		}

		/// <summary>
		/// Closes cursors on every call, closes connections only when this instance created its own
		/// context, then calls ExitApp.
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
		/// Resets every working field before the body runs; execute calls it after storing the
		/// inputs, so inputs are kept but AV14Errors gets a fresh empty collection.
		/// </summary>
		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV18KeyCript = "";
			AV19Now = (DateTime)(DateTime.MinValue);
			AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV15Property = new SdtPropertySDT(context);
			GXt_char1 = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV17PropertySimpleSDT = new SdtPropertySimpleSDT(context);
		}

		/// <summary>
		/// 1-based index used by the property loop in S111.
		/// </summary>
		private int AV20GXV1 ;
		private string AV8APIMode ;
		/// <summary>
		/// Trimmed repository key used for encrypting and decrypting the secret settings.
		/// </summary>
		private string AV18KeyCript ;
		/// <summary>
		/// Scratch string that receives out values from the URL and token helpers.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Current time, set before the Insert/Update block and passed by reference to the token
		/// generator.
		/// </summary>
		private DateTime AV19Now ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Set to false at the start of S111 and S121; ExecutePrivate checks it after each call and
		/// exits through cleanup if it is set.
		/// </summary>
		private bool returnInSub ;
		private SdtAuthenticationTypeSaml20SDT AV16AuthenticationTypeSaml ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		/// <summary>
		/// The generic record exchanged with gamauthenticationtypeapi: built from the settings for
		/// Insert/Update, filled by the API for Display.
		/// </summary>
		private SdtAuthenticationTypeSDT AV9AuthenticationType ;
		/// <summary>
		/// Reused for each property: a new object is assigned before each one is built, and it also
		/// holds the current item in S111's loop.
		/// </summary>
		private SdtPropertySDT AV15Property ;
		private SdtPropertySimpleSDT AV17PropertySimpleSDT ;
	}

}
