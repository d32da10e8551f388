/*
 * Decides whether the current web session may use a named permission of a given application, and
 * reports the answer as a boolean. The run loads the repository connection, looks up the
 * application in the cache by its Id and reads the web session. It then asks the default-value,
 * role and user permission procedures in turn, and each of them works on the same AV15isOK flag.
 * Errors (code 39, raised when the application Id is zero or the cached application has no Guid)
 * are collected only for the trace output. The caller sees just isOK, which stays false on any
 * failure and when the session has no token.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class applicationcheckpermission : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, and IsMain = true
		/// makes cleanup close that context's connections.
		/// </summary>
		public applicationcheckpermission( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain = false leaves the caller's
		/// connections open at cleanup.
		/// </summary>
		public applicationcheckpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets the output to false before initialize and ExecutePrivate run, so a run that stops
		/// early still returns false through aP2_isOK.
		/// </summary>
		public void execute( SdtApplicationSDT aP0_ApplicationIN ,
                           string aP1_ApplicationPermissionName ,
                           out bool aP2_isOK )
		{
			this.AV22ApplicationIN = aP0_ApplicationIN;
			this.AV9ApplicationPermissionName = aP1_ApplicationPermissionName;
			this.AV15isOK = false ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV15isOK;
		}

		/// <summary>
		/// Function-style form: writes the out value into the aP2_isOK field and returns AV15isOK,
		/// which holds the same result.
		/// </summary>
		public bool executeUdp( SdtApplicationSDT aP0_ApplicationIN ,
                              string aP1_ApplicationPermissionName )
		{
			execute(aP0_ApplicationIN, aP1_ApplicationPermissionName, out aP2_isOK);
			return AV15isOK ;
		}

		/// <summary>
		/// Takes the same inputs and does the same reset as execute, but runs through the
		/// base-class SubmitImpl instead of calling initialize and ExecutePrivate directly;
		/// aP2_isOK receives whatever AV15isOK holds once that call returns.
		/// </summary>
		public void executeSubmit( SdtApplicationSDT aP0_ApplicationIN ,
                                 string aP1_ApplicationPermissionName ,
                                 out bool aP2_isOK )
		{
			this.AV22ApplicationIN = aP0_ApplicationIN;
			this.AV9ApplicationPermissionName = aP1_ApplicationPermissionName;
			this.AV15isOK = false ;
			SubmitImpl();
			aP2_isOK=this.AV15isOK;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV15isOK = false ;
			// Loads the repository settings and cache connection. Any error here ends the run at
			// once with isOK false, before any trace output is written.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+ApplicationCheckPermission ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:"+((SdtApplicationSDT)AV22ApplicationIN).ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( AV9ApplicationPermissionName) );
			}
			// An Id of zero cannot name an application, so it goes straight to error 39.
			if ( ! ( 0==AV22ApplicationIN.gxTpr_Id ) )
			{
				// Fetches the cached application by Id only (Guid and name are passed empty),
				// through a temporary passed by ref. An empty Guid afterwards is treated as not
				// found and leads to error 39.
				GXt_SdtApplicationSDT1 = AV8Application;
				new gamgetcacheapplicationdata(context ).execute( AV11CacheRepository,  AV22ApplicationIN.gxTpr_Id,  "",  "", ref  GXt_SdtApplicationSDT1) ;
				AV8Application = GXt_SdtApplicationSDT1;
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Application.gxTpr_Guid), "") != 0 )
				{
					GXt_SdtSessionSDT2 = AV16Session;
					new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT2) ;
					AV16Session = GXt_SdtSessionSDT2;
					if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-ApplicationCheckPermission - &Session:"+((SdtSessionSDT)AV16Session).ToJSonString(false, true) );
					}
					// A session without a token gets no error and no permission check, so isOK
					// stays false.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV16Session.gxTpr_Token), "") != 0 )
					{
						AV20Roles = AV16Session.gxTpr_Roles;
						// When the application requires permissions, isOK is first set to the
						// application's default value for this permission name. The role and user
						// checks then receive it by ref, and each sees the value left by the one
						// before.
						if ( AV8Application.gxTpr_Accessrequirespermission )
						{
							GXt_boolean3 = AV15isOK;
							new gamgetdefaultapppermissionvalue(context ).execute( AV11CacheRepository,  AV8Application,  AV9ApplicationPermissionName, ref  GXt_boolean3) ;
							AV15isOK = GXt_boolean3;
							// With no roles in the session, only the user check runs. Otherwise
							// the role check runs first and the user check last, so the user check
							// is the last to see or change the result.
							if ( AV20Roles.Count == 0 )
							{
								new gamcheckuserpermission(context ).execute( AV11CacheRepository,  AV16Session.gxTpr_User.gxTpr_Guid,  AV8Application,  AV9ApplicationPermissionName, ref  AV15isOK) ;
							}
							else
							{
								new gamcheckrolespermission(context ).execute( AV11CacheRepository,  AV20Roles,  AV8Application,  AV9ApplicationPermissionName,  AV16Session.gxTpr_Permissiontoken, ref  AV15isOK) ;
								new gamcheckuserpermission(context ).execute( AV11CacheRepository,  AV16Session.gxTpr_User.gxTpr_Guid,  AV8Application,  AV9ApplicationPermissionName, ref  AV15isOK) ;
							}
						}
						else
						{
							if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-ApplicationCheckPermission - &Application.AccessRequiresPermission = False - To check permissions, set this property to true" );
							}
							// An application that does not require permission grants every
							// permission name to any session with a token.
							AV15isOK = true ;
						}
					}
				}
				else
				{
					// Error 39 gets its message looked up from the same code; the error only shows
					// up in the trace output.
					AV12Error = new SdtErrorSDT(context) ;
					AV12Error.gxTpr_Code = 39 ;
					AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code) ;
					AV13Errors.Add(AV12Error, 0);
				}
			}
			else
			{
				AV12Error = new SdtErrorSDT(context) ;
				AV12Error.gxTpr_Code = 39 ;
				AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code) ;
				AV13Errors.Add(AV12Error, 0);
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV15isOK) );
				context.StatusMessage( "GAMTrace-==-ApplicationCheckPermission ====== END !!!" );
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, then exits
		/// through the base class.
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

		public override void initialize( )
		{
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13Errors = new GXBaseCollection<SdtErrorSDT> (context, "ErrorSDT", "genexus.security");
			AV8Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV16Session = new SdtSessionSDT(context);
			GXt_SdtSessionSDT2 = new SdtSessionSDT(context);
			AV20Roles = new GXBaseCollection<SdtSessionRoleSDT> (context, "SessionRoleSDT", "genexus.security");
			AV12Error = new SdtErrorSDT(context);
		}

		private string AV9ApplicationPermissionName ;
		private bool AV15isOK ;
		private bool GXt_boolean3 ;
		private SdtApplicationSDT AV22ApplicationIN ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtApplicationSDT AV8Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtSessionSDT AV16Session ;
		private SdtSessionSDT GXt_SdtSessionSDT2 ;
		private GXBaseCollection<SdtSessionRoleSDT> AV20Roles ;
		private SdtErrorSDT AV12Error ;
		private bool aP2_isOK ;
	}

}
