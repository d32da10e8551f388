/*
 * Returns the roles a user holds in one application. ExecutePrivate first obtains the repository
 * through gamgetrepositoryconnection and stops early if that reports errors. It then asks
 * gamusergivenidgetapproles for the roles by user GUID and application id. Roles and errors land
 * in AV13Roles and AV18Errors, which execute copies to its out parameters.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class usergetapplicationroles : GXProcedure
	{
		public usergetapplicationroles( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and sets IsMain to false, so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public usergetapplicationroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
                           long aP1_AppId ,
                           out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV20User = aP0_User;
			this.AV17AppId = aP1_AppId;
			this.AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Roles=this.AV13Roles;
			aP3_Errors=this.AV18Errors;
		}

		/// <summary>
		/// Returns the errors; the roles come out through the out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       long aP1_AppId ,
                                                       out GXBaseCollection<SdtRoleSDT> aP2_Roles )
		{
			execute(aP0_User, aP1_AppId, out aP2_Roles, out aP3_Errors);
			return AV18Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
                                 long aP1_AppId ,
                                 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV20User = aP0_User;
			this.AV17AppId = aP1_AppId;
			this.AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Roles=this.AV13Roles;
			aP3_Errors=this.AV18Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The repository is filled by ref into the instance created in initialize, and the
			// call's out errors replace AV18Errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV18Errors) ;
			// On any connection error, the procedure returns with an empty roles collection and
			// those errors.
			if ( AV18Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20User.gxTpr_Guid)) )
			{
				// Auto-registered users are looked up under the repository's anonymous user GUID
				// instead of their own.
				if ( AV20User.gxTpr_Isautoregistereduser )
				{
					// The roles collection is filled by ref, and the call's out errors replace
					// AV18Errors.
					new gamusergivenidgetapproles(context ).execute( AV10CacheRepository, AV10CacheRepository.gxTpr_Anonymoususerguid, false, AV17AppId, ref AV13Roles, out AV18Errors) ;
				}
				else
				{
					new gamusergivenidgetapproles(context ).execute( AV10CacheRepository, AV20User.gxTpr_Guid, false, AV17AppId, ref AV13Roles, out AV18Errors) ;
				}
			}
			else
			{
				// A GUID that is blank after right-trim yields error 8, with its message from the
				// domain lookup, and leaves the roles collection empty.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV18Errors.Add(AV11Error, 0);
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
			AV13Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Error = new SdtErrorSDT(context);
		}

		private long AV17AppId ;
		private SdtUserSDT AV20User ;
		private GXBaseCollection<SdtRoleSDT> AV13Roles ;
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtErrorSDT AV11Error ;
		private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
