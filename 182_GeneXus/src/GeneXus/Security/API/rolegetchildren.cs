/*
 * Lists the children of a role in the current repository. ExecutePrivate first loads the
 * repository through gamgetrepositoryconnection and stops if that produced errors. It then hands
 * the repository id, role id and filter, together with zeroed index and count counters and a false
 * levels flag, to gamgivenroleidgetchildrenfilter. That call takes the roles and errors
 * collections by ref, and both are handed back to the caller.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security.API;
using GeneXus.Utils;
using System.Security.Principal;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class rolegetchildren : GXProcedure
	{
		public rolegetchildren( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern" , false);
		}

		public rolegetchildren( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The caller's errors collection goes in by ref, but the out parameter of the connection
		/// step replaces it, so the returned collection comes from this run.
		/// </summary>
		public void execute( long aP0_RoleId ,
							 SdtRoleFilterSDT aP1_RoleFilter ,
							 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
							 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV27RoleFilter = aP1_RoleFilter;
			this.AV10Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV26Errors = aP3_Errors;
			initialize();
			ExecutePrivate();
			aP2_Roles=this.AV10Roles;
			 aP3_Errors=this.AV26Errors;
		}

		/// <summary>
		/// Returns the errors collection; aP3_Errors is a private field passed by ref only to
		/// satisfy the signature of execute.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
														 SdtRoleFilterSDT aP1_RoleFilter ,
														 out GXBaseCollection<SdtRoleSDT> aP2_Roles )
		{
			execute(aP0_RoleId, aP1_RoleFilter, out aP2_Roles, ref aP3_Errors);
			return AV26Errors ;
		}

		public void executeSubmit( long aP0_RoleId ,
								   SdtRoleFilterSDT aP1_RoleFilter ,
								   out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
								   ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV27RoleFilter = aP1_RoleFilter;
			this.AV10Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV26Errors = aP3_Errors;
			SubmitImpl();
			aP2_Roles=this.AV10Roles;
			 aP3_Errors=this.AV26Errors;
		}

		protected override void ExecutePrivate( )
		{
			// An error while loading the repository ends the run, and the role list returned is
			// the empty one set before the run.
			new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV19CacheRepository, out  AV25CacheConnectionCli, out  AV26Errors) ;
			if ( AV26Errors.Count > 0 )
			{
				cleanup();
				return ;
			}
			// The counters start at zero and the levels flag is false for each run; the filter
			// procedure receives the counters, the exit flag, the roles and the errors by ref.
			AV28GetAllLevels = false;
			AV30index = 0;
			AV29count = 0;
			new GeneXus.Security.API.gamgivenroleidgetchildrenfilter(context ).execute(  AV19CacheRepository.gxTpr_Id,  AV12RoleId,  AV27RoleFilter,  AV28GetAllLevels, ref  AV30index, ref  AV29count, ref  AV31isExit, ref  AV10Roles, ref  AV26Errors) ;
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
			// Creates the role list and the repository objects that the connection call fills.
			AV10Roles = new GXBaseCollection<SdtRoleSDT>(context, "RoleSDT", "") ;
			AV19CacheRepository = new SdtCacheRepository(context);
			AV25CacheConnectionCli = new SdtCacheConnectionCli(context);
		}

		private int AV30index ;
		private int AV29count ;
		private long AV12RoleId ;
		private bool AV28GetAllLevels ;
		private bool AV31isExit ;
		private SdtRoleFilterSDT AV27RoleFilter ;
		private GXBaseCollection<SdtRoleSDT> AV10Roles ;
		private GXBaseCollection<SdtErrorSDT> AV26Errors ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private SdtCacheRepository AV19CacheRepository ;
		private SdtCacheConnectionCli AV25CacheConnectionCli ;
		private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
	}

}
