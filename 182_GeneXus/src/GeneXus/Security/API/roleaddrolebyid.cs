/*
 * Links a child role under a parent role. It builds a RoleRole SDT with both ids and asks
 * roleroleapi to insert it; isOK reports whether the insert came back with no errors.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class roleaddrolebyid : GXProcedure
	{
		public roleaddrolebyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public roleaddrolebyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The errors list is passed by ref, but ExecutePrivate replaces it with the list
		/// roleroleapi returns. The caller therefore receives that list, not additions to its own.
		/// </summary>
		public void execute( long aP0_RoleId ,
							 long aP1_ChildRoleId ,
							 out bool aP2_isOK ,
							 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13RoleId = aP0_RoleId;
			this.AV14ChildRoleId = aP1_ChildRoleId;
			this.AV10isOK = false ;
			this.AV9Errors = aP3_Errors;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
														 long aP1_ChildRoleId ,
														 out bool aP2_isOK )
		{
			// The private aP3_Errors field is used as the ref slot, and the returned list is the
			// one execute set.
			execute(aP0_RoleId, aP1_ChildRoleId, out aP2_isOK, ref aP3_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( long aP0_RoleId ,
								   long aP1_ChildRoleId ,
								   out bool aP2_isOK ,
								   ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13RoleId = aP0_RoleId;
			this.AV14ChildRoleId = aP1_ChildRoleId;
			this.AV10isOK = false ;
			this.AV9Errors = aP3_Errors;
			SubmitImpl();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV12RoleRole = new SdtRoleRoleSDT(context);
			AV12RoleRole.gxTpr_Parentroleid = AV13RoleId;
			AV12RoleRole.gxTpr_Childroleid = AV14ChildRoleId;
			// "Insert" selects the operation, and the out argument overwrites AV9Errors.
			new roleroleapi(context ).execute("Insert",  AV12RoleRole, out  AV9Errors) ;
			// Success is judged only by an empty error list. Otherwise isOK stays false, as it was
			// set on entry.
			if ( AV9Errors.Count == 0 )
			{
				AV10isOK = true;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when IsMain marks a standalone run.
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
			AV12RoleRole = new SdtRoleRoleSDT(context);
		}

		private long AV13RoleId ;
		private long AV14ChildRoleId ;
		private bool AV10isOK ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private SdtRoleRoleSDT AV12RoleRole ;
		private bool aP2_isOK ;
	}
}
