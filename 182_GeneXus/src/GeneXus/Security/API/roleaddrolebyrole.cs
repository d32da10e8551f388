/*
 * Adds an existing role as a child of another role. The parent id and the given role's Id go into
 * a new role-role link, which roleroleapi inserts. isOK becomes true only when that call returns
 * no errors.
 */
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class roleaddrolebyrole : GeneXus.Procedure.GXProcedure {
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV9Errors;
		private long AV14RoleId;
		private bool AV10isOK;
		private SdtRoleSDT AV11Role;
		private SdtRoleRoleSDT AV13RoleRole;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors;
		private bool aP2_isOK;
		public roleaddrolebyrole() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);

			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public roleaddrolebyrole(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// isOK starts false and stays false unless the insert reports no errors, so a caller can
		/// rely on it even when only the errors are inspected.
		/// </summary>
		public void execute(long aP0_RoleId, SdtRoleSDT aP1_Role, out bool aP2_isOK, ref GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors) {
			this.AV14RoleId = aP0_RoleId;
			this.AV11Role = aP1_Role;
			this.AV10isOK = false;
			this.AV9Errors = aP3_Errors;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT>  executeUdp(long aP0_RoleId, SdtRoleSDT aP1_Role, out bool aP2_isOK) {
			execute(aP0_RoleId, aP1_Role, out aP2_isOK, ref aP3_Errors);
			return AV9Errors ;
		}

		public void executeSubmit(long aP0_RoleId, SdtRoleSDT aP1_Role, out bool aP2_isOK, ref GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors) {
			this.AV14RoleId = aP0_RoleId;
			this.AV11Role = aP1_Role;
			this.AV10isOK = false;
			this.AV9Errors = aP3_Errors;
			SubmitImpl();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate() {
			AV13RoleRole = new SdtRoleRoleSDT(context);
			// Only the Id of the given role is read; its other fields play no part in the link.
			AV13RoleRole.gxTpr_Parentroleid = AV14RoleId;
			AV13RoleRole.gxTpr_Childroleid = AV11Role.gxTpr_Id;
			// AV9Errors is replaced by roleroleapi's output, so the collection returned to the
			// caller holds that call's errors.
			new roleroleapi(context ).execute( "Insert",  AV13RoleRole, out  AV9Errors) ;
			if ((AV9Errors.Count==0))
			{
				AV10isOK = true;
			}
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV13RoleRole = new SdtRoleRoleSDT(context);
		}

	}

}
