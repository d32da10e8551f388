/*
 * Removes one permission from a role. It fills a role-application-permission record from the role
 * id and from the permission's application id, GUID and token, then calls roleappprmapi with the
 * "Delete" action. The outcome is the isOK flag plus the error collection that roleappprmapi
 * returns, and isOK is true exactly when that collection is empty. execute returns both through
 * out parameters. executeUdp returns the errors and gives the flag as an out parameter.
 * executeSubmit runs the work on a thread-pool thread with its own instance.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus;
namespace Jalnora.Security.API
{
	public class roledeletepermission : GXProcedure
	{
		public roledeletepermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public roledeletepermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_RoleId ,
							 SdtPermissionSDT aP1_Permission ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV17RoleId = aP0_RoleId;
			this.AV14Permission = aP1_Permission;
			this.AV13isOK = false ;
			// A fresh error collection is created before each run; roleappprmapi then replaces it
			// through its out parameter.
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
														 SdtPermissionSDT aP1_Permission ,
														 out bool aP2_isOK )
		{
			this.AV17RoleId = aP0_RoleId;
			this.AV14Permission = aP1_Permission;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV12Errors;
			return AV12Errors ;
		}

		public void executeSubmit( long aP0_RoleId ,
								   SdtPermissionSDT aP1_Permission ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			roledeletepermission objroledeletepermission;
			objroledeletepermission = new roledeletepermission();
			objroledeletepermission.AV17RoleId = aP0_RoleId;
			objroledeletepermission.AV14Permission = aP1_Permission;
			objroledeletepermission.AV13isOK = false ;
			objroledeletepermission.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objroledeletepermission.context.SetSubmitInitialConfig(context);
			objroledeletepermission.initialize();
			// The queued instance was built by the parameterless constructor, so it owns its
			// context and its cleanup closes that context's connections.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objroledeletepermission));
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV12Errors;
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((roledeletepermission)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// Reset here as well, so the flag can only be true after a delete that reported no
			// errors.
			AV13isOK = false;
			AV16RoleAppPrm.gxTpr_Roleid = AV17RoleId;
			AV16RoleAppPrm.gxTpr_Applicationid = AV14Permission.gxTpr_Applicationid;
			AV16RoleAppPrm.gxTpr_Permissionguid = AV14Permission.gxTpr_Guid;
			AV16RoleAppPrm.gxTpr_Permissiontoken = AV14Permission.gxTpr_Token;
			new roleappprmapi(context ).execute(  "Delete",  AV16RoleAppPrm, out  AV12Errors) ;
			// Example: an empty list from the API gives isOK true; a single error entry leaves it
			// false, and the caller receives that entry.
			if ( AV12Errors.Count == 0 )
			{
				AV13isOK = true;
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
		/// Creates a new record on each run, so no role or permission values from an earlier call
		/// carry over.
		/// </summary>
		public override void initialize( )
		{
			AV16RoleAppPrm = new SdtRoleApplicationPermissionSDT(context);
			context.Gx_err = 0;
		}

		private long AV17RoleId ;
		private bool AV13isOK ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtPermissionSDT AV14Permission ;
		private SdtRoleApplicationPermissionSDT AV16RoleAppPrm ;
	}

}
