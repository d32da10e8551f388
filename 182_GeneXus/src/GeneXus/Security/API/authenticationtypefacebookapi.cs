/*
 * Saves or reads back a Facebook authentication type by mapping between the Facebook structure the
 * caller passes and the generic authentication type structure sent to gamauthenticationtypeapi.
 * ExecutePrivate first gets the repository connection. For Insert and Update it copies the common
 * fields, checks the three required Facebook settings and flattens the Facebook settings into
 * Id/Value properties with token "*". In Display mode an empty name only fills in defaults and
 * makes no call, while a named type is fetched and unpacked back into the caller's structure by
 * S111. Errors go into one collection that the caller receives, and every exit path goes through
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Security;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class authenticationtypefacebookapi : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and marks itself as main, so cleanup
		/// later closes that context's connections.
		/// </summary>
		public authenticationtypefacebookapi( )
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
				
		}

		/// <summary>
		/// Used when called from other code: reuses the caller's context and leaves IsMain false,
		/// so cleanup does not close the shared connections.
		/// </summary>
		public authenticationtypefacebookapi( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously. In Display mode the loaded values are written into the same
		/// AuthenticationTypeFacebook object the caller passed in.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtAuthenticationTypeFacebookSDT aP1_AuthenticationTypeFacebook ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV21AuthenticationTypeFacebook = aP1_AuthenticationTypeFacebook;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Returns the error list directly; the out value goes into the aP2_Errors field only to
		/// satisfy execute's signature.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtAuthenticationTypeFacebookSDT aP1_AuthenticationTypeFacebook )
		{
			execute(aP0_APIMode, aP1_AuthenticationTypeFacebook, out aP2_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// Takes the same inputs as execute, but hands the run to the base class's SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtAuthenticationTypeFacebookSDT aP1_AuthenticationTypeFacebook ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV21AuthenticationTypeFacebook = aP1_AuthenticationTypeFacebook;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV15Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The repository supplies the tracing flag and is also an argument to
			// gamauthenticationtypeapi, so any connection error ends the run before anything else
			// happens.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
			if ( AV15Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+AuthenticationTypeFacebookAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
				// The second parameter is traced through a helper that hides the client secret.
				TraceAuthenticationTypeFacebook( "GAMTrace-Parm2:");
			}
			// The name is copied before the mode check, so modes other than Insert and Update
			// still pass it to gamauthenticationtypeapi, and the Display test below can check it.
			AV9AuthenticationType.gxTpr_Name = AV21AuthenticationTypeFacebook.gxTpr_Name;
			if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
			{
				// The type and function are fixed values here, not taken from the caller.
				AV9AuthenticationType.gxTpr_Typeid = "Facebook";
				AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
				AV9AuthenticationType.gxTpr_Isenable = AV21AuthenticationTypeFacebook.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV21AuthenticationTypeFacebook.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV21AuthenticationTypeFacebook.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV21AuthenticationTypeFacebook.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV21AuthenticationTypeFacebook.gxTpr_Descriptions;
				// An empty or blank Client ID, Client Secret or Site URL each adds its own coded
				// error (243, 244, 245). Any of these later blocks the save call, but the
				// properties are still built.
				if ( StringUtil.IsEmpty(StringUtil.RTrim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientid)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 243;
					AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
					AV15Errors.Add(AV14Error, 0);
				}
				if ( StringUtil.IsEmpty(StringUtil.RTrim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 244;
					AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
					AV15Errors.Add(AV14Error, 0);
				}
				if ( StringUtil.IsEmpty(StringUtil.RTrim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Siteurl)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 245;
					AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
					AV15Errors.Add(AV14Error, 0);
				}
				// Each setting becomes a property with token "*", which S111 also requires when
				// reading it back. Values are trimmed, except VersionPath, which is passed as
				// given.
				AV18Property = new SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "Impersonate";
				AV18Property.gxTpr_Token = "*";
				// Impersonate is stored lowercased as well as trimmed.
				AV18Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV21AuthenticationTypeFacebook.gxTpr_Impersonate));
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "ClientId";
				AV18Property.gxTpr_Token = "*";
				AV18Property.gxTpr_Value = StringUtil.Trim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientid);
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "ClientSecret";
				AV18Property.gxTpr_Token = "*";
				AV18Property.gxTpr_Value = StringUtil.Trim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret);
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "SiteURL";
				AV18Property.gxTpr_Token = "*";
				AV18Property.gxTpr_Value = StringUtil.Trim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Siteurl);
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "SiteURL_AutocompleteVirtualDirectory";
				AV18Property.gxTpr_Token = "*";
				// The boolean is encoded as "1" or "0"; when decoding, S111 accepts "1" or "true".
				if ( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Siteurl_autocompletevirtualdirectory )
				{
					AV18Property.gxTpr_Value = "1";
				}
				else
				{
					AV18Property.gxTpr_Value = "0";
				}
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "AdditionalScope";
				AV18Property.gxTpr_Token = "*";
				AV18Property.gxTpr_Value = StringUtil.Trim( AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Additionalscope);
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
				AV18Property = new SdtPropertySDT(context);
				AV18Property.gxTpr_Id = "VersionPath";
				AV18Property.gxTpr_Token = "*";
				AV18Property.gxTpr_Value = AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Versionpath;
				AV9AuthenticationType.gxTpr_Properties.Add(AV18Property, 0);
			}
			// A Display request with an empty or blank name does not call the API; S121 just fills
			// defaults into the caller's structure.
			if ( ( StringUtil.IsEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) ) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
			{
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			else
			{
				// Errors from the Insert/Update checks skip the API call. When the call does run,
				// its out parameter replaces the error collection with whatever it reports.
				if ( AV15Errors.Count == 0 )
				{
					new gamauthenticationtypeapi(context ).execute( AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
					// Only Display copies the result back; other modes do not write into the
					// caller's structure.
					if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
					{
						S111 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
				}
			}
			// Closing trace, written only when the repository enables tracing.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				TraceAuthenticationTypeFacebook( "GAMTrace-"+"&AuthenticationTypeFacebook:");
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV15Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-AuthenticationTypeFacebookAPI ====== END !!!");
			}
			this.cleanup();
		}

		/// <summary>
		/// Blanks the client secret before serializing the structure to the status message and
		/// restores it right after. The secret therefore never appears in trace output, and the
		/// caller's object ends as it was.
		/// </summary>
		private void TraceAuthenticationTypeFacebook( string prefix )
		{
			string clientSecret = AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret;
			AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret = "";
			context.StatusMessage( prefix+AV21AuthenticationTypeFacebook.ToJSonString(false, true));
			AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Clientsecret = clientSecret;
		}

		/// <summary>
		/// Unpacks the generic type into the Facebook structure: the common fields are copied
		/// directly, then the properties are scanned once.
		/// </summary>
		protected void S111( )
		{
			/* 'Display' Routine */
			returnInSub = false;
			AV21AuthenticationTypeFacebook.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
			AV21AuthenticationTypeFacebook.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
			AV21AuthenticationTypeFacebook.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
			AV21AuthenticationTypeFacebook.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
			AV21AuthenticationTypeFacebook.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
			AV21AuthenticationTypeFacebook.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
			AV22GXV1 = 1;
			// Collection items are 1-based, so the index runs from 1 to Count inclusive.
			while ( AV22GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
			{
				AV18Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV22GXV1));
				// Properties with any token other than "*", and properties with unknown Ids, are
				// ignored.
				if ( StringUtil.StrCmp(AV18Property.gxTpr_Token, "*") == 0 )
				{
					if ( StringUtil.StrCmp(AV18Property.gxTpr_Id, "Impersonate") == 0 )
					{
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
					else if ( StringUtil.StrCmp(AV18Property.gxTpr_Id, "SiteURL_AutocompleteVirtualDirectory") == 0 )
					{
						// A trimmed "1" or a case-insensitive "true" sets the flag. For example, "
						// TRUE " lowercases to " true ", trims to "true" and matches. Any other
						// value leaves the flag as it was rather than clearing it.
						if ( ( StringUtil.StrCmp(StringUtil.Trim( AV18Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV18Property.gxTpr_Value)), "true") == 0 ) )
						{
							AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Siteurl_autocompletevirtualdirectory = true;
						}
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
				AV22GXV1 = (int)(AV22GXV1+1);
			}
		}

		/// <summary>
		/// Defaults for an unnamed Display request: the small image name, and auto-completion of
		/// the virtual directory switched on.
		/// </summary>
		protected void S121( )
		{
			/* 'DEFAULT' Routine */
			returnInSub = false;
			AV21AuthenticationTypeFacebook.gxTpr_Smallimagename = "GAMButtonFacebookSmall";
			AV21AuthenticationTypeFacebook.gxTpr_Facebook.gxTpr_Siteurl_autocompletevirtualdirectory = true;
		}

		/// <summary>
		/// Called on every exit path of ExecutePrivate; connections are closed only when this
		/// instance owns the context.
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
		/// Creates fresh working objects for each run; the error collection is replaced here, after
		/// execute has already assigned one.
		/// </summary>
		public override void initialize( )
		{
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV14Error = new SdtErrorSDT(context);
			AV18Property = new SdtPropertySDT(context);
		}

		/// <summary>
		/// Loop index used by S111 while scanning the properties.
		/// </summary>
		private int AV22GXV1 ;
		private string AV8APIMode ;
		private bool returnInSub ;
		private SdtAuthenticationTypeFacebookSDT AV21AuthenticationTypeFacebook ;
		/// <summary>
		/// Error list returned to the caller; the called procedures' out parameters replace it.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		/// <summary>
		/// Generic authentication type exchanged with gamauthenticationtypeapi by reference.
		/// </summary>
		private SdtAuthenticationTypeSDT AV9AuthenticationType ;
		private SdtErrorSDT AV14Error ;
		private SdtPropertySDT AV18Property ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
