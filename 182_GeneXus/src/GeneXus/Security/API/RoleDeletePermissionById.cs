/*
 * Removes one permission from a role within an application. It fills a role-application-permission
 * SDT with the role id, application id and permission GUID, then passes it to roleappprmapi with
 * the "Delete" action. isOK is true only when that call returns an empty error list, and that list
 * is what the caller receives. Cleanup then closes cursors, closes connections only for a
 * stand-alone instance, and ends with ExitApp.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class roledeletepermissionbyid : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry with its own context; IsMain true lets cleanup close its connections.
		/// </summary>
		public roledeletepermissionbyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false leaves its connections open for the caller.
		/// </summary>
		public roledeletepermissionbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_RoleId ,
							 long aP1_ApplicationId ,
							 String aP2_PermissionGUID ,
							 out bool aP3_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV17RoleId = aP0_RoleId;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV15PermissionGUID = aP2_PermissionGUID;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run first because it creates AV24RoleAppPrm, which ExecutePrivate
			// fills.
			initialize();
			ExecutePrivate();
			aP3_isOK=this.AV13isOK;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Returns the same list that execute placed in the out field aP4_Errors.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
														 long aP1_ApplicationId ,
														 String aP2_PermissionGUID ,
														 out bool aP3_isOK )
		{
			execute(aP0_RoleId, aP1_ApplicationId, aP2_PermissionGUID, out aP3_isOK, out aP4_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( long aP0_RoleId ,
								   long aP1_ApplicationId ,
								   String aP2_PermissionGUID ,
								   out bool aP3_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV17RoleId = aP0_RoleId;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV15PermissionGUID = aP2_PermissionGUID;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_isOK=this.AV13isOK;
			aP4_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV13isOK = false;
			AV24RoleAppPrm.gxTpr_Roleid = AV17RoleId;
			AV24RoleAppPrm.gxTpr_Applicationid = AV8ApplicationId;
			AV24RoleAppPrm.gxTpr_Permissionguid = AV15PermissionGUID;
			// The out parameter replaces AV12Errors with roleappprmapi's own list, so the list
			// created in execute and initialize is discarded.
			new roleappprmapi(context ).execute( "Delete", AV24RoleAppPrm, out  AV12Errors) ;
			if ( AV12Errors.Count == 0 )
			{
				AV13isOK = true;
			}
			/* Execute user subroutine: 'CLEANUP' */
			S111 ();
			if (returnInSub) return;
		}

		protected void S111( )
		{
			/* 'CLEANUP' Routine */
			returnInSub = true;
			cleanup();
			if (true) return;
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

		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV24RoleAppPrm = new SdtRoleApplicationPermissionSDT(context);
		}

		private long AV17RoleId ;
		private long AV8ApplicationId ;
		private String AV15PermissionGUID ;
		private bool AV13isOK ;
		private bool returnInSub ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtRoleApplicationPermissionSDT AV24RoleAppPrm ;
		private bool aP3_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
