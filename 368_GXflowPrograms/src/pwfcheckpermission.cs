/*
 * Decides whether the current user holds a named permission and returns the answer through an out
 * flag that starts false. ExecutePrivate picks one of two paths from the result of
 * pwfisgamauthentication. When it returns false, the permission is checked against a GAM
 * application found by a fixed GUID. Otherwise the session values GXflowUsrSH and GXFlowUsrCod are
 * read, and S112 validates the SH value and maps the permission text onto role checks through
 * pwfuserhasrole. execute has to run initialize before ExecutePrivate because the session handle
 * and the GAM objects are created there, and ExecutePrivate always ends by calling cleanup.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Programs;
   using GeneXus.Programs.genexussecurity;
   public class pwfcheckpermission : GXProcedure
   {
      public void execute( string aP0_permission ,
                           out bool aP1_ok )
      {
         this.AV18permission = aP0_permission;
         // ok starts false so that any path in S112 that never assigns it, such as a nonzero
         // validation error, reports no permission.
         this.AV17ok = false ;
         initialize();
         ExecutePrivate();
         aP1_ok=this.AV17ok;
      }

      /// <summary>
      /// Function-style wrapper: runs execute and returns the flag, using the aP1_ok field only as
      /// a throwaway out target.
      /// </summary>
      public bool executeUdp( string aP0_permission )
      {
         this.execute(aP0_permission, out aP1_ok);
         return AV17ok ;
      }

      public void executeSubmit( string aP0_permission ,
                                 out bool aP1_ok )
      {
         // Takes the same inputs and gives the same result as execute, but hands off to SubmitImpl
         // instead of calling initialize and ExecutePrivate directly.
         this.AV18permission = aP0_permission;
         this.AV17ok = false ;
         SubmitImpl();
         aP1_ok=this.AV17ok;
      }

      static string _GXflowDataStore=null;
      /// <summary>
      /// Configuration values are cached in static fields, so the first read in the process fixes
      /// them for every instance. A missing GXflowDataStore key falls back to "Default" and the
      /// other two keys to an empty string.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            
            if (_GXflowDataStore==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      static string _GXflowDBSchema=null;
      string GXflowDBSchema
      {
         get
         {
            
            if (_GXflowDBSchema==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      static string _GXFlowDeclareRI=null;
      string GXFlowDeclareRI
      {
         get
         {
            
            if (_GXFlowDeclareRI==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Yields the schema followed by a dot, e.g. schema wf gives "wf.", or nothing when no schema
      /// is configured.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain makes cleanup
      /// close the connections it opened.
      /// </summary>
      public pwfcheckpermission( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfcheckpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      protected override void ExecutePrivate( )
      {
         if ( ! new GXflow.Programs.pwfisgamauthentication(context).executeUdp( ) )
         {
            // The application is looked up by a fixed GUID, and any lookup errors land in
            // AV12GAMErrors without being inspected here. The permission name is trimmed only on
            // this path.
            AV8GAMApplication = new SdtGAMRepository(context).getapplicationbyguid("b8f26989-b88b-43e7-8219-d4d3c30504d2", out  AV12GAMErrors);
            AV17ok = AV8GAMApplication.checkpermission(StringUtil.Trim( AV18permission));
         }
         else
         {
            // Both values come from the web session: S112 needs the SH value for validation and
            // the user code for the role checks.
            AV24WFUsrSH = AV19Session.Get("GXflowUsrSH");
            AV23WFUsrCod = AV19Session.Get("GXFlowUsrCod");
            /* Execute user subroutine: 'EXTERNAL-CALL-TO-TOKEN' */
            S112 ();
         }
         cleanup();
      }

      /// <summary>
      /// A rule is applied only when pwfvalidatesh reports error 0; otherwise ok keeps the false
      /// set by execute. Rules are tried in order and the first match wins, so a name containing
      /// both MENUS and USERS is checked against role 9994, not 9999 or 9996. The first three
      /// groups use substring tests (StringSearch from position 1, found when the result is above
      /// 0), and the last three need an exact name.
      /// </summary>
      protected void S112( )
      {
         /* 'EXTERNAL-CALL-TO-TOKEN' Routine */
         GXt_int1 = AV10error;
         // GXt_int1 is a temporary that carries the out value back into AV10error.
         new pwfvalidatesh(context ).execute(  AV24WFUsrSH, out  GXt_int1) ;
         AV10error = GXt_int1;
         if ( AV10error == 0 )
         {
            if ( ( StringUtil.StringSearch( AV18permission, "DYNAMIC_FORM_DOMAINS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "DYNAMIC_FORM_DEFINITIONS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "DYNAMIC_FORM_ELEMENTS", 1) > 0 ) )
            {
               GXt_boolean2 = AV17ok;
               new pwfuserhasrole(context ).execute(  AV23WFUsrCod,  9993, out  GXt_boolean2) ;
               AV17ok = GXt_boolean2;
            }
            else if ( ( StringUtil.StringSearch( AV18permission, "MENUS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "COMPONENTS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "ACTIONS", 1) > 0 ) )
            {
               GXt_boolean2 = AV17ok;
               new pwfuserhasrole(context ).execute(  AV23WFUsrCod,  9994, out  GXt_boolean2) ;
               AV17ok = GXt_boolean2;
            }
            else if ( ( StringUtil.StringSearch( AV18permission, "USERS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "ROLES", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "ORGANIZATIONAL_UNIT_DEFINITIONS", 1) > 0 ) || ( StringUtil.StringSearch( AV18permission, "ORGANIZATIONAL_UNITS", 1) > 0 ) )
            {
               GXt_boolean2 = AV17ok;
               new pwfuserhasrole(context ).execute(  AV23WFUsrCod,  9999, out  GXt_boolean2) ;
               AV17ok = GXt_boolean2;
               // Role 9996 is consulted only when 9999 fails, so either role grants the
               // permission.
               if ( ! AV17ok )
               {
                  GXt_boolean2 = AV17ok;
                  new pwfuserhasrole(context ).execute(  AV23WFUsrCod,  9996, out  GXt_boolean2) ;
                  AV17ok = GXt_boolean2;
               }
            }
            else if ( StringUtil.StrCmp(AV18permission, "DESKTOP_HISTORY") == 0 )
            {
               // Any user whose SH value passed validation gets this permission.
               AV17ok = true;
            }
            else if ( StringUtil.StrCmp(AV18permission, "PROCESS_MANAGER_HISTORY") == 0 )
            {
               // Roles 9998, 9997 and 9999 are tried in that order, and the routine leaves at the
               // first one held. When all three fail, ok ends as the 9999 result, which is false.
               GXt_boolean2 = AV17ok;
               new pwfuserhasrole(context ).execute(  AV23WFUsrCod,  9998, out  GXt_boolean2) ;
               AV17ok = GXt_boolean2;
               if ( AV17ok )
               {
                  /* Exit From Sub */
                  if (true) return;
               }
               GXt_boolean2 = AV17ok;
               new pwfuserhasrole(context ).execute(  AV23WFUsrCod,  9997, out  GXt_boolean2) ;
               AV17ok = GXt_boolean2;
               if ( AV17ok )
               {
                  /* Exit From Sub */
                  if (true) return;
               }
               GXt_boolean2 = AV17ok;
               new pwfuserhasrole(context ).execute(  AV23WFUsrCod,  9999, out  GXt_boolean2) ;
               AV17ok = GXt_boolean2;
            }
            else if ( StringUtil.StrCmp(AV18permission, "PROCESSES_REACTIVATE") == 0 )
            {
               GXt_boolean2 = AV17ok;
               new pwfuserhasrole(context ).execute(  AV23WFUsrCod,  9998, out  GXt_boolean2) ;
               AV17ok = GXt_boolean2;
               // Either role 9998 or role 9999 grants reactivation.
               if ( ! AV17ok )
               {
                  GXt_boolean2 = AV17ok;
                  new pwfuserhasrole(context ).execute(  AV23WFUsrCod,  9999, out  GXt_boolean2) ;
                  AV17ok = GXt_boolean2;
               }
            }
            else
            {
               // Any permission that matches no rule above is granted once the SH value has
               // validated.
               AV17ok = true;
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context (IsMain), then
      /// ends the program through ExitApp.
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
         // Runs from execute before ExecutePrivate, and binds AV19Session to the context's
         // session, which the token path reads.
         AV8GAMApplication = new SdtGAMApplication(context);
         AV12GAMErrors = new GeneXus.Utils.GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV24WFUsrSH = "";
         AV19Session = context.GetSession();
         AV23WFUsrCod = "";
      }

      private short AV10error ;
      private short GXt_int1 ;
      private string AV18permission ;
      private bool AV17ok ;
      private bool GXt_boolean2 ;
      private string AV24WFUsrSH ;
      private string AV23WFUsrCod ;
      private GeneXus.Http.IGxSession AV19Session ;
      private SdtGAMApplication AV8GAMApplication ;
      private GeneXus.Utils.GXExternalCollection<SdtGAMError> AV12GAMErrors ;
      private bool aP1_ok ;
   }

}
