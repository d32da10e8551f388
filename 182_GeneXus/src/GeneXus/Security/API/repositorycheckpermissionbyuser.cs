/*
 * Checks whether a given user holds a named permission in a given application and returns the
 * answer as isOK. ExecutePrivate gets the repository connection and builds a temporary session for
 * the user and application. It then loads the user's roles into that session and asks the internal
 * permission check for the verdict. When the repository's tracing level is above zero, the inputs
 * and the result are written as status messages at start and end. A connection error leaves isOK
 * false.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class repositorycheckpermissionbyuser : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context; IsMain = true makes cleanup close the
      /// connections.
      /// </summary>
      public repositorycheckpermissionbyuser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the caller's context; IsMain false keeps those connections open at cleanup.
      /// </summary>
      public repositorycheckpermissionbyuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtUserSDT aP0_User ,
                           long aP1_ApplicationId ,
                           string aP2_ApplicationPermissionName ,
                           out bool aP3_isOK )
      {
         this.AV16User = aP0_User;
         this.AV9ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationPermissionName = aP2_ApplicationPermissionName;
         this.AV13isOK = false ;
         initialize();
         ExecutePrivate();
         aP3_isOK=this.AV13isOK;
      }

      /// <summary>
      /// Wrapper that returns isOK directly instead of through an out parameter.
      /// </summary>
      public bool executeUdp( SdtUserSDT aP0_User ,
                              long aP1_ApplicationId ,
                              string aP2_ApplicationPermissionName )
      {
         execute(aP0_User, aP1_ApplicationId, aP2_ApplicationPermissionName, out aP3_isOK);
         return AV13isOK ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 long aP1_ApplicationId ,
                                 string aP2_ApplicationPermissionName ,
                                 out bool aP3_isOK )
      {
         this.AV16User = aP0_User;
         this.AV9ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationPermissionName = aP2_ApplicationPermissionName;
         this.AV13isOK = false ;
         SubmitImpl();
         aP3_isOK=this.AV13isOK;
      }

      protected override void ExecutePrivate( )
      {
         // Reset first so the early exit below reports false.
         AV13isOK = false;
         new gamgetrepositoryconnection(context ).execute( ref  AV8CacheRepository,  out  AV11CacheConnectionCli,  out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryCheckPermissionByUser ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV16User.ToJSonString(false, true));
            // The application id is formatted with length 12 and 0 decimals before being traced.
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Str( (decimal)(AV9ApplicationId), 12, 0));
            context.StatusMessage( "GAMTrace-Parm3:"+AV10ApplicationPermissionName);
         }
         // The session is built here rather than taken from the caller, so the check depends only
         // on the given user, the application id and that user's roles.
         AV15Session = new SdtSessionSDT(context);
         AV15Session.gxTpr_User = AV16User;
         AV15Session.gxTpr_Applicationid = AV9ApplicationId;
         new gamgetuserroles(context ).execute(  AV8CacheRepository,  AV16User, out  AV17Roles) ;
         // The session is passed by ref so the roles are written into it; the next call reads them
         // back from gxTpr_Roles.
         new gamassignuserrolestosession(context).execute(  AV8CacheRepository,  AV17Roles, ref  AV15Session) ;
         // Passes the session's own application id and roles with mode "OnDemand"; the verdict
         // goes straight into AV13isOK.
         new gamgxcheckpermissioninternal(context ).execute(  AV8CacheRepository,  AV15Session,  AV15Session.gxTpr_Roles,  AV15Session.gxTpr_Applicationid,  AV10ApplicationPermissionName,  "OnDemand", out  AV13isOK) ;
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK....:"+StringUtil.BoolToStr( AV13isOK));
            context.StatusMessage( "GAMTrace-&Errors..:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-RepositoryCheckPermissionByUser ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes connections only for standalone runs; both exits of
      /// ExecutePrivate pass through here.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the working objects that ExecutePrivate expects; the session is recreated there
      /// anyway.
      /// </summary>
      public override void initialize( )
      {
         AV8CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV15Session = new SdtSessionSDT(context);
         AV17Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
      }

      private long AV9ApplicationId ;
      private string AV10ApplicationPermissionName ;
      private bool AV13isOK ;
      private SdtUserSDT AV16User ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtSessionSDT AV15Session ;
      private GXBaseCollection<SdtRoleSDT> AV17Roles ;
      private bool aP3_isOK ;
   }

}
