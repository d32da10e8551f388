/*
 * Decides whether the session's user may use a named permission of an application and returns the
 * answer as a boolean. The caller passes a cached repository, the session, its roles, the
 * application id and the permission name into fields, then initialize and executePrivate run. A
 * fixed repository GUID with a non-anonymous user whose token resolves to that repository grants
 * access at once. An application that does not require permissions also grants it. A delegated
 * application is asked through a dynamic call carrying JSON. Other applications consult the
 * default, role and user permission procedures in turn. A denial is logged and sent to event
 * subscribers.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using Jalnora.Security.API;

namespace Jalnora.Security.API
{
	public class gamgxcheckpermissioninternal : GeneXus.Procedure.GXProcedure
	{
		long AV11ApplicationId ;
		String AV12ApplicationPermissionName ;
		String AV36StrInput ;
		String AV19ClassName ;
		String AV37StrOutput ;
		String AV44EventOutput ;
		bool AV28isOK ;
		bool AV22ExecuteOK ;
		/// <summary>
		/// Temporary that carries the result through the ref call to
		/// gamgetdefaultapppermissionvalue before it is copied back into AV28isOK.
		/// </summary>
		bool GXt_boolean1 ;
		bool AV46isEventOK ;
		SdtDynamicCall AV41DynamicCall ;
		bool aP5_isOK ;
		GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV21Errors ;
		GeneXus.Utils.GXBaseCollection<SdtSessionRoleSDT> AV32Roles ;
		SdtAddSessoinLogSDT AV42AddSessoinLog ;
		SdtApplicationSDT AV10Application ;
		SdtCacheRepository AV16CacheRepository ;
		SdtErrorSDT AV20Error ;
		SdtExecuteEventSubscriptions_IN AV45ExecuteEventSubscriptions_IN ;
		SdtGAMExternalAuthorization_v10InSDT AV23ExternalAuthorization_v10InSDT ;
		SdtGAMExternalAuthorization_v10OutSDT AV24ExternalAuthorization_v10OutSDT ;
		SdtGAMExternalErrorSDT AV26GAMExternalError ;
		SdtSessionSDT AV34Session ;
		SdtSessionLogCheckPermissionFailSDT AV43SessionLogCheckPermissionFailSDT ;
		/// <summary>
		/// Standalone use: the procedure owns a new context, and cleanup closes its connections
		/// because IsMain is true.
		/// </summary>
		public gamgxcheckpermissioninternal( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: the procedure shares the caller's context, and cleanup leaves its
		/// connections open.
		/// </summary>
		public gamgxcheckpermissioninternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// isOK starts false, so any path in executePrivate that never sets it returns a denial.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtSessionSDT aP1_Session ,
							 GeneXus.Utils.GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
							 long aP3_ApplicationId ,
							 String aP4_ApplicationPermissionName ,
							 out bool aP5_isOK )
		{
			this.AV16CacheRepository = aP0_CacheRepository;
			this.AV34Session = aP1_Session;
			this.AV32Roles = aP2_Roles;
			this.AV11ApplicationId = aP3_ApplicationId;
			this.AV12ApplicationPermissionName = aP4_ApplicationPermissionName;
			this.AV28isOK = false ;
			initialize();
			executePrivate();
			aP5_isOK=this.AV28isOK;
		}

		/// <summary>
		/// Same flow as execute, with the decision returned instead of passed out.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtSessionSDT aP1_Session ,
								GeneXus.Utils.GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
								long aP3_ApplicationId ,
								String aP4_ApplicationPermissionName )
		{
			this.AV16CacheRepository = aP0_CacheRepository;
			this.AV34Session = aP1_Session;
			this.AV32Roles = aP2_Roles;
			this.AV11ApplicationId = aP3_ApplicationId;
			this.AV12ApplicationPermissionName = aP4_ApplicationPermissionName;
			this.AV28isOK = false ;
			initialize();
			executePrivate();
			aP5_isOK=this.AV28isOK;
			return AV28isOK ;
		}

		/// <summary>
		/// Queues the check on a thread pool thread using a new standalone instance. aP5_isOK is
		/// read from this instance right after queuing, without waiting for the worker.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtSessionSDT aP1_Session ,
								   GeneXus.Utils.GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
								   long aP3_ApplicationId ,
								   String aP4_ApplicationPermissionName ,
								   out bool aP5_isOK )
		{
			gamgxcheckpermissioninternal objgamgxcheckpermissioninternal;
			objgamgxcheckpermissioninternal = new gamgxcheckpermissioninternal();
			objgamgxcheckpermissioninternal.AV16CacheRepository = aP0_CacheRepository;
			objgamgxcheckpermissioninternal.AV34Session = aP1_Session;
			objgamgxcheckpermissioninternal.AV32Roles = aP2_Roles;
			objgamgxcheckpermissioninternal.AV11ApplicationId = aP3_ApplicationId;
			objgamgxcheckpermissioninternal.AV12ApplicationPermissionName = aP4_ApplicationPermissionName;
			objgamgxcheckpermissioninternal.AV28isOK = false ;
			objgamgxcheckpermissioninternal.context.SetSubmitInitialConfig(context);
			objgamgxcheckpermissioninternal.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgxcheckpermissioninternal);
			aP5_isOK=this.AV28isOK;
		}

		/// <summary>
		/// Logs any exception from the worker run to the event log, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgxcheckpermissioninternal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing starts when the repository has tracing above 0, or when its GUID is blank
			// after RTrim. A blank GUID therefore traces even with tracing at 0.
			if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16CacheRepository.gxTpr_Guid)) )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGXCheckPermissionInternal ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:"+AV16CacheRepository.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-Parm2:"+AV34Session.gxTpr_User.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-Parm3:"+AV32Roles.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.Str( AV11ApplicationId, 12, 0) );
				context.StatusMessage( "GAMTrace-Parm5:"+AV12ApplicationPermissionName );
				new gamgetstacktrace(context ).execute( ) ;
			}
			// The conditions are joined with &&, so gamgetrepositoryguidgiventoken runs only after
			// the GUID match and the non-anonymous-user test have both passed.
			if ( ( StringUtil.StrCmp(AV16CacheRepository.gxTpr_Guid, "92b783a2-2a50-4261-8ba7-684fb780967d") == 0 ) && ( StringUtil.StrCmp(AV34Session.gxTpr_User.gxTpr_Guid, AV16CacheRepository.gxTpr_Anonymoususerguid) != 0 ) && ( StringUtil.StrCmp(AV16CacheRepository.gxTpr_Guid, new gamgetrepositoryguidgiventoken(context).executeUdp( AV34Session.gxTpr_Token)) == 0 ) )
			{
				AV28isOK = true ;
				if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Is GAMAdmin Repository." );
				}
			}
			else
			{
				// An application id of 0 skips every check below. isOK stays false, and the denial
				// block then logs the empty application object made in initialize.
				if ( ! (0==AV11ApplicationId) )
				{
					// Fills AV10Application through the ref parameter, using the id and an empty
					// string as the third argument.
					new gamgetcacheapplicationdata(context ).execute(  AV16CacheRepository,  AV11ApplicationId,  "", ref  AV10Application) ;
					if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Application:"+AV10Application.ToJSonString(false) );
					}
					if ( AV10Application.gxTpr_Accessrequirespermission )
					{
						if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-User:"+AV34Session.gxTpr_User.ToJSonString(false) );
							context.StatusMessage( "GAMTrace-&Roles:"+AV32Roles.ToJSonString(false) );
						}
						if ( AV10Application.gxTpr_Isauthorizationdelegated )
						{
							// Only delegation version "10" gets an input built. Any other version
							// adds error 211, saves it through gamsaverepositoryerror, and leaves
							// isOK false.
							if ( StringUtil.StrCmp(AV10Application.gxTpr_Delegateauthorization.gxTpr_Version, "10") == 0 )
							{
								// Copies the session user's identity fields, the session roles,
								// the application's id, GUID and name, and the permission name
								// into the request. The request is then serialized to JSON.
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Guid = AV34Session.gxTpr_User.gxTpr_Guid;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Namespace = AV34Session.gxTpr_User.gxTpr_Namespace;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Authenticationtypename = AV34Session.gxTpr_User.gxTpr_Authenticationtypename;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Name = AV34Session.gxTpr_User.gxTpr_Name;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Login = AV34Session.gxTpr_User.gxTpr_Login;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Email = AV34Session.gxTpr_User.gxTpr_Email;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Externalid = AV34Session.gxTpr_User.gxTpr_Externalid;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Firstname = AV34Session.gxTpr_User.gxTpr_Firstname;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Lastname = AV34Session.gxTpr_User.gxTpr_Lastname;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Birthday = AV34Session.gxTpr_User.gxTpr_Birthday;
								AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Gender = AV34Session.gxTpr_User.gxTpr_Gender;
								AV23ExternalAuthorization_v10InSDT.gxTpr_Roles = AV34Session.gxTpr_Roles;
								AV23ExternalAuthorization_v10InSDT.gxTpr_Application.gxTpr_Id = AV10Application.gxTpr_Id;
								AV23ExternalAuthorization_v10InSDT.gxTpr_Application.gxTpr_Guid = AV10Application.gxTpr_Guid;
								AV23ExternalAuthorization_v10InSDT.gxTpr_Application.gxTpr_Name = AV10Application.gxTpr_Name;
								AV23ExternalAuthorization_v10InSDT.gxTpr_Permission.gxTpr_Name = AV12ApplicationPermissionName;
								AV36StrInput = AV23ExternalAuthorization_v10InSDT.ToJSonString(false) ;
							}
							else
							{
								AV20Error = new SdtErrorSDT(context);
								AV20Error.gxTpr_Code = 211;
								AV20Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
								AV21Errors.Add(AV20Error, 0);
								new gamsaverepositoryerror(context ).execute(  AV21Errors) ;
							}
							// AV21Errors is created empty in initialize, so at this point it is
							// non-empty only when the version error was just added. That skips the
							// external call.
							if ( AV21Errors.Count == 0 )
							{
								// Builds the class name as package + "." + class. For example,
								// package "a.b" with class "Auth" gives "a.b.Auth", while a blank
								// package gives just "Auth".
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Package)) )
								{
									AV19ClassName = "" ;
								}
								else
								{
									AV19ClassName = StringUtil.Trim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Package) + "." ;
								}
								AV19ClassName += StringUtil.Trim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Classname) ;
								if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-Call external object - Input:"+AV36StrInput );
								}
								// Calls the configured file, class and method with the JSON input.
								// The returned flag reports whether the call succeeded, and the
								// JSON output comes back through the ref string.
								AV22ExecuteOK = AV41DynamicCall.execute(StringUtil.Trim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Filename), StringUtil.Trim( AV19ClassName), false, StringUtil.Trim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Method), AV36StrInput, ref  AV37StrOutput) ;
								if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-Call external object - Output:"+AV37StrOutput );
								}
								if ( AV22ExecuteOK )
								{
									// Resets isOK to false so that only a parsed version "10"
									// reply can grant access, through its Authorized field.
									AV28isOK = false ;
									if ( StringUtil.StrCmp(AV10Application.gxTpr_Delegateauthorization.gxTpr_Version, "10") == 0 )
									{
										AV24ExternalAuthorization_v10OutSDT.FromJSonString(AV37StrOutput, null);
										AV28isOK = AV24ExternalAuthorization_v10OutSDT.gxTpr_Authorized ;
									}
								}
								else
								{
									// On a failed call, the output is read as an external error,
									// and its trimmed Error text is inserted into the message for
									// code 212 before the error is saved.
									AV26GAMExternalError.FromJSonString(AV37StrOutput, null);
									AV20Error = new SdtErrorSDT(context);
									AV20Error.gxTpr_Code = 212;
									AV20Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code), StringUtil.Trim( AV26GAMExternalError.gxTpr_Error), "", "", "", "", "", "", "", "");
									AV21Errors.Add(AV20Error, 0);
									new gamsaverepositoryerror(context ).execute(  AV21Errors) ;
								}
							}
						}
						else
						{
							// The default permission value for the application seeds the decision.
							// It then passes by ref through the later checks, so each check
							// receives the result of the one before it.
							GXt_boolean1 = AV28isOK;
							new gamgetdefaultapppermissionvalue(context ).execute(  AV16CacheRepository,  AV10Application,  AV12ApplicationPermissionName, ref  GXt_boolean1) ;
							AV28isOK = GXt_boolean1;
							if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-Default Permission - Access:"+StringUtil.BoolToStr( AV28isOK) );
							}
							// With no roles, only the user check runs. Otherwise the roles check
							// runs first, with the session's permission token, and the user check
							// then runs on its result.
							if ( AV32Roles.Count == 0 )
							{
								new gamcheckuserpermission(context ).execute(  AV16CacheRepository,  AV34Session.gxTpr_User.gxTpr_Guid,  AV10Application,  AV12ApplicationPermissionName, ref  AV28isOK) ;
								if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-User Permission - Access...:"+StringUtil.BoolToStr( AV28isOK) );
								}
							}
							else
							{
								new gamcheckrolespermission(context ).execute(  AV16CacheRepository,  AV32Roles,  AV10Application,  AV12ApplicationPermissionName,  AV34Session.gxTpr_Permissiontoken, ref  AV28isOK) ;
								if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-Roles Permission - Access..:"+StringUtil.BoolToStr( AV28isOK) );
								}
								new gamcheckuserpermission(context ).execute(  AV16CacheRepository,  AV34Session.gxTpr_User.gxTpr_Guid,  AV10Application,  AV12ApplicationPermissionName, ref  AV28isOK) ;
								if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-User Permission - Access...:"+StringUtil.BoolToStr( AV28isOK) );
								}
							}
						}
					}
					else
					{
						// Applications that do not require permissions grant access to any caller
						// whose application id is non-zero.
						AV28isOK = true ;
						if ( AV16CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-The application does not check permissions." );
						}
					}
				}
				// On denial, the same JSON detail feeds two outputs. The session log entry is
				// written only when session statistics equal exactly "Full", while the
				// "application-checkprmfail" event is always sent to subscribers.
				if ( ! AV28isOK )
				{
					AV43SessionLogCheckPermissionFailSDT = new SdtSessionLogCheckPermissionFailSDT(context);
					AV43SessionLogCheckPermissionFailSDT.gxTpr_Repositoryguid = AV16CacheRepository.gxTpr_Guid;
					AV43SessionLogCheckPermissionFailSDT.gxTpr_Applicationguid = AV10Application.gxTpr_Guid;
					AV43SessionLogCheckPermissionFailSDT.gxTpr_Permissionname = AV12ApplicationPermissionName;
					AV43SessionLogCheckPermissionFailSDT.gxTpr_Userguid = AV34Session.gxTpr_User.gxTpr_Guid;
					if ( StringUtil.StrCmp(AV16CacheRepository.gxTpr_Generatesessionstatistics, "Full") == 0 )
					{
						AV42AddSessoinLog.gxTpr_Type = "CheckPermissionFail";
						AV42AddSessoinLog.gxTpr_Detail = AV43SessionLogCheckPermissionFailSDT.ToJSonString(false);
						new gamaddsessoinlog(context ).execute(  AV16CacheRepository,  AV34Session,  AV42AddSessoinLog) ;
					}
					AV45ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
					AV45ExecuteEventSubscriptions_IN.gxTpr_Event = "application-checkprmfail";
					AV45ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV43SessionLogCheckPermissionFailSDT.ToJSonString(false);
					new executeeventsubscriptions(context ).execute(  AV16CacheRepository,  AV45ExecuteEventSubscriptions_IN, out  AV44EventOutput, out  AV46isEventOK) ;
				}
			}
			// Closing trace under the same condition as the opening one. It prints the decision
			// and any errors gathered during this run.
			if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16CacheRepository.gxTpr_Guid)) )
			{
				context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV28isOK) );
				context.StatusMessage( "GAMTrace-&Errors:"+AV21Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-==++-GAMGXCheckPermissionInternal ====== END !!!" );
			}
			cleanup();
		}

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
		/// Creates fresh objects and empty strings before each run, so a reused instance starts
		/// with no errors, input or output from an earlier check. It also resets the context's
		/// error code.
		/// </summary>
		public override void initialize( )
		{
			AV10Application = new SdtApplicationSDT(context);
			AV23ExternalAuthorization_v10InSDT = new SdtGAMExternalAuthorization_v10InSDT(context);
			AV36StrInput = "";
			AV20Error = new SdtErrorSDT(context);
			AV21Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV19ClassName = "";
			AV37StrOutput = "";
			AV41DynamicCall = new SdtDynamicCall(context);
			AV24ExternalAuthorization_v10OutSDT = new SdtGAMExternalAuthorization_v10OutSDT(context);
			AV26GAMExternalError = new SdtGAMExternalErrorSDT(context);
			AV43SessionLogCheckPermissionFailSDT = new SdtSessionLogCheckPermissionFailSDT(context);
			AV42AddSessoinLog = new SdtAddSessoinLogSDT(context);
			AV45ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV44EventOutput = "";
			context.Gx_err = 0;
		}

	}

}
