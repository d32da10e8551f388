/*
 * Removes the parent-child link between two roles through roleroleapi's "Delete" action, with
 * RoleId as the parent and the given role's Id as the child, and reports success as isOK. execute
 * runs initialize and then ExecutePrivate, whose cleanup closes connections only when the instance
 * created its own context.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class roledeleterolebyrole : GXProcedure
	{
		public roledeleterolebyrole( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public roledeleterolebyrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void execute( long aP0_RoleId ,
							 SdtRoleSDT aP1_Role ,
							 out bool aP2_isOK ,
							 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13RoleId = aP0_RoleId;
			this.AV11Role = aP1_Role;
			this.AV10isOK = false ;
			// The caller's error collection is stored here, but ExecutePrivate overwrites it with
			// whatever roleroleapi returns through its out parameter, and that is what comes back
			// through the ref argument.
			this.AV9Errors = aP3_Errors;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
														 SdtRoleSDT aP1_Role ,
														 out bool aP2_isOK )
		{
			// Returns the error collection; the ref argument used here is the aP3_Errors field.
			execute(aP0_RoleId, aP1_Role, out aP2_isOK, ref aP3_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( long aP0_RoleId ,
								   SdtRoleSDT aP1_Role ,
								   out bool aP2_isOK ,
								   ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13RoleId = aP0_RoleId;
			this.AV11Role = aP1_Role;
			this.AV10isOK = false ;
			this.AV9Errors = aP3_Errors;
			SubmitImpl();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			// isOK becomes true only when the delete returned an empty error collection.
			AV10isOK = false;
			AV12RoleRole = new SdtRoleRoleSDT(context);
			AV12RoleRole.gxTpr_Parentroleid = AV13RoleId;
			AV12RoleRole.gxTpr_Childroleid = AV11Role.gxTpr_Id;
			new roleroleapi(context ).execute(  "Delete",  AV12RoleRole, out  AV9Errors) ;
			if ( AV9Errors.Count == 0 )
			{
				AV10isOK = true;
			}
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
			// ExecutePrivate builds a fresh SdtRoleRoleSDT before using it, so this instance is
			// replaced.
			AV12RoleRole = new SdtRoleRoleSDT(context);
		}

		private long AV13RoleId ;
		private bool AV10isOK ;
		private SdtRoleSDT AV11Role ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private SdtRoleRoleSDT AV12RoleRole ;
		private bool aP2_isOK ;
	}

}
