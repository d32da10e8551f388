/*
 * Builds the navigation menu tree for the current user and writes it to the HTTP response as a
 * bracketed list of object literals. executePrivate walks the top-level menu rows from cursor 0.
 * For each row the user may see, it walks that menu's submenu rows from cursor 1, keeps the
 * authorized ones and attaches an icon URL to each node. The two subroutines S121 (permission
 * check) and S111 (icon lookup) take their input from shared instance fields rather than
 * parameters, so AV28menu, AV43parentMenu and AV8WFMenuAccLvl must be set before each call, and
 * each caller reads AV10authorized or AV38url right after the call returns. initialize must run
 * before executePrivate, because it creates the request, session, response and data store provider
 * that executePrivate uses.
 */
using System;
using System.Data;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState makes ASP.NET supply session state to this handler, which
   /// executePrivate needs for reading the role flags.
   /// </summary>
   public class awfmenuloader : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Receives the return value of SetCookie; it is only stored.
      /// </summary>
      private short gxcookieaux ;
      /// <summary>
      /// Private and never assigned in this class, so it keeps its default of 0 and webExecute
      /// always reads the first request parameter.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Entry point for an HTTP request. It sets the theme, runs initialize, makes sure the
      /// session cookie exists, decrypts it into GXKey and reads the first parameter. It then
      /// builds the menu only while GxWebError is zero, and calls cleanup in every case.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize();
         // A missing or all-blank session cookie is replaced by the encryption key, encrypted with
         // the server key, so the cookie read on the next step has a value to decrypt.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0) ;
         }
         // Reverses the encryption above with the same server key.
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( ) ;
         }
         if ( ( GxWebError == 0 ) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor. It creates its own context and loads the data stores. IsMain is
      /// set to true so that cleanup closes the connections this instance opened.
      /// </summary>
      public awfmenuloader( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The default store name comes from the GXflowDataStore configuration property, which
         // falls back to "Default".
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for use inside another program's context. IsMain is set to false so that
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public awfmenuloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry point. It skips the cookie and parameter handling that webExecute does
      /// and goes straight to building the menu.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the menu build on a thread-pool thread and returns without waiting. It uses a fresh
      /// instance whose context is configured from this one, so the two runs share no field state.
      /// </summary>
      public void executeSubmit( )
      {
         awfmenuloader objawfmenuloader;
         objawfmenuloader = new awfmenuloader();
         objawfmenuloader.context.SetSubmitInitialConfig(context);
         objawfmenuloader.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objawfmenuloader);
      }

      /// <summary>
      /// Thread-pool callback. It logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awfmenuloader)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw;
         }
      }

      /// <summary>
      /// Reads the authentication mode, role flags and feature flags, then streams menu rows and
      /// concatenates the authorized ones into AV37tree. Each early return after a subroutine first
      /// closes the cursor that is open at that point.
      /// </summary>
      void executePrivate( )
      {
         AV30ok = (short)(context.SetTheme("gxflow_default"));
         AV29node = AV33request.GetValue("node");
         AV40UsrSH = AV36session.Get("GXflowUsrSH");
         GXt_boolean1 = AV23isGAMAuthentication;
         // The result selects which permission model S121 applies for every menu in this request.
         new pwfisgamauthentication(context ).execute( out  GXt_boolean1) ;
         AV23isGAMAuthentication = GXt_boolean1;
         // Without GAM, role flags come from session strings parsed with "." as the decimal
         // separator. S121 treats only the value 1 as granted, so a session value of "1" grants
         // the role and any other number denies it.
         if ( ! AV23isGAMAuthentication )
         {
            AV18hasFunctionalRoles = (short)(NumberUtil.Val( AV36session.Get("GXFlowHasFunctionalRoles"), ".")) ;
            AV20isAdministrator = (short)(NumberUtil.Val( AV36session.Get("GXFlowIsAdministrator"), ".")) ;
            AV26isSAdministrator = (short)(NumberUtil.Val( AV36session.Get("GXFlowIsSecurityAdministrator"), ".")) ;
            AV25isManagerRO = (short)(NumberUtil.Val( AV36session.Get("GXFlowIsManagerReadOnly"), ".")) ;
            AV24isManager = (short)(NumberUtil.Val( AV36session.Get("GXFlowIsManager"), ".")) ;
            AV21isBAdministrator = (short)(NumberUtil.Val( AV36session.Get("GXFlowIsBackendAdministrator"), ".")) ;
            AV22isFormDesigner = (short)(NumberUtil.Val( AV36session.Get("GXflowIsFormDesigner"), ".")) ;
         }
         // Both feature flags are fetched once per request. S121 uses them to withdraw access to
         // document and dynamic-form menus after its role check.
         GXt_int2 = AV14enableDocuments;
         new pwfisdocumentsenabled(context ).execute( out  GXt_int2) ;
         AV14enableDocuments = GXt_int2;
         GXt_int2 = AV15enableDynamicForms;
         new pwfisdynamicformsenabled(context ).execute( out  GXt_int2) ;
         AV15enableDynamicForms = GXt_int2;
         // Entries are appended with no separators between them; the replacement after the loop
         // inserts the commas.
         AV37tree = "[";
         /* Using cursor P00MS2 */
         pr_default.execute(0);
         // Cursor 0 is read until its status becomes 101, which this loop treats as the end of the
         // rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider fills element 0 of each buffer array on execute and readNext; the
            // values are copied out before the next read overwrites them.
            A794WFMenuId = P00MS2_A794WFMenuId[0];
            A801WFMenuAccLvl = P00MS2_A801WFMenuAccLvl[0];
            A814WFMenuName = P00MS2_A814WFMenuName[0];
            A802WFMenuOrd = P00MS2_A802WFMenuOrd[0];
            // AV43parentMenu and AV8WFMenuAccLvl are set only here, not in the inner loop. As a
            // result, submenu checks in S121 see the top-level id as parent and are judged by the
            // top-level row's access level.
            AV28menu = A794WFMenuId;
            AV43parentMenu = AV28menu;
            AV8WFMenuAccLvl = A801WFMenuAccLvl;
            /* Execute user subroutine: 'CHECKPERMISSIONS' */
            S121 ();
            // Checked after every subroutine call. When it is set, the open cursor is closed and
            // processing ends without writing the response.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            // An unauthorized top-level menu is skipped together with all its submenus, because
            // cursor 1 is never opened for it.
            if ( AV10authorized )
            {
               // Cleared for each top-level menu so that children never carry over from the
               // previous menu.
               AV12children = "";
               /* Using cursor P00MS3 */
               pr_default.execute(1, new Object[] {A794WFMenuId});
               // Cursor 1 was opened with the current top-level id as its parameter, so it yields
               // only that menu's submenus.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A793WFSubMenuVis = P00MS3_A793WFSubMenuVis[0];
                  A791WFSubMenuId = P00MS3_A791WFSubMenuId[0];
                  A863WFSubMenuName = P00MS3_A863WFSubMenuName[0];
                  // The n-prefixed flag is the null indicator read alongside the submenu name.
                  n863WFSubMenuName = P00MS3_n863WFSubMenuName[0];
                  A792WFSubMenuOrd = P00MS3_A792WFSubMenuOrd[0];
                  A863WFSubMenuName = P00MS3_A863WFSubMenuName[0];
                  n863WFSubMenuName = P00MS3_n863WFSubMenuName[0];
                  // Only the id under test changes. The parent and access level stay those of the
                  // enclosing top-level row.
                  AV28menu = A791WFSubMenuId;
                  /* Execute user subroutine: 'CHECKPERMISSIONS' */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  if ( AV10authorized )
                  {
                     /* Execute user subroutine: 'ADDICON' */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        cleanup();
                        return;
                     }
                     // %1 to %3 take the id, the translated name and the icon URL; the trailing
                     // empty arguments fill unused placeholders. For example, id INBOX with name
                     // Inbox yields { 'id': 'INBOX', 'text': 'Inbox', 'leaf': true, 'icon': '…'}
                     // appended directly after the previous child.
                     AV12children = AV12children + StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", A791WFSubMenuId, context.GetMessage( A863WFSubMenuName, ""), AV38url, "", "", "", "", "", "");
                  }
                  pr_default.readNext(1);
               }
               // Closing cursor 1 here lets it be reopened with the next top-level id.
               pr_default.close(1);
               // The inner loop overwrote AV28menu with submenu ids. It is restored so that S111
               // returns the top-level menu's own icon.
               AV28menu = A794WFMenuId;
               /* Execute user subroutine: 'ADDICON' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               // %4 inserts the concatenated children. A menu with no authorized submenus still
               // appears, with 'children': [] and expanded set to true.
               AV37tree = AV37tree + StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4], 'expanded': true}", A794WFMenuId, context.GetMessage( A814WFMenuName, ""), AV38url, AV12children, "", "", "", "", "");
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Inserts a comma between every pair of adjacent objects at both nesting levels. For
         // example, "[{a}{b}]" becomes "[{a},{b}]", and the same happens inside each children
         // list.
         AV37tree = AV37tree + "]";
         AV37tree = StringUtil.StringReplace( AV37tree, "}{", "},{");
         // The text/xml header is added only for non-Ajax requests; the body is the same bracketed
         // list in both cases.
         if ( ! context.isAjaxRequest( ) )
         {
            AV34response.AppendHeader("Content-Type", "text/xml");
         }
         AV34response.AddString(AV37tree);
         // A pending redirect stored in wjLoc is issued and then cleared so it is not repeated.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV38url from AV28menu. Each exactly matching built-in menu id maps to its own image
      /// in the "GXflow" image set for the current theme, converted to a URL. Any other id is
      /// resolved by pwfgetmenuiconurl. The comparison is exact, so a different case or trailing
      /// text falls through to that procedure.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDICON' Routine */
         if ( StringUtil.StrCmp(AV28menu, "DESKTOP") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "b94ec8f2-d541-4ef7-a24c-962cfd4b6c53", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "INBOX") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "817353a9-5dbf-4d1d-9fb3-1ed1dbffc821", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "OUTBOX") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "31e79ff5-300d-44aa-be19-a72ffdb50c99", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "MY_PROCESSES") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "ae704f51-8fe4-4781-91dd-8ee844355317", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "MY_PERFORMANCE") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "4b5154cc-9459-4dd6-a86c-164416821f91", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "PROCESSES") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "f6137a4f-b5fe-426b-a084-cfa99a4b8baf", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "TASKS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "68c6904f-8a82-4cee-b0b9-c084d94fc15a", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "BUSINESS_EVENTS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "00eeed00-a67b-4167-9363-5fbb260a8337", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "PROCESS_DEFINITIONS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "56737778-5459-4c3c-ba52-fa6fe5c87dd7", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "CALENDARS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "477dcf0d-4cff-4bee-9656-968b1d74c665", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "PARTICIPANTS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "51515b9a-a3d4-43f2-9ccc-6e499143157d", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "NOTIFICATION_TEMPLATES") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "684d63aa-335f-4c2b-9c69-505fac00b236", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "PROCESS_MANAGER") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "0f0b51d0-8560-4d01-95d3-afab0b29863a", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "DOCUMENTS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "c9b9da81-f254-4753-b41f-309710392fa9", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "DOCUMENT_MANAGER") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "9035c2d9-1168-4854-b08e-c222ea2164f4", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "EVENTS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "6f3663ea-f5fd-4f67-939d-9286446500b5", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "EVENT_VIEWER") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "17203d1d-6ecc-4a02-99f3-e38030b48cca", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "PROCESS_ANALYSIS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "33b659b2-ffdf-4d5d-94c2-32035c8e1ff4", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "TASK_ANALYSIS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "64f7511f-26dd-45d0-a62c-42b5be5c900e", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "PROCESS_PERFORMANCE") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "b2700aa7-8933-420d-991e-fb22d4c36052", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "TASK_PERFORMANCE") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "33e35d3b-1d00-4e2e-9af0-24c365a8c0cd", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "TEAM_PERFORMANCE") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "3729b779-bc63-4a2e-9570-222b6970a4ca", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "STATISTICS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "e53014f8-bafa-4da9-861b-e2cd89a64537", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "USERS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "dc919a45-3dbe-410d-90ea-5120f9837280", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "ROLES") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "6ba35775-bf96-425c-83df-03955dc2aac3", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "ORGANIZATIONAL_UNIT_DEFINITIONS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "f78b538a-6962-4011-b0cd-b7916d584be9", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "ORGANIZATIONAL_UNITS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "401834f2-4a38-41e4-b3f4-06bad7da8740", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "MANAGEMENT_CONSOLE") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "f92c7d38-2878-4dba-8760-0cab7ed45a60", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "BACKEND") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "06c2ecc8-78d8-45c1-878f-e41c7b6557a5", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "MENUS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "f016d311-f85e-4c23-8418-d840e824d7f1", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "COMPONENTS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "babf3433-67fd-4232-bb9a-3c8a940ba06f", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "ACTIONS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "019132d7-a850-4b8e-95f4-871602ab8780", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "DYNAMIC_FORMS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "d59e5ffa-647a-43e7-98d3-d81c50c4a05f", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "DYNAMIC_FORM_DEFINITIONS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "935eae77-4d07-4967-bd41-c9eaff676ae9", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "DYNAMIC_FORM_ELEMENTS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "435d2567-a09f-45fa-84e9-83e7ef21d895", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV28menu, "DYNAMIC_FORM_DOMAINS") == 0 )
         {
            AV38url = context.convertURL( context.GetImagePath( "fad4e521-f51d-4810-91c0-566412bcbca5", "GXflow", context.GetTheme( )));
         }
         else
         {
            // The temporary receives the out value so that AV38url is replaced only after the call
            // returns.
            GXt_char3 = AV38url;
            new pwfgetmenuiconurl(context ).execute(  AV28menu, out  GXt_char3) ;
            AV38url = GXt_char3;
         }
      }

      /// <summary>
      /// Sets AV10authorized for AV28menu. Under GAM, the decision comes entirely from
      /// pwfcheckpermission. Otherwise, rules for specific ids are tried first, then the rules for
      /// the BACKEND and DYNAMIC_FORMS parents, then the access level. For example, a submenu under
      /// BACKEND needs the backend administrator flag whatever its access level.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKPERMISSIONS' Routine */
         AV10authorized = false;
         // Under GAM the session role flags were never loaded. The feature-flag check at the end
         // still applies to the result.
         if ( AV23isGAMAuthentication )
         {
            GXt_boolean1 = AV10authorized;
            new pwfcheckpermission(context ).execute(  AV28menu, out  GXt_boolean1) ;
            AV10authorized = GXt_boolean1;
         }
         else if ( StringUtil.StrCmp(AV28menu, "DESKTOP") == 0 )
         {
            AV10authorized = (bool)(((AV18hasFunctionalRoles==1)));
         }
         else if ( ( StringUtil.StrCmp(AV28menu, "PROCESS_MANAGER") == 0 ) || ( StringUtil.StrCmp(AV28menu, "DOCUMENT_MANAGER") == 0 ) || ( StringUtil.StrCmp(AV28menu, "EVENT_VIEWER") == 0 ) || ( StringUtil.StrCmp(AV28menu, "STATISTICS") == 0 ) )
         {
            AV10authorized = (bool)(((AV24isManager==1) || (AV25isManagerRO==1) || (AV20isAdministrator==1)));
         }
         else if ( StringUtil.StrCmp(AV28menu, "MANAGEMENT_CONSOLE") == 0 )
         {
            AV10authorized = (bool)(((AV20isAdministrator==1) || (AV26isSAdministrator==1)));
         }
         else if ( ( StringUtil.StrCmp(AV28menu, "BACKEND") == 0 ) || ( StringUtil.StrCmp(AV43parentMenu, "BACKEND") == 0 ) )
         {
            AV10authorized = (bool)(((AV21isBAdministrator==1)));
         }
         else if ( ( StringUtil.StrCmp(AV28menu, "DYNAMIC_FORMS") == 0 ) || ( StringUtil.StrCmp(AV43parentMenu, "DYNAMIC_FORMS") == 0 ) )
         {
            AV10authorized = (bool)(((AV22isFormDesigner==1)));
         }
         else if ( AV8WFMenuAccLvl > 0 )
         {
            if ( AV8WFMenuAccLvl == 1 )
            {
               AV10authorized = (bool)(((AV18hasFunctionalRoles==1)));
            }
            else if ( AV8WFMenuAccLvl == 2 )
            {
               AV10authorized = (bool)(((AV24isManager==1) || (AV25isManagerRO==1) || (AV20isAdministrator==1)));
            }
            else if ( AV8WFMenuAccLvl == 3 )
            {
               AV10authorized = (bool)(((AV20isAdministrator==1) || (AV26isSAdministrator==1)));
            }
         }
         else
         {
            // A level of zero or below makes the menu visible to everyone.
            AV10authorized = true;
         }
         // This step can only withdraw access, never grant it. For example, DOCUMENT_MANAGER
         // passes the manager rule but is still hidden unless enableDocuments is 1.
         if ( AV10authorized )
         {
            if ( ( StringUtil.StrCmp(AV28menu, "DOCUMENT_MANAGER") == 0 ) || ( StringUtil.StrCmp(AV28menu, "MY_DOCUMENTS") == 0 ) )
            {
               AV10authorized = (bool)(((AV14enableDocuments==1)));
            }
            if ( StringUtil.StrCmp(AV28menu, "DYNAMIC_FORMS") == 0 )
            {
               AV10authorized = (bool)(((AV15enableDynamicForms==1)));
            }
         }
      }

      /// <summary>
      /// Closes cursors, runs the base cleanup and closes connections only for a standalone
      /// instance, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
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
      /// Resets all state and creates the request, session and response wrappers. It must run
      /// before executePrivate on every path that uses a new instance.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV29node = "";
         AV33request = new GxHttpRequest( context);
         AV40UsrSH = "";
         AV36session = context.GetSession();
         AV37tree = "";
         scmdbuf = "";
         P00MS2_A794WFMenuId = new string[] {""} ;
         P00MS2_A801WFMenuAccLvl = new short[1] ;
         P00MS2_A814WFMenuName = new string[] {""} ;
         P00MS2_A802WFMenuOrd = new short[1] ;
         A794WFMenuId = "";
         A814WFMenuName = "";
         AV28menu = "";
         AV43parentMenu = "";
         AV12children = "";
         P00MS3_A794WFMenuId = new string[] {""} ;
         P00MS3_A793WFSubMenuVis = new short[1] ;
         P00MS3_A791WFSubMenuId = new string[] {""} ;
         P00MS3_A863WFSubMenuName = new string[] {""} ;
         P00MS3_n863WFSubMenuName = new bool[] {false} ;
         P00MS3_A792WFSubMenuOrd = new short[1] ;
         A791WFSubMenuId = "";
         A863WFSubMenuName = "";
         AV38url = "";
         AV34response = new GxHttpResponse( context);
         GXt_char3 = "";
         // Binds the cursor definitions to the buffer arrays. The first array set serves cursor 0
         // and the second serves cursor 1, in the column order that executePrivate copies from.
         pr_default = new DataStoreProvider(context, new awfmenuloader__default(),
            new Object[][] {
                new Object[] {
               P00MS2_A794WFMenuId, P00MS2_A801WFMenuAccLvl, P00MS2_A814WFMenuName, P00MS2_A802WFMenuOrd
               }
               , new Object[] {
               P00MS3_A794WFMenuId, P00MS3_A793WFSubMenuVis, P00MS3_A791WFSubMenuId, P00MS3_A863WFSubMenuName, P00MS3_n863WFSubMenuName, P00MS3_A792WFSubMenuOrd
               }
            }
         );
         // Clears any error code left in the shared context before the run.
         context.Gx_err = 0;
      }

      private short GxWebError ;
      private short AV30ok ;
      /// <summary>
      /// Role flags read from the session; S121 treats only the value 1 as granted.
      /// </summary>
      private short AV18hasFunctionalRoles ;
      private short AV20isAdministrator ;
      private short AV26isSAdministrator ;
      private short AV25isManagerRO ;
      private short AV24isManager ;
      private short AV21isBAdministrator ;
      private short AV22isFormDesigner ;
      private short AV14enableDocuments ;
      private short AV15enableDynamicForms ;
      private short GXt_int2 ;
      private short A801WFMenuAccLvl ;
      private short A802WFMenuOrd ;
      /// <summary>
      /// Access level of the current top-level row, which submenu checks reuse.
      /// </summary>
      private short AV8WFMenuAccLvl ;
      private short A793WFSubMenuVis ;
      private short A792WFSubMenuOrd ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV29node ;
      private string AV40UsrSH ;
      private string AV37tree ;
      private string scmdbuf ;
      private string A794WFMenuId ;
      private string A814WFMenuName ;
      /// <summary>
      /// Menu id currently under test, shared as input by S121 and S111.
      /// </summary>
      private string AV28menu ;
      /// <summary>
      /// Id of the enclosing top-level menu, used by S121 for parent-based rules.
      /// </summary>
      private string AV43parentMenu ;
      private string AV12children ;
      private string A791WFSubMenuId ;
      private string A863WFSubMenuName ;
      private string GXt_char3 ;
      private bool entryPointCalled ;
      private bool AV23isGAMAuthentication ;
      private bool returnInSub ;
      /// <summary>
      /// Output of S121, read by executePrivate right after each call.
      /// </summary>
      private bool AV10authorized ;
      private bool n863WFSubMenuName ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Output of S111, inserted into the node built right after each call.
      /// </summary>
      private string AV38url ;
      private GxHttpRequest AV33request ;
      private IGxSession AV36session ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element row buffers that the data store provider fills on each read.
      /// </summary>
      private string[] P00MS2_A794WFMenuId ;
      private short[] P00MS2_A801WFMenuAccLvl ;
      private string[] P00MS2_A814WFMenuName ;
      private short[] P00MS2_A802WFMenuOrd ;
      private string[] P00MS3_A794WFMenuId ;
      private short[] P00MS3_A793WFSubMenuVis ;
      private string[] P00MS3_A791WFSubMenuId ;
      private string[] P00MS3_A863WFSubMenuName ;
      private bool[] P00MS3_n863WFSubMenuName ;
      private short[] P00MS3_A792WFSubMenuOrd ;
      private GxHttpResponse AV34response ;
      /// <summary>
      /// Static cache shared by all instances. It is filled from configuration on the first read
      /// and not read from configuration again while it holds a value.
      /// </summary>
      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Data store name for menu tables, defaulting to "Default" when the GXflowDataStore setting
      /// is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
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

      /// <summary>
      /// Schema name from configuration; an absent setting yields an empty string.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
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

      /// <summary>
      /// Read from the "GXflowDeclareRI" configuration key; an absent setting yields an empty
      /// string.
      /// </summary>
      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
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
      /// Produces the schema with a trailing dot, for example "dbo" becomes "dbo.", or an empty
      /// string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( !String.IsNullOrEmpty(GXflowDBSchema) )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }

      }

   }

}
