/*
 * Checks whether the current session holds a named application permission. ExecutePrivate gets the
 * current repository and session. Only when the session has a non-blank token does it resolve the
 * application id and pass the session's roles, that id and the permission name to
 * gamgxcheckpermissioninternal with the "OnDemand" argument. Without a token the result stays
 * false. When tracing is enabled or the repository GUID is blank, it writes start and end trace
 * messages around the check. executeUdp returns the boolean result directly.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Security.API;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class repositorycheckpermission : GXProcedure
   {
      public repositorycheckpermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositorycheckpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ApplicationPermissionName ,
                           out bool aP1_isOK )
      {
         this.AV12ApplicationPermissionName = aP0_ApplicationPermissionName;
         this.AV8isOK = false ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV8isOK;
      }

      public bool executeUdp( string aP0_ApplicationPermissionName )
      {
         execute(aP0_ApplicationPermissionName, out aP1_isOK);
         return AV8isOK ;
      }

      public void executeSubmit( string aP0_ApplicationPermissionName ,
                                 out bool aP1_isOK )
      {
         this.AV12ApplicationPermissionName = aP0_ApplicationPermissionName;
         this.AV8isOK = false ;
         SubmitImpl();
         aP1_isOK=this.AV8isOK;
      }

      protected override void ExecutePrivate( )
      {
         new getcurrentsessionandrepository(context ).execute( out  AV10CacheRepository, out  AV13Session) ;
         // The result is reset to false here so that a session with no token ends with isOK false,
         // since nothing below sets it in that case.
         AV8isOK = false;
         // Tracing turns on either through the repository flag or when the repository GUID is
         // blank, so a repository loaded without a GUID is always traced.
         if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV10CacheRepository.gxTpr_Guid), "") == 0 ) )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryCheckPermission ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV12ApplicationPermissionName+":");
            context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV10CacheRepository.ToJSonString(false, true));
            // The token is blanked on a clone before serializing, so the traced session JSON
            // leaves out the token value while the check below still reads AV13Session.
            SdtSessionSDT traceSession = (SdtSessionSDT)AV13Session.Clone();
            traceSession.gxTpr_Token = "";
            context.StatusMessage( "GAMTrace-"+"&Session:"+traceSession.ToJSonString(false, true));
         }
         // The same RTrim rule applies here, so a token of only spaces counts as no token and
         // skips the permission check.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13Session.gxTpr_Token), "") != 0 )
         {
            // GXt_int1 is a temporary that receives the out value, which is then copied into
            // AV15AppId for the check that follows.
            GXt_int1 = AV15AppId;
            new getcurrentappidpermission(context ).execute(  AV10CacheRepository,  AV13Session, out  GXt_int1) ;
            AV15AppId = GXt_int1;
            // The roles passed to the permission check come from the session itself, not from a
            // separate lookup.
            AV16Roles = AV13Session.gxTpr_Roles;
            new gamgxcheckpermissioninternal(context ).execute(  AV10CacheRepository,  AV13Session,  AV16Roles,  AV15AppId,  AV12ApplicationPermissionName, "OnDemand", out  AV8isOK) ;
         }
         if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV10CacheRepository.gxTpr_Guid), "") == 0 ) )
         {
            context.StatusMessage( "GAMTrace-"+"&isOK:"+StringUtil.BoolToStr( AV8isOK));
            // AV11Errors is created in initialize, and this trace prints whatever it holds when
            // the check finishes.
            context.StatusMessage( "GAMTrace-"+"&Errors:"+AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-RepositoryCheckPermission ====== END !!!");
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
         AV10CacheRepository = new SdtCacheRepository(context);
         AV13Session = new SdtSessionSDT(context);
         AV16Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "genexus.security");
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private long AV15AppId ;
      private long GXt_int1 ;
      private string AV12ApplicationPermissionName ;
      private bool AV8isOK ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtSessionSDT AV13Session ;
      private GeneXus.Utils.GXBaseCollection<SdtSessionRoleSDT> AV16Roles ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private bool aP1_isOK ;
   }

}
