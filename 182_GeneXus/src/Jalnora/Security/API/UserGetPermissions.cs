/*
 * Fetches a user's permissions by passing the user's Guid and a permission filter to
 * gamgetuserpermissions, with the unassigned flag fixed at false. The permissions and errors from
 * that call are returned unchanged, and this procedure adds no checks of its own. Each entry point
 * stores its arguments in fields and calls initialize before executePrivate, which ends in cleanup
 * and closes connections only when the instance owns its context.
 */
#pragma warning disable 162
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Services;
namespace Jalnora.Security.API
{
	public class usergetpermissions : GXProcedure
	{
		public usergetpermissions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Uses the caller's context, and IsMain false keeps cleanup from closing its connections.
		/// </summary>
		public usergetpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtUserSDT aP0_User ,
							 SdtPermissionFilterSDT aP1_PermissionFilter ,
							 out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13User = aP0_User;
			this.AV10PermissionFilter = aP1_PermissionFilter;
			// These empty collections are what callers get only if the run fails before
			// gamgetuserpermissions assigns its out values.
			this.AV11Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Permissions=this.AV11Permissions;
			aP3_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Same run as execute, but returns the error collection as its result.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														SdtPermissionFilterSDT aP1_PermissionFilter ,
														out GXBaseCollection<SdtPermissionSDT> aP2_Permissions )
		{
			this.AV13User = aP0_User;
			this.AV10PermissionFilter = aP1_PermissionFilter;
			this.AV11Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Permissions=this.AV11Permissions;
			aP3_Errors=this.AV8Errors;
			return AV8Errors ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread. The out values are this instance's fields
		/// at queuing time, not the results of the background run.
		/// </summary>
		public void executeSubmit( SdtUserSDT aP0_User ,
								   SdtPermissionFilterSDT aP1_PermissionFilter ,
								   out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			usergetpermissions objusergetpermissions;
			objusergetpermissions = new usergetpermissions();
			objusergetpermissions.AV13User = aP0_User;
			objusergetpermissions.AV10PermissionFilter = aP1_PermissionFilter;
			objusergetpermissions.AV11Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
			objusergetpermissions.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusergetpermissions.context.SetSubmitInitialConfig(context);
			objusergetpermissions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (object)(objusergetpermissions));
			aP2_Permissions=this.AV11Permissions;
			aP3_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log, then throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usergetpermissions)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Callers cannot change this flag, so this procedure always uses the same mode of
			// gamgetuserpermissions.
			AV12Unassigned = false ;
			// The user must be non-null, because its Guid is read before the call. Both
			// collections are then replaced by the call's out values.
			new gamgetuserpermissions(context ).execute(  AV12Unassigned,  AV13User.gxTpr_Guid,  AV10PermissionFilter, out  AV11Permissions, out  AV8Errors) ;
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context, then calls
		/// exitApplication.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private bool AV12Unassigned ;
		private GXBaseCollection<SdtPermissionSDT> aP2_Permissions ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private GXBaseCollection<SdtPermissionSDT> AV11Permissions ;
		private SdtPermissionFilterSDT AV10PermissionFilter ;
		private SdtUserSDT AV13User ;
	}

}
