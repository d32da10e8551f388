/*
 * Answers whether at least one GAM role has the given name. The name is put into a role filter,
 * the GAM repository is queried with it, and the flag is true only when the query reports no
 * errors and returns one or more roles. Callers can use execute (out flag), executeUdp (return
 * value), or executeSubmit, which prepares a new instance and runs it on the thread pool. Each
 * entry stores the inputs and calls initialize before executePrivate, because initialize creates
 * the filter and collections that executePrivate reads and writes.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Web.Services;
using System.Web;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class existsrolebyname : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup closes this context's connections
		/// when the run ends.
		/// </summary>
		public existsrolebyname( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain stays false so cleanup leaves those connections
		/// open for the caller.
		/// </summary>
		public existsrolebyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RoleName ,
							 out bool aP1_RoleExists )
		{
			this.AV11RoleName = aP0_RoleName;
			this.AV12RoleExists = false ;
			initialize();
			executePrivate();
			aP1_RoleExists=this.AV12RoleExists;
		}

		/// <summary>
		/// Same flow as execute but hands the flag back as the return value, so it can be used
		/// inside an expression.
		/// </summary>
		public bool executeUdp( string aP0_RoleName )
		{
			this.AV11RoleName = aP0_RoleName;
			this.AV12RoleExists = false ;
			initialize();
			executePrivate();
			aP1_RoleExists=this.AV12RoleExists;
			return AV12RoleExists ;
		}

		public void executeSubmit( string aP0_RoleName ,
								   out bool aP1_RoleExists )
		{
			existsrolebyname objexistsrolebyname;
			objexistsrolebyname = new existsrolebyname();
			objexistsrolebyname.AV11RoleName = aP0_RoleName;
			objexistsrolebyname.AV12RoleExists = false ;
			// The new instance copies its startup configuration from this context before
			// initialize runs.
			objexistsrolebyname.context.SetSubmitInitialConfig(context);
			objexistsrolebyname.initialize();
			// The queued instance runs executePrivate on a pool thread; any exception is written
			// to the event log by executePrivateCatch and then thrown again.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objexistsrolebyname);
			aP1_RoleExists=this.AV12RoleExists;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((existsrolebyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV13GAMRoleFilter.gxTpr_Name = AV11RoleName;
			AV14GAMRoles = new SdtGAMRepository(context).getroles(AV13GAMRoleFilter, out AV8GAMErrors);
			// An error list that is not empty means false, even if roles came back. Example: no
			// errors and 2 roles gives true; no errors and 0 roles gives false.
			if ( AV8GAMErrors.Count == 0 )
			{
				if ( AV14GAMRoles.Count == 0 )
				{
					AV12RoleExists = false;
				}
				else
				{
					AV12RoleExists = true;
				}
			}
			else
			{
				AV12RoleExists = false;
			}
			cleanup();
		}

		public void cleanup( )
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

		public override void initialize( )
		{
			// Runs on every call, so each run starts with a new filter and empty role and error
			// collections.
			AV13GAMRoleFilter = new SdtGAMRoleFilter(context);
			AV14GAMRoles = new GxExternalCollection( context, "SdtGAMRole", "GeneXus.Programs");
			AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private string AV11RoleName ;
		private bool AV12RoleExists ;
		private bool aP1_RoleExists ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		IGxCollection AV8GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMRole ))]
		IGxCollection AV14GAMRoles ;
		private SdtGAMRoleFilter AV13GAMRoleFilter ;
	}

}
