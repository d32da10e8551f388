/*
 * Fills the web session with a GXflow user's identity, role flags, start menu and settings,
 * resolved from the UsrSH argument. pwfilusrattributes first fills the user and an error code.
 * Only when the error is 0 are the identity keys, role flags, menu, document manager setting, base
 * URL and the GXFlowReady marker written, with GXFlowReady last. The language step runs in every
 * case, aligning the GeneXus language with the GXflow one and storing it in a cookie. Roles are
 * processed in ascending Id order, and that order decides which session flags win.
 */
using System;
 using System.Threading;
 using GeneXus.Application;
 using GeneXus.Procedure;
 using GeneXus.Configuration;
 using GeneXus.Utils;
 using GeneXus.Web;
 using GeneXus.Http;
 using System.Xml.Serialization;
 using GeneXus.Http.Client;
 using GeneXus.Data;
 using GeneXus.Data.ADO;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 using GeneXus.Programs;

 using GxClasses.Web;
 using GeneXus.Programs;
 namespace GXflow.Programs {
  public class pwfsetsessions : GXProcedure
  {
    public pwfsetsessions( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);

      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// Uses the caller's context, and so its session and cookies; IsMain false keeps the
    /// connections open at cleanup.
    /// </summary>
    public pwfsetsessions( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( String aP0_UsrSH ,
                         String aP1_UsrCod )
    {
      this.AV35UsrSH = aP0_UsrSH;
      this.AV32UsrCod = aP1_UsrCod;
      initialize();
      executePrivate();
    }

    /// <summary>
    /// Runs on the thread pool with a new instance and a copy of the submit configuration; the
    /// caller gets no result.
    /// </summary>
    public void executeSubmit( String aP0_UsrSH ,
                               String aP1_UsrCod )
    {
      pwfsetsessions objpwfsetsessions;
      objpwfsetsessions = new pwfsetsessions();
      objpwfsetsessions.AV35UsrSH = aP0_UsrSH;
      objpwfsetsessions.AV32UsrCod = aP1_UsrCod;
      objpwfsetsessions.context.SetSubmitInitialConfig(context);
      objpwfsetsessions.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsetsessions);
    }

    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
         ((pwfsetsessions)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw e;
      }
    }

    private void executePrivate( )
    {
      new pwfilusrattributes(context ).execute(  AV35UsrSH, ref  AV29user, out  AV11error) ;
      // Any nonzero error skips all user and role setup, leaving those session keys untouched, but
      // the language handling below still runs.
      if ( AV11error == 0 )
      {
         AV28Session.Set("GXflowUsrSH", StringUtil.Trim( AV35UsrSH));
         AV28Session.Set("GXFlowUsrCod", StringUtil.Trim( AV29user.gxTpr_Id));
         // The cookie is written with path "/" and DateTime.MinValue as its expiry argument.
         AV24OK = context.SetCookie("GXFlowUsrCod", StringUtil.Trim( AV29user.gxTpr_Id), "/", DateTime.MinValue, "", 0);
         AV28Session.Set("GXFlowUsrName", StringUtil.Trim( AV29user.gxTpr_Name));
         // Access level is formatted with 10 digits and no decimals, then trimmed, so 3 is stored
         // as "3".
         AV28Session.Set("GXFlowUsrAccLevel", StringUtil.Trim( StringUtil.Str( (decimal)(AV29user.gxTpr_Accesslevel), 10, 0)));
         new pwflistuserroles(context ).execute(  AV35UsrSH,  AV32UsrCod, out  AV30userRoles, out  AV11error) ;
         // Every role flag is reset to "0" first, so flags left in the same session by an earlier
         // call do not survive.
         AV28Session.Set("GXFlowIsManagerReadOnly", "0");
         AV28Session.Set("GXFlowIsManager", "0");
         AV28Session.Set("GXFlowIsAdministrator", "0");
         AV28Session.Set("GXFlowIsSecurityAdministrator", "0");
         AV28Session.Set("GXFlowHasFunctionalRoles", "0");
         AV28Session.Set("GXFlowIsBackendAdministrator", "0");
         AV28Session.Set("GXflowIsFormDesigner", "0");
         // Sorting by Id matters: 9998 comes after 9997 and clears the read-only manager flag, and
         // 9999 comes after 9996 and clears the security administrator flag. For roles 9996 and
         // 9999, the session ends with GXFlowIsSecurityAdministrator "0" and GXFlowIsAdministrator
         // "1".
         AV30userRoles.Sort("Id");
         AV40GXV1 = 1;
         while ( AV40GXV1 <= AV30userRoles.Count )
         {
            AV26role = ((SdtWFSDTRoles_WFSDTRole)AV30userRoles.Item(AV40GXV1));
            if ( AV26role.gxTpr_Id == 9997 )
            {
               AV20isManagerReadOnly = 1;
               AV28Session.Set("GXFlowIsManagerReadOnly", "1");
            }
            else if ( AV26role.gxTpr_Id == 9996 )
            {
               AV21isSecurityAdministrator = 1;
               AV28Session.Set("GXFlowIsSecurityAdministrator", "1");
            }
            else if ( AV26role.gxTpr_Id == 9998 )
            {
               AV19isManager = 1;
               AV28Session.Set("GXFlowIsManagerReadOnly", "0");
               AV28Session.Set("GXFlowIsManager", "1");
            }
            else if ( AV26role.gxTpr_Id == 9999 )
            {
               AV17isAdministrator = 1;
               AV28Session.Set("GXFlowIsSecurityAdministrator", "0");
               AV28Session.Set("GXFlowIsAdministrator", "1");
            }
            else if ( AV26role.gxTpr_Id == 9994 )
            {
               AV18isBackendAdministrator = 1;
               AV28Session.Set("GXFlowIsBackendAdministrator", "1");
            }
            else if ( AV26role.gxTpr_Id == 9993 )
            {
               AV37isFormDesigner = 1;
               AV28Session.Set("GXflowIsFormDesigner", "1");
            }
            else
            {
               AV14hasFunctionalRoles = 1;
               AV28Session.Set("GXFlowHasFunctionalRoles", "1");
            }
            AV40GXV1 = (int)(AV40GXV1+1);
         }
         // Menu precedence is functional roles (DESKTOP), then any manager role (PROCESS_MANAGER),
         // then administrator or security administrator (MANAGEMENT_CONSOLE), then backend
         // administrator (COMPONENTS). A user whose only role is 9993 gets no GXFlowMenu value
         // here. The local flags, not the session keys, drive this choice, so a security
         // administrator whose session flag was cleared still counts.
         if ( AV14hasFunctionalRoles == 1 )
         {
            AV28Session.Set("GXFlowMenu", "DESKTOP");
         }
         else
         {
            if ( ( AV19isManager == 1 || AV20isManagerReadOnly == 1 ) && ( AV14hasFunctionalRoles == 0 ) )
            {
               AV28Session.Set("GXFlowMenu", "PROCESS_MANAGER");
            }
            else
            {
               if ( ( AV17isAdministrator == 1 ) || ( AV21isSecurityAdministrator == 1 ) )
               {
                  AV28Session.Set("GXFlowMenu", "MANAGEMENT_CONSOLE");
               }
               else
               {
                  if ( AV18isBackendAdministrator == 1 )
                  {
                     AV28Session.Set("GXFlowMenu", "COMPONENTS");
                  }
               }
            }
         }
         // Loads the user's settings cache before setting 1340 is read into GXFlowDocManager.
         new pwfloadusersettingscache(context ).execute(  AV32UsrCod) ;
         new pwfgetsetting(context ).execute(  1340, out  AV25prefValue) ;
         AV28Session.Set("GXFlowDocManager", AV25prefValue);
         // GXt_char1 is a temporary that receives the out value and is then copied into
         // AV8baseUrl.
         GXt_char1 = AV8baseUrl;
         new pwfgetgxflowbaseurl(context ).execute(  1, out  GXt_char1) ;
         AV8baseUrl = GXt_char1;
         AV28Session.Set("GXFlowBaseURL", StringUtil.Trim( AV8baseUrl));
         // Set after every other key of the successful branch has been written.
         AV28Session.Set("GXFlowReady", "1");
      }
      GXt_char1 = AV22lang;
      new pwfgetlanguage(context ).execute( out  GXt_char1) ;
      AV22lang = GXt_char1;
      AV23langGX = context.GetLanguage( );
      // Takes the first three lower-case characters of the GeneXus language, for example "English"
      // becomes "eng", for comparison with the GXflow language code.
      AV23langGX = StringUtil.Substring( StringUtil.Lower( AV23langGX), 1, 3);
      if ( StringUtil.StrCmp(AV23langGX, AV22lang) != 0 )
      {
         new pwfsetgxlanguage(context ).execute(  AV22lang) ;
      }
      // The Language cookie is set on every run, with path "/" and an expiry parsed from a fixed
      // literal using the current language's date format.
      AV24OK = context.SetCookie("Language", AV22lang, "/", context.localUtil.CToD( "01/01/2020", DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "", 0);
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

    protected void CloseOpenCursors()
    {
    }

    /// <summary>
    /// Creates the session wrapper and the objects executePrivate uses. The role flag fields are
    /// not reset here and start at 0 only in a new instance.
    /// </summary>
    public override void initialize( )
    {
      AV29user = new SdtWFSDTUsers_WFSDTUser(context);
      AV28Session = context.GetSession();
      AV30userRoles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow");
      AV26role = new SdtWFSDTRoles_WFSDTRole(context);
      AV25prefValue = "";
      AV8baseUrl = "";
      AV22lang = "";
      GXt_char1 = "";
      AV23langGX = "";
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

    private string GXflowDBSchemaPrefix
    {
      get {
         string dbSchemaPrefix = "";
         if (GXflowDBSchema != string.Empty)
         {
            dbSchemaPrefix = GXflowDBSchema + ".";
         }
         else
         {
            dbSchemaPrefix = "";
         }
         return dbSchemaPrefix;
      }

    }

    private string GXflowDataStore
    {
      get {
         if ( _GXflowDataStore == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore)) { _GXflowDataStore = "Default" ;} }
         return _GXflowDataStore ;
      }

    }

    private string GXflowDBSchema
    {
      get {
         if ( _GXflowDBSchema == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema)) { _GXflowDBSchema = "" ;} }
         return _GXflowDBSchema ;
      }

    }

    private string GXFlowDeclareRI
    {
      get {
         if ( _GXFlowDeclareRI == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI)) { _GXFlowDeclareRI = "" ;} }
         return _GXFlowDeclareRI ;
      }

    }

    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
    private short AV11error ;
    private short AV24OK ;
    private short AV20isManagerReadOnly ;
    private short AV21isSecurityAdministrator ;
    private short AV19isManager ;
    private short AV17isAdministrator ;
    private short AV18isBackendAdministrator ;
    private short AV37isFormDesigner ;
    private short AV14hasFunctionalRoles ;
    private int AV40GXV1 ;
    private String AV35UsrSH ;
    private String AV32UsrCod ;
    private String AV25prefValue ;
    private String AV22lang ;
    private String GXt_char1 ;
    private String AV23langGX ;
    private String AV8baseUrl ;
    private IGxSession AV28Session ;
    private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV30userRoles ;
    private SdtWFSDTRoles_WFSDTRole AV26role ;
    private SdtWFSDTUsers_WFSDTUser AV29user ;
  }

}
