/*
 * Builds the toolbar for one client application: it reads that application's action rows through
 * cursor 0, turns each row into a button and keeps only the buttons the current user may use. The
 * user's identity, access level and role flags come from session values read at the start of
 * ExecutePrivate, and the check runs in S111. S111 shares state with the loop through fields: it
 * reads AV14button, AV28permission, AV9ActAccLvl and AV15cliApp, and it writes AV12authorized.
 * execute must run initialize before ExecutePrivate, because initialize fetches the session and
 * wires the row buffers into the data store provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using GeneXus.XML;
using GXflow.Programs;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GXflow.Programs {
   public class wfgettoolbar : GXProcedure
   {
      /// <summary>
      /// Static cache shared by all instances. The first read that finds null loads the
      /// configuration value, and later reads reuse it.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // If the "GXflowDataStore" key is missing, the store name falls back to "Default".
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
               // A missing schema key gives an empty schema, so GXflowDBSchemaPrefix below gives
               // an empty prefix.
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         // Example: a schema of "WF" gives the prefix "WF.", and an empty schema gives "".
         get { return (GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty; }
      }

      /// <summary>
      /// User access level parsed from the session and compared in S111 against each action's
      /// required level.
      /// </summary>
      private short AV33UsrAccLev ;
      private short A799WFCAppActAccLvl ;
      private short A796WFCAppActOrder ;
      /// <summary>
      /// Required level of the current row's action, copied from the row so that S111 can read it.
      /// </summary>
      private short AV9ActAccLvl ;
      private short AV18error ;
      private long A808WFActIconId ;
      private string AV15cliApp ;
      private string A759WFCAppId ;
      private string A765WFActId ;
      private string GXt_char2 ;
      private string AV28permission ;
      private bool AV16enableDocuments ;
      private bool AV22isManagerReadOnly ;
      private bool AV23isSecurityAdministrator ;
      private bool AV20isGAMAuthentication ;
      private bool n808WFActIconId ;
      private bool n799WFCAppActAccLvl ;
      /// <summary>
      /// Cleared by S111. After every S111 call the loop checks it and, if set, closes the cursor
      /// and returns early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Result of S111 for the current button. The loop may still force it to false before
      /// deciding whether to add the button.
      /// </summary>
      private bool AV12authorized ;
      /// <summary>
      /// Temporary out-parameter targets. Results of the called procedures pass through these
      /// before being copied into the real fields.
      /// </summary>
      private bool GXt_boolean1 ;
      private string AV35UsrSH ;
      private string AV34UsrCod ;
      private string A813WFActName ;
      private IGxSession AV31session ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTToolbar AV32toolbar ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers. The provider built in initialize refills index 0 with each row
      /// the cursor returns.
      /// </summary>
      private string[] P00K32_A759WFCAppId ;
      private string[] P00K32_A765WFActId ;
      private string[] P00K32_A813WFActName ;
      private long[] P00K32_A808WFActIconId ;
      private bool[] P00K32_n808WFActIconId ;
      private short[] P00K32_A799WFCAppActAccLvl ;
      private bool[] P00K32_n799WFCAppActAccLvl ;
      private short[] P00K32_A796WFCAppActOrder ;
      private SdtWFSDTButton AV14button ;
      private SdtGAMApplication AV8GAMApplication ;
      private GXExternalCollection<SdtGAMError> AV37GAMErrors ;
      private GXBaseCollection<SdtWFSDTTasks_WFSDTTask> AV10activities ;
      private SdtWFSDTToolbar aP1_toolbar ;

      /// <summary>
      /// Standalone use: creates its own context and loads the data stores. IsMain is true, so
      /// cleanup also closes the connections.
      /// </summary>
      public wfgettoolbar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public wfgettoolbar( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Entry point. The toolbar created here is replaced by a new one inside initialize, and the
      /// filled toolbar is what comes back through aP1_toolbar.
      /// </summary>
      public void execute( string aP0_cliApp ,
                           out SdtWFSDTToolbar aP1_toolbar )
      {
         this.AV15cliApp = aP0_cliApp;
         this.AV32toolbar = new SdtWFSDTToolbar(context) ;
         initialize();
         ExecutePrivate();
         aP1_toolbar=this.AV32toolbar;
      }

      public SdtWFSDTToolbar executeUdp( string aP0_cliApp )
      {
         // Runs execute and returns the same toolbar object that execute put into aP1_toolbar.
         execute(aP0_cliApp, out aP1_toolbar);
         return AV32toolbar ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize or ExecutePrivate directly. It runs through
      /// the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_cliApp ,
                                 out SdtWFSDTToolbar aP1_toolbar )
      {
         this.AV15cliApp = aP0_cliApp;
         this.AV32toolbar = new SdtWFSDTToolbar(context) ;
         SubmitImpl();
         aP1_toolbar=this.AV32toolbar;
      }

      protected override void ExecutePrivate( )
      {
         // Session values that drive authorization: user handle, user code, access level and two
         // role flags.
         AV35UsrSH = AV31session.Get("GXflowUsrSH");
         AV34UsrCod = AV31session.Get("GXFlowUsrCod");
         // The text is parsed as a number, rounded to 18 decimals and cast to short, and the cast
         // drops any fraction. Example: "2.7" becomes 2.
         AV33UsrAccLev = (short)(Math.Round(NumberUtil.Val( AV31session.Get("GXFlowUsrAccLevel"), "."), 18, MidpointRounding.ToEven));
         GXt_boolean1 = AV16enableDocuments;
         new pwfisdocumentsenabled(context ).execute( out  GXt_boolean1) ;
         AV16enableDocuments = GXt_boolean1;
         // True only when the session value parses to exactly 1. For example, "1" gives true and
         // "2" gives false.
         AV22isManagerReadOnly = (bool)(((NumberUtil.Val( AV31session.Get("GXFlowIsManagerReadOnly"), ".")==Convert.ToDecimal(1) ? 1 : 0)!=0));
         AV23isSecurityAdministrator = (bool)(((NumberUtil.Val( AV31session.Get("GXFlowIsSecurityAdministrator"), ".")==Convert.ToDecimal(1) ? 1 : 0)!=0));
         GXt_boolean1 = AV20isGAMAuthentication;
         new pwfisgamauthentication(context ).execute( out  GXt_boolean1) ;
         AV20isGAMAuthentication = GXt_boolean1;
         /* Using cursor P00K32 */
         pr_default.execute(0, new Object[] {AV15cliApp});
         // Row loop. It stops when the cursor reports status 101, and the cursor is advanced by
         // readNext at the bottom of the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A759WFCAppId = P00K32_A759WFCAppId[0];
            A765WFActId = P00K32_A765WFActId[0];
            A813WFActName = P00K32_A813WFActName[0];
            A808WFActIconId = P00K32_A808WFActIconId[0];
            n808WFActIconId = P00K32_n808WFActIconId[0];
            A799WFCAppActAccLvl = P00K32_A799WFCAppActAccLvl[0];
            n799WFCAppActAccLvl = P00K32_n799WFCAppActAccLvl[0];
            A796WFCAppActOrder = P00K32_A796WFCAppActOrder[0];
            A813WFActName = P00K32_A813WFActName[0];
            A808WFActIconId = P00K32_A808WFActIconId[0];
            n808WFActIconId = P00K32_n808WFActIconId[0];
            // A fresh button for each row, so the flags set for one action never carry over to the
            // next.
            AV14button = new SdtWFSDTButton(context);
            AV14button.gxTpr_Id = StringUtil.Trim( A765WFActId);
            // The stored action name is passed through the context's message lookup to get the
            // button text.
            AV14button.gxTpr_Text = context.GetMessage( A813WFActName, "");
            AV14button.gxTpr_Disabled = false;
            AV14button.gxTpr_Isdroptarget = true;
            GXt_char2 = "";
            // The icon is resolved from both the action id and its icon id.
            new pwfgetactionicon(context ).execute(  A765WFActId,  A808WFActIconId, out  GXt_char2) ;
            AV14button.gxTpr_Icon = GXt_char2;
            // Actions in this fixed list get Refreshdata set to true. Any other id, such as NEW or
            // VIEW_HISTORY, keeps the value a new button starts with.
            if ( StringUtil.StrCmp(A765WFActId, "EXECUTE") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "COMPLETE") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "RELEASE") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "TAKE") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "EDIT") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "REMOVE") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "CHECKIN") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "CHECKOUT") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "UNDO_CHECKOUT") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "ABORT") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "SUSPEND") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "RESUME") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "UNDO") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "SKIP") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "TOGGLE_BLOCKED") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "BLOCK") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "UNBLOCK") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "ENABLE") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "DISABLE") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "CHANGE_PRIORITY") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "LOW_PRIORITY") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "HIGH_PRIORITY") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            else if ( StringUtil.StrCmp(A765WFActId, "MIGRATE_TO_ACTIVE_VERSION") == 0 )
            {
               AV14button.gxTpr_Refreshdata = true;
            }
            // Copied before S111 runs, because S111 compares this field with the user's level.
            AV9ActAccLvl = A799WFCAppActAccLvl;
            // HISTORY and DOCUMENT_VERSIONS rows are checked against two permission names. The
            // desktop variant is tried only when the manager variant is denied.
            if ( StringUtil.StrCmp(A759WFCAppId, "HISTORY") == 0 )
            {
               AV28permission = "PROCESS_MANAGER_HISTORY_" + StringUtil.Trim( A765WFActId);
               S111 ();
               if ( returnInSub )
               {
                  // Early exit: the cursor is closed and cleanup runs before returning, just as at
                  // the normal end of the method.
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               if ( ! AV12authorized )
               {
                  AV28permission = "DESKTOP_HISTORY_" + StringUtil.Trim( A765WFActId);
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(A759WFCAppId, "DOCUMENT_VERSIONS") == 0 )
            {
               AV28permission = "DOCUMENT_MANAGER_DOCUMENT_VERSIONS_" + StringUtil.Trim( A765WFActId);
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               if ( ! AV12authorized )
               {
                  AV28permission = "DESKTOP_DOCUMENT_VERSIONS_" + StringUtil.Trim( A765WFActId);
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else
            {
               // Any other application uses "<app>_<action>". Example: app "INBOX" and action
               // "EXECUTE" give "INBOX_EXECUTE". Both parts are trimmed.
               AV28permission = StringUtil.Trim( A759WFCAppId) + "_" + StringUtil.Trim( A765WFActId);
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
            }
            // Forces a denial for fixed (application, action) pairs, even when S111 allowed the
            // button. Examples are INBOX with EXECUTE, COMPLETE or NEW, the history views,
            // PROCESS_DEFINITIONS with VIEW_DIAGRAM, and NEW in the listed administration
            // applications. Trace for INBOX with NEW: the first group is false, so the whole
            // conjunction is false, the negation is true and the button is dropped.
            if ( ! ( (StringUtil.StrCmp(A759WFCAppId, "INBOX")!=0 || StringUtil.StrCmp(A765WFActId, "EXECUTE")!=0 && StringUtil.StrCmp(A765WFActId, "COMPLETE")!=0 && StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "OUTBOX")!=0 || StringUtil.StrCmp(A765WFActId, "VIEW_HISTORY")!=0) && (StringUtil.StrCmp(A759WFCAppId, "MY_PROCESSES")!=0 || StringUtil.StrCmp(A765WFActId, "VIEW_HISTORY")!=0) && (StringUtil.StrCmp(A759WFCAppId, "BUSINESS_EVENTS")!=0 || StringUtil.StrCmp(A765WFActId, "VIEW_HISTORY")!=0) && (StringUtil.StrCmp(A759WFCAppId, "PROCESS_DEFINITIONS")!=0 || StringUtil.StrCmp(A765WFActId, "VIEW_DIAGRAM")!=0) && (StringUtil.StrCmp(A759WFCAppId, "CALENDARS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "USERS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "NOTIFICATION_TEMPLATES")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "MENUS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "COMPONENTS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "ACTIONS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "ROLES")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "ORGANIZATIONAL_UNIT_DEFINITIONS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "ORGANIZATIONAL_UNITS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "ICONS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "DYNAMIC_FORM_DOMAINS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "DYNAMIC_FORM_ELEMENTS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "DYNAMIC_FORM_DEFINITIONS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) && (StringUtil.StrCmp(A759WFCAppId, "WORK_WITH_DOCUMENTS")!=0 || StringUtil.StrCmp(A765WFActId, "NEW")!=0) ) )
            {
               AV12authorized = false;
            }
            if ( AV12authorized )
            {
               // Buttons are appended in the order the cursor returns the rows.
               AV32toolbar.gxTpr_Buttons.Add(AV14button, 0);
            }
            pr_default.readNext(0);
         }
         // Normal end: the cursor is closed and cleanup runs.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Decides AV12authorized for the current button. It starts at true, applies either the GAM
      /// permission check or the local rules, and then applies the action-specific checks below to
      /// both paths.
      /// </summary>
      protected void S111( )
      {
         /* 'ISAUTHORIZED' Routine */
         returnInSub = false;
         AV12authorized = true;
         if ( AV20isGAMAuthentication )
         {
            // With GAM authentication, the application is looked up by a fixed GUID and the
            // trimmed permission name decides the result.
            AV8GAMApplication = new SdtGAMRepository(context).getapplicationbyguid("b8f26989-b88b-43e7-8219-d4d3c30504d2", out AV37GAMErrors);
            AV12authorized = AV8GAMApplication.checkpermission(StringUtil.Trim( AV28permission));
         }
         else
         {
            // Without GAM, buttons in these seven applications are always allowed by this step.
            // The later action checks can still deny them.
            if ( (StringUtil.StrCmp(AV15cliApp, "DYNAMIC_FORM_DEFINITIONS")==0) || (StringUtil.StrCmp(AV15cliApp, "DYNAMIC_FORM_DOMAINS")==0) || (StringUtil.StrCmp(AV15cliApp, "DYNAMIC_FORM_ELEMENTS")==0) || (StringUtil.StrCmp(AV15cliApp, "ACTIONS")==0) || (StringUtil.StrCmp(AV15cliApp, "COMPONENTS")==0) || (StringUtil.StrCmp(AV15cliApp, "ICONS")==0) || (StringUtil.StrCmp(AV15cliApp, "MENUS")==0) )
            {
               AV12authorized = true;
            }
            else
            {
               // Access level rule: the user needs at least the action's level. Example: user
               // level 2 against action level 3 is denied, and a level equal to the action's
               // passes.
               if ( AV33UsrAccLev < AV9ActAccLvl )
               {
                  AV12authorized = false;
               }
               else
               {
                  if ( AV22isManagerReadOnly )
                  {
                     // A read-only manager is denied the listed state-changing actions in any
                     // application. They are also denied SKIP and UNDO in TASKS, NEW, REMOVE and
                     // EDIT in CALENDARS, and TOGGLE_BLOCKED in PARTICIPANTS.
                     if ( ! ( (StringUtil.StrCmp(AV14button.gxTpr_Id, "ABORT")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "REACTIVATE")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "SUSPEND")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "RESUME")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "CHANGE_APPLICATION_DATA")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "CHANGE_DEADLINE")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "HIGH_PRIORITY")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "LOW_PRIORITY")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "ENABLE")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "DISABLE")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "TOGGLE_BLOCKED")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "REASSIGN")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "UNDO_CHECKOUT")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "MIGRATE_TO_ACTIVE_VERSION")!=0 ) && ( StringUtil.StrCmp(AV15cliApp, "TASKS")!=0 || StringUtil.StrCmp(AV14button.gxTpr_Id, "SKIP")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "UNDO")!=0 ) && ( StringUtil.StrCmp(AV15cliApp, "CALENDARS")!=0 || StringUtil.StrCmp(AV14button.gxTpr_Id, "NEW")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "REMOVE")!=0 && StringUtil.StrCmp(AV14button.gxTpr_Id, "EDIT")!=0 ) && ( StringUtil.StrCmp(AV15cliApp, "PARTICIPANTS")!=0 || StringUtil.StrCmp(AV14button.gxTpr_Id, "TOGGLE_BLOCKED")!=0 ) ) )
                     {
                        AV12authorized = false;
                     }
                  }
                  // This check runs after the read-only check, so a user with both flags can be
                  // denied by either one.
                  if ( AV23isSecurityAdministrator )
                  {
                     // Security administrators are denied NEW, EDIT and REMOVE in the users, roles
                     // and organizational unit applications.
                     if ( ( StringUtil.StrCmp(AV15cliApp, "USERS")==0 || StringUtil.StrCmp(AV15cliApp, "ROLES")==0 || StringUtil.StrCmp(AV15cliApp, "ORGANIZATIONAL_UNIT_DEFINITIONS")==0 || StringUtil.StrCmp(AV15cliApp, "ORGANIZATIONAL_UNITS")==0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "NEW")==0 || StringUtil.StrCmp(AV14button.gxTpr_Id, "EDIT")==0 || StringUtil.StrCmp(AV14button.gxTpr_Id, "REMOVE")==0 ) )
                     {
                        AV12authorized = false;
                     }
                  }
               }
            }
         }
         // These checks apply on both the GAM and the non-GAM path, and they can only turn an
         // allowed button into a denied one.
         if ( AV12authorized )
         {
            if ( StringUtil.StrCmp(AV14button.gxTpr_Id, "NEW") == 0 )
            {
               if ( StringUtil.StrCmp(AV15cliApp, "INBOX") == 0 )
               {
                  // NEW in INBOX is shown only when the user has at least one first activity to
                  // start. An empty list hides it.
                  new pwflistuserfirstactivities(context ).execute( AV35UsrSH, out  AV10activities, out  AV18error) ;
                  if ( AV10activities.Count == 0 )
                  {
                     AV12authorized = false;
                  }
               }
               else if ( StringUtil.StrCmp(AV15cliApp, "WORK_WITH_DOCUMENTS") == 0 )
               {
                  GXt_boolean1 = AV12authorized;
                  // NEW in WORK_WITH_DOCUMENTS is left to a procedure that takes the user code and
                  // fixed numeric arguments.
                  new pwfuserhasanydocumentauthorizedaction(context ).execute( AV34UsrCod, 0, 0, 0, 1, out  GXt_boolean1) ;
                  AV12authorized = GXt_boolean1;
               }
            }
            else if ( StringUtil.StrCmp(AV14button.gxTpr_Id, "VIEW_DOCUMENTS") == 0 )
            {
               // Document buttons need documents to be enabled, a flag fetched once at the start
               // of ExecutePrivate.
               if ( ! AV16enableDocuments )
               {
                  AV12authorized = false;
               }
            }
            else if ( StringUtil.StrCmp(AV14button.gxTpr_Id, "VIEW_DIGITAL_SIGNATURE") == 0 )
            {
               if ( ! AV16enableDocuments )
               {
                  AV12authorized = false;
               }
               else
               {
                  GXt_boolean1 = AV12authorized;
                  // Digital signature also needs a boolean setting, looked up by its numeric id.
                  new pwfgetsettingboolean(context ).execute( 1353, out  GXt_boolean1) ;
                  AV12authorized = GXt_boolean1;
               }
            }
            else if ( StringUtil.StrCmp(AV14button.gxTpr_Id, "CHANGE_DEADLINE") == 0 )
            {
               // CHANGE_DEADLINE is always denied once it reaches this point, whatever the earlier
               // checks decided.
               AV12authorized = false;
            }
         }
      }

      /// <summary>
      /// Runs at both the normal and the early ends of ExecutePrivate. Connections are closed only
      /// when this instance owns its context.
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
      /// Must run before ExecutePrivate. It fetches the session and resets the working fields.
      /// </summary>
      public override void initialize( )
      {
         AV32toolbar = new SdtWFSDTToolbar(context);
         AV35UsrSH = "";
         // The session read by ExecutePrivate is obtained only here.
         AV31session = context.GetSession();
         AV34UsrCod = "";
         P00K32_A759WFCAppId = new string[] {""} ;
         P00K32_A765WFActId = new string[] {""} ;
         P00K32_A813WFActName = new string[] {""} ;
         P00K32_A808WFActIconId = new long[1] ;
         P00K32_n808WFActIconId = new bool[] {false} ;
         P00K32_A799WFCAppActAccLvl = new short[1] ;
         P00K32_n799WFCAppActAccLvl = new bool[] {false} ;
         P00K32_A796WFCAppActOrder = new short[1] ;
         A759WFCAppId = "";
         A765WFActId = "";
         A813WFActName = "";
         AV14button = new SdtWFSDTButton(context);
         GXt_char2 = "";
         AV28permission = "";
         AV8GAMApplication = new SdtGAMApplication(context);
         AV37GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV10activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "GXflow_Stable");
         // The buffers are registered in the same order in which the loop reads them as row
         // columns, so changing the order here or there would mix up the columns.
         this.pr_default = new DataStoreProvider(context, new wfgettoolbar__default(),
            new Object[][] {
                new Object[] {
               P00K32_A759WFCAppId, P00K32_A765WFActId, P00K32_A813WFActName, P00K32_A808WFActIconId, P00K32_n808WFActIconId, P00K32_A799WFCAppActAccLvl, P00K32_n799WFCAppActAccLvl, P00K32_A796WFCAppActOrder
               }
            }
         );
      }

   }

}
