/*
 * Checks whether the current web session is valid and, when a permission name is given, whether
 * that session grants it. The execute entry points copy the inputs into fields and reset both
 * results, and ExecutePrivate then loads the repository, verifies anti-fixation and reads the
 * session in check mode. A non-anonymous session with a token sets the session result, and the
 * permission is then checked against the session's roles for the current application id. When
 * there are errors or the permission is not granted, the return URL is stored in the web session
 * and the errors are saved for later display. Tracing messages bracket the run when the repository
 * enables them.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamgxchecksessionprm : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context and marks IsMain, so cleanup closes its connections.
      /// </summary>
      public gamgxchecksessionprm( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false );
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamgxchecksessionprm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs take whatever ExecutePrivate left in the fields, so an early return for a
      /// blank permission name yields SessionOK true and PermissionOK false.
      /// </summary>
      public void execute( string aP0_URL ,
                           string aP1_ApplicationPermissionName ,
                           out bool aP2_SessionOK ,
                           out bool aP3_PermissionOK )
      {
         this.AV17URL = aP0_URL;
         this.AV11ApplicationPermissionName = aP1_ApplicationPermissionName;
         this.AV14SessionOK = false;
         this.AV19PermissionOK = false;
         initialize();
         ExecutePrivate();
         aP2_SessionOK=this.AV14SessionOK;
         aP3_PermissionOK=this.AV19PermissionOK;
      }

      /// <summary>
      /// Returns the permission result directly and passes the session result back through the out
      /// parameter.
      /// </summary>
      public bool executeUdp( string aP0_URL ,
                              string aP1_ApplicationPermissionName ,
                              out bool aP2_SessionOK )
      {
         execute(aP0_URL, aP1_ApplicationPermissionName, out aP2_SessionOK, out aP3_PermissionOK);
         return AV19PermissionOK ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate itself; the
      /// outputs are read from the fields once it returns.
      /// </summary>
      public void executeSubmit( string aP0_URL ,
                                 string aP1_ApplicationPermissionName ,
                                 out bool aP2_SessionOK ,
                                 out bool aP3_PermissionOK )
      {
         this.AV17URL = aP0_URL;
         this.AV11ApplicationPermissionName = aP1_ApplicationPermissionName;
         this.AV14SessionOK = false;
         this.AV19PermissionOK = false;
         SubmitImpl();
         aP2_SessionOK=this.AV14SessionOK;
         aP3_PermissionOK=this.AV19PermissionOK;
      }

      protected override void ExecutePrivate( )
      {
         AV14SessionOK = false;
         AV19PermissionOK = false;
         // Any error here skips every session check below but still reaches the error-saving
         // block.
         new gamgetrepositoryconnection(context ).execute( ref  AV22CacheRepository, out  AV21CacheConnectionCli, out  AV13Errors) ;
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGXCheckSessionPrm ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV17URL);
            context.StatusMessage( "GAMTrace-Parm2:"+AV11ApplicationPermissionName+":");
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV22CacheRepository.ToJSonString(false, true));
            new gamgetstacktrace(context ).execute() ;
         }
         if ( AV13Errors.Count == 0 )
         {
            new gamantifixationverify(context ).execute(  AV22CacheRepository,  out  AV25IsAntiFixationOK) ;
            AV20SessionPar.gxTpr_Mode = "CHECK";
            AV20SessionPar.gxTpr_Type = 1;
            new gamsessionapiread(context ).execute(  AV22CacheRepository,  AV20SessionPar,  out  AV16Session,  out  AV13Errors) ;
            // All four must hold: anti-fixation passed, the read produced no errors, the session
            // is not anonymous, and its token is non-blank after trimming trailing spaces.
            if ( AV25IsAntiFixationOK && ( AV13Errors.Count == 0 ) && ! AV16Session.gxTpr_Isanonymous && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Session.gxTpr_Token)) )
            {
               AV14SessionOK = true;
               // With a blank name the session counts as valid but the permission stays false, and
               // the return happens before the error-saving block, so no URL or error is stored.
               if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV11ApplicationPermissionName))) || (String.IsNullOrEmpty(StringUtil.RTrim( AV11ApplicationPermissionName))) )
               {
                  new gamgenerategenerallog(context ).execute(  AV28Pgmname, "Return because permission name is empty.") ;
                  this.cleanup();
                  return  ;
               }
               // GXt_int1 serves as the out target and is then copied into AV26AppId.
               GXt_int1 = AV26AppId;
               new getcurrentappidpermission(context ).execute(  AV22CacheRepository,  AV16Session, out  GXt_int1) ;
               AV26AppId = GXt_int1;
               AV27Roles = AV16Session.gxTpr_Roles;
               new gamgxcheckpermissioninternal(context ).execute(  AV22CacheRepository,  AV16Session,  AV27Roles,  AV26AppId,  AV11ApplicationPermissionName,  "Automatic", out  AV19PermissionOK) ;
            }
            else
            {
               // Any read errors are replaced by a single code 104 error, whose message is looked
               // up from the error domain by that code.
               AV13Errors.Clear();
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 104;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
         }
         // Also runs for a valid session whose permission was denied; in that case the saved
         // collection may be empty.
         if ( ( AV13Errors.Count > 0 ) || ! AV19PermissionOK )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17URL)) )
            {
               // Stored under GAMErrorURL only when the URL is non-blank, so an empty URL leaves
               // any earlier value in place.
               AV18WebSession.Set("GAMErrorURL", AV17URL);
            }
            new gamsaverepositoryerror(context ).execute(  AV13Errors) ;
         }
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&URL:"+StringUtil.Trim( AV17URL));
            context.StatusMessage( "GAMTrace-&SessionOK:"+StringUtil.BoolToStr( AV14SessionOK));
            context.StatusMessage( "GAMTrace-&PermissionOK:"+StringUtil.BoolToStr( AV19PermissionOK));
            context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMGXCheckSessionPrm ====== END !!!");
         }
         this.cleanup();
      }

      /// <summary>
      /// Cursors are closed first, connections only when this procedure owns the context, and then
      /// ExitApp runs.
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

      /// <summary>
      /// Must run before ExecutePrivate, which uses every object created here without null checks.
      /// </summary>
      public override void initialize( )
      {
         AV22CacheRepository = new SdtCacheRepository(context);
         AV21CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV20SessionPar = new SdtAPISessionParSDT(context);
         AV16Session = new SdtSessionSDT(context);
         AV28Pgmname = "";
         AV27Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "genexus.security");
         AV12Error = new SdtErrorSDT(context);
         AV18WebSession = context.GetSession();
         AV28Pgmname = "GAMGXCheckSessionPrm";
         /* GeneXus formulas. */
         AV28Pgmname = "GAMGXCheckSessionPrm";
      }

      private long AV26AppId ;
      private long GXt_int1 ;
      private string AV11ApplicationPermissionName ;
      private string AV28Pgmname ;
      private bool AV14SessionOK ;
      private bool AV19PermissionOK ;
      private bool AV25IsAntiFixationOK ;
      private string AV17URL ;
      private GeneXus.Http.IGxSession AV18WebSession ;
      private SdtCacheRepository AV22CacheRepository ;
      private SdtCacheConnectionCli AV21CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtAPISessionParSDT AV20SessionPar ;
      private SdtSessionSDT AV16Session ;
      private GXBaseCollection<SdtSessionRoleSDT> AV27Roles ;
      private SdtErrorSDT AV12Error ;
      private bool aP2_SessionOK ;
      private bool aP3_PermissionOK ;
   }

}
