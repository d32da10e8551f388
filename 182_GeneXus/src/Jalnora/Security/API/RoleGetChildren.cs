/*
 * Returns the child roles of one role, narrowed by a role filter, within the current repository.
 * execute copies the role Id, the filter and the caller's error collection into fields, creates an
 * empty role list, runs initialize, and then executePrivate. executePrivate loads the repository
 * and stops at once if that reports any error; otherwise it asks gamgivenroleidgetchildrenfilter
 * to fill the role list and errors by reference. Both results are copied back to the caller after
 * the run, and executeSubmit repeats the setup on a new instance queued to the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
	public class rolegetchildren : GXProcedure
	{
		public rolegetchildren( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public rolegetchildren( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_RoleId ,
							 SdtRoleFilterSDT aP1_RoleFilter ,
							 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
							 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV27RoleFilter = aP1_RoleFilter;
			this.AV10Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			// Taken by reference, but the repository lookup writes this field as an out parameter,
			// so the caller gets back the collection left by that lookup and the child query.
			this.AV26Errors = aP3_Errors;
			initialize();
			executePrivate();
			aP2_Roles=this.AV10Roles;
			aP3_Errors=this.AV26Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
														 SdtRoleFilterSDT aP1_RoleFilter ,
														 out GXBaseCollection<SdtRoleSDT> aP2_Roles )
		{
			// The out role list reaches the caller directly; the errors are the return value.
			execute(aP0_RoleId, aP1_RoleFilter, out aP2_Roles, ref aP3_Errors);
			return AV26Errors ;
		}

		public void executeSubmit( long aP0_RoleId ,
								   SdtRoleFilterSDT aP1_RoleFilter ,
								   out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
								   ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			rolegetchildren objrolegetchildren;
			objrolegetchildren = new rolegetchildren();
			objrolegetchildren.AV12RoleId = aP0_RoleId;
			objrolegetchildren.AV27RoleFilter = aP1_RoleFilter;
			objrolegetchildren.AV10Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			objrolegetchildren.AV26Errors = aP3_Errors;
			objrolegetchildren.context.SetSubmitInitialConfig(context);
			objrolegetchildren.initialize();
			// Returns before the queued run finishes; the outputs below are read from this
			// instance's fields.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrolegetchildren);
			aP2_Roles=this.AV10Roles;
			aP3_Errors=this.AV26Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rolegetchildren)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Any error here ends the run with the role list still empty as created in execute.
			new gamgetrepositoryconnection(context ).execute( ref  AV19CacheRepository,  out  AV25CacheConnectionCli,  out  AV26Errors) ;
			if ( AV26Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// GetAllLevels is passed as false, and index and count start at 0 on each run; the
			// callee updates them by reference along with isExit.
			AV28GetAllLevels = false ;
			AV30index = 0 ;
			AV29count = 0 ;
			// The repository Id scopes the query; roles and errors are filled in place through the
			// ref parameters.
			new gamgivenroleidgetchildrenfilter(context ).execute(  AV19CacheRepository.gxTpr_Id,  AV12RoleId,  AV27RoleFilter,  AV28GetAllLevels, ref  AV30index, ref  AV29count, ref  AV31isExit, ref  AV10Roles, ref  AV26Errors) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the repository objects the lookup fills and clears Gx_err.
		/// </summary>
		public override void initialize( )
		{
			AV19CacheRepository = new SdtCacheRepository(context);
			AV25CacheConnectionCli = new SdtCacheConnectionCli(context);
			context.Gx_err = 0;
		}

		private int AV30index ;
		private int AV29count ;
		private long AV12RoleId ;
		private bool AV28GetAllLevels ;
		private bool AV31isExit ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
		private GXBaseCollection<SdtErrorSDT> AV26Errors ;
		private GXBaseCollection<SdtRoleSDT> AV10Roles ;
		private SdtCacheConnectionCli AV25CacheConnectionCli ;
		private SdtCacheRepository AV19CacheRepository ;
		private SdtRoleFilterSDT AV27RoleFilter ;
	}

}
