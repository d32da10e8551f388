/*
 * Returns the roles a user holds in one application, with an error list. execute stores the user
 * and application Id, creates empty role and error collections, runs initialize and then
 * executePrivate. executePrivate loads the repository and stops if that reports errors. A
 * non-blank user Guid selects the query: auto-registered users are looked up under the
 * repository's anonymous user Guid, all others under their own Guid, both through
 * gamusergivenidgetapproles. A blank Guid adds error 8 and leaves the role list empty.
 * executeSubmit queues the same work on a new instance to the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class usergetapplicationroles : GXProcedure
	{
		public usergetapplicationroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public usergetapplicationroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtUserSDT aP0_User ,
							 long aP1_AppId ,
							 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV20User = aP0_User;
			this.AV17AppId = aP1_AppId;
			this.AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			// The repository lookup replaces this collection through its out parameter, so it
			// matters only as the value returned when no lookup runs.
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Roles=this.AV13Roles;
			aP3_Errors=this.AV18Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 long aP1_AppId ,
														 out GXBaseCollection<SdtRoleSDT> aP2_Roles )
		{
			// Roles come back through the out parameter; the errors are the return value.
			execute(aP0_User, aP1_AppId, out aP2_Roles, out aP3_Errors);
			return AV18Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   long aP1_AppId ,
								   out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			usergetapplicationroles objusergetapplicationroles;
			objusergetapplicationroles = new usergetapplicationroles();
			objusergetapplicationroles.AV20User = aP0_User;
			objusergetapplicationroles.AV17AppId = aP1_AppId;
			objusergetapplicationroles.AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			objusergetapplicationroles.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusergetapplicationroles.context.SetSubmitInitialConfig(context);
			objusergetapplicationroles.initialize();
			// The call returns before the queued run ends, so the outputs below come from this
			// instance, not the queued one.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objusergetapplicationroles);
			aP2_Roles=this.AV13Roles;
			aP3_Errors=this.AV18Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((usergetapplicationroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An error here returns before the user is examined, so the role list stays empty.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository,  out  AV9CacheConnectionCli,  out  AV18Errors) ;
			if ( AV18Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// RTrim makes a Guid of only spaces count as blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20User.gxTpr_Guid)) )
			{
				// For an auto-registered user the roles are read for the anonymous user Guid, not
				// the user's own, so the result is what that account holds in the application.
				if ( AV20User.gxTpr_Isautoregistereduser )
				{
					// The boolean argument is false on both branches; the roles are filled by
					// reference and the errors replaced through out.
					new gamusergivenidgetapproles(context ).execute(  AV10CacheRepository,  AV10CacheRepository.gxTpr_Anonymoususerguid, false,  AV17AppId, ref  AV13Roles, out  AV18Errors) ;
				}
				else
				{
					new gamusergivenidgetapproles(context ).execute(  AV10CacheRepository,  AV20User.gxTpr_Guid, false,  AV17AppId, ref  AV13Roles, out  AV18Errors) ;
				}
			}
			else
			{
				// A fresh error object with code 8, message looked up from the code, inserted at
				// position 0.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV18Errors.Add(AV11Error, 0);
			}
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
		/// Creates the repository objects and a default error object, and clears Gx_err before each
		/// run.
		/// </summary>
		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private long AV17AppId ;
		private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private GXBaseCollection<SdtRoleSDT> AV13Roles ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtErrorSDT AV11Error ;
		private SdtUserSDT AV20User ;
	}

}
