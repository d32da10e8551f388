using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	/// <summary>
	/// Sets or clears the "no new queries" restriction of a security user (by Guid) or role (by
	/// Id): the object holds the NewQuery task permission exactly when it is restricted, as
	/// getnewqueryrestriction reads it. The permission is created first; it is then granted to the
	/// object, or the object's first permission of that name is removed. Every step goes through
	/// the security (GAM) administration, whose errors come back as query errors.
	/// </summary>
	public class setnewqueryrestriction : GXProcedure
	{
		public setnewqueryrestriction( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_MetaId ,
		                     SdtGAMObject aP1_GAMObject ,
		                     bool aP2_HasRestriction ,
		                     out IGxCollection aP3_GXqueryErrors )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9GAMObject = aP1_GAMObject;
			this.AV10HasRestriction = aP2_HasRestriction;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV11GXqueryErrors;
		}

		void executePrivate( )
		{
			new gettaskpermissionname(context ).execute(  "NewQuery", out  AV12PermissionName) ;
			new createtaskpermission(context ).execute(  AV8MetaId,  AV12PermissionName, out  AV11GXqueryErrors) ;
			if ( AV11GXqueryErrors.Count == 0 )
			{
				if ( StringUtil.StrCmp(AV9GAMObject.gxTpr_Type, "User") == 0 )
				{
					if ( AV10HasRestriction )
					{
						new addtaskpermissiontouser(context ).execute(  AV8MetaId,  AV9GAMObject.gxTpr_Guid,  AV12PermissionName, out  AV11GXqueryErrors) ;
					}
					else
					{
						new removepermissionfromuser(context ).execute(  AV8MetaId,  AV9GAMObject.gxTpr_Guid,  AV12PermissionName, out  AV11GXqueryErrors) ;
					}
				}
				else if ( AV10HasRestriction )
				{
					new addtaskpermissiontorole(context ).execute(  AV8MetaId,  AV9GAMObject.gxTpr_Id,  AV12PermissionName, out  AV11GXqueryErrors) ;
				}
				else
				{
					S111 ();
				}
			}
			cleanup();
		}

		/// <summary>
		/// Removes the role's first permission of that name in the metadata's security
		/// application, as removepermissionfromuser does for a user.
		/// </summary>
		protected void S111( )
		{
			new getgamapplicationformetadata(context ).execute(  AV8MetaId, out  AV11GXqueryErrors, out  AV13GAMApplication) ;
			if ( AV11GXqueryErrors.Count == 0 )
			{
				AV14GAMRole.load( AV9GAMObject.gxTpr_Id);
				AV15PermissionFilter.gxTpr_Name = AV12PermissionName;
				AV15PermissionFilter.gxTpr_Applicationid = AV13GAMApplication.gxTpr_Id;
				AV16GAMPermissions = AV14GAMRole.getpermissions(AV15PermissionFilter, out  AV17GAMErrors);
				if ( ( AV17GAMErrors.Count == 0 ) && ( AV16GAMPermissions.Count > 0 ) )
				{
					if ( AV14GAMRole.deletepermission((SdtGAMPermission)AV16GAMPermissions.Item(1), out  AV17GAMErrors) )
					{
						context.CommitDataStores("SetNewQueryRestriction");
					}
				}
				if ( AV17GAMErrors.Count > 0 )
				{
					new gamerrorstogxqueryerrors(context ).execute(  AV17GAMErrors, out  AV11GXqueryErrors) ;
				}
			}
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			AV12PermissionName = "";
			AV14GAMRole = new SdtGAMRole(context);
			AV15PermissionFilter = new SdtGAMPermissionFilter(context);
			context.Gx_err = 0;
		}

		private string AV8MetaId ;
		private string AV12PermissionName ;
		private bool AV10HasRestriction ;
		private IGxCollection AV11GXqueryErrors ;
		private IGxCollection AV16GAMPermissions ;
		private IGxCollection AV17GAMErrors ;
		private SdtGAMObject AV9GAMObject ;
		private SdtGAMApplication AV13GAMApplication ;
		private SdtGAMRole AV14GAMRole ;
		private SdtGAMPermissionFilter AV15PermissionFilter ;
	}

}
