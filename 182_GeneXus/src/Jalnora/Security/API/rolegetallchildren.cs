/*
 * Returns the descendant roles of a given role id, at every level, filtered by a role filter,
 * together with any errors. Callers use execute, which fills roles and errors through out and ref
 * parameters; executeUdp, which returns the errors; or executeSubmit, which queues the work on the
 * thread pool. Each path stores its inputs in fields, calls initialize, then executePrivate.
 * executePrivate first gets the repository connection, stops early if that reports errors, and
 * otherwise hands the lookup to the children procedure. cleanup closes database connections only
 * when this instance created its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.API;
using GeneXus.Resources;
namespace Jalnora.Security.API
{
	public class rolegetallchildren : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and data stores, so IsMain is true and
		/// cleanup will close its connections.
		/// </summary>
		public rolegetallchildren( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for calls from another procedure: reuses the caller's context, and cleanup
		/// leaves its connections open.
		/// </summary>
		public rolegetallchildren( IGxContext context )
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
			this.AV14RoleFilter = aP1_RoleFilter;
			// Roles always starts as a new empty collection; only the errors collection comes in
			// from the caller.
			this.AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV10Errors = aP3_Errors;
			initialize();
			executePrivate();
			aP2_Roles=this.AV13Roles;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtRoleFilterSDT aP1_RoleFilter ,
                                                       out GXBaseCollection<SdtRoleSDT> aP2_Roles )
		{
			this.AV12RoleId = aP0_RoleId;
			this.AV14RoleFilter = aP1_RoleFilter;
			this.AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV10Errors = aP3_Errors;
			initialize();
			executePrivate();
			aP2_Roles=this.AV13Roles;
			aP3_Errors=this.AV10Errors;
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_RoleId ,
                                 SdtRoleFilterSDT aP1_RoleFilter ,
                                 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                                 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			rolegetallchildren objrolegetallchildren;
			objrolegetallchildren = new rolegetallchildren();
			objrolegetallchildren.AV12RoleId = aP0_RoleId;
			objrolegetallchildren.AV14RoleFilter = aP1_RoleFilter;
			objrolegetallchildren.AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			objrolegetallchildren.AV10Errors = aP3_Errors;
			objrolegetallchildren.context.SetSubmitInitialConfig(context);
			objrolegetallchildren.initialize();
			// Runs executePrivate on a thread-pool thread; the culture wrapper carries the
			// caller's culture onto that thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrolegetallchildren);
			aP2_Roles=this.AV13Roles;
			aP3_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rolegetallchildren)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so it still ends the worker.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The out parameter replaces the errors collection, so errors the caller passed in are
			// not kept past this call.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// GetAllLevels set to true asks for descendants at every depth; index and count start
			// at zero and are passed by ref.
			AV15GetAllLevels = true;
			AV17index = 0;
			AV16count = 0;
			new gamgivenroleidgetchildrenfilter(context ).execute( AV9CacheRepository.gxTpr_Id,  AV12RoleId,  AV14RoleFilter,  AV15GetAllLevels,  ref  AV17index,  ref  AV16count,  ref  AV18isExit,  ref  AV13Roles,  ref  AV10Errors) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a context this instance created is closed here.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Each run gets fresh repository and connection objects, and the context error code is
			// reset to zero.
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			context.Gx_err = 0;
		}

		private int AV17index ;
		private int AV16count ;
		private long AV12RoleId ;
		private bool AV15GetAllLevels ;
		private bool AV18isExit ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtRoleSDT> AV13Roles ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtRoleFilterSDT AV14RoleFilter ;
	}
}
