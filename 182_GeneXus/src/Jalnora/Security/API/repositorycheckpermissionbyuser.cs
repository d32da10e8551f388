/*
 * Checks whether one user holds a named permission within one application and reports the answer
 * as a boolean. It gets the cached repository from gamgetrepositoryconnection, builds a session
 * that carries the user, the application id and the user's roles, and derives a permission token
 * from those roles. That session is then passed to gamgxcheckpermissioninternal, which produces
 * the result. initialize must run before executePrivate, because it creates the objects that
 * executePrivate fills. When the repository enables tracing, the inputs and the outcome are
 * written as status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
namespace Jalnora.Security.API
{
	public class repositorycheckpermissionbyuser : GXProcedure
	{
		/// <summary>
		/// Creates its own context, so IsMain is true and cleanup closes that context's
		/// connections.
		/// </summary>
		public repositorycheckpermissionbyuser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public repositorycheckpermissionbyuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance, and the result starts as false until the permission
		/// check assigns it.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
							 long aP1_ApplicationId ,
							 String aP2_ApplicationPermissionName ,
							 out bool aP3_isOK )
		{
			this.AV16User = aP0_User;
			this.AV9ApplicationId = aP1_ApplicationId;
			this.AV10ApplicationPermissionName = aP2_ApplicationPermissionName;
			this.AV13isOK = false ;
			initialize();
			executePrivate();
			aP3_isOK=this.AV13isOK;
		}

		/// <summary>
		/// Same check as execute, with the result returned as the value.
		/// </summary>
		public bool executeUdp( SdtUserSDT aP0_User ,
								long aP1_ApplicationId ,
								String aP2_ApplicationPermissionName )
		{
			execute(aP0_User, aP1_ApplicationId, aP2_ApplicationPermissionName, out aP3_isOK);
			return AV13isOK ;
		}

		/// <summary>
		/// Runs the check on a new instance that has its own context, copying submit settings from
		/// this instance's context and queueing the work on the thread pool.
		/// </summary>
		public void executeSubmit( SdtUserSDT aP0_User ,
								   long aP1_ApplicationId ,
								   String aP2_ApplicationPermissionName ,
								   out bool aP3_isOK )
		{
			repositorycheckpermissionbyuser objrepositorycheckpermissionbyuser;
			objrepositorycheckpermissionbyuser = new repositorycheckpermissionbyuser();
			objrepositorycheckpermissionbyuser.AV16User = aP0_User;
			objrepositorycheckpermissionbyuser.AV9ApplicationId = aP1_ApplicationId;
			objrepositorycheckpermissionbyuser.AV10ApplicationPermissionName = aP2_ApplicationPermissionName;
			objrepositorycheckpermissionbyuser.AV13isOK = false ;
			objrepositorycheckpermissionbyuser.context.SetSubmitInitialConfig(context);
			objrepositorycheckpermissionbyuser.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrepositorycheckpermissionbyuser);
			aP3_isOK=this.AV13isOK;
		}

		/// <summary>
		/// Logs any exception and then rethrows it, so the thread-pool callback still fails.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((repositorycheckpermissionbyuser)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 16 U4 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Reset first so that every early return reports false.
			AV13isOK = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV8CacheRepository, out  AV11CacheConnectionCli, out  AV12Errors) ;
			// If the connection lookup reports any error, the method stops with false and writes
			// no trace output.
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryCheckPermissionByUser ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV16User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.Str( (decimal)(AV9ApplicationId), 12, 0));
				context.StatusMessage( "GAMTrace-Parm3:" + AV10ApplicationPermissionName);
			}
			AV15Session = new SdtSessionSDT(context);
			AV15Session.gxTpr_User = AV16User;
			AV15Session.gxTpr_Applicationid = AV9ApplicationId;
			// Errors from the role lookup replace AV12Errors and are not tested here. They show up
			// only in the closing trace.
			new gamgetuserroles(context ).execute( AV8CacheRepository, AV16User, out  AV17Roles, out  AV12Errors) ;
			if ( AV17Roles.Count > 0 )
			{
				// Collection items are indexed from 1, so with 3 roles the loop reads Item(1),
				// Item(2) and Item(3) and stops when the index reaches 4.
				AV22GXV1 = 1;
				while ( AV22GXV1 <= AV17Roles.Count )
				{
					AV18Role = ((SdtRoleSDT)AV17Roles.Item(AV22GXV1));
					AV19RoleItem = new SdtSessionRoleSDT(context);
					AV19RoleItem.gxTpr_Id = AV18Role.gxTpr_Id;
					// External ids are trimmed before being copied into the session role.
					AV19RoleItem.gxTpr_Externalid = StringUtil.Trim( AV18Role.gxTpr_Externalid);
					AV15Session.gxTpr_Roles.Add(AV19RoleItem, 0);
					AV22GXV1 = (int)(AV22GXV1+1);
				}
				// The token is built only when roles exist. A user with no roles is checked with
				// an empty role list and the session's default token.
				new gambuildpermissiontoken(context ).execute( AV15Session.gxTpr_Roles, out  AV14PermissionToken) ;
				AV15Session.gxTpr_Permissiontoken = AV14PermissionToken;
			}
			// Application id and roles are taken from the session built above, so the check sees
			// exactly what was copied into it.
			new gamgxcheckpermissioninternal(context ).execute( AV8CacheRepository, AV15Session, AV15Session.gxTpr_Roles, AV15Session.gxTpr_Applicationid, AV10ApplicationPermissionName, out  AV13isOK) ;
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK....:" + StringUtil.BoolToStr( AV13isOK));
				context.StatusMessage( "GAMTrace-&Errors..:" + AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-RepositoryCheckPermissionByUser ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Runs on both exit paths of executePrivate. Connections are closed only when this
		/// procedure owns its context.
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
		/// Gives every variable a fresh object before each run, so a reused instance does not carry
		/// over roles or errors from a previous call.
		/// </summary>
		public override void initialize( )
		{
			AV8CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV15Session = new SdtSessionSDT(context);
			AV17Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV18Role = new SdtRoleSDT(context);
			AV19RoleItem = new SdtSessionRoleSDT(context);
			AV14PermissionToken = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV22GXV1 ;
		private long AV9ApplicationId ;
		private String AV10ApplicationPermissionName ;
		private String AV14PermissionToken ;
		private bool AV13isOK ;
		private bool aP3_isOK ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private GXBaseCollection<SdtRoleSDT> AV17Roles ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtSessionSDT AV15Session ;
		private SdtUserSDT AV16User ;
		private SdtSessionRoleSDT AV19RoleItem ;
		private SdtRoleSDT AV18Role ;
	}

}
