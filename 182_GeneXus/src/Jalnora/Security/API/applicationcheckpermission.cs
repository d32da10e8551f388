/*
 * Decides whether the current web session may use a named permission of a given application and
 * returns the verdict as a boolean. Every entry point stores the inputs in fields, calls
 * initialize to create the working objects, and then runs executePrivate. executePrivate loads the
 * cached repository, looks the application up by id, and reads the session JSON kept under
 * "GAMSession". It then passes the verdict by ref through the default-value, role and user
 * permission procedures. The verdict starts false and becomes true only through those procedures
 * or when the application does not require permissions; errors go into a local collection that is
 * not returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   public class applicationcheckpermission : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public applicationcheckpermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false leaves closing the connections to the
      /// caller.
      /// </summary>
      public applicationcheckpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: initialize runs after the inputs are stored and before
      /// executePrivate, which reads the objects that initialize creates.
      /// </summary>
      public void execute( SdtApplicationSDT aP0_ApplicationIN ,
                           string aP1_ApplicationPermissionName ,
                           out bool aP2_isOK )
      {
         this.AV22ApplicationIN = aP0_ApplicationIN;
         this.AV9ApplicationPermissionName = aP1_ApplicationPermissionName;
         this.AV15isOK = false ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV15isOK;
      }

      /// <summary>
      /// Same sequence as execute, but the verdict is returned instead of written to an out
      /// parameter.
      /// </summary>
      public bool executeUdp( SdtApplicationSDT aP0_ApplicationIN ,
                              string aP1_ApplicationPermissionName )
      {
         this.AV22ApplicationIN = aP0_ApplicationIN;
         this.AV9ApplicationPermissionName = aP1_ApplicationPermissionName;
         this.AV15isOK = false ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV15isOK;
         return AV15isOK ;
      }

      /// <summary>
      /// Queues the check on a thread-pool thread, using a fresh instance whose context takes the
      /// caller's submit configuration; this call returns without waiting for that work.
      /// </summary>
      public void executeSubmit( SdtApplicationSDT aP0_ApplicationIN ,
                                 string aP1_ApplicationPermissionName ,
                                 out bool aP2_isOK )
      {
         applicationcheckpermission objapplicationcheckpermission;
         objapplicationcheckpermission = new applicationcheckpermission();
         objapplicationcheckpermission.AV22ApplicationIN = aP0_ApplicationIN;
         objapplicationcheckpermission.AV9ApplicationPermissionName = aP1_ApplicationPermissionName;
         objapplicationcheckpermission.AV15isOK = false ;
         objapplicationcheckpermission.context.SetSubmitInitialConfig(context);
         objapplicationcheckpermission.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapplicationcheckpermission);;
         aP2_isOK=this.AV15isOK;
      }

      /// <summary>
      /// Thread-pool callback: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((applicationcheckpermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset first so that every early exit leaves a negative verdict.
         AV15isOK = false;
         // Loads the cached repository settings; any error here ends the run with isOK still
         // false.
         new Jalnora.Security.gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // A non-zero Enabletracing writes the inputs to status messages, the application as JSON
         // and the permission name trimmed.
         if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-==+ApplicationCheckPermission ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV22ApplicationIN.ToJSonString( false)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( AV9ApplicationPermissionName)) ;
         }
         // Id 0 is treated as no application; both that case and an unknown application (blank
         // Guid) add error code 39.
         if ( ! ( 0 == AV22ApplicationIN.gxTpr_Id ) )
         {
            new Jalnora.Security.gamgetcacheapplicationdata(context ).execute(  AV11CacheRepository,  AV22ApplicationIN.gxTpr_Id,  "", ref  AV8Application) ;
            if ( StringUtil.Len( StringUtil.RTrim( AV8Application.gxTpr_Guid)) > 0 )
            {
               // The session is stored as JSON under "GAMSession"; an empty value leaves isOK
               // false and adds no error.
               AV17String = AV18WebSession.Get("GAMSession");
               if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) )
               {
                  context.StatusMessage( "GAMTrace-&String length:"+StringUtil.Len( AV17String)) ;
               }
               if ( StringUtil.Len( StringUtil.RTrim( AV17String)) > 0 )
               {
                  AV16Session.FromJSonString(AV17String, null);
                  AV20Roles = AV16Session.gxTpr_Roles;
                  // The default value for the permission is fetched first; the later checks
                  // receive that value by ref and may change it.
                  if ( AV8Application.gxTpr_Accessrequirespermission )
                  {
                     GXt_boolean1 = AV15isOK;
                     new Jalnora.Security.gamgetdefaultapppermissionvalue(context).execute( AV11CacheRepository,  AV8Application,  AV9ApplicationPermissionName, ref  GXt_boolean1) ;
                     AV15isOK = GXt_boolean1;
                     // With no roles in the session, only the user's own permission is checked.
                     if ( AV20Roles.Count == 0 )
                     {
                        new Jalnora.Security.gamcheckuserpermission(context ).execute(  AV11CacheRepository,  AV16Session.gxTpr_User.gxTpr_Guid,  AV8Application,  AV9ApplicationPermissionName, ref  AV15isOK) ;
                     }
                     else
                     {
                        // If the session has no permission token yet, one is built from the roles
                        // and written back into the stored session, so later calls reuse it.
                        if ( StringUtil.Len( StringUtil.RTrim( AV16Session.gxTpr_Permissiontoken)) == 0 )
                        {
                           new Jalnora.Security.gambuildpermissiontoken(context ).execute( AV20Roles, out  AV21PermissionToken) ;
                           AV16Session.gxTpr_Permissiontoken = AV21PermissionToken;
                           AV18WebSession.Set("GAMSession", AV16Session.ToJSonString(false));
                        }
                        // The roles check runs first, and the user check then receives its result
                        // by ref and can override it.
                        new Jalnora.Security.gamcheckrolespermission(context ).execute(  AV11CacheRepository,  AV20Roles,  AV8Application,  AV9ApplicationPermissionName,  AV16Session.gxTpr_Permissiontoken, ref  AV15isOK) ;
                        new Jalnora.Security.gamcheckuserpermission(context ).execute(  AV11CacheRepository,  AV16Session.gxTpr_User.gxTpr_Guid,  AV8Application,  AV9ApplicationPermissionName, ref  AV15isOK) ;
                     }
                  }
                  else
                  {
                     if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) )
                     {
                        context.StatusMessage( "GAMTrace-&Application.AccessRequiresPermission = False - To check permissions, set this property to true") ;
                     }
                     // When the application does not require permission, every permission name is
                     // allowed.
                     AV15isOK = true;
                  }
               }
            }
            else
            {
               AV12Error = new Jalnora.Security.API.SdtErrorSDT(context);
               AV12Error.gxTpr_Code = (long)(39);
               AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
         }
         else
         {
            AV12Error = new Jalnora.Security.API.SdtErrorSDT(context);
            AV12Error.gxTpr_Code = (long)(39);
            AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
            AV13Errors.Add(AV12Error, 0);
         }
         // Tracing closes with the collected errors and the final verdict.
         if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) )
         {
            context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV15isOK)) ;
            context.StatusMessage( "GAMTrace-==-ApplicationCheckPermission ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then exits.
      /// </summary>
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
      /// Creates fresh working objects for each run and binds the web session from the current
      /// context.
      /// </summary>
      public override void initialize( )
      {
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV8Application = new SdtApplicationSDT(context);
         AV17String = "";
         AV18WebSession = context.GetSession();
         AV16Session = new SdtSessionSDT(context);
         AV20Roles = new GXBaseCollection<Jalnora.Security.API.SdtSessionRoleSDT>( context, "SessionRoleSDT", "jalnora.security");
         AV21PermissionToken = "";
         AV12Error = new Jalnora.Security.API.SdtErrorSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Verdict handed back to the caller; false until a check sets it.
      /// </summary>
      private bool AV15isOK ;
      /// <summary>
      /// Holds the verdict while it is passed by ref to the default-value procedure.
      /// </summary>
      private bool GXt_boolean1 ;
      private string AV9ApplicationPermissionName ;
      private string AV17String ;
      private string AV21PermissionToken ;
      private IGxSession AV18WebSession ;
      private bool aP2_isOK ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV13Errors ;
      private GXBaseCollection<Jalnora.Security.API.SdtSessionRoleSDT> AV20Roles ;
      private SdtApplicationSDT AV22ApplicationIN ;
      private SdtApplicationSDT AV8Application ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private SdtCacheRepository AV11CacheRepository ;
      private Jalnora.Security.API.SdtErrorSDT AV12Error ;
      private SdtSessionSDT AV16Session ;
   }

}
