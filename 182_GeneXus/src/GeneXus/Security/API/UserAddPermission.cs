/*
 * Grants a permission to a user by building a user-application-permission record from the two and
 * inserting it through userappprmapi. ExecutePrivate first fetches the repository connection and
 * stops if that produced errors. It then requires the user to have a non-blank GUID and not be an
 * auto-registered user; when either check fails, it adds error 7 and inserts nothing. isOK becomes
 * true only when the insert returns no errors. Inputs and results pass through fields that execute
 * or executeSubmit set and read back, and trace messages are written when repository tracing is
 * enabled.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Cache;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class useraddpermission : GXProcedure
	{
		private bool AV16isOK ;
		private SdtUserSDT AV21User ;
		private SdtPermissionSDT AV18Permission ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV23CacheRepository ;
		private SdtCacheConnectionCli AV24CacheConnectionCli ;
		private SdtUserApplicationPermissionSDT AV22UserAppPrm ;
		private SdtErrorSDT AV12Error ;
		/// <summary>
		/// Not used by executeUdp, whose own out parameter of the same name hides it.
		/// </summary>
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		/// <summary>
		/// Standalone constructor that creates its own context, so cleanup later closes that
		/// context's connections.
		/// </summary>
		public useraddpermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public useraddpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs are stored before initialize and ExecutePrivate run, and isOK starts false so
		/// that it stays false on every failure path.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
		                     SdtPermissionSDT aP1_Permission ,
		                     out bool aP2_isOK ,
		                     out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV21User = aP0_User;
			this.AV18Permission = aP1_Permission;
			this.AV16isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV16isOK;
			aP3_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Same as execute, but the errors are returned as the value instead of an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
		                                                 SdtPermissionSDT aP1_Permission ,
		                                                 out bool aP2_isOK )
		{
			execute(aP0_User, aP1_Permission, out aP2_isOK, out aP3_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
		                           SdtPermissionSDT aP1_Permission ,
		                           out bool aP2_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV21User = aP0_User;
			this.AV18Permission = aP1_Permission;
			this.AV16isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV16isOK;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV16isOK = false;
			// Replaces AV13Errors, so any error here ends the run before the user is checked.
			new gamgetrepositoryconnection(context ).execute( ref  AV23CacheRepository, out  AV24CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV23CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"UserAddPermission"+" ====== START ---") ;
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV21User.gxTpr_Guid) ;
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV18Permission.ToJSonString(false, true)) ;
			}
			// RTrim makes an all-space GUID empty, so for example "  " fails here, and
			// auto-registered users fail as well; both cases go to error 7.
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21User.gxTpr_Guid)) ) && ( ! AV21User.gxTpr_Isautoregistereduser ) )
			{
				// The permission's fields are transferred onto the record one by one, keyed by the
				// user's GUID and the permission's application id.
				AV22UserAppPrm.gxTpr_Userguid = AV21User.gxTpr_Guid;
				AV22UserAppPrm.gxTpr_Applicationid = AV18Permission.gxTpr_Applicationid;
				AV22UserAppPrm.gxTpr_Permissionguid = AV18Permission.gxTpr_Guid;
				AV22UserAppPrm.gxTpr_Permissionname = AV18Permission.gxTpr_Name;
				AV22UserAppPrm.gxTpr_Permissiontoken = AV18Permission.gxTpr_Token;
				AV22UserAppPrm.gxTpr_Permissiontype = AV18Permission.gxTpr_Type;
				AV22UserAppPrm.gxTpr_Permissioninherit = AV18Permission.gxTpr_Inherited;
				AV22UserAppPrm.gxTpr_Properties = AV18Permission.gxTpr_Properties;
				// The insert replaces AV13Errors, so an empty collection here means success.
				new userappprmapi(context ).execute( "Insert", AV22UserAppPrm, out  AV13Errors) ;
				if ( AV13Errors.Count == 0 )
				{
					AV16isOK = true;
				}
			}
			else
			{
				AV12Error = new SdtErrorSDT(context);
				// The message text is looked up from the code through gxdomaingamerrormessages.
				AV12Error.gxTpr_Code = 7;
				AV12Error.gxTpr_Message =  gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code) ;
				AV13Errors.Add(AV12Error, 0);
			}
			if ( AV23CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&isOK:"+StringUtil.BoolToStr( AV16isOK)) ;
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV13Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-"+"==++"+"-UserAddPermission"+" ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed, but connections are closed only when this instance owns its
		/// context.
		/// </summary>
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
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV23CacheRepository = new SdtCacheRepository(context);
			AV24CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV22UserAppPrm = new SdtUserApplicationPermissionSDT(context);
			AV12Error = new SdtErrorSDT(context);
		}

	}

}
