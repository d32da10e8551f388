using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class usergetroles : GXProcedure
	{
		public usergetroles( )
		{
			context = new GxContext( ) ;
            #if !NETCORE
			DataStoreUtil.LoadDataStores( context);
            #endif
			IsMain = true;
			context.SetDefaultTheme("Modern");
					}

		public usergetroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
		                     out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
		                     out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV21User = aP0_User;
			this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Roles=this.AV11Roles;
			aP2_Errors=this.AV18Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
		                                                 out GXBaseCollection<SdtRoleSDT> aP1_Roles )
		{
			execute(aP0_User, out aP1_Roles, out aP2_Errors);
			return AV18Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
		                           out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
		                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV21User = aP0_User;
			this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Roles=this.AV11Roles;
			aP2_Errors=this.AV18Errors;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV18Errors) ;
			if ( AV18Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV21User.gxTpr_Guid)) > 0 )
			{
				if ( AV21User.gxTpr_Isautoregistereduser )
				{
					new gamusergivenidgetroles(context ).execute(  AV9CacheRepository,  AV9CacheRepository.gxTpr_Anonymoususerguid,  false, out  AV11Roles, out  AV23Errors2) ;
					new gamconcaterrors(context ).execute( ref  AV18Errors,  AV23Errors2) ;
				}
				else
				{
					new gamusergivenidgetroles(context ).execute(  AV9CacheRepository,  AV21User.gxTpr_Guid,  false, out  AV11Roles, out  AV23Errors2) ;
					new gamconcaterrors(context ).execute( ref  AV18Errors,  AV23Errors2) ;
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)AV10Error.gxTpr_Code);
				AV18Errors.Add(AV10Error, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV23Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10Error = new SdtErrorSDT(context);
		}

		private SdtUserSDT AV21User ;
		private GXBaseCollection<SdtRoleSDT> AV11Roles ;
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV23Errors2 ;
		private SdtErrorSDT AV10Error ;
		private GXBaseCollection<SdtRoleSDT> aP1_Roles ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
