/*
 * Decides whether the current session holds a named application permission and returns the answer
 * through isOK. isOK starts false and stays false on every early exit. The session comes from the
 * web-session key "GAMSession" when it is present. Otherwise a repository connection is opened and
 * the session is read through gamsessionapiread. Next the repository cache is resolved from the
 * session token if it has no GUID yet. A permission token is built and stored once when the
 * session has roles but no token, and the check itself is delegated to
 * gamgxcheckpermissioninternal. Trace messages are emitted whenever tracing is enabled or the
 * repository GUID is empty.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace Jalnora.Security.API
{
   public class gamgxcheckpermission : GXProcedure
   {
      public gamgxcheckpermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Owns its context, so cleanup closes connections.
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamgxcheckpermission( IGxContext context )
      {
         this.context = context;
         // Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
         // connections open.
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ApplicationPermissionName ,
                           out bool aP1_isOK )
      {
         this.AV12ApplicationPermissionName = aP0_ApplicationPermissionName;
         // Reset before running so a failed or skipped check reports false.
         this.AV18isOK = false ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV18isOK;
      }

      public bool executeUdp( string aP0_ApplicationPermissionName )
      {
         this.AV12ApplicationPermissionName = aP0_ApplicationPermissionName;
         this.AV18isOK = false ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV18isOK;
         return AV18isOK ;
      }

      public void executeSubmit( string aP0_ApplicationPermissionName ,
                                 out bool aP1_isOK )
      {
         gamgxcheckpermission objgamgxcheckpermission;
         objgamgxcheckpermission = new gamgxcheckpermission();
         objgamgxcheckpermission.AV12ApplicationPermissionName = aP0_ApplicationPermissionName;
         objgamgxcheckpermission.AV18isOK = false ;
         objgamgxcheckpermission.context.SetSubmitInitialConfig(context);
         objgamgxcheckpermission.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgxcheckpermission);
         aP1_isOK=this.AV18isOK;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            gamgxcheckpermission stateInfoAsgamgxcheckpermission = (gamgxcheckpermission)stateInfo;
            stateInfoAsgamgxcheckpermission.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV18isOK = false;
         // A name that is null, empty or only trailing blanks is logged and rejected, leaving isOK
         // false.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ApplicationPermissionName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12ApplicationPermissionName)) )
         {
            new gamgenerategenerallog(context ).execute(  AV51Pgmname,  context.GetMessage( "Return because permission name is empty.", "")) ;
            cleanup();
            return  ;
         }
         // A cached session under "GAMSession" lets the repository connection and session read
         // below be skipped.
         AV22String = AV24WebSession.Get("GAMSession");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22String)) )
         {
            // If this returns any errors, they are logged and the procedure stops with isOK false.
            new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV16Errors) ;
            if ( AV16Errors.Count > 0 )
            {
               new gamgenerategenerallog(context ).execute(  AV51Pgmname,  context.GetMessage( "try getting connection - Errors:", "")+AV16Errors.ToJSonString(false)) ;
               cleanup();
               return  ;
            }
            // Tracing also fires when the repository GUID is empty, so a connection that yields no
            // GUID always leaves a trace.
            if ( AV14CacheRepository.gxTpr_Enabletracing > 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
            {
               context.StatusMessage( "GAMTrace-==+++GAMGXCheckPermission ====== START --- 1");
               context.StatusMessage( "GAMTrace-Parm1:"+AV12ApplicationPermissionName+":");
               context.StatusMessage( "GAMTrace-&CacheRepository:"+AV14CacheRepository.ToJSonString(false));
               new gamgetstacktrace(context ).execute() ;
            }
            AV48SessionPar.gxTpr_Mode = "CHECK";
            AV48SessionPar.gxTpr_Type = 1;
            // If the session read reports errors, the session is reset to an empty one. Its token
            // is then empty, so the permission check below is skipped and isOK stays false.
            new gamsessionapiread(context ).execute(  AV14CacheRepository,  AV48SessionPar, out  AV21Session, out  AV16Errors) ;
            if ( AV16Errors.Count > 0 )
            {
               AV21Session = new SdtSessionSDT(context) ;
            }
         }
         else
         {
            // On this path AV14CacheRepository is still the empty instance from initialize, so its
            // GUID is empty and the next block loads it from the token.
            AV21Session.FromJSonString(AV22String, null);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
         {
            // Resolves the repository cache from the session token, for the cached-session path or
            // when the connection gave no GUID.
            new gamgiventokengetrepositorycache(context ).execute(  AV21Session.gxTpr_Token, ref  AV14CacheRepository) ;
            if ( AV14CacheRepository.gxTpr_Enabletracing > 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
            {
               context.StatusMessage( "GAMTrace-==+++GAMGXCheckPermission ====== START --- 2");
               context.StatusMessage( "GAMTrace-Parm1:"+AV12ApplicationPermissionName+":");
               context.StatusMessage( "GAMTrace-&CacheRepository:"+AV14CacheRepository.ToJSonString(false));
               new gamgetstacktrace(context ).execute() ;
            }
         }
         // With no token there is no check at all, and isOK stays false.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Session.gxTpr_Token)) )
         {
            AV20Roles = AV21Session.gxTpr_Roles;
            if ( AV20Roles.Count > 0 )
            {
               // The permission token is built only once per session and written back into
               // "GAMSession", so later calls find it already set.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21Session.gxTpr_Permissiontoken)) )
               {
                  new gambuildpermissiontoken(context ).execute(  AV20Roles, out  AV36PermissionToken) ;
                  AV21Session.gxTpr_Permissiontoken = AV36PermissionToken;
                  AV24WebSession.Set("GAMSession", AV21Session.ToJSonString(false));
               }
            }
            // Roles are passed even when the collection is empty; only this call can set isOK to
            // true.
            new gamgxcheckpermissioninternal(context ).execute(  AV14CacheRepository,  AV21Session,  AV20Roles,  AV21Session.gxTpr_Applicationid,  AV12ApplicationPermissionName, out  AV18isOK) ;
         }
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
         {
            context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV18isOK));
            // AV16Errors holds whatever the last connection or session read left in it, which is
            // empty on the cached-session path.
            context.StatusMessage( "GAMTrace-&Errors:"+AV16Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMGXCheckPermission ====== END !!!");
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
         AV51Pgmname = "";
         AV22String = "";
         // The web session is fetched here so executePrivate can both read and update
         // "GAMSession".
         AV24WebSession = context.GetSession();
         AV14CacheRepository = new SdtCacheRepository(context);
         AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV16Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security");
         AV48SessionPar = new SdtAPISessionParSDT(context);
         AV21Session = new SdtSessionSDT(context);
         AV20Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "jalnora.security");
         AV36PermissionToken = "";
         // The program name is used as the source tag in the general log entries.
         AV51Pgmname = "GAMGXCheckPermission";
         /* GeneXus formulas. */
         AV51Pgmname = "GAMGXCheckPermission";
         context.Gx_err = 0;
      }

      private bool AV18isOK ;
      private string AV51Pgmname ;
      private string AV22String ;
      private string AV36PermissionToken ;
      private string AV12ApplicationPermissionName ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private GXBaseCollection<SdtSessionRoleSDT> AV20Roles ;
      private SdtCacheConnectionCli AV13CacheConnectionCli ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtSessionSDT AV21Session ;
      private SdtAPISessionParSDT AV48SessionPar ;
      private IGxSession AV24WebSession ;
      private bool aP1_isOK ;
   }

}
