/*
 * Deletes one permission from a user for an application. executePrivate builds a
 * user-application-permission record from the user's GUID, the application id and the permission
 * GUID, then calls userappprmapi in "Delete" mode. isOK is true only when that call returns no
 * errors, and those errors are passed back as returned.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace Jalnora.Security.API
{
	public class userdeletepermissionbyid : GXProcedure
	{
		/// <summary>
		/// Own context with IsMain true, so cleanup closes its connections.
		/// </summary>
		public userdeletepermissionbyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the caller's connections open.
		/// </summary>
		public userdeletepermissionbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets isOK and the error collection before running, so a failed run reports false. The
		/// collection handed back is the one userappprmapi passes out.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
							 long aP1_ApplicationId ,
							 string aP2_PermissionGUID ,
							 out bool aP3_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV23User = aP0_User;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV20PermissionGUID = aP2_PermissionGUID;
			this.AV17isOK = false;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOK=this.AV17isOK;
			aP4_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 long aP1_ApplicationId ,
														 string aP2_PermissionGUID ,
														 out bool aP3_isOK )
		{
			this.AV23User = aP0_User;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV20PermissionGUID = aP2_PermissionGUID;
			this.AV17isOK = false;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOK=this.AV17isOK;
			aP4_Errors=this.AV14Errors;
			return AV14Errors ;
		}

		/// <summary>
		/// Queues the delete on a thread pool thread in a new instance and returns at once; the out
		/// values are read from this instance, not the queued one.
		/// </summary>
		public void executeSubmit( SdtUserSDT aP0_User ,
								   long aP1_ApplicationId ,
								   string aP2_PermissionGUID ,
								   out bool aP3_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			userdeletepermissionbyid objuserdeletepermissionbyid;
			objuserdeletepermissionbyid = new userdeletepermissionbyid();
			objuserdeletepermissionbyid.AV23User = aP0_User;
			objuserdeletepermissionbyid.AV8ApplicationId = aP1_ApplicationId;
			objuserdeletepermissionbyid.AV20PermissionGUID = aP2_PermissionGUID;
			objuserdeletepermissionbyid.AV17isOK = false;
			objuserdeletepermissionbyid.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objuserdeletepermissionbyid.context.SetSubmitInitialConfig(context);
			objuserdeletepermissionbyid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objuserdeletepermissionbyid);
			aP3_isOK=this.AV17isOK;
			aP4_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userdeletepermissionbyid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Only the GUID is read from the user record.
			AV17isOK = false;
			AV24UserAppPrm.gxTpr_Userguid = AV23User.gxTpr_Guid;
			AV24UserAppPrm.gxTpr_Applicationid = AV8ApplicationId;
			AV24UserAppPrm.gxTpr_Permissionguid = AV20PermissionGUID;
			new userappprmapi(context ).execute( "Delete",  AV24UserAppPrm, out  AV14Errors) ;
			if ( AV14Errors.Count == 0 )
			{
				AV17isOK = true;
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
		/// Creates the permission record that executePrivate fills, so this call must come first.
		/// </summary>
		public override void initialize( )
		{
			AV24UserAppPrm = new SdtUserApplicationPermissionSDT(context);
			context.Gx_err = 0;
		}

		private long AV8ApplicationId ;
		private string AV20PermissionGUID ;
		private bool AV17isOK ;
		private bool aP3_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtUserSDT AV23User ;
		private SdtUserApplicationPermissionSDT AV24UserAppPrm ;
	}

}
