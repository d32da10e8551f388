/*
 * Reports whether a GAM role with a given GUID exists. It asks the GAM repository for the role by
 * that GUID and sets the result true only when no GAM errors come back and the returned role's
 * GUID matches the input exactly. Callers can use execute for an out parameter, executeUdp for a
 * return value, or executeSubmit to queue a separate instance on the thread pool. Each entry point
 * stores the GUID, resets the result, calls initialize and then executePrivate, which ends in
 * cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class existsrolebyguid : GXProcedure
	{
		public existsrolebyguid( )
		{
			// This constructor builds its own context and sets IsMain, so cleanup will close that
			// context's connections; the overload taking a context shares the caller's and leaves
			// them open.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public existsrolebyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RoleGUID ,
							out bool aP1_RoleExists )
		{
			this.AV10RoleGUID = aP0_RoleGUID;
			// The result starts false, so any path in executePrivate that does not set it true
			// reports the role as missing.
			this.AV11RoleExists = false ;
			initialize();
			executePrivate();
			aP1_RoleExists=this.AV11RoleExists;
		}

		public bool executeUdp( string aP0_RoleGUID )
		{
			this.AV10RoleGUID = aP0_RoleGUID;
			this.AV11RoleExists = false ;
			initialize();
			executePrivate();
			aP1_RoleExists=this.AV11RoleExists;
			return AV11RoleExists ;
		}

		public void executeSubmit( string aP0_RoleGUID ,
								  out bool aP1_RoleExists )
		{
			existsrolebyguid objexistsrolebyguid;
			objexistsrolebyguid = new existsrolebyguid();
			objexistsrolebyguid.AV10RoleGUID = aP0_RoleGUID;
			objexistsrolebyguid.AV11RoleExists = false ;
			// The new instance gets the caller's context through SetSubmitInitialConfig before
			// initialize runs.
			objexistsrolebyguid.context.SetSubmitInitialConfig(context);
			objexistsrolebyguid.initialize();
			// The queued work item runs executePrivate on the new instance, and this method
			// returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objexistsrolebyguid);
			aP1_RoleExists=this.AV11RoleExists;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((existsrolebyguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9GAMRole = new SdtGAMRepository(context).getrolebyguid(AV10RoleGUID, out  AV8GAMErrors);
			if ( AV8GAMErrors.Count == 0 )
			{
				// StrCmp returns 0 only for equal strings. For example, input "r1" and a returned
				// role GUID of "r1" give true, while any other returned GUID gives false.
				if ( StringUtil.StrCmp(AV9GAMRole.gxTpr_Guid, AV10RoleGUID) == 0 )
				{
					AV11RoleExists = true;
				}
				else
				{
					AV11RoleExists = false;
				}
			}
			else
			{
				AV11RoleExists = false;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// initialize gives each run a fresh role object and an empty error collection, and
			// clears Gx_err.
			AV9GAMRole = new SdtGAMRole(context);
			AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private string AV10RoleGUID ;
		private bool AV11RoleExists ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV8GAMErrors ;
		private bool aP1_RoleExists ;
		private SdtGAMRole AV9GAMRole ;
	}

}
