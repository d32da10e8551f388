/*
 * Creates, updates or displays a GAM remote REST authentication type by translating between the
 * caller's remote-REST structure and a generic authentication type that holds settings as named
 * properties. ExecutePrivate first gets the repository connection, then for Insert and Update it
 * fills in missing client credentials, validates the remote server URL and two-factor settings,
 * and flattens every remote setting into properties. If no errors were gathered, it passes the
 * generic record and the mode to gamauthenticationtypeapi. In Display mode, S111 maps the returned
 * properties back onto the caller's structure, and S121 supplies default two-factor data when no
 * name was given.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class authenticationtypegamremoterestapi : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context, loads the data stores and sets IsMain,
		/// so cleanup will also close this context's connections.
		/// </summary>
		public authenticationtypegamremoterestapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern"
									, false);
		}

		/// <summary>
		/// Nested entry point: reuses the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public authenticationtypegamremoterestapi( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		public void execute( string aP0_APIMode ,
							 SdtAuthenticationTypeGAMRemoteRestSDT aP1_AuthenticationTypeGAMRemote ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			// The inputs are stored before initialize runs; initialize resets the working fields
			// but does not touch these two, so they survive into ExecutePrivate.
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeGAMRemote = aP1_AuthenticationTypeGAMRemote;
			// initialize replaces this collection, and the repository-connection call in
			// ExecutePrivate then replaces it again through its out parameter.
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Wrapper that returns the error collection instead of using an out parameter; the out
		/// value goes into the aP2_Errors field only to satisfy the call, and AV14Errors is
		/// returned.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtAuthenticationTypeGAMRemoteRestSDT aP1_AuthenticationTypeGAMRemote )
		{
			execute(aP0_APIMode, aP1_AuthenticationTypeGAMRemote, out aP2_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Stores the same inputs as execute but hands off to SubmitImpl rather than calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtAuthenticationTypeGAMRemoteRestSDT aP1_AuthenticationTypeGAMRemote ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeGAMRemote = aP1_AuthenticationTypeGAMRemote;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the cached repository and its connection; any error returned here ends the run
			// before tracing or validation.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// Tracing is on when Enabletracing is greater than zero; the matching END trace near
			// the end of this method logs the resulting structure and errors.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+AuthenticationTypeGAMRemoteRestAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
				context.StatusMessage( "GAMTrace-Parm2:"+AV10AuthenticationTypeGAMRemote.ToJSonString(false, true));
			}
			// The name is copied in every mode, so Delete and Display calls pass only the name to
			// the API, and an empty name in Display mode selects the default-data branch below.
			AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeGAMRemote.gxTpr_Name;
			// Only Insert and Update build the full property set; any other mode string skips
			// straight to the API call or the display branch.
			if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
			{
				AV9AuthenticationType.gxTpr_Typeid = "GAMRemoteRest";
				AV9AuthenticationType.gxTpr_Functionid = AV10AuthenticationTypeGAMRemote.gxTpr_Functionid;
				AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeGAMRemote.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeGAMRemote.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeGAMRemote.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeGAMRemote.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeGAMRemote.gxTpr_Descriptions;
				// A blank client id is replaced by a generated token written onto the input
				// structure, so the property added below and the caller both see the generated
				// value.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Clientid)) )
				{
					GXt_char1 = "";
					// AV15Now starts as DateTime.MinValue and is passed by reference; the numeric
					// argument is 40 here and 80 for the secret below.
					new gamgeneratetoken(context ).execute(  AV12CacheRepository,  40, ref  AV15Now, out  GXt_char1) ;
					AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Clientid = GXt_char1;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Clientsecret)) )
				{
					GXt_char1 = "";
					new gamgeneratetoken(context ).execute(  AV12CacheRepository,  80, ref  AV15Now, out  GXt_char1) ;
					AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Clientsecret = GXt_char1;
				}
				// A blank remote server URL adds error 246, and through the error check before the
				// API call this blocks the save; otherwise the URL is normalized in place before
				// it is stored as the RemoteServerURL property.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoteserverurl)) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 246;
					AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
					AV14Errors.Add(AV13Error, 0);
				}
				else
				{
					GXt_char1 = "";
					new gamgeturlwithoutlastbar(context ).execute(  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoteserverurl, out  GXt_char1) ;
					AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoteserverurl = GXt_char1;
				}
				// Two-factor checks run only when two-factor is enabled, and each failed check
				// adds its own error. Example: a first-factor expiration of 29 adds an error,
				// while 30 passes.
				if ( AV10AuthenticationTypeGAMRemote.gxTpr_Twofactorauthentication.gxTpr_Enable )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename)) )
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
						AV14Errors.Add(AV13Error, 0);
					}
					if ( AV10AuthenticationTypeGAMRemote.gxTpr_Twofactorauthentication.gxTpr_Firstauthenticationfactorexpiration < 30 )
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
						AV14Errors.Add(AV13Error, 0);
					}
				}
				// Each remote setting becomes a property with token "*", which S111 uses to tell
				// these properties apart from two-factor ones. Impersonate is trimmed and
				// lowercased both here and when it is read back.
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "Impersonate";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV10AuthenticationTypeGAMRemote.gxTpr_Impersonate));
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "ClientId";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Clientid;
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "ClientSecret";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Clientsecret;
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				// The four scope flags are stored as "1" or "0"; S111 sets a flag only when it
				// reads back "1".
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "AddUserDataScope";
				AV16Property.gxTpr_Token = "*";
				if ( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Adduserdatascope )
				{
					AV16Property.gxTpr_Value = "1";
				}
				else
				{
					AV16Property.gxTpr_Value = "0";
				}
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "AddUserAdditionalDataScope";
				AV16Property.gxTpr_Token = "*";
				if ( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Adduseradditionaldatascope )
				{
					AV16Property.gxTpr_Value = "1";
				}
				else
				{
					AV16Property.gxTpr_Value = "0";
				}
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "AddSessionInitialPropertiesScope";
				AV16Property.gxTpr_Token = "*";
				if ( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Addsessioninitialpropertiesscope )
				{
					AV16Property.gxTpr_Value = "1";
				}
				else
				{
					AV16Property.gxTpr_Value = "0";
				}
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "AddSessionApplicationDataScope";
				AV16Property.gxTpr_Token = "*";
				if ( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Addsessionapplicationdatascope )
				{
					AV16Property.gxTpr_Value = "1";
				}
				else
				{
					AV16Property.gxTpr_Value = "0";
				}
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "AdditionalScope";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Additionalscope;
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "RemoteAuthenticationTypeName";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoteauthenticationtypename;
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "VersionPath";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Versionpath;
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "RemoteServerURL";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoteserverurl;
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "RemoteServerKey";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoteserverkey;
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "RemoteRepositoryGUID";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid;
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				// Unlike the scope flags, this boolean goes through StringUtil.BoolToStr, and S111
				// reads it back with BooleanUtil.Val.
				AV16Property = new SdtPropertySDT(context);
				AV16Property.gxTpr_Id = "AutovalidateExternalTokenAndRefresh";
				AV16Property.gxTpr_Token = "*";
				AV16Property.gxTpr_Value = StringUtil.BoolToStr( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Autovalidateexternaltokenandrefresh);
				AV9AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
				// Adds the two-factor properties to the same generic record and returns their
				// validation errors separately; gamconcaterrors then appends those errors to the
				// main list, so they also block the save.
				new twofactorauthenticationpropertiesset(context ).execute(  AV12CacheRepository,  AV10AuthenticationTypeGAMRemote.gxTpr_Twofactorauthentication, ref  AV9AuthenticationType, out  AV17TFAErrors) ;
				new gamconcaterrors(context ).execute(  ref AV14Errors,  AV17TFAErrors) ;
			}
			// Display with no name shows defaults instead of querying the API; every other case
			// reaches the API only if validation produced no errors.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
			{
				/* Execute user subroutine: 'SET.DEFAULT.DISPLAY.DATA' */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			else
			{
				if ( AV14Errors.Count == 0 )
				{
					// The API call replaces AV14Errors through its out parameter, so the errors
					// the caller sees come from this call.
					new gamauthenticationtypeapi(context ).execute(  AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV14Errors) ;
					// Only Display copies the API result back onto the caller's structure; Insert
					// and Update leave it as it was after validation and token generation.
					if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
					{
						/* Execute user subroutine: 'DISPLAY.DATA.TO.OUTPUT' */
						S111 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
				}
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AuthenticationTypeGAMRemote:"+AV10AuthenticationTypeGAMRemote.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-AuthenticationTypeGAMRemoteRestAPI ====== END !!!");
			}
			this.cleanup();
		}

		/// <summary>
		/// Maps the generic record returned by the API back onto the remote-REST structure. It
		/// walks the properties with a one-based index. Properties with token "*" are matched by id
		/// to a field, and ids not in the list are ignored. Every other property goes to
		/// twofactorauthenticationpropertiesload, which builds up AV18TwoFactorAuthentication, and
		/// that object replaces the caller's two-factor settings after the loop.
		/// </summary>
		protected void S111( )
		{
			/* 'DISPLAY.DATA.TO.OUTPUT' Routine */
			returnInSub = false;
			AV10AuthenticationTypeGAMRemote.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
			AV10AuthenticationTypeGAMRemote.gxTpr_Functionid = AV9AuthenticationType.gxTpr_Functionid;
			AV10AuthenticationTypeGAMRemote.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
			AV10AuthenticationTypeGAMRemote.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
			AV10AuthenticationTypeGAMRemote.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
			AV10AuthenticationTypeGAMRemote.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
			AV10AuthenticationTypeGAMRemote.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
			AV19GXV1 = 1;
			while ( AV19GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
			{
				AV16Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV19GXV1));
				if ( StringUtil.StrCmp(AV16Property.gxTpr_Token, "*") == 0 )
				{
					if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Impersonate") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Impersonate = StringUtil.Trim( StringUtil.Lower( AV16Property.gxTpr_Value));
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "ClientId") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Clientid = StringUtil.Trim( AV16Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "ClientSecret") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Clientsecret = StringUtil.Trim( AV16Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AddUserDataScope") == 0 )
					{
						// Only a trimmed "1" sets the flag; "0" or any other value leaves the flag
						// as it was on input.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Adduserdatascope = true;
						}
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AddUserAdditionalDataScope") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Adduseradditionaldatascope = true;
						}
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AddSessionInitialPropertiesScope") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Addsessioninitialpropertiesscope = true;
						}
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AddSessionApplicationDataScope") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.Trim( AV16Property.gxTpr_Value), "1") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Addsessionapplicationdatascope = true;
						}
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AdditionalScope") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Additionalscope = StringUtil.Trim( AV16Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "RemoteAuthenticationTypeName") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoteauthenticationtypename = StringUtil.Trim( AV16Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "VersionPath") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Versionpath = StringUtil.Trim( AV16Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "RemoteServerURL") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoteserverurl = StringUtil.Trim( AV16Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "RemoteServerKey") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoteserverkey = StringUtil.Trim( AV16Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "RemoteRepositoryGUID") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid = StringUtil.Trim( AV16Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AutovalidateExternalTokenAndRefresh") == 0 )
					{
						AV10AuthenticationTypeGAMRemote.gxTpr_Gamremoterest.gxTpr_Autovalidateexternaltokenandrefresh = BooleanUtil.Val( StringUtil.Trim( AV16Property.gxTpr_Value));
					}
				}
				else
				{
					// AV18TwoFactorAuthentication is passed by reference so that successive
					// two-factor properties build up the same object.
					new twofactorauthenticationpropertiesload(context ).execute(  AV12CacheRepository,  AV16Property, ref  AV18TwoFactorAuthentication) ;
				}
				AV19GXV1 = (int)(AV19GXV1+1);
			}
			AV10AuthenticationTypeGAMRemote.gxTpr_Twofactorauthentication = AV18TwoFactorAuthentication;
		}

		/// <summary>
		/// Fills the caller's structure with the repository's initial two-factor settings, so a
		/// Display request without a name still returns a usable default.
		/// </summary>
		protected void S121( )
		{
			/* 'SET.DEFAULT.DISPLAY.DATA' Routine */
			returnInSub = false;
			GXt_SdtTwoFactorAuthenticationSDT2 = new SdtTwoFactorAuthenticationSDT();
			new twofactorauthenticationpropertiesinit(context ).execute(  AV12CacheRepository, out  GXt_SdtTwoFactorAuthenticationSDT2) ;
			AV10AuthenticationTypeGAMRemote.gxTpr_Twofactorauthentication = GXt_SdtTwoFactorAuthenticationSDT2;
		}

		/// <summary>
		/// Closes this procedure's cursors, closes the connections only when it owns its context,
		/// and then exits through the base class.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.ExitApp();
		}

		/// <summary>
		/// Gives every working field a fresh instance; execute calls it after storing the inputs
		/// and before ExecutePrivate, so it must not reset AV8APIMode or
		/// AV10AuthenticationTypeGAMRemote.
		/// </summary>
		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV15Now = (DateTime)(DateTime.MinValue);
			AV13Error = new SdtErrorSDT(context);
			GXt_char1 = "";
			AV16Property = new SdtPropertySDT(context);
			AV17TFAErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV18TwoFactorAuthentication = new SdtTwoFactorAuthenticationSDT(context);
			GXt_SdtTwoFactorAuthenticationSDT2 = new SdtTwoFactorAuthenticationSDT(context);
		}

		/// <summary>
		/// Loop index for S111's walk over the properties; it starts at 1 because Item is one-based
		/// here.
		/// </summary>
		private int AV19GXV1 ;
		private string AV8APIMode ;
		private string GXt_char1 ;
		private DateTime AV15Now ;
		/// <summary>
		/// Set to false at the start of each subroutine; ExecutePrivate checks it after each call
		/// and returns early when it is true.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The caller's structure; ExecutePrivate writes generated credentials and the normalized
		/// URL into it, and S111 and S121 fill it in Display mode.
		/// </summary>
		private SdtAuthenticationTypeGAMRemoteRestSDT AV10AuthenticationTypeGAMRemote ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		/// <summary>
		/// The generic authentication type exchanged with gamauthenticationtypeapi; its Properties
		/// collection carries every remote-specific setting.
		/// </summary>
		private SdtAuthenticationTypeSDT AV9AuthenticationType ;
		private SdtErrorSDT AV13Error ;
		private SdtPropertySDT AV16Property ;
		private GXBaseCollection<SdtErrorSDT> AV17TFAErrors ;
		private SdtTwoFactorAuthenticationSDT AV18TwoFactorAuthentication ;
		private SdtTwoFactorAuthenticationSDT GXt_SdtTwoFactorAuthenticationSDT2 ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
