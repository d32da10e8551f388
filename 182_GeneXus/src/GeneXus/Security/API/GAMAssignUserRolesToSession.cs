/*
 * Rebuilds a session's role list and permission token from a collection of roles. execute copies
 * the inputs into fields and calls initialize, then ExecutePrivate clears the session's roles and
 * adds a trimmed copy of each role. It appends an "R:<id>," entry per role to the token and stores
 * the token on the session. The session is passed by reference and handed back after cleanup.
 */
namespace GeneXus.Security.API
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using Jalnora.Security.API;
	public class gamassignuserrolestosession : GXProcedure
	{
		private int AV16GXV1;
		private string AV15PermissionToken ;
		private SdtCacheRepository AV8CacheRepository ;
		private GXBaseCollection<SdtRoleSDT> AV13Roles ;
		private SdtSessionSDT AV9Session ;
		private SdtSessionSDT aP2_Session ;
		private SdtRoleSDT AV11Role ;
		private SdtSessionRoleSDT AV12RoleItem ;

		public gamassignuserrolestosession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamassignuserrolestosession( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     GXBaseCollection<SdtRoleSDT> aP1_Roles ,
		                     ref SdtSessionSDT aP2_Session )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV13Roles = aP1_Roles;
			this.AV9Session = aP2_Session;
			initialize();
			ExecutePrivate();
			aP2_Session=this.AV9Session;
		}

		public SdtSessionSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                 GXBaseCollection<SdtRoleSDT> aP1_Roles )
		{
			// The aP2_Session field is passed as the ref argument, and its current value becomes
			// the session that ExecutePrivate works on.
			execute(aP0_CacheRepository, aP1_Roles, ref aP2_Session);
			return AV9Session ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           GXBaseCollection<SdtRoleSDT> aP1_Roles ,
		                           ref SdtSessionSDT aP2_Session )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV13Roles = aP1_Roles;
			this.AV9Session = aP2_Session;
			SubmitImpl();
			aP2_Session=this.AV9Session;
		}

		protected override void ExecutePrivate( )
		{
			// Clearing first means the session ends up with only the roles passed in, and an empty
			// collection leaves no roles and an empty token.
			AV9Session.gxTpr_Roles.Clear();
			AV15PermissionToken = "";
			if ( AV13Roles.Count > 0 )
			{
				if ( AV13Roles.Count > 1 )
				{
					// Sorting happens on the collection the caller passed, so the same set of
					// roles yields the same token whatever order it arrives in.
					AV13Roles.Sort("Id");
				}
				AV16GXV1 = 1;
				// Item is 1-based, so the index runs from 1 through Count.
				while ( AV16GXV1 <= AV13Roles.Count )
				{
					AV11Role = ((SdtRoleSDT)AV13Roles.Item(AV16GXV1));
					AV12RoleItem = new SdtSessionRoleSDT(context);
					AV12RoleItem.gxTpr_Id = AV11Role.gxTpr_Id;
					AV12RoleItem.gxTpr_Name = StringUtil.Trim( AV11Role.gxTpr_Name);
					AV12RoleItem.gxTpr_Guid = StringUtil.Trim( AV11Role.gxTpr_Guid);
					AV12RoleItem.gxTpr_Externalid = StringUtil.Trim( AV11Role.gxTpr_Externalid);
					AV9Session.gxTpr_Roles.Add(AV12RoleItem, 0);
					// Each id is formatted with no decimals and trimmed, so ids 2 and 5 give
					// "R:2,R:5," with a trailing comma.
					AV15PermissionToken = AV15PermissionToken + "R:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11Role.gxTpr_Id), 12, 0)) + ",";
					AV16GXV1 = (int)(AV16GXV1+1);
				}
			}
			AV9Session.gxTpr_Permissiontoken = AV15PermissionToken;
			cleanup();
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
			AV15PermissionToken = "";
			AV11Role = new SdtRoleSDT(context);
			AV12RoleItem = new SdtSessionRoleSDT(context);
		}

	}

}
