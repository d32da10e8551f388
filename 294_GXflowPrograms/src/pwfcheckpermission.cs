/*
 * Decides whether the current user may use a named permission and returns the answer as a boolean.
 * When GAM authentication is active, GAM checks the permission against an application looked up by
 * a fixed GUID. Otherwise a session value is validated and the permission name is matched to one
 * or more role checks on the user code held in the session. Every entry point resets the result to
 * false first, so a failed validation is reported as a denial.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwfcheckpermission : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and setting IsMain makes
      /// cleanup close the connections opened here.
      /// </summary>
      public pwfcheckpermission( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfcheckpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result is cleared before initialize and ExecutePrivate run, so a path that never
      /// assigns it returns false rather than an earlier value.
      /// </summary>
      public void execute( string aP0_permission ,
                           out bool aP1_ok )
      {
         this.AV18permission = aP0_permission;
         this.AV17ok = false ;
         initialize();
         ExecutePrivate();
         aP1_ok=this.AV17ok;
      }

      /// <summary>
      /// Returns the answer directly instead of through an out parameter; the out value goes into
      /// the aP1_ok field and AV17ok is returned.
      /// </summary>
      public bool executeUdp( string aP0_permission )
      {
         execute(aP0_permission, out aP1_ok);
         return AV17ok ;
      }

      /// <summary>
      /// Takes the same inputs as execute but runs through SubmitImpl, and reads the result from
      /// AV17ok once that call returns.
      /// </summary>
      public void executeSubmit( string aP0_permission ,
                                 out bool aP1_ok )
      {
         this.AV18permission = aP0_permission;
         this.AV17ok = false ;
         SubmitImpl();
         aP1_ok=this.AV17ok;
      }

      protected override void ExecutePrivate( )
      {
         if ( new pwfisgamauthentication(context).executeUdp( )  )
         {
            // The permission name is trimmed before checkpermission, so surrounding spaces do not
            // change the answer; lookup errors go into AV12GAMErrors.
            AV8GAMApplication = new SdtGAMRepository(context).getapplicationbyguid("b8f26989-b88b-43e7-8219-d4d3c30504d2", out AV12GAMErrors);
            AV17ok = AV8GAMApplication.checkpermission(StringUtil.Trim( AV18permission));
         }
         else
         {
            AV24WFUsrSH = AV19Session.Get("GXflowUsrSH");
            AV23WFUsrCod = AV19Session.Get("GXFlowUsrCod");
            GXt_int1 = AV10error;
            // The code comes back through GXt_int1 because it is an out argument; only 0 lets the
            // permission checks run, and any other code leaves the result false.
            new pwfvalidatesh(context ).execute(  AV24WFUsrSH, out  GXt_int1) ;
            AV10error = GXt_int1;
            if ( AV10error == 0 )
            {
               // StringSearch from position 1 returning above 0 means the name contains the text,
               // so these are substring tests and the first matching branch wins:
               // "DYNAMIC_FORM_ELEMENTS_ACTIONS" also contains "ACTIONS" but is checked against
               // role 9993 only.
               if ( ( StringUtil.StringSearch( AV18permission, "DYNAMIC_FORM_DOMAINS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "DYNAMIC_FORM_DEFINITIONS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "DYNAMIC_FORM_ELEMENTS", 1) > 0 ) )
               {
                  // The result is routed through a temporary that the out argument fills and is
                  // then copied back; every role check below follows this pattern.
                  GXt_boolean2 = AV17ok;
                  new pwfuserhasrole(context ).execute(  AV23WFUsrCod, 9993, out  GXt_boolean2) ;
                  AV17ok = GXt_boolean2;
               }
               else if ( ( StringUtil.StringSearch( AV18permission, "MENUS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "COMPONENTS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "ACTIONS", 1) > 0 ) )
               {
                  GXt_boolean2 = AV17ok;
                  new pwfuserhasrole(context ).execute(  AV23WFUsrCod, 9994, out  GXt_boolean2) ;
                  AV17ok = GXt_boolean2;
               }
               else if ( ( StringUtil.StringSearch( AV18permission, "USERS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "ROLES", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "ORGANIZATIONAL_UNIT_DEFINITIONS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "ORGANIZATIONAL_UNITS", 1) > 0 ) )
               {
                  GXt_boolean2 = AV17ok;
                  // Role 9996 is tried only when 9999 fails, so holding either role grants these
                  // permissions.
                  new pwfuserhasrole(context ).execute(  AV23WFUsrCod, 9999, out  GXt_boolean2) ;
                  AV17ok = GXt_boolean2;
                  if ( ! AV17ok )
                  {
                     GXt_boolean2 = AV17ok;
                     new pwfuserhasrole(context ).execute(  AV23WFUsrCod, 9996, out  GXt_boolean2) ;
                     AV17ok = GXt_boolean2;
                  }
               }
               else if ( StringUtil.StrCmp(AV18permission, "DESKTOP_HISTORY") == 0 )
               {
                  AV17ok = true;
               }
               else if ( StringUtil.StrCmp(AV18permission, "PROCESS_MANAGER_HISTORY") == 0 )
               {
                  // Roles 9998, 9997 and 9999 are tried in turn, stopping at the first one the
                  // user holds.
                  GXt_boolean2 = AV17ok;
                  new pwfuserhasrole(context ).execute(  AV23WFUsrCod, 9998, out  GXt_boolean2) ;
                  AV17ok = GXt_boolean2;
                  if ( ! AV17ok )
                  {
                     GXt_boolean2 = AV17ok;
                     new pwfuserhasrole(context ).execute(  AV23WFUsrCod, 9997, out  GXt_boolean2) ;
                     AV17ok = GXt_boolean2;
                     if ( ! AV17ok )
                     {
                        GXt_boolean2 = AV17ok;
                        new pwfuserhasrole(context ).execute(  AV23WFUsrCod, 9999, out  GXt_boolean2) ;
                        AV17ok = GXt_boolean2;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV18permission, "PROCESSES_REACTIVATE") == 0 )
               {
                  GXt_boolean2 = AV17ok;
                  new pwfuserhasrole(context ).execute(  AV23WFUsrCod, 9998, out  GXt_boolean2) ;
                  AV17ok = GXt_boolean2;
                  if ( ! AV17ok )
                  {
                     GXt_boolean2 = AV17ok;
                     new pwfuserhasrole(context ).execute(  AV23WFUsrCod, 9999, out  GXt_boolean2) ;
                     AV17ok = GXt_boolean2;
                  }
               }
               else
               {
                  // A name that matches no branch is granted.
                  AV17ok = true;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for the standalone entry; ExitApp then ends the run.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Gives the working variables fresh values before each run and takes the session from the
      /// current context, which the non-GAM path reads.
      /// </summary>
      public override void initialize( )
      {
         AV8GAMApplication = new SdtGAMApplication(context);
         AV12GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV24WFUsrSH = "";
         AV19Session = context.GetSession();
         AV23WFUsrCod = "";
      }

      /// <summary>
      /// Read from configuration once and cached in a static field shared by all instances;
      /// "Default" is used when the setting is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// The schema name plus a dot, so "wf" gives "wf."; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema+".";
            return String.Empty;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private short AV10error ;
      private short GXt_int1 ;
      private string AV18permission ;
      private bool AV17ok ;
      private bool GXt_boolean2 ;
      private string AV24WFUsrSH ;
      private string AV23WFUsrCod ;
      private IGxSession AV19Session ;
      private SdtGAMApplication AV8GAMApplication ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMErrors ;
      private bool aP1_ok ;
   }

}
