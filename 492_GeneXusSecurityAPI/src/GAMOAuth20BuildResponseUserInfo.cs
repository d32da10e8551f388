/*
 * Builds the OAuth 2.0 user-info response from a session, limited to the scopes the application is
 * allowed. ExecutePrivate copies fields for the standard scope flags. S111 then handles custom
 * scopes one by one. The share flags set by both steps decide whether the external id is replaced
 * with a per-application id. Last, a "user-getcustominfo" event subscription can add custom info.
 * If no usable scope is present, only error 235 is returned. Tracing, when the cache repository
 * turns it on, logs the inputs and outputs through StatusMessage.
 */
namespace GeneXus.Security.API ;
using System ;
using GeneXus.Application ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Programs ;
using GeneXus.Programs.genexussecuritycommon ;
using Jalnora.Security.API ;

public class gamoauth20buildresponseuserinfo : GXProcedure
{
	/// <summary>
	/// These three counters are 1-based loop indexes: for session roles, for custom scopes in S111,
	/// and for user attributes inside a custom scope.
	/// </summary>
	private int AV26GXV1 ;
	private int AV27GXV2 ;
	private int AV28GXV3 ;
	/// <summary>
	/// Temporary that receives the per-application user id from gamgetuserguidbyapp.
	/// </summary>
	private String GXt_char1 ;
	private String AV11EventOutput ;

	public gamoauth20buildresponseuserinfo( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public gamoauth20buildresponseuserinfo( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// Creates a fresh user-info object and error collection. initialize then replaces both with
	/// new empty instances before the work runs, so the outputs never carry data from an earlier
	/// call.
	/// </summary>
	public void execute( SdtCacheRepository aP0_CacheRepository ,
                        SdtApplicationSDT aP1_Application ,
                        SdtGAMApplicationValidScopes_SDT aP2_GAMApplicationValidScopes_SDT ,
                        SdtSessionSDT aP3_Session ,
                        String aP4_ApplicationSharedData ,
                        out SdtOauth20UserInfoSDT aP5_Oauth20UserInfoSDT ,
                        out GXBaseCollection<SdtErrorSDT> aP6_Errors )
	{
		this.AV9CacheRepository = aP0_CacheRepository;
		this.AV22Application = aP1_Application;
		this.AV13GAMApplicationValidScopes_SDT = aP2_GAMApplicationValidScopes_SDT;
		this.AV16Session = aP3_Session;
		this.AV19ApplicationSharedData = aP4_ApplicationSharedData;
		this.AV14Oauth20UserInfoSDT = new SdtOauth20UserInfoSDT(context) ;
		this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		initialize();
		ExecuteImpl();
		aP5_Oauth20UserInfoSDT=this.AV14Oauth20UserInfoSDT;
		aP6_Errors=this.AV10Errors;
	}

	/// <summary>
	/// Returns the error collection, and the user info comes back through the out parameter. An
	/// empty collection means the response was built.
	/// </summary>
	public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                     SdtApplicationSDT aP1_Application ,
                                                     SdtGAMApplicationValidScopes_SDT aP2_GAMApplicationValidScopes_SDT ,
                                                     SdtSessionSDT aP3_Session ,
                                                     String aP4_ApplicationSharedData ,
                                                     out SdtOauth20UserInfoSDT aP5_Oauth20UserInfoSDT )
	{
		execute(aP0_CacheRepository, aP1_Application, aP2_GAMApplicationValidScopes_SDT, aP3_Session, aP4_ApplicationSharedData, out aP5_Oauth20UserInfoSDT, out aP6_Errors);
		return AV10Errors ;
	}

	/// <summary>
	/// Unlike execute, this skips initialize. The outputs are read from the fields right after
	/// SubmitImpl returns.
	/// </summary>
	public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              SdtApplicationSDT aP1_Application ,
                              SdtGAMApplicationValidScopes_SDT aP2_GAMApplicationValidScopes_SDT ,
                              SdtSessionSDT aP3_Session ,
                              String aP4_ApplicationSharedData ,
                              out SdtOauth20UserInfoSDT aP5_Oauth20UserInfoSDT ,
                              out GXBaseCollection<SdtErrorSDT> aP6_Errors )
	{
		this.AV9CacheRepository = aP0_CacheRepository;
		this.AV22Application = aP1_Application;
		this.AV13GAMApplicationValidScopes_SDT = aP2_GAMApplicationValidScopes_SDT;
		this.AV16Session = aP3_Session;
		this.AV19ApplicationSharedData = aP4_ApplicationSharedData;
		this.AV14Oauth20UserInfoSDT = new SdtOauth20UserInfoSDT(context) ;
		this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		SubmitImpl();
		aP5_Oauth20UserInfoSDT=this.AV14Oauth20UserInfoSDT;
		aP6_Errors=this.AV10Errors;
	}

	protected override void ExecutePrivate( )
	{
		// Any positive Enabletracing value turns on logging of all five inputs. The scopes and the
		// session are logged as JSON.
		if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==+++GAMOauth20BuildResponseUserInfo ====== START ---");
			context.StatusMessage( "GAMTrace-&Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
			context.StatusMessage( "GAMTrace-&Parm2:"+StringUtil.Str( (decimal)(AV22Application.gxTpr_Id), 12, 0));
			context.StatusMessage( "GAMTrace-&Parm3:"+AV13GAMApplicationValidScopes_SDT.ToJSonString(false, true));
			context.StatusMessage( "GAMTrace-&Parm4:"+AV16Session.ToJSonString(false, true));
			context.StatusMessage( "GAMTrace-&Parm5:"+AV19ApplicationSharedData);
		}
		// Work starts only if at least one of four flags is set (user data, additional data,
		// roles, initial properties) or there is at least one custom scope. Session_app_data is
		// not in this test, so a request with only that scope falls into the error branch.
		if ( ((AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data || AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_additional_data || AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_roles || AV13GAMApplicationValidScopes_SDT.gxTpr_Session_initial_prop || AV13GAMApplicationValidScopes_SDT.gxTpr_Custom.Count > 0)) )
		{
			// Verified_email is set to true whenever any accepted scope is present. It is not read
			// from the user.
			AV14Oauth20UserInfoSDT.gxTpr_Verified_email = true;
			if ( AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data )
			{
				// These flags record that the GUID and external id were asked for. The check after
				// S111 reads them to decide on replacing the id with the per-application value.
				AV23ShareUser_GUID = true;
				AV24ShareUser_ExternalID = true;
				// When the application hides user ids, GUID and External_id are left empty here.
				// External_id is filled later with the per-application id.
				if ( ! AV22Application.gxTpr_Clientdonotshareuserids )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Guid = AV16Session.gxTpr_User.gxTpr_Guid;
				}
				AV14Oauth20UserInfoSDT.gxTpr_Username = AV16Session.gxTpr_User.gxTpr_Name;
				AV14Oauth20UserInfoSDT.gxTpr_Email = AV16Session.gxTpr_User.gxTpr_Email;
				AV14Oauth20UserInfoSDT.gxTpr_First_name = AV16Session.gxTpr_User.gxTpr_Firstname;
				AV14Oauth20UserInfoSDT.gxTpr_Last_name = AV16Session.gxTpr_User.gxTpr_Lastname;
				if ( ! AV22Application.gxTpr_Clientdonotshareuserids )
				{
					AV14Oauth20UserInfoSDT.gxTpr_External_id = AV16Session.gxTpr_User.gxTpr_Externalid;
				}
				AV14Oauth20UserInfoSDT.gxTpr_Birthday = AV16Session.gxTpr_User.gxTpr_Birthday;
				AV14Oauth20UserInfoSDT.gxTpr_Gender = AV16Session.gxTpr_User.gxTpr_Gender;
				AV14Oauth20UserInfoSDT.gxTpr_Url_image = AV16Session.gxTpr_User.gxTpr_Urlimage;
				AV14Oauth20UserInfoSDT.gxTpr_Url_profile = AV16Session.gxTpr_User.gxTpr_Urlprofile;
				AV14Oauth20UserInfoSDT.gxTpr_Phone = AV16Session.gxTpr_User.gxTpr_Phone;
				AV14Oauth20UserInfoSDT.gxTpr_Address = AV16Session.gxTpr_User.gxTpr_Address;
				AV14Oauth20UserInfoSDT.gxTpr_City = AV16Session.gxTpr_User.gxTpr_City;
				AV14Oauth20UserInfoSDT.gxTpr_State = AV16Session.gxTpr_User.gxTpr_State;
				AV14Oauth20UserInfoSDT.gxTpr_Post_code = AV16Session.gxTpr_User.gxTpr_Postcode;
				AV14Oauth20UserInfoSDT.gxTpr_Language = AV16Session.gxTpr_User.gxTpr_Language;
				AV14Oauth20UserInfoSDT.gxTpr_Timezone = AV16Session.gxTpr_User.gxTpr_Timezone;
			}
			if ( AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_additional_data )
			{
				AV14Oauth20UserInfoSDT.gxTpr_Attributes = AV16Session.gxTpr_User.gxTpr_Attributes;
			}
			// Only roles whose external id is not blank are added, and they are added by that
			// external id. A role without one is left out silently.
			if ( AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_roles )
			{
				AV26GXV1 = 1;
				while ( AV26GXV1 <= AV16Session.gxTpr_Roles.Count )
				{
					AV17SessionRole = (SdtSessionRoleSDT)((SdtSessionRoleSDT)AV16Session.gxTpr_Roles.Item(AV26GXV1));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SessionRole.gxTpr_Externalid)) )
					{
						AV14Oauth20UserInfoSDT.gxTpr_Roles.Add(AV17SessionRole.gxTpr_Externalid, 0);
					}
					AV26GXV1 = (int)(AV26GXV1+1);
				}
			}
			if ( AV13GAMApplicationValidScopes_SDT.gxTpr_Session_initial_prop )
			{
				AV14Oauth20UserInfoSDT.gxTpr_Initial_properties = AV16Session.gxTpr_Initialproperties;
			}
			if ( AV13GAMApplicationValidScopes_SDT.gxTpr_Session_app_data )
			{
				// The application shared data is copied as given, with no parsing.
				AV14Oauth20UserInfoSDT.gxTpr_Application_data = AV19ApplicationSharedData;
			}
			// Custom scopes are handled after the standard ones. A custom scope can therefore
			// overwrite a field the standard flags already set, or set its share flag.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Example: the application hides ids and the user_external_id custom scope is present.
			// S111 first copies the raw external id and sets the flag. This step then overwrites
			// External_id with the value gamgetuserguidbyapp derives from the user GUID and the
			// application id. Guid stays empty.
			if ( AV22Application.gxTpr_Clientdonotshareuserids )
			{
				if ( AV23ShareUser_GUID || AV24ShareUser_ExternalID )
				{
					GXt_char1 = "";
					new gamgetuserguidbyapp(context ).execute(  AV9CacheRepository,  AV16Session.gxTpr_User.gxTpr_Guid,  AV22Application.gxTpr_Id, out  GXt_char1) ;
					AV14Oauth20UserInfoSDT.gxTpr_External_id = GXt_char1;
				}
			}
			// The whole session JSON is sent as event input. The output is kept only if the event
			// reports success and the output is not blank, so a failed or empty event leaves
			// Custominfo unset.
			AV12ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV12ExecuteEventSubscriptions_IN.gxTpr_Event = "user-getcustominfo";
			AV12ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV16Session.ToJSonString(false, true);
			new executeeventsubscriptions(context ).execute(  AV9CacheRepository,  AV12ExecuteEventSubscriptions_IN, out  AV11EventOutput, out  AV15isEventOK) ;
			if ( AV15isEventOK )
			{
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&EventOutput: "+AV11EventOutput);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11EventOutput)) )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Custominfo = AV11EventOutput;
				}
			}
		}
		else
		{
			// Error 235 takes its message text from the GAM error-message domain. The user info
			// stays empty apart from its defaults.
			AV18Error = new SdtErrorSDT(context);
			AV18Error.gxTpr_Code = 235;
			AV18Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV18Error.gxTpr_Code);
			AV10Errors.Add(AV18Error, 0);
		}
		// Logs the final user info and errors at the end of both branches.
		if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-&Oauth20UserInfoSDT:"+AV14Oauth20UserInfoSDT.ToJSonString(false, true));
			context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false));
			context.StatusMessage( "GAMTrace-==++-GAMOauth20BuildResponseUserInfo ====== END !!!");
		}
		cleanup();
	}

	/// <summary>
	/// Checks each custom scope with exact, case-sensitive string tests. A known "user_" name
	/// copies one session field. user_guid follows Clientdonotshareuserids, while user_external_id
	/// copies the raw id and relies on the later replacement step. Any other "user_" scope is
	/// treated as the name of a user attribute. Scopes without that prefix are ignored.
	/// </summary>
	protected void S111( )
	{
		returnInSub = false;
		if ( AV13GAMApplicationValidScopes_SDT.gxTpr_Custom.Count > 0 )
		{
			AV27GXV2 = 1;
			while ( AV27GXV2 <= AV13GAMApplicationValidScopes_SDT.gxTpr_Custom.Count )
			{
				AV20CustomScope = (SdtGAMApplicationValidScopes_SDT_CustomItem)((SdtGAMApplicationValidScopes_SDT_CustomItem)AV13GAMApplicationValidScopes_SDT.gxTpr_Custom.Item(AV27GXV2));
				// Only user_guid and user_external_id set share flags. The other named scopes copy
				// their field and nothing else.
				if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_guid") == 0 )
				{
					if ( ! AV22Application.gxTpr_Clientdonotshareuserids )
					{
						AV14Oauth20UserInfoSDT.gxTpr_Guid = AV16Session.gxTpr_User.gxTpr_Guid;
					}
					AV23ShareUser_GUID = true;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_username") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Username = AV16Session.gxTpr_User.gxTpr_Name;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_email") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Email = AV16Session.gxTpr_User.gxTpr_Email;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_first_name") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_First_name = AV16Session.gxTpr_User.gxTpr_Firstname;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_last_name") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Last_name = AV16Session.gxTpr_User.gxTpr_Lastname;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_external_id") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_External_id = AV16Session.gxTpr_User.gxTpr_Externalid;
					AV24ShareUser_ExternalID = true;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_birthday") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Birthday = AV16Session.gxTpr_User.gxTpr_Birthday;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_gender") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Gender = AV16Session.gxTpr_User.gxTpr_Gender;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_url_image") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Url_image = AV16Session.gxTpr_User.gxTpr_Urlimage;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_url_profile") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Url_profile = AV16Session.gxTpr_User.gxTpr_Urlprofile;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_phone") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Phone = AV16Session.gxTpr_User.gxTpr_Phone;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_address") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Address = AV16Session.gxTpr_User.gxTpr_Address;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_city") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_City = AV16Session.gxTpr_User.gxTpr_City;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_state") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_State = AV16Session.gxTpr_User.gxTpr_State;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_post_code") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Post_code = AV16Session.gxTpr_User.gxTpr_Postcode;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_language") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Language = AV16Session.gxTpr_User.gxTpr_Language;
				}
				else if ( StringUtil.StrCmp(AV20CustomScope.gxTpr_Scope, "user_timezone") == 0 )
				{
					AV14Oauth20UserInfoSDT.gxTpr_Timezone = AV16Session.gxTpr_User.gxTpr_Timezone;
				}
				else if ( StringUtil.StartsWith( AV20CustomScope.gxTpr_Scope, "user_") )
				{
					AV28GXV3 = 1;
					while ( AV28GXV3 <= AV16Session.gxTpr_User.gxTpr_Attributes.Count )
					{
						AV21UserAtt = (SdtUserAttributeSDT)((SdtUserAttributeSDT)AV16Session.gxTpr_User.gxTpr_Attributes.Item(AV28GXV3));
						if ( StringUtil.StrCmp(StringUtil.Trim( AV20CustomScope.gxTpr_Scope), "user_"+StringUtil.Trim( StringUtil.Lower( AV21UserAtt.gxTpr_Id))) == 0 )
						{
							AV14Oauth20UserInfoSDT.gxTpr_Attributes.Add(AV21UserAtt, 0);
							break;
						}
						AV28GXV3 = (int)(AV28GXV3+1);
					}
				}
				AV27GXV2 = (int)(AV27GXV2+1);
			}
		}
	}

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
	/// Resets the outputs, the work objects and the temporary to fresh empty values before each
	/// execute run.
	/// </summary>
	public override void initialize( )
	{
		AV14Oauth20UserInfoSDT = new SdtOauth20UserInfoSDT(context);
		AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		AV17SessionRole = new SdtSessionRoleSDT(context);
		GXt_char1 = "";
		AV12ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
		AV11EventOutput = "";
		AV18Error = new SdtErrorSDT(context);
		AV20CustomScope = new SdtGAMApplicationValidScopes_SDT_CustomItem(context);
		AV21UserAtt = new SdtUserAttributeSDT(context);
	}

	/// <summary>
	/// Set by the user-data scope or by S111. Read after S111 to decide whether gamgetuserguidbyapp
	/// is called.
	/// </summary>
	private bool AV23ShareUser_GUID ;
	private bool AV24ShareUser_ExternalID ;
	/// <summary>
	/// Checked after S111 to trigger an early exit through cleanup. S111 sets it to false at its
	/// start.
	/// </summary>
	private bool returnInSub ;
	private bool AV15isEventOK ;
	private String AV19ApplicationSharedData ;
	private SdtCacheRepository AV9CacheRepository ;
	private SdtApplicationSDT AV22Application ;
	private SdtGAMApplicationValidScopes_SDT AV13GAMApplicationValidScopes_SDT ;
	private SdtSessionSDT AV16Session ;
	private SdtOauth20UserInfoSDT aP5_Oauth20UserInfoSDT ;
	private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
	private SdtOauth20UserInfoSDT AV14Oauth20UserInfoSDT ;
	private GXBaseCollection<SdtErrorSDT> AV10Errors ;
	private SdtSessionRoleSDT AV17SessionRole ;
	private SdtExecuteEventSubscriptions_IN AV12ExecuteEventSubscriptions_IN ;
	private SdtErrorSDT AV18Error ;
	private SdtGAMApplicationValidScopes_SDT_CustomItem AV20CustomScope ;
	private SdtUserAttributeSDT AV21UserAtt ;
}
