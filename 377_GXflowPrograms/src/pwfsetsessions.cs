/*
 * Loads a user's attributes and roles for a session handle and writes them into the web session as
 * string flags, a menu choice, a server preference, a base URL and a ready marker. It then aligns
 * the GeneXus language with the GXflow language, sets a language cookie and, under GAM
 * authentication, stores a roles hash. execute runs everything synchronously on the caller's
 * context. executeSubmit runs it on a thread-pool thread with a fresh instance. initialize must
 * run before executePrivate, because it creates the session, user and collection objects that
 * executePrivate fills.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Services;
namespace GXflow.Programs
{
   public class pwfsetsessions : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain true makes cleanup close the
      /// connections this instance opened.
      /// </summary>
      public pwfsetsessions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the connections open for the caller when
      /// cleanup runs.
      /// </summary>
      public pwfsetsessions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Reads the config key on first access only and caches it in a static field shared by all
      /// instances; if the key is absent, the value falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get { 
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get { 
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get { 
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Example: schema "WF" yields "WF."; an empty schema yields an empty prefix, so names are
      /// used unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty) {
               return GXflowDBSchema + ".";
            }
            else {
               return String.Empty;
            }
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// The parameters must be stored before initialize and executePrivate run, since
      /// executePrivate reads them directly.
      /// </summary>
      public void execute( string aP0_UsrSH ,
                           string aP1_UsrCod )
      {
         this.AV35UsrSH = aP0_UsrSH;
         this.AV32UsrCod = aP1_UsrCod;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the inputs into a new instance whose context takes its submit settings from this
      /// one, then queues that instance and returns at once. The caller cannot see when the work
      /// finishes or whether it failed.
      /// </summary>
      public void executeSubmit( string aP0_UsrSH ,
                                 string aP1_UsrCod )
      {
         pwfsetsessions objpwfsetsessions;
         objpwfsetsessions = new pwfsetsessions();
         objpwfsetsessions.AV35UsrSH = aP0_UsrSH;
         objpwfsetsessions.AV32UsrCod = aP1_UsrCod;
         objpwfsetsessions.context.SetSubmitInitialConfig(context);
         objpwfsetsessions.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfsetsessions);
      }

      /// <summary>
      /// On the worker thread, the exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsetsessions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A nonzero AV11error skips all the user-specific session keys below, but the language
         // and GAM steps still run.
         new pwfilusrattributes(context ).execute(  AV35UsrSH, ref  AV29user, out  AV11error) ;
         if ( AV11error == 0 )
         {
            AV28Session.Set("GXflowUsrSH", StringUtil.Trim( AV35UsrSH));
            AV28Session.Set("GXFlowUsrCod", StringUtil.Trim( AV29user.gxTpr_Id));
            AV24OK = context.SetCookie("GXFlowUsrCod", StringUtil.Trim( AV29user.gxTpr_Id), "/", DateTime.MinValue, "", 0) ;
            AV28Session.Set("GXFlowUsrName", StringUtil.Trim( AV29user.gxTpr_Name));
            AV28Session.Set("GXFlowUsrAccLevel", StringUtil.Trim( StringUtil.Str( (decimal)(AV29user.gxTpr_Accesslevel), 10, 0)));
            // Roles are fetched with the caller-supplied AV32UsrCod, while the session stores the
            // Id returned by the user lookup.
            new pwflistuserroles(context ).execute(  AV35UsrSH,  AV32UsrCod, out  AV30userRoles, out  AV11error) ;
            // Every role flag is reset to "0" first, so a flag left from an earlier login in the
            // same session cannot survive.
            AV28Session.Set("GXFlowIsManagerReadOnly", "0");
            AV28Session.Set("GXFlowIsManager", "0");
            AV28Session.Set("GXFlowIsAdministrator", "0");
            AV28Session.Set("GXFlowIsSecurityAdministrator", "0");
            AV28Session.Set("GXFlowHasFunctionalRoles", "0");
            AV28Session.Set("GXFlowIsBackendAdministrator", "0");
            AV28Session.Set("GXflowIsFormDesigner", "0");
            // The ascending sort makes later Ids override earlier ones. Example: with roles {9997,
            // 9998}, 9997 sets GXFlowIsManagerReadOnly to "1", then 9998 resets it to "0" and sets
            // GXFlowIsManager to "1". Likewise 9999 clears the flag that 9996 set.
            AV30userRoles.Sort("Id");
            // Collection items are 1-based, so the loop runs from 1 to Count inclusive.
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
            // Functional roles take precedence over every other role for the menu; after that come
            // manager roles, then administrator roles, then backend administrator. Example: roles
            // {9999} give MANAGEMENT_CONSOLE. Roles {} or {9993} set no GXFlowMenu key at all.
            if ( AV14hasFunctionalRoles == 1 )
            {
               AV28Session.Set("GXFlowMenu", "DESKTOP");
            }
            else
            {
               if ( ( AV19isManager == 1 || AV20isManagerReadOnly == 1 ) && AV14hasFunctionalRoles == 0 )
               {
                  AV28Session.Set("GXFlowMenu", "PROCESS_MANAGER");
               }
               else if ( AV17isAdministrator == 1 || AV21isSecurityAdministrator == 1 )
               {
                  AV28Session.Set("GXFlowMenu", "MANAGEMENT_CONSOLE");
               }
               else if ( AV18isBackendAdministrator == 1 )
               {
                  AV28Session.Set("GXFlowMenu", "COMPONENTS");
               }
            }
            // The value of server preference 1340 for this session is stored as-is under
            // GXFlowDocManager.
            new pwfgetserverpreference(context ).execute(  AV35UsrSH,  1340, out  AV25prefValue) ;
            AV28Session.Set("GXFlowDocManager", AV25prefValue);
            // GXt_char1 is a scratch variable that carries out-parameter results back into the
            // named variables.
            GXt_char1 = AV8baseUrl;
            new pwfgetgxflowbaseurl(context ).execute(  1, out  GXt_char1) ;
            AV8baseUrl = GXt_char1;
            AV28Session.Set("GXFlowBaseURL", StringUtil.Trim( AV8baseUrl));
            // GXFlowReady is written last and only on the successful-lookup path, after all the
            // other keys are set.
            AV28Session.Set("GXFlowReady", "1");
         }
         GXt_char1 = AV22lang;
         new pwfgetlanguage(context ).execute( out  GXt_char1) ;
         AV22lang = GXt_char1;
         AV23langGX = context.GetLanguage();
         // Takes the first three characters of the lowercased GeneXus language for the comparison
         // (Substring is 1-based). Example: "English" becomes "eng". The language is switched only
         // when this differs from the GXflow value.
         AV23langGX = StringUtil.Substring( StringUtil.Lower( AV23langGX), 1, 3);
         if ( StringUtil.StrCmp(AV23langGX, AV22lang) != 0 )
         {
            new pwfsetgxlanguage(context ).execute(  AV22lang) ;
         }
         // The cookie expiry is a fixed date parsed with the current language's date format, so
         // the parse depends on that format.
         AV24OK = context.SetCookie("Language", AV22lang, "/", context.localUtil.CToD( "01/01/2020", DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "", 0) ;
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            GXt_char1 = AV15hash;
            // Errors from fetching the GAM session are collected in AV13GAMErrors; the hash is
            // computed from whatever session object is returned.
            new pwfgetgamsessionroleshash(context ).execute( new SdtGAMSession(context).get(ref  AV13GAMErrors), out  GXt_char1) ;
            AV15hash = GXt_char1;
            AV28Session.Set("GAMSessionRoles", AV15hash);
         }
         cleanup();
      }

      /// <summary>
      /// Cursors are closed before connections; connections are closed only by an instance that
      /// created its own context.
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
      /// Clears the string fields so no previous value leaks in, and resets the context error code
      /// to 0.
      /// </summary>
      public override void initialize( )
      {
         AV29user = new SdtWFSDTUsers_WFSDTUser(context);
         AV28Session = context.GetSession();
         AV30userRoles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs");
         AV26role = new SdtWFSDTRoles_WFSDTRole(context);
         AV25prefValue = "";
         AV8baseUrl = "";
         AV22lang = "";
         AV23langGX = "";
         AV15hash = "";
         GXt_char1 = "";
         AV13GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GXflow.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status from the user lookup, later overwritten by the role lookup; the user-specific
      /// session setup runs only when the user lookup returns 0.
      /// </summary>
      private short AV11error ;
      private short AV24OK ;
      /// <summary>
      /// The role indicators default to 0, and the loop only ever sets them to 1; they drive the
      /// menu choice.
      /// </summary>
      private short AV20isManagerReadOnly ;
      private short AV21isSecurityAdministrator ;
      private short AV19isManager ;
      private short AV17isAdministrator ;
      private short AV18isBackendAdministrator ;
      private short AV37isFormDesigner ;
      private short AV14hasFunctionalRoles ;
      /// <summary>
      /// The loop index over AV30userRoles.
      /// </summary>
      private int AV40GXV1 ;
      private string AV35UsrSH ;
      private string AV32UsrCod ;
      private string AV25prefValue ;
      private string AV22lang ;
      private string AV23langGX ;
      private string AV15hash ;
      private string GXt_char1 ;
      private string AV8baseUrl ;
      /// <summary>
      /// Static config caches shared by every instance and thread; they are filled lazily by the
      /// properties above.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private IGxSession AV28Session ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV13GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTRoles_WFSDTRole ))]
      private IGxCollection AV30userRoles ;
      private SdtWFSDTRoles_WFSDTRole AV26role ;
      private SdtWFSDTUsers_WFSDTUser AV29user ;
   }

}
