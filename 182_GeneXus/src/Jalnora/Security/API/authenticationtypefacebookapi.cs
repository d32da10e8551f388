	/*
	 * Creates, updates or otherwise handles a Facebook authentication type by translating a
	 * Facebook-specific record into a generic authentication type with named properties, passing
	 * it to gamauthenticationtypeapi, and copying the result back. A caller enters through
	 * execute, executeUdp or executeSubmit; each one sets the mode and record, then runs
	 * initialize before executePrivate. executePrivate first gets a repository connection, then
	 * for Insert and Update validates the Facebook fields and builds the property list. It calls
	 * the generic API only when there are no errors, then maps the returned properties back onto
	 * the caller's record. Errors come back as a list of ErrorSDT entries rather than as
	 * exceptions.
	 */
	using System;
	using System.Threading;
	using GeneXus.Utils;
	using GeneXus.Programs.genexussecuritycommon;
	using GeneXus.Resources;
	using GeneXus.Procedure;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
	public class authenticationtypefacebookapi : GXProcedure
	{
		/// <summary>
		/// One-based index for walking the returned property collection in executePrivate.
		/// </summary>
		private int AV24GXV1 ;
		private string AV8APIMode ;
		/// <summary>
		/// Only serves as the out target when executeUdp forwards to execute.
		/// </summary>
		private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV15Errors ;
		private Jalnora.Security.API.SdtAuthenticationTypeSDT AV9AuthenticationType ;
		private Jalnora.Security.API.SdtPropertySDT AV18Property ;
		private Jalnora.Security.API.SdtAuthenticationTypeFacebookSDT AV21AuthenticationTypeFacebook ;
		private Jalnora.Security.API.SdtCacheConnectionCli AV11CacheConnectionCli ;
		private Jalnora.Security.API.SdtCacheRepository AV12CacheRepository ;
		private Jalnora.Security.API.SdtErrorSDT AV14Error ;
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup will
		/// close connections.
		/// </summary>
		public authenticationtypefacebookapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: shares the caller's context with IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public authenticationtypefacebookapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_APIMode ,
		                          Jalnora.Security.API.SdtAuthenticationTypeFacebookSDT aP1_AuthenticationTypeFacebook ,
		                          out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV21AuthenticationTypeFacebook = aP1_AuthenticationTypeFacebook;
			// This list is only a default. executePrivate replaces it with the out list from
			// gamgetrepositoryconnection, and later with the list from gamauthenticationtypeapi.
			this.AV15Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Return-value form of execute. The same errors are also stored in the aP2_Errors field.
		/// </summary>
		public GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> executeUdp( string aP0_APIMode ,
		                                                                     Jalnora.Security.API.SdtAuthenticationTypeFacebookSDT aP1_AuthenticationTypeFacebook )
		{
			execute(aP0_APIMode, aP1_AuthenticationTypeFacebook, out aP2_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a fresh instance that takes its submit
		/// configuration from this context. The out value is this instance's own AV15Errors, not
		/// the list the queued worker fills, so a caller cannot read the worker's errors through
		/// it.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
		                                Jalnora.Security.API.SdtAuthenticationTypeFacebookSDT aP1_AuthenticationTypeFacebook ,
		                                out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP2_Errors )
		{
			authenticationtypefacebookapi objauthenticationtypefacebookapi;
			objauthenticationtypefacebookapi = new authenticationtypefacebookapi();
			objauthenticationtypefacebookapi.AV8APIMode = aP0_APIMode;
			objauthenticationtypefacebookapi.AV21AuthenticationTypeFacebook = aP1_AuthenticationTypeFacebook;
			objauthenticationtypefacebookapi.AV15Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objauthenticationtypefacebookapi.context.SetSubmitInitialConfig(context);
			objauthenticationtypefacebookapi.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objauthenticationtypefacebookapi);
			aP2_Errors=this.AV15Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((authenticationtypefacebookapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log before rethrowing it on the worker thread.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);throw e;
			}
		}

		void executePrivate( )
		{
			// Fills the repository and connection and replaces AV15Errors. Any error here ends the
			// run at once, before anything is traced or built.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
			if ( AV15Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// With tracing on, the input is echoed. It goes through TraceJson so the client secret
			// is masked.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+AuthenticationTypeFacebookAPI ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode) ;
				context.StatusMessage( "GAMTrace-Parm2:"+TraceJson()) ;
			}
			// Name is copied for every mode. For a mode other than Insert or Update, it is the
			// only field sent to the generic API, and no validation runs.
			AV9AuthenticationType.gxTpr_Name = AV21AuthenticationTypeFacebook.gxTpr_Name;
			// StrCmp is an exact comparison, so "insert" in lower case falls through to the
			// name-only path.
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 || StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
			{
				// Type and function ids are fixed here, so a caller cannot change them.
				AV9AuthenticationType.gxTpr_Typeid = "Facebook";
				AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
				AV9AuthenticationType.gxTpr_Isenable = AV21AuthenticationTypeFacebook.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV21AuthenticationTypeFacebook.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV21AuthenticationTypeFacebook.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV21AuthenticationTypeFacebook.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV21AuthenticationTypeFacebook.gxTpr_Descriptions;
				// All three required-field checks run independently. If client id, secret and site
				// URL are all blank, three errors (codes 243, 244, 245) are queued, and the list's
				// message text comes from the error-message domain. RTrim makes a value of only
				// spaces count as blank.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientid)) )
				{
					AV14Error = new Jalnora.Security.API.SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 243;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret)) )
				{
					AV14Error = new Jalnora.Security.API.SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 244;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Siteurl)) )
				{
					AV14Error = new Jalnora.Security.API.SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 245;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
				// The properties are built even when validation failed, but they are only used if
				// the error count is zero below. Each property uses token "*", which is also how
				// the copy-back loop picks out these values.
				AV18Property = new Jalnora.Security.API.SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "Impersonate";
				AV18Property.gxTpr_Token = "*";
				// Impersonate is stored trimmed and lower-cased, so a value such as " True " is
				// stored as "true".
				AV18Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV21AuthenticationTypeFacebook.gxTpr_Impersonate));
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new Jalnora.Security.API.SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "ClientId";
				AV18Property.gxTpr_Token = "*";
				AV18Property.gxTpr_Value = StringUtil.Trim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientid);
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new Jalnora.Security.API.SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "ClientSecret";
				AV18Property.gxTpr_Token = "*";
				AV18Property.gxTpr_Value = StringUtil.Trim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret);
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new Jalnora.Security.API.SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "SiteURL";
				AV18Property.gxTpr_Token = "*";
				AV18Property.gxTpr_Value = StringUtil.Trim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Siteurl);
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new Jalnora.Security.API.SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "AdditionalScope";
				AV18Property.gxTpr_Token = "*";
				AV18Property.gxTpr_Value = StringUtil.Trim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Additionalscope);
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new Jalnora.Security.API.SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "VersionPath";
				AV18Property.gxTpr_Token = "*";
				// VersionPath is stored as given, without the trimming applied to the other
				// values.
				AV18Property.gxTpr_Value = AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Versionpath;
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
			}
			// If the empty ClientSecret case adds error 244, Count becomes 1 and the generic API
			// is not called, so the record is returned unchanged apart from Name.
			if ( AV15Errors.Count == 0 )
			{
				// The generic API receives the type by ref and may rewrite it. Its out parameter
				// replaces AV15Errors, so the errors returned from here on are the ones it
				// produced.
				new gamauthenticationtypeapi(context ).execute(  AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
				// The copy-back runs whether or not the generic API reported errors.
				AV21AuthenticationTypeFacebook.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
				AV21AuthenticationTypeFacebook.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
				AV21AuthenticationTypeFacebook.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
				AV21AuthenticationTypeFacebook.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
				AV21AuthenticationTypeFacebook.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
				AV21AuthenticationTypeFacebook.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
				AV24GXV1 = 1;
				// Collection items are addressed from 1 to Count, not from zero.
				while ( AV24GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
				{
					AV18Property = ((Jalnora.Security.API.SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV24GXV1));
					// Only properties with token "*" and one of the six known ids are mapped. Any
					// other entries are ignored.
					if ( StringUtil.StrCmp(AV18Property.gxTpr_Token, "*") == 0 )
					{
						if ( StringUtil.StrCmp(AV18Property.gxTpr_Id, "Impersonate") == 0 )
						{
							// Only Impersonate is trimmed on the way back. The other values are
							// assigned exactly as the API returned them.
							AV21AuthenticationTypeFacebook.gxTpr_Impersonate = StringUtil.Trim( AV18Property.gxTpr_Value);
						}
						else if ( StringUtil.StrCmp(AV18Property.gxTpr_Id, "ClientId") == 0 )
						{
							AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientid = AV18Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV18Property.gxTpr_Id, "ClientSecret") == 0 )
						{
							AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret = AV18Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV18Property.gxTpr_Id, "SiteURL") == 0 )
						{
							AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Siteurl = AV18Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV18Property.gxTpr_Id, "AdditionalScope") == 0 )
						{
							AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Additionalscope = AV18Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV18Property.gxTpr_Id, "VersionPath") == 0 )
						{
							AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Versionpath = AV18Property.gxTpr_Value;
						}
					}
					AV24GXV1 = (int)(AV24GXV1+1);
				}
			}
			// End-of-run trace of the final record (secret masked) and the error list, shown only
			// when the connection step succeeded.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AuthenticationTypeFacebook:"+TraceJson()) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==-AuthenticationTypeFacebookAPI ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Serializes the Facebook record for tracing with the client secret temporarily set to
		/// "*****", then puts the real secret back. A null or empty secret is serialized as is.
		/// </summary>
		private string TraceJson( )
		{
			string clientSecret = AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret;
			if ( String.IsNullOrEmpty(clientSecret) )
			{
				return AV21AuthenticationTypeFacebook.ToJSonString(false) ;
			}
			AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret = "*****";
			string json = AV21AuthenticationTypeFacebook.ToJSonString(false);
			// Restoring the secret matters because the same object goes back to the caller after
			// tracing.
			AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret = clientSecret;
			return json ;
		}

		/// <summary>
		/// Ends the procedure. Connections are closed only when this instance owns its context
		/// (IsMain).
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
		/// Must run before executePrivate, which reads and writes these objects without null
		/// checks. It also resets the context error flag to 0.
		/// </summary>
		public override void initialize( )
		{
			// Passed by ref to gamgetrepositoryconnection, which fills it with the repository
			// settings, including the tracing flag.
			AV12CacheRepository = new Jalnora.Security.API.SdtCacheRepository(context);
			AV11CacheConnectionCli = new Jalnora.Security.API.SdtCacheConnectionCli(context);
			AV9AuthenticationType = new Jalnora.Security.API.SdtAuthenticationTypeSDT(context);
			AV14Error = new Jalnora.Security.API.SdtErrorSDT(context);
			AV18Property = new Jalnora.Security.API.SdtPropertySDT(context);
			context.Gx_err = 0;
		}

	}
}
