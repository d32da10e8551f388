/*
 * Returns all roles that match a filter, together with any errors raised on the way.
 * ExecutePrivate first loads the repository and connection data and stops if that produced an
 * error. It then delegates the lookup to gamgetallroles, whose out parameters become the roles and
 * errors returned by execute. The repository's Enabletracing setting controls status tracing
 * around the call.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Runtime;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// getallroles
	/// </summary>
	public class getallroles : GXProcedure
	{
		/// <summary>
		/// Owns its context, so cleanup also closes the connections.
		/// </summary>
		public getallroles()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Runs in the caller's context; cleanup leaves its connections open.
		/// </summary>
		public getallroles(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize replaces the collections created here before ExecutePrivate runs, so every
		/// call starts with empty results.
		/// </summary>
		public void execute(SdtRoleFilterSDT aP0_RoleFilter, out GXBaseCollection<SdtRoleSDT> aP1_Roles, out GXBaseCollection<SdtErrorSDT> aP2_Errors)
		{
			this.AV14RoleFilter = aP0_RoleFilter;
			this.AV9Roles = new GXBaseCollection<SdtRoleSDT>(context, "RoleSDT", "") ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Roles=this.AV9Roles;
			aP2_Errors=this.AV16Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp(SdtRoleFilterSDT aP0_RoleFilter, out GXBaseCollection<SdtRoleSDT> aP1_Roles)
		{
			execute(aP0_RoleFilter, out aP1_Roles, out aP2_Errors);
			return AV16Errors;
		}

		public void executeSubmit(SdtRoleFilterSDT aP0_RoleFilter, out GXBaseCollection<SdtRoleSDT> aP1_Roles, out GXBaseCollection<SdtErrorSDT> aP2_Errors)
		{
			this.AV14RoleFilter = aP0_RoleFilter;
			this.AV9Roles = new GXBaseCollection<SdtRoleSDT>(context, "RoleSDT", "") ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Roles=this.AV9Roles;
			aP2_Errors=this.AV16Errors;
		}

		protected override void ExecutePrivate()
		{
			// The repository object created in initialize is passed by ref and filled here; any
			// error ends the call early with the empty role list.
			new gamgetrepositoryconnection(context).execute( ref  AV10CacheRepository, out  AV12CacheConnectionCli, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GetAllRoles ====== START ---");
				context.StatusMessage("GAMTrace-Parm1:" + AV14RoleFilter.ToJSonString(false, true));
				context.StatusMessage("GAMTrace-&CacheRepository:" + AV10CacheRepository.ToJSonString(false, true));
			}
			AV17RoleExtId = "";
			// Only the filter comes from the caller; the other arguments are fixed here. The
			// callee's out parameters replace AV9Roles and AV16Errors, so both outputs are its
			// results.
			new gamgetallroles(context ).execute(  AV10CacheRepository,  false,  "",  0,  AV17RoleExtId,  AV14RoleFilter, out  AV9Roles, out  AV16Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Roles:" + AV9Roles.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&Errors:" + AV16Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GetAllRoles ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
				context.CloseConnections();
			ExitApp();
		}

		/// <summary>
		/// AV10CacheRepository has to exist before ExecutePrivate because it is passed by ref to be
		/// filled.
		/// </summary>
		public override void initialize()
		{
			AV9Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV17RoleExtId = "";
		}


		private string AV17RoleExtId ;
		private SdtRoleFilterSDT AV14RoleFilter ;
		private GXBaseCollection<SdtRoleSDT> AV9Roles ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private GXBaseCollection<SdtRoleSDT> aP1_Roles;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors;
	}

}
