/*
 * Removes a role's assignment from an application. The caller passes an application id and a role,
 * and the procedure packs the application id and the role's Id into an application-role record. It
 * then asks applicationroleapi to run its "Delete" action on that record. isOk becomes true only
 * when that call returns no errors, and the error collection is handed back as the API returned
 * it. Inputs and results live in fields, so each entry point loads the fields, runs the work, then
 * copies the fields to its out parameters.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationdeleterolebyrole : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its own context, so cleanup later closes its
		/// connections.
		/// </summary>
		public applicationdeleterolebyrole( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public applicationdeleterolebyrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_ApplicationId ,
							 SdtRoleSDT aP1_Role ,
							 out bool aP2_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12Role = aP1_Role;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
														 SdtRoleSDT aP1_Role ,
														 out bool aP2_isOk )
		{
			// Uses the aP3_Errors field only as the out target and returns the same collection
			// through AV10Errors.
			execute(aP0_ApplicationId, aP1_Role, out aP2_isOk, out aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
								   SdtRoleSDT aP1_Role ,
								   out bool aP2_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12Role = aP1_Role;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOk = false;
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
			AV9ApplicationRole.gxTpr_Applicationid = AV8ApplicationId;
			// AV12Role must be non-null here, or reading its Id throws.
			AV9ApplicationRole.gxTpr_Roleid = AV12Role.gxTpr_Id;
			// The out argument replaces AV10Errors with the collection the API hands back.
			new applicationroleapi(context ).execute( "Delete",  AV9ApplicationRole, out  AV10Errors) ;
			if ( AV10Errors.Count == 0 )
			{
				AV11isOk = true;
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
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
		}

		private long AV8ApplicationId ;
		private bool AV11isOk ;
		private SdtRoleSDT AV12Role ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationRoleSDT AV9ApplicationRole ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
