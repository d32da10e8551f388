/*
 * Turns a SAML 2.0 authentication-type record into the generic authentication-type record that
 * gamauthenticationtypeapi works on, then maps that call's result back into the SAML record. A
 * mode string selects the operation. For "Insert" and "Update", the SAML fields are flattened into
 * a list of property records, and three secret values are passed through Encrypt64 under the
 * repository key before the generic API is called. S111 then walks the returned properties and
 * writes them back into the SAML record, decrypting the same three values with the same key. The
 * work runs in executePrivate, either synchronously through execute or executeUdp, or on a
 * thread-pool thread through executeSubmit, and each exit path of executePrivate ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime;
using System.Threading;
namespace Jalnora.Security.API {
	/// <summary>
	/// Keeps all per-run inputs, outputs and working values in private fields, so one instance
	/// carries one run at a time; executeSubmit runs its work on a separate new instance instead of
	/// this one.
	/// </summary>
	public class authenticationtypesaml20api : GXProcedure {
		/// <summary>
		/// Creates and owns a fresh context and loads its data stores; IsMain is set to true so
		/// that cleanup closes this context's connections when the run ends.
		/// </summary>
		public authenticationtypesaml20api( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public authenticationtypesaml20api( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the inputs and a new empty error collection before calling initialize. The inputs
		/// are safe to set first because initialize resets only the working fields. Results are
		/// written into the object held in AV16AuthenticationTypeSaml, both by S111 and by the
		/// criteria-key generation step.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtAuthenticationTypeSaml20SDT aP1_AuthenticationTypeSaml ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV16AuthenticationTypeSaml = aP1_AuthenticationTypeSaml;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			// By this point AV14Errors holds the collection returned by gamgetrepositoryconnection
			// or by gamauthenticationtypeapi, not the one created above.
			aP2_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Same run as execute, but it returns the errors; the aP2_Errors field only absorbs the
		/// out argument.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtAuthenticationTypeSaml20SDT aP1_AuthenticationTypeSaml )
		{
			execute(aP0_APIMode, aP1_AuthenticationTypeSaml, out aP2_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Prepares a second instance with its own context, copies the inputs into it and queues it
		/// on the thread pool, then returns without waiting for the run.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtAuthenticationTypeSaml20SDT aP1_AuthenticationTypeSaml ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			authenticationtypesaml20api objauthenticationtypesaml20api;
			objauthenticationtypesaml20api = new authenticationtypesaml20api();
			objauthenticationtypesaml20api.AV8APIMode = aP0_APIMode;
			objauthenticationtypesaml20api.AV16AuthenticationTypeSaml = aP1_AuthenticationTypeSaml;
			objauthenticationtypesaml20api.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// Carries the caller's context configuration over to the new instance's own context
			// before initialize runs on it.
			objauthenticationtypesaml20api.context.SetSubmitInitialConfig(context);
			objauthenticationtypesaml20api.initialize();
			// The queued state object is the new instance, so executePrivateCatch runs
			// executePrivate on that instance's fields, not on this one's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objauthenticationtypesaml20api);
			// The out value is read from this calling instance's AV14Errors field; the queued
			// instance writes only its own field.
			aP2_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Runs the queued instance's work. Any exception is written to the event log and then
		/// thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((authenticationtypesaml20api)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// Fetches the repository settings and a cache connection. Any error here ends the run
			// before tracing or mapping, and returns only these errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// Tracing is active only when Enabletracing is above zero; it writes a start marker
			// and both inputs, the record as JSON, as status messages.
			if ( (decimal)(AV12CacheRepository.gxTpr_Enabletracing) > Convert.ToDecimal( 0) )
			{
				context.StatusMessage( "GAMTrace-"+"==+AuthenticationTypeSamlAPI ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV8APIMode);
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV16AuthenticationTypeSaml.ToJSonString(false, true));
			}
			// The trimmed repository key is the single key used both for Encrypt64 on the write
			// path and for Decrypt64 in S111.
			AV18KeyCript = StringUtil.Trim( AV12CacheRepository.gxTpr_Key);
			if ( (decimal)(AV12CacheRepository.gxTpr_Enabletracing) > Convert.ToDecimal( 0) )
			{
				// The trace shows a fixed mask instead of the key value.
				context.StatusMessage( "GAMTrace-"+"&KeyCript1:"+"********");
			}
			// AV19Now is used only as the time passed to token generation.
			AV19Now = DateTimeUtil.Now( context);
			// The name is copied for every mode, so modes other than Insert and Update still reach
			// the generic API with the record's name.
			AV9AuthenticationType.gxTpr_Name = AV16AuthenticationTypeSaml.gxTpr_Name;
			// Only "Insert" and "Update" build the type, images, descriptions and property list;
			// any other mode sends the name alone.
			if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
			{
				// Fixed type and function identifiers mark this generic record as the SAML 2.0
				// kind.
				AV9AuthenticationType.gxTpr_Typeid = "Saml20";
				AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
				AV9AuthenticationType.gxTpr_Isenable = AV16AuthenticationTypeSaml.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV16AuthenticationTypeSaml.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV16AuthenticationTypeSaml.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV16AuthenticationTypeSaml.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV16AuthenticationTypeSaml.gxTpr_Descriptions;
				// Each plain setting becomes a property with token "*". S111 relies on that token
				// to send a property to the settings branch rather than to the user-info branch.
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "Impersonate";
				AV15Property.gxTpr_Token = "*";
				// Impersonate is lowered and trimmed before storing, so an input of " Yes " is
				// stored as "yes".
				AV15Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV16AuthenticationTypeSaml.gxTpr_Impersonate));
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "LocalSiteURL";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Localsiteurl);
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
				// The keystore password is stored only as Encrypt64 output under AV18KeyCript;
				// S111 reverses it with Decrypt64 and the same key.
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
				// The trust keystore password is encrypted like the credential password above.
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
				// A criteria key counts as missing when it is empty or only whitespace. In that
				// case a new one is generated before the key is stored.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Criteriakey))) )
				{
					GXt_char1 = "";
					GXt_dtime2 = AV19Now;
					// Passes the repository, the length argument 64 and the current time by
					// reference. The time comes back in GXt_dtime2 and is copied to AV19Now, and
					// the token comes back in GXt_char1.
					new gamgeneratetoken(context ).execute(  AV12CacheRepository,  64, ref  GXt_dtime2, out  GXt_char1) ;
					AV19Now = GXt_dtime2;
					AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Criteriakey = GXt_char1;
				}
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "CriteriaKey";
				AV15Property.gxTpr_Token = "*";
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
				// Booleans are stored as strings through BoolToStr, and S111 turns them back with
				// BooleanUtil.Val.
				AV15Property.gxTpr_Value = StringUtil.BoolToStr( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Forceauthn);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = "isRedirectBinding";
				AV15Property.gxTpr_Token = "*";
				AV15Property.gxTpr_Value = StringUtil.BoolToStr( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Isredirectbinding);
				AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				// Each user-info mapping is added only when its attribute name is non-blank after
				// RTrim. The Id names the field, Token carries the attribute name and Value stays
				// empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-ErrorDescription";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserBirthday";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuseremail_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserEmail";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuseremail_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserExternalId";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserFirstName";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusergender_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserGender";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusergender_name;
					// Gender is the only mapping whose Value is filled, carrying the gender values
					// alongside the attribute name.
					AV15Property.gxTpr_Value = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusergender_values;
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserLanguage";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserLastName";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusername_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserName";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusername_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserTimeZone";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserURLImage";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name)) )
				{
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = "UserInfoRes-UserURLProfile";
					AV15Property.gxTpr_Token = AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name;
					AV15Property.gxTpr_Value = "";
					AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
				}
			}
			// With mode "Display" and a blank name, S121 runs. It is empty, so no API call is made
			// and the run goes straight to the closing trace and cleanup. Every other case calls
			// the generic API through S111 when no errors are pending.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
			{
				/* Execute user subroutine: 'DISPLAY' */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					return  ;
				}
			}
			else
			{
				if ( AV14Errors.Count == 0 )
				{
					/* Execute user subroutine: 'CALLOBJECT' */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return  ;
					}
				}
			}
			// The closing trace shows the record as written back by S111 and the final errors.
			if ( (decimal)(AV12CacheRepository.gxTpr_Enabletracing) > Convert.ToDecimal( 0) )
			{
				context.StatusMessage( "GAMTrace-"+"&AuthenticationTypeSaml:"+AV16AuthenticationTypeSaml.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==-AuthenticationTypeSamlAPI ====== END !!!");
			}
			// Closes cursors and, only for a context this instance owns, its connections.
			cleanup();
		}

		/// <summary>
		/// Calls the generic API and maps its answer back into AV16AuthenticationTypeSaml. The
		/// generic record goes in by reference and comes back filled, and AV14Errors is replaced by
		/// the API's errors.
		/// </summary>
		protected void S111( )
		{
			/* 'CALLOBJECT' Routine */
			if ( AV14Errors.Count == 0 )
			{
				new gamauthenticationtypeapi(context ).execute(  AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV14Errors) ;
				// The common fields are copied back without checking the returned error count.
				AV16AuthenticationTypeSaml.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
				AV16AuthenticationTypeSaml.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
				AV16AuthenticationTypeSaml.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
				AV16AuthenticationTypeSaml.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
				AV16AuthenticationTypeSaml.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
				AV16AuthenticationTypeSaml.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
				// The properties collection is read with a 1-based index, from 1 up to Count
				// inclusive.
				AV22GXV1 = 1;
				while ( AV22GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
				{
					AV15Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV22GXV1));
					// Token "*" marks a plain setting written on the save path. Any other token
					// means a user-info mapping whose attribute name is the token itself.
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
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyStPathCredential") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Keystpathcredential = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "KeyStPwdCredential") == 0 )
						{
							// Decrypt64 with the same repository key reverses the Encrypt64
							// applied when the value was saved.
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
							// The criteria key is decrypted like the two passwords.
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Criteriakey = Decrypt64( StringUtil.Trim( AV15Property.gxTpr_Value), AV18KeyCript);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "AuthnContext") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Authncontext = StringUtil.Trim( AV15Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "ForceAuthn") == 0 )
						{
							// Turns the string stored by BoolToStr back into a boolean.
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Forceauthn = BooleanUtil.Val( StringUtil.Trim( AV15Property.gxTpr_Value));
						}
						else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "isRedirectBinding") == 0 )
						{
							AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Isredirectbinding = BooleanUtil.Val( StringUtil.Trim( AV15Property.gxTpr_Value));
						}
					}
					else
					{
						// In the mapping branch, the attribute name is taken from Token, and each
						// field is selected by the property's Id.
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
							// For the last-name mapping, Value is read as a flag. When it is true,
							// the attribute name is cleared; otherwise the token is used as the
							// name. The save path in this class writes an empty Value for this Id.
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
							// Gender restores both the attribute name from Token and the value
							// list from Value.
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
							// Extra user properties become simple Id/Value pairs. The Id is the
							// token lowered and trimmed, so a token of " Dept " gives "dept".
							// Pairs are appended to Responseuserproperties, which is not cleared
							// first, and the save path above never creates this Id.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Property.gxTpr_Id)) && StringUtil.StrCmp(AV15Property.gxTpr_Id, "*") != 0 )
							{
								AV17PropertySimpleSDT = new SdtPropertySimpleSDT(context);
								AV17PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( AV15Property.gxTpr_Token));
								AV17PropertySimpleSDT.gxTpr_Value = AV15Property.gxTpr_Value;
								AV16AuthenticationTypeSaml.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Add(AV17PropertySimpleSDT, 0);
							}
						}
					}
					AV22GXV1 = (int)(AV22GXV1+1);
				}
			}
		}

		/// <summary>
		/// Empty, so Display with a blank name ends without a call and without errors.
		/// </summary>
		protected void S121( )
		{
			/* 'DISPLAY' Routine */
		}

		/// <summary>
		/// Runs on every exit from executePrivate. Connections are closed only when this instance
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets only the working fields. The mode, the SAML record and the error collection set
		/// by execute or executeSubmit are left untouched, which is why they can be assigned before
		/// this call.
		/// </summary>
		public override void initialize( )
		{
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV18KeyCript = "";
			AV19Now = (DateTime)(DateTime.MinValue);
			AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV15Property = new SdtPropertySDT(context);
			GXt_char1 = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV17PropertySimpleSDT = new SdtPropertySimpleSDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based position in the returned properties collection during the loop in S111.
		/// </summary>
		private int AV22GXV1 ;
		private string AV8APIMode ;
		/// <summary>
		/// Trimmed repository key shared by the Encrypt64 and Decrypt64 calls.
		/// </summary>
		private string AV18KeyCript ;
		/// <summary>
		/// Receives the generated criteria key from gamgeneratetoken before it is copied into the
		/// record.
		/// </summary>
		private string GXt_char1 ;
		private DateTime AV19Now ;
		/// <summary>
		/// By-reference time argument for gamgeneratetoken; its value is copied back to AV19Now
		/// afterwards.
		/// </summary>
		private DateTime GXt_dtime2 ;
		private bool returnInSub ;
		/// <summary>
		/// Sink for the out argument when executeUdp calls execute; it is never read.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtAuthenticationTypeSDT AV9AuthenticationType ;
		/// <summary>
		/// Reused working record: a new instance is created for each property added, and during
		/// S111 it points at each returned property in turn.
		/// </summary>
		private SdtPropertySDT AV15Property ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtPropertySimpleSDT AV17PropertySimpleSDT ;
		private SdtAuthenticationTypeSaml20SDT AV16AuthenticationTypeSaml ;
	}

}
