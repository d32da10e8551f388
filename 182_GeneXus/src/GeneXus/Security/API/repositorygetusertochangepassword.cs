/*
 * Returns the signed-in user whose password change is pending, or records an error. ExecutePrivate
 * opens the repository connection and loads the session for that repository. It hands off to S111
 * only for a non-anonymous session whose status is "P", and S111 decides from the user's password
 * flags whether the user is returned. Errors from loading the session, and error 26, are written
 * through gamsaverepositoryerror. If no user is found, the caller's out value stays the empty user
 * created in initialize.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using GeneXus.XML;
using GxClasses.Web;
using System.Web.Services;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class repositorygetusertochangepassword : GXProcedure
   {
      public repositorygetusertochangepassword( )
	  {
		 // Building without arguments creates a private context, so IsMain is true and cleanup
		 // closes that context's connections.
		 context = new GxContext( );
		 DataStoreUtil.LoadDataStores( context);
		 IsMain = true;
		 context.SetDefaultTheme("Modern", false) ;
	  }

	  public repositorygetusertochangepassword( IGxContext context )
	  {
		 // Runs on the caller's context; with IsMain false, cleanup leaves the caller's
		 // connections open.
		 this.context = context;
		 IsMain = false;
	  }

	  public void execute( out SdtUserSDT aP0_User )
	  {
		 this.AV12User = new SdtUserSDT(context) ;
		 // initialize creates AV12User again, so the user the caller gets is either set by S111 or
		 // stays empty.
		 initialize();
		 ExecutePrivate();
		 aP0_User=this.AV12User;
	  }

	  public SdtUserSDT executeUdp( )
	  {
		 // aP0_User here is the private field, used only as a throwaway out target; the result is
		 // read back from AV12User.
		 execute(out aP0_User);
		 return AV12User ;
	  }

	  public void executeSubmit( out SdtUserSDT aP0_User )
	  {
		 this.AV12User = new SdtUserSDT(context) ;
		 SubmitImpl();
		 aP0_User=this.AV12User;
	  }

	  protected override void ExecutePrivate( )
	  {
		 new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
		 // Without a connection nothing else runs, and these errors never reach
		 // gamsaverepositoryerror.
		 if ( AV11Errors.Count > 0 )
		 {
			 cleanup();
			 return  ;
		 }
		 new gamloadsession(context ).execute(  AV10CacheRepository, out  AV20Session, out  AV11Errors) ;
		 if ( AV11Errors.Count == 0 )
		 {
			 // Error 26 covers both an anonymous session and any status other than "P".
			 if ( ! AV20Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV20Session.gxTpr_Status, "P") == 0 ) )
			 {
				 S111 ();
				 if (returnInSub)
				 {
					 cleanup();
					 return;
				 }
			 }
			 else
			 {
				 AV13Error = new SdtErrorSDT(context);
				 AV13Error.gxTpr_Code = 26;
				 AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
				 AV11Errors.Add(AV13Error, 0);
			 }
		 }
		 if ( AV11Errors.Count > 0 )
		 {
			 new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
		 }
		 cleanup();
	  }

	  protected void S111( )
	  {
		 /* 'USERCHECKSTATUS' Routine */
		 returnInSub = false;
		 // Mustchangepassword wins: such a user is returned even if Cannotchangepassword is also
		 // set.
		 if ( AV20Session.gxTpr_User.gxTpr_Mustchangepassword )
		 {
			 AV12User = AV20Session.gxTpr_User;
		 }
		 else
		 {
			 // Cannotchangepassword blocks only when no change is forced; with neither flag set,
			 // the user is still returned.
			 if ( AV20Session.gxTpr_User.gxTpr_Cannotchangepassword )
			 {
				 AV13Error = new SdtErrorSDT(context);
				 AV13Error.gxTpr_Code = 26;
				 AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
				 AV11Errors.Add(AV13Error, 0);
			 }
			 else
			 {
				 AV12User = AV20Session.gxTpr_User;
			 }
		 }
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
		 AV12User = new SdtUserSDT(context);
		 AV10CacheRepository = new SdtCacheRepository(context);
		 AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
		 AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		 AV20Session = new SdtSessionSDT(context);
		 AV13Error = new SdtErrorSDT(context);
	  }

	  private bool returnInSub ;
	  private SdtUserSDT AV12User ;
	  private SdtCacheRepository AV10CacheRepository ;
	  private SdtCacheConnectionCli AV9CacheConnectionCli ;
	  private GXBaseCollection<SdtErrorSDT> AV11Errors ;
	  private SdtSessionSDT AV20Session ;
	  private SdtErrorSDT AV13Error ;
	  private SdtUserSDT aP0_User ;
   }

}
