/*
 * Assigns a role, given by its id, to a user. ExecutePrivate checks that the user has a GUID and
 * is not auto-registered, then builds a user-role link and passes it to userroleapi with the
 * Insert action. The outcome travels back through AV15isOK and AV12Errors, which execute copies
 * into its out parameters.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Runtime;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// useraddrolebyid
	/// </summary>
	public class useraddrolebyid : GXProcedure
	{
		public useraddrolebyid()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public useraddrolebyid(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Outputs start as false and empty; initialize then rebuilds the error list and working
		/// objects before ExecutePrivate runs.
		/// </summary>
		public void execute(SdtUserSDT aP0_User, long aP1_RoleId, out bool aP2_isOK, out GXBaseCollection<SdtErrorSDT> aP3_Errors)
		{
			this.AV17User = aP0_User;
			this.AV13RoleId = aP1_RoleId;
			this.AV15isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV15isOK;
			aP3_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp(SdtUserSDT aP0_User, long aP1_RoleId, out bool aP2_isOK)
		{
			execute(aP0_User, aP1_RoleId, out aP2_isOK, out aP3_Errors);
			return AV12Errors;
		}

		public void executeSubmit(SdtUserSDT aP0_User, long aP1_RoleId, out bool aP2_isOK, out GXBaseCollection<SdtErrorSDT> aP3_Errors)
		{
			this.AV17User = aP0_User;
			this.AV13RoleId = aP1_RoleId;
			this.AV15isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV15isOK;
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate()
		{
			AV15isOK = false;
			// RTrim makes a GUID of only spaces count as missing, which gives error 8.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17User.gxTpr_Guid)) )
			{
				// Auto-registered users are refused with error 185, and no insert is attempted.
				if ( AV17User.gxTpr_Isautoregistereduser )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 185;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
				else
				{
					AV9UserRole = new SdtUserMemberRoleSDT(context);
					AV9UserRole.gxTpr_Userguid = AV17User.gxTpr_Guid;
					AV9UserRole.gxTpr_Roleid = AV13RoleId;
					// The out parameter replaces AV12Errors, so the returned list is exactly what
					// the insert reported; isOK becomes true only when that list is empty.
					new userroleapi(context ).execute(  "Insert",  AV9UserRole, out  AV12Errors) ;
					if ( AV12Errors.Count == 0 )
					{
						AV15isOK = true;
					}
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Every path of ExecutePrivate ends here; connections are closed only when this instance
		/// created its own context.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
				context.CloseConnections();
			ExitApp();
		}

		public override void initialize()
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11Error = new SdtErrorSDT(context);
			AV9UserRole = new SdtUserMemberRoleSDT(context);
		}


		private long AV13RoleId ;
		private bool AV15isOK ;
		private SdtUserSDT AV17User ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtErrorSDT AV11Error ;
		private SdtUserMemberRoleSDT AV9UserRole ;
		private bool aP2_isOK;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors;
	}

}
