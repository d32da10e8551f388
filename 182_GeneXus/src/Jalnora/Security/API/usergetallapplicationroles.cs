/*
 * Returns the roles a user holds in one application, identified by a long id. executePrivate opens
 * the repository cache connection through gamgetrepositoryconnection and returns early with its
 * errors if any. It then requires a nonblank user Guid and adds error 8 when there is none.
 * Auto-registered users are looked up under the repository's anonymous user Guid instead of their
 * own. gamusergivenidgetapproles fills the role collection by reference and supplies the errors,
 * and execute, executeUdp and executeSubmit hand back those two collections.
 */
namespace Jalnora.Security.API
{
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using System.Xml.Serialization;
	using GeneXus.Security.API;
	using GeneXus.Programs.genexussecuritycommon;
	/// <summary>
	/// GeneXus Security (GAM)
	/// </summary>
	public class usergetallapplicationroles : GXProcedure
	{
		public usergetallapplicationroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public usergetallapplicationroles( IGxContext context )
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
			this.AV16User = aP0_User;
			this.AV8AppId = aP1_AppId;
			// Roles start empty, so any error path returns an empty role collection alongside the
			// errors.
			this.AV15Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Roles=this.AV15Roles;
			aP3_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 long aP1_AppId ,
														 out GXBaseCollection<SdtRoleSDT> aP2_Roles )
		{
			// aP3_Errors only receives the out value; the returned AV13Errors is the same
			// collection.
			execute(aP0_User, aP1_AppId, out aP2_Roles, out aP3_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   long aP1_AppId ,
								   out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			usergetallapplicationroles objusergetallapplicationroles;
			objusergetallapplicationroles = new usergetallapplicationroles();
			objusergetallapplicationroles.AV16User = aP0_User;
			objusergetallapplicationroles.AV8AppId = aP1_AppId;
			objusergetallapplicationroles.AV15Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			objusergetallapplicationroles.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusergetallapplicationroles.context.SetSubmitInitialConfig(context);
			objusergetallapplicationroles.initialize();
			// The worker instance is the state passed to executePrivateCatch, so its fields, set
			// above, are the ones it uses.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objusergetallapplicationroles);
			aP2_Roles=this.AV15Roles;
			aP3_Errors=this.AV13Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usergetallapplicationroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// AV13Errors is an out argument here, so the collection created in execute is replaced
			// by the one this call returns.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// A Guid that is empty or made only of spaces counts as no user, so no role lookup
			// happens.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16User.gxTpr_Guid)) )
			{
				// Auto-registered users are resolved through the anonymous user Guid held by the
				// cache repository, so they receive that user's roles for AV8AppId.
				if ( AV16User.gxTpr_Isautoregistereduser )
				{
					// Both branches pass the same true flag and app id; the call replaces
					// AV13Errors with its own errors and fills AV15Roles by reference.
					new gamusergivenidgetapproles(context ).execute( AV11CacheRepository,  AV11CacheRepository.gxTpr_Anonymoususerguid,  true,  AV8AppId, ref  AV15Roles, out  AV13Errors) ;
				}
				else
				{
					new gamusergivenidgetapproles(context ).execute( AV11CacheRepository,  AV16User.gxTpr_Guid,  true,  AV8AppId, ref  AV15Roles, out  AV13Errors) ;
				}
			}
			else
			{
				// The error is added to the collection from the connection step, which is empty at
				// this point because of the early return above.
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 8;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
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

		public override void initialize( )
		{
			// These objects are created fresh because executePrivate passes them by ref or out to
			// the GAM calls.
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private long AV8AppId ;
		private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private GXBaseCollection<SdtRoleSDT> AV15Roles ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private SdtErrorSDT AV12Error ;
		private SdtUserSDT AV16User ;
	}

}
