/*
 * Validates a Google authentication-type record and converts it into the generic
 * authentication-type structure with named properties. It then passes that structure to the
 * repository's authentication-type API, and in Display mode copies the result back into the Google
 * record. Each entry point stores the mode and the record, creates the error list and runs
 * ExecutePrivate. ExecutePrivate first gets the repository connection and stops if that step
 * reports any error. When the repository enables tracing, the inputs and results are written
 * through StatusMessage with the client secret masked.
 */
namespace GeneXus.Security.API{using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
public class authenticationtypegoogleapi : GXProcedure
{
	/// <summary>
	/// Standalone use creates its own context and loads the data stores; IsMain makes cleanup close
	/// the connections this instance opened.
	/// </summary>
	public authenticationtypegoogleapi( )
	{
		context = new GeneXus.Application.GxContext( ) ;
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
		IsMain = true ;
		context.SetDefaultTheme("Modern", false);
	}
	/// <summary>
	/// Nested use shares the caller's context; IsMain is false, so cleanup leaves the caller's
	/// connections open.
	/// </summary>
	public authenticationtypegoogleapi(  IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}
	public void execute( string aP0_APIMode ,
                         SdtAuthenticationTypeGoogleSDT aP1_AuthenticationTypeGoogle ,
                         out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors )
	{
		this.AV8APIMode = aP0_APIMode;
		this.AV10AuthenticationTypeGoogle = aP1_AuthenticationTypeGoogle;
		this.AV15Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		// initialize runs after the parameters are stored and replaces the error list made above,
		// but it does not touch the mode or the record, so the inputs survive.
		initialize();
		ExecutePrivate();
		aP2_Errors=this.AV15Errors;
	}

   /// <summary>
   /// Returns the errors as a value; the out argument goes into the aP2_Errors field, which exists
   /// only to receive it.
   /// </summary>
   public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                                  SdtAuthenticationTypeGoogleSDT aP1_AuthenticationTypeGoogle )
   {
      execute(aP0_APIMode, aP1_AuthenticationTypeGoogle, out aP2_Errors);
      return AV15Errors;
   }

	public void executeSubmit( string aP0_APIMode ,
                              SdtAuthenticationTypeGoogleSDT aP1_AuthenticationTypeGoogle ,
                              out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors )
	{
		this.AV8APIMode = aP0_APIMode;
		this.AV10AuthenticationTypeGoogle = aP1_AuthenticationTypeGoogle;
		this.AV15Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		// SubmitImpl is used instead of calling initialize and ExecutePrivate directly; the
		// returned list is whatever AV15Errors refers to once it returns.
		SubmitImpl();
		aP2_Errors=this.AV15Errors;
	}

	protected override void ExecutePrivate( )
	{
		// The out argument replaces AV15Errors, so any error from fetching the connection ends the
		// run before other work and is what the caller receives.
		new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
		if ( AV15Errors.Count > 0 )
		{
			cleanup();
			return  ;
		}
		if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==+AuthenticationTypeGoogleAPI ====== START ---") ;
			context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode) ;
			context.StatusMessage( "GAMTrace-Parm2:"+TraceJson()) ;
		}
		// The name is copied in every mode, so modes other than Insert and Update identify the
		// record by its name alone.
		AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeGoogle.gxTpr_Name;
		if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
		{
			AV9AuthenticationType.gxTpr_Typeid = "Google";
			AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
			AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeGoogle.gxTpr_Isenable;
			AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeGoogle.gxTpr_Smallimagename;
			AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeGoogle.gxTpr_Bigimagename;
			AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeGoogle.gxTpr_Description;
			AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeGoogle.gxTpr_Descriptions;
			// The three checks are independent, so one call can report up to three errors. For
			// example, an empty ClientId and SiteURL add codes 243 and 245, giving a count of 2.
			// RTrim makes a value of only spaces count as empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientid)) )
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 243;
				AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
				AV15Errors.Add(AV14Error, 0);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret)) )
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 244;
				AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
				AV15Errors.Add(AV14Error, 0);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Siteurl)) )
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 245;
				AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
				AV15Errors.Add(AV14Error, 0);
			}
			// Properties are built even after a failed check; they are not sent, because the API
			// call further down runs only when the error list is empty.
			AV17Property = new SdtPropertySDT(context);
			AV17Property.gxTpr_Id = "Impersonate";
			AV17Property.gxTpr_Token = "*";
			// Impersonate is lower-cased and trimmed, the client and site values are only trimmed,
			// and VersionPath is stored as given.
			AV17Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV10AuthenticationTypeGoogle.gxTpr_Impersonate));
			AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			AV17Property = new SdtPropertySDT(context);
			AV17Property.gxTpr_Id = "ClientId";
			AV17Property.gxTpr_Token = "*";
			AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientid);
			AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			AV17Property = new SdtPropertySDT(context);
			AV17Property.gxTpr_Id = "ClientSecret";
			AV17Property.gxTpr_Token = "*";
			AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret);
			AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			AV17Property = new SdtPropertySDT(context);
			AV17Property.gxTpr_Id = "SiteURL";
			AV17Property.gxTpr_Token = "*";
			AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Siteurl);
			AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			AV17Property = new SdtPropertySDT(context);
			AV17Property.gxTpr_Id = "SiteURL_AutocompleteVirtualDirectory";
			AV17Property.gxTpr_Token = "*";
			// The flag is stored as "1" or "0"; S111 reads it back and also accepts "true".
			if ( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Siteurl_autocompletevirtualdirectory )
			{
				AV17Property.gxTpr_Value = "1";
			}
			else
			{
				AV17Property.gxTpr_Value = "0";
			}
			AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			AV17Property = new SdtPropertySDT(context);
			AV17Property.gxTpr_Id = "AdditionalScope";
			AV17Property.gxTpr_Token = "*";
			AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Additionalscope);
			AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			AV17Property = new SdtPropertySDT(context);
			AV17Property.gxTpr_Id = "VersionPath";
			AV17Property.gxTpr_Token = "*";
			AV17Property.gxTpr_Value = AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Versionpath;
			AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
		}
		// Display with an empty name fills defaults without calling the API. Every other case goes
		// to the else branch, including Display with a name, Insert, Update and any other mode.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
		{
			/* Execute user subroutine: 'USER_DEFAULTVALUES' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
		}
		else
		{
			if ( AV15Errors.Count == 0 )
			{
				// The API receives the packed structure by ref and replaces AV15Errors with its
				// own error list.
				new GeneXus.Security.API.gamauthenticationtypeapi(context ).execute( AV12CacheRepository, AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
				// Only Display unpacks the returned properties back into the Google record.
				if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
				{
					/* Execute user subroutine: 'LOADPROPERTIES' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
		}
		// The closing trace runs after the API call, so it shows the record and errors as they
		// will be returned.
		if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-&AuthenticationTypeGoogle:"+TraceJson()) ;
			context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false)) ;
			context.StatusMessage( "GAMTrace-==-AuthenticationTypeGoogleAPI ====== END !!!") ;
		}
		cleanup();
	}

	/// <summary>
	/// Serializes the record and replaces every occurrence of the client secret text with
	/// asterisks. An empty or blank secret is skipped, because string.Replace throws when the
	/// search string is empty.
	/// </summary>
	private String TraceJson( )
	{
		String json = AV10AuthenticationTypeGoogle.ToJSonString(false, true);
		String secret = AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret;
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( secret)) )
		{
			json = json.Replace(secret, "********");
		}
		return json;
	}

	/// <summary>
	/// Copies the general fields back from the API result, then decodes the properties into the
	/// Google sub-structure.
	/// </summary>
	protected void S111( )
	{
		/* 'LOADPROPERTIES' Routine */
		returnInSub = false;
		AV10AuthenticationTypeGoogle.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
		AV10AuthenticationTypeGoogle.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
		AV10AuthenticationTypeGoogle.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
		AV10AuthenticationTypeGoogle.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
		AV10AuthenticationTypeGoogle.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
		AV10AuthenticationTypeGoogle.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
		AV18GXV1 = 1;
		// The property collection is indexed from 1, so the loop runs from 1 up to and including
		// Count.
		while ( AV18GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
		{
			AV17Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV18GXV1));
			// Only properties with token "*" are read, and unknown ids are ignored. If an id
			// appears twice, the later value overwrites the earlier one.
			if ( StringUtil.StrCmp(AV17Property.gxTpr_Token, "*") == 0 )
			{
				if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Impersonate") == 0 )
				{
					AV10AuthenticationTypeGoogle.gxTpr_Impersonate = StringUtil.Trim( AV17Property.gxTpr_Value);
				}
				else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ClientId") == 0 )
				{
					AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientid = AV17Property.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ClientSecret") == 0 )
				{
					AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret = AV17Property.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "SiteURL") == 0 )
				{
					AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Siteurl = AV17Property.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "SiteURL_AutocompleteVirtualDirectory") == 0 )
				{
					// Only "1" or "true" sets the flag; any other value leaves it as it was, for
					// example a false flag stays false.
					if ( ( StringUtil.StrCmp(StringUtil.Trim( AV17Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Property.gxTpr_Value)), "true") == 0 ) )
					{
						AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Siteurl_autocompletevirtualdirectory = true;
					}
				}
				else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "AdditionalScope") == 0 )
				{
					AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Additionalscope = AV17Property.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "VersionPath") == 0 )
				{
					AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Versionpath = AV17Property.gxTpr_Value;
				}
			}
			AV18GXV1 = (int)(AV18GXV1+1);
		}
	}

	/// <summary>
	/// Sets the defaults shown for a new record in Display mode: the small image name and an
	/// enabled virtual-directory flag.
	/// </summary>
	protected void S121( )
	{
		/* 'USER_DEFAULTVALUES' Routine */
		returnInSub = false;
		AV10AuthenticationTypeGoogle.gxTpr_Smallimagename = "GAMButtonGoogleSmall";
		AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Siteurl_autocompletevirtualdirectory = true;
	}

	/// <summary>
	/// Closes open cursors, and closes connections only when this instance owns its context;
	/// ExitApp runs in both cases.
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
	/// Creates fresh empty objects so that ExecutePrivate can set their fields without null checks.
	/// </summary>
	public override void initialize( )
	{
		AV15Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		AV12CacheRepository = new SdtCacheRepository(context);
		AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
		AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
		AV14Error = new SdtErrorSDT(context);
		AV17Property = new SdtPropertySDT(context);
	}

	/// <summary>
	/// The 1-based loop index used while S111 walks the properties.
	/// </summary>
	private int AV18GXV1 ;
	private String AV8APIMode ;
	/// <summary>
	/// Checked after each subroutine call; when true, ExecutePrivate cleans up and returns at once.
	/// </summary>
	private bool returnInSub ;
	private SdtAuthenticationTypeGoogleSDT AV10AuthenticationTypeGoogle ;
	private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV15Errors ;
	/// <summary>
	/// Receives the out errors in executeUdp, which returns AV15Errors instead.
	/// </summary>
	private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	private SdtCacheRepository AV12CacheRepository ;
	private SdtCacheConnectionCli AV11CacheConnectionCli ;
	private SdtAuthenticationTypeSDT AV9AuthenticationType ;
	private SdtErrorSDT AV14Error ;
	private SdtPropertySDT AV17Property ;
}
}
