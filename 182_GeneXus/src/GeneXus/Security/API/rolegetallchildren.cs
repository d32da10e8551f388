/*
 * Collects the child roles of one role, across all levels, into a list that honours a role filter.
 * ExecutePrivate first gets the repository connection. Only if that reports no errors does it ask
 * gamgivenroleidgetchildrenfilter to walk the hierarchy, passing the result list and error list by
 * ref so that call fills them. execute then copies both lists back to the caller, and executeUdp
 * returns the errors.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class rolegetallchildren : GXProcedure
	{
		public rolegetallchildren( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public rolegetallchildren( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_RoleId ,
                             SdtRoleFilterSDT aP1_RoleFilter ,
                             out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                             ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV14RoleFilter = aP1_RoleFilter;
			// Roles start empty, so a failed connection still returns an empty list rather than
			// null.
			this.AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV10Errors = aP3_Errors;
			initialize();
			ExecutePrivate();
			aP2_Roles=this.AV13Roles;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                         SdtRoleFilterSDT aP1_RoleFilter ,
                                                         out GXBaseCollection<SdtRoleSDT> aP2_Roles )
		{
			execute(aP0_RoleId, aP1_RoleFilter, out aP2_Roles, ref aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_RoleId ,
                                   SdtRoleFilterSDT aP1_RoleFilter ,
                                   out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                                   ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV14RoleFilter = aP1_RoleFilter;
			this.AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV10Errors = aP3_Errors;
			SubmitImpl();
			aP2_Roles=this.AV13Roles;
			aP3_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Errors come back through out, so the collection the caller passed in is replaced by
			// this call's result.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			// Any connection error stops the run early, but cleanup still runs before returning.
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV15GetAllLevels = true;
			// Index and count start at zero and, together with the exit flag, are passed by ref so
			// the walk can update them as it goes.
			AV17index = 0;
			AV16count = 0;
			// The repository id comes from the connection call above, so that call must run first.
			new gamgivenroleidgetchildrenfilter(context ).execute( AV9CacheRepository.gxTpr_Id, AV12RoleId, AV14RoleFilter, AV15GetAllLevels, ref AV17index, ref AV16count, ref AV18isExit, ref AV13Roles, ref AV10Errors) ;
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
			AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
		}

		private int AV17index ;
		private int AV16count ;
		private long AV12RoleId ;
		private bool AV15GetAllLevels ;
		private bool AV18isExit ;
		private SdtRoleFilterSDT AV14RoleFilter ;
		private GXBaseCollection<SdtRoleSDT> AV13Roles ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
	}

}
